/*
 * Parses the identity number given to the constructor, in either the 15-digit or the 18-digit
 * layout, to get its region, sex and birth date, to check it, and to widen a 15-digit number to 18
 * digits. The region comes from the area table through Data.ExecuteReader, and everything else is
 * read from fixed character positions. Verify relies on GetBirthDate returning an empty string for
 * a bad date, and on GetVerifyCode for the last character.
 */
using System;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace SolvaNix
{
	/// <summary>
	/// IDCard 身份证查询类
	/// </summary>
	public class IDCard
	{
		private string CardCode;

		public IDCard(string IDCardCode)
		{
			CardCode = IDCardCode;
		}

		public string GetAddress()
		{
			// The first six digits are the region code. The read-failure message set below is not
			// empty, so only a missing or blank row reaches the unrecognised-code message.
			string code = CardCode.Substring(0,6);
			string str = ""; 

			OleDbDataReader r = Data.ExecuteReader("SELECT province,city,county FROM area WHERE code='" + code.Replace("'", "''") + "'");
			if(r != null)
			{
				if(r.Read())
				{
					str = r["province"].ToString() + r["city"].ToString() + r["county"].ToString();
				}
				r.Close();
			}
			else
			{
				str = "读取地区数据失败！";
			}

			if(str == "")
			{
				str = "不可识别的地区编码！";
			}
			return str;
		}

		public string GetSex()
		{
			int intSex;
			// The sex digit is the last digit of a 15-digit number and the seventeenth of an
			// 18-digit one; an odd digit gives 男 and an even one gives 女.
			if(CardCode.Length == 15)
			{
				intSex = Convert.ToInt32(CardCode.Substring(14,1));
			}
			else
			{
				intSex = Convert.ToInt32(CardCode.Substring(16,1));
			}
			if(intSex % 2 ==1)
			{
				return "男";
			}
			else
			{
				return "女";
			}
		}

		public string GetBirthDate()
		{
			string strDate,TempDate;
			if(CardCode.Length == 15)
			{
				// A 15-digit number has a two-digit year, read as 19xx, so digits 850312 give
				// 1985-03-12.
				strDate = "19" + CardCode.Substring(6,2) + "-" + CardCode.Substring(8,2) + "-" + CardCode.Substring(10,2);
			}
			else
			{
				strDate = CardCode.Substring(6,4) + "-" + CardCode.Substring(10,2) + "-" + CardCode.Substring(12,2);
			}
			try
			{
				TempDate = Convert.ToDateTime(strDate).ToLongDateString();
			}
			catch
			{
				TempDate = "";
			}
			return TempDate;
		}

		public bool Verify()
		{
			string Pattern = @"^(\d{15}|\d{17}[\d|X])$";
			if(!Regex.IsMatch(CardCode,Pattern))
			{
				return false;
			}
			if(GetBirthDate() == "")
			{
				return false;
			}

			if(CardCode.Length == 15)
			{
				return true;
			}
			else
			{
				return CardCode.EndsWith(GetVerifyCode());
			}
		}

		/// <summary>
		/// Multiplies each of the first 17 digits by its weight, sums the products and uses sum %
		/// 11 as an index into "10X98765432", so a remainder of 2 gives X.
		/// </summary>
		private string GetVerifyCode()
		{
			int[] arrInt = new int[17];
			int[] arrWeight =new int[17]{7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2};
			int sum = 0;
			string VerifyCode = "10X98765432";

			for(int i = 0; i < 17; i++)
			{
				arrInt[i] = Convert.ToInt32(CardCode.Substring(i,1));
				sum = sum + (arrInt[i] * arrWeight[i]);
			}
			return VerifyCode.Substring(sum % 11,1);
		}

		public string Get18()
		{
			if(CardCode.Length == 15)
			{
				// This changes the stored number, so later calls treat it as 18 digits; the check
				// character is computed over the first 17 digits of the widened number.
				CardCode = CardCode.Substring(0,6) + "19" + CardCode.Substring(6);
				CardCode = CardCode + GetVerifyCode();
			}
			return CardCode;
		}
	}
}
