/*
 * Looks up the city and type for a mobile number by its first seven digits. ReadResult checks the
 * format and stores the raw table values, and Area and Type pass them through Dec on every read,
 * keyed by the same number.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;

namespace SolvaNix
{
	/// <summary>
	/// Mobile 手机号码查询类
	/// </summary>
	public class Mobile
	{
		private string mobile;
		private string area;
		private string type;

		public Mobile(string mobileCode)
		{
			mobile = mobileCode;
		}

		public string Area
		{
			get
			{
				 // If ReadResult was not run or found no row, area is null and Dec returns an
				 // empty string.
				 return Dec(area, mobile);
			}
		}

		public string Type
		{
			get
			{
				 return Dec(type, mobile);
			}
		}

		/// <summary>
		/// Adds a fixed offset to the seven-digit prefix and sums the first seven digits of the
		/// result. From each character it then subtracts the digit at position i % 7 of that
		/// result, plus the sum. Any exception gives an empty string.
		/// </summary>
		private string Dec(string Str, string code)
		{
			try
			{
				code = code.Substring(0,7);
				code = Convert.ToString(Convert.ToInt32(code) + 6208035);
				int sum = 0;
				for(int i = 0; i < 7 ; i++)
				{
					sum += Convert.ToInt32(code.Substring(i,1));
				}

				char[] Str1 = Str.ToCharArray();
				StringBuilder newStr = new StringBuilder();
				for(int i = 0; i < Str1.Length; i++)
				{
					newStr.Append(Convert.ToChar(Convert.ToInt32(Str1[i]) - Convert.ToInt32(code.Substring(i % 7,1)) - sum));
				}
				return newStr.ToString();
			}
			catch
			{
				return "";
			}
		}

		public bool CheckFormat()
		{
			// Accepts 13 followed by nine or five digits, so 11-digit or 7-digit input; both kinds
			// start with the seven-digit prefix used as the key.
			string Pattern =@"^13(\d{9}|\d{5})$";
			if(Regex.IsMatch(mobile,Pattern))
			{
				return true;
			}
			return false;
		}

		public bool ReadResult()
		{
			if(!CheckFormat())
			{
				return false;
			}
			OleDbDataReader r = Data.ExecuteReader("SELECT city,type FROM mo WHERE num='" + mobile.Substring(0,7) + "'");
			if(r != null)
			{
				if(r.Read())
				{
					area = r["city"].ToString();
					type = r["type"].ToString();
				}
				r.Close();
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
