/*
 * Answers place lookups against the Area table, which Data.GetDataSet loads once in the
 * constructor into ds. Codes are read by their trailing zeros: a code ending in "0000" is a
 * province row and one ending in "00" is a city row, and two- or four-character prefixes tie lower
 * rows to their parents. The list and code methods return their values directly. Both GetResult
 * overloads instead clear and refill the shared two-column tb that ResultTable exposes.
 */
using System;
using System.Collections;
using System.Data;

namespace SolvaNix {
	public class Area {
		private DataSet ds = new DataSet();
		private DataTable tb = new DataTable();

		public Area(){
			ds = Data.GetDataSet("area", "SELECT * FROM Area");
			tb.TableName = "Table"; 
			tb.Columns.Add (new DataColumn ("code", typeof(System.String)));
			tb.Columns.Add (new DataColumn ("name", typeof (System.String)));	
		}

		/// <summary>
		/// Every method except GetName reads ds without a null check, so they need this to be true.
		/// </summary>
		public bool IsLoadData { get { return ds != null; } }
		public DataTable ResultTable { get{ return tb; } }

		public ArrayList GetProvinceList(){
			ArrayList p = new ArrayList();
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				if (dr["code"].ToString().EndsWith("0000")){
					p.Add (dr["province"].ToString());
				}
			}
			return p;
		}

		public ArrayList GetCityList(string code){
			ArrayList p = new ArrayList();
			string tempCode = "";
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				tempCode = dr["code"].ToString();
				if (tempCode.EndsWith("00") && dr["city"].ToString() != ""){
					// A null code returns cities of all provinces. Otherwise only the first two
					// characters count, so "110000" and "110105" both select rows starting with
					// "11".
					if (code == null || tempCode.StartsWith(code.Substring(0, 2))){
						p.Add (dr["city"].ToString());
					}
				}
			}
			return p;
		}

		public ArrayList GetCountyList(string code){
			ArrayList p = new ArrayList();
			string tempCode = "";
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				tempCode = dr["code"].ToString();
				if (dr["county"].ToString() != ""){
					// && binds tighter than ||. A province code like "110000" matches on the
					// prefix "11", a city code like "110100" matches on "1101", and a code not
					// ending in "00" matches nothing.
					if (code == null || (code.EndsWith("0000") && tempCode.StartsWith(code.Substring(0, 2)) || 
							code.EndsWith("00") && tempCode.StartsWith(code.Substring(0, 4)))){
						p.Add (dr["county"].ToString());
					}
				}
			}
			return p;
		}

		private string GetName(string code){
			if (ds != null){
				foreach (DataRow dr in ds.Tables["Area"].Rows){
					if (dr["code"].ToString() == code){
						return dr["province"].ToString()+dr["city"].ToString()+dr["county"].ToString();
					}
				}
				return "未知地区代号！";
			}
			return "读取数据失败！";
		}

		public string GetCode(string province){
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				if (dr["code"].ToString().EndsWith("0000") && dr["province"].ToString() == province){
					return dr["code"].ToString();
				}
			}
			return "";
		}

		public string GetCode(string province, string city){
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				if (dr["code"].ToString().EndsWith("00") && dr["province"].ToString() == province && dr["city"].ToString() == city){
					return dr["code"].ToString();
				}
			}
			return "";
		}

		public void GetResult(string province, string city, string county){
			string code, name;
			tb.Clear();
			// This is substring containment against a fixed list, so a listed province name drops
			// the city filter. Each empty argument means no filter on that column.
			if (province != "" && "北京市,天津市,上海市,重庆市".IndexOf(province) >= 0){
				city = "";
			}
			foreach (DataRow dr in ds.Tables["Area"].Rows){
				if (province == "" || province != "" && dr["province"].ToString().IndexOf(province) >= 0){
					if (city == "" || city != "" && dr["city"].ToString().IndexOf(city) >= 0){
						if (county == "" || county != "" && dr["county"].ToString().IndexOf(county) >= 0){
							code = dr["code"].ToString();
							// GetName rescans the whole table and returns the first row with this
							// code.
							name = GetName(code);
							tb.Rows.Add (new string[] {code, name});
						}
					}
				}
			}
		}

		public void GetResult(string code){
			tb.Clear();
			// Adds exactly one row even for an unknown code, whose name is then GetName's fallback
			// message.
			tb.Rows.Add (new string[] {code, GetName(code)});
		}
	}
}
