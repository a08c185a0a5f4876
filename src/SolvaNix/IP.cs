/*
 * Looks up the place for a dotted IPv4 address. CheckFormat tests the text, and ReadResult turns
 * the address into one number, finds the table row whose IP1–IP2 range holds it and stores the
 * place text in Address. Address stays null until ReadResult reads a result.
 */
using System;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace SolvaNix
{
	/// <summary>
	/// IP 查询类
	/// </summary>
	public class IP
	{
		private string ip;
		private string address;

		public IP(string ipCode)
		{
			ip = ipCode;
		}

		public string Address
		{
			get
			{
				return address;
			}
		}

		public bool CheckFormat()
		{			
			string Pattern = @"^\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}$";
			if(!Regex.IsMatch(ip,Pattern))
			{
				return false;
			}
			foreach(string i in ip.Split('.'))
			{
				// The regex only limits each part to three digits, so this check is what rejects
				// values such as 300.
				if(Convert.ToInt32(i) > 255)
				{
					return false;
				}
			}
			return true;
		}

		public bool ReadResult()
		{			
			if(!CheckFormat())
			{
				return false;
			}

			long TransIP = 0;
			string[] arrStr = ip.Split('.');
			for (int i = 0 ; i <= 3; i++)
			{
				long iPart;
				iPart = Convert.ToInt32(arrStr[i]);
				for (int powcount = 0; powcount<3-i; powcount++)
				{
					iPart=iPart*256;
				}
				TransIP = TransIP + iPart;
			}

			OleDbDataReader r = Data.ExecuteReader("SELECT country,city FROM IP WHERE IP1<=" + TransIP + " AND IP2>=" + TransIP);
			if(r != null)
			{
				if(r.Read())
				{											
					string country = r["country"].ToString();
					string city = r["city"].ToString();
					// A country or city equal to the fixed marker string adds nothing to the text.
					address = (country == "300IT.COM" ? "" : country) + (city == "300IT.COM" ? "" : " " + city);
				}
				r.Close();				
				if(address == null || address.Trim() == "")
				{
					address = "未知IP地址";
				}
				// Returns true even when no row matched; Address then holds the unknown-address
				// text.
				return true;
			}
			else
			{
				return false;
			}			
		}
	}
}
