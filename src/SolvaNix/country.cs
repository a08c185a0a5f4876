/*
 * Searches the table loaded from LanCode and copies each matching row into the three-column tb
 * exposed by ResultTable, clearing it first on every search.
 */
using System;
using System.Data;

namespace SolvaNix {
	public class Country {
		private DataSet ds = new DataSet();
		private DataTable tb = new DataTable();

		public Country() {
			ds = Data.GetDataSet("country", "SELECT * FROM LanCode");
			tb.TableName = "Table"; 
			tb.Columns.Add (new DataColumn ("name", typeof(System.String)));
			tb.Columns.Add (new DataColumn ("enname", typeof(System.String)));
			tb.Columns.Add (new DataColumn ("code", typeof (System.String)));
		}

		public bool IsLoadData { get { return ds != null; } }
		public DataTable ResultTable { get{ return tb; } }

		public void GetResult(string text, bool isName){
			tb.Clear();
			foreach (DataRow dr in ds.Tables[0].Rows){
				// With isName set, text must be a case-sensitive substring of either name, so an
				// empty text returns every row. Otherwise Code must equal text exactly.
				if (isName && (dr["EngName"].ToString().IndexOf(text) >= 0 || dr["CnName"].ToString().IndexOf(text) >= 0) ||
					!isName && dr["Code"].ToString() == text){
					tb.Rows.Add (new string[] {dr["CnName"].ToString(), dr["EngName"].ToString(), dr["Code"].ToString()});
				}
			}
		}
	}
}
