/*
 * Answers postal-code and phone-area-code queries against the Post table, which is read into
 * memory when each instance is created. The list methods walk that table to fill cascading
 * province, city, county and town choices. The GetResultBy methods fill a shared three-column
 * table exposed as ResultTable, and each clears it first, so it holds only the rows of the latest
 * search. When ds is null, IsLoadData is false and every query method throws on ds.Tables.
 */
using System;
using System.Collections;
using System.Data;

namespace SolvaNix
{
	/// <summary>
	/// Post 邮政编码查询类
	/// </summary>
	public class Post
	{
		/// <summary>
		/// Loaded at field initialisation, before the constructor body runs.
		/// </summary>
		private DataSet ds = Data.GetDataSet("post","SELECT * FROM Post");
		private DataTable tb = new DataTable();

		public Post()
		{
			tb.TableName = "Table";
			// The column order matches the string arrays added by the search methods: full area
			// name, postal code, phone area code.
			tb.Columns.Add(new DataColumn("name",Type.GetType("System.String")));
			tb.Columns.Add(new DataColumn("post",Type.GetType("System.String")));
			tb.Columns.Add(new DataColumn("tel",Type.GetType("System.String")));
		}

		public bool IsLoadData
		{
			get
			{
				return !(ds == null);
			}
		}

		public DataTable ResultTable
		{
			get
			{
				return tb;
			}
		}

		/// <summary>
		/// A linear scan by string equality that keeps each list free of duplicates; the lists keep
		/// the order in which values first appear.
		/// </summary>
		private bool IsExist(ArrayList list, string text)
		{
			for(int i = 0; i < list.Count; i++)
			{
				if(list[i].ToString() == text)
				{
					return true;
				}
			}
			return false;
		}

		public ArrayList GetProvinceList()
		{
			ArrayList list = new ArrayList();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				if(!IsExist(list, dr["sheng"].ToString()))
				{
					list.Add(dr["sheng"].ToString());
				}
			}
			return list;
		}

		public ArrayList GetCityList(string province)
		{
			ArrayList list = new ArrayList();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				if(dr["sheng"].ToString() == province && !IsExist(list, dr["city"].ToString()))
				{
					list.Add(dr["city"].ToString());
				}
			}
			return list;
		}

		public ArrayList GetCountyList(string province, string city)
		{
			ArrayList list = new ArrayList();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				if(dr["sheng"].ToString() == province 
							&& dr["city"].ToString() == city  && !IsExist(list, dr["xian"].ToString()))
				{
					list.Add(dr["xian"].ToString());
				}
			}
			return list;
		}

		public ArrayList GetTownList(string province, string city, string county)
		{
			ArrayList list = new ArrayList();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				if(dr["sheng"].ToString() == province 
					&& dr["city"].ToString() == city  && dr["xian"].ToString() == county && !IsExist(list, dr["zhen"].ToString()))
				{
					list.Add(dr["zhen"].ToString());
				}
			}
			return list;
		}

		public void GetResultByArea(string province, string city, string county, string town)
		{	
			tb.Clear();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				// An empty argument matches every row. A non-empty argument matches any row whose
				// column contains it as a substring, so a short name can match several entries.
				if(province == "" || (province != "" && dr["sheng"].ToString().IndexOf(province) >=0))
				{
					if(city == "" || (city != "" && dr["city"].ToString().IndexOf(city) >=0))
					{
						if(county == "" || (county != "" && dr["xian"].ToString().IndexOf(county) >=0))
						{
							if(town == "" || (town != "" && dr["zhen"].ToString().IndexOf(town) >=0))
							{
								// The area text is the four level names joined with no separator.
								string str1 = dr["sheng"].ToString() + dr["city"].ToString() + dr["xian"].ToString() + dr["zhen"].ToString();
								string str2 = dr["post"].ToString();
								string str3 = dr["tel"].ToString();
								tb.Rows.Add(new string[]{str1,str2,str3});
							}
						}
					}
				}
			}			
		}

		public void GetResultByPost(string code)
		{
			tb.Clear();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				// Unlike GetResultByArea, this search needs an exact match on the postal code.
				if(dr["post"].ToString() == code)
				{
					string str1 = dr["sheng"].ToString() + dr["city"].ToString() + dr["xian"].ToString() + dr["zhen"].ToString();
					string str2 = dr["post"].ToString();
					string str3 = dr["tel"].ToString();
					tb.Rows.Add(new string[]{str1,str2,str3});
				}
			}
		}

		public void GetResultByTel(string code)
		{
			tb.Clear();
			foreach(DataRow dr in ds.Tables["post"].Rows)
			{
				// Exact match on the phone area code; several towns can share one code, which
				// gives several rows.
				if(dr["tel"].ToString() == code)
				{
					string str1 = dr["sheng"].ToString() + dr["city"].ToString() + dr["xian"].ToString() + dr["zhen"].ToString();
					string str2 = dr["post"].ToString();
					string str3 = dr["tel"].ToString();
					tb.Rows.Add(new string[]{str1,str2,str3});
				}
			}
		}
	}
}
