/*
 * Data shares one static database connection that opens on first use and stays open, and its
 * methods return null instead of throwing. Down is an update window whose Load handler starts a
 * background thread. That thread reads a size figure, downloads a data package and a companion
 * file, and can run the package. While IfDown is set, a 500 ms timer polls the growing file to
 * drive the progress bar, and closing the window aborts the thread.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace SolvaNix
{
	public class Data
	{
		public const string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Data.Mdb";
		public static OleDbConnection conn = new OleDbConnection(connString);

		public static DataSet GetDataSet(string tableName, string selectString){
			DataSet ds = new DataSet();
			// Any exception, including a failed Open, is swallowed and null is returned, which is
			// what IsLoadData in Area and Country tests.
			try {
				if (conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				OleDbDataAdapter da = new OleDbDataAdapter(selectString, conn);
				da.Fill (ds, tableName);
				return ds;
			}catch (Exception){
			}
			return null;
		}

		public static OleDbDataReader ExecuteReader(string selectString) {
			try {
				if (conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				OleDbCommand cmd = new OleDbCommand (selectString, conn);
				return cmd.ExecuteReader();
			}catch (Exception){
			}
			return null;
		}
	}

	#region 数据库更新
	public class Down : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Threading.Thread downThread;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private string DataFileName = Application.StartupPath + "\\Data.exe";
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Server file size in Kb, read from the first line of a downloaded text file. It becomes
		/// progressBar1.Maximum.
		/// </summary>
		private int webLong=0;//服务器文件的大小
		/// <summary>
		/// The download thread sets this only around the package download, and timer1_Tick shows
		/// progress only while it is true.
		/// </summary>
		private bool IfDown = false;
		public Down()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Down));
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(8, 39);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(288, 17);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 23);
			this.label1.TabIndex = 1;
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(173, 92);
			this.button2.Name = "button2";
			this.button2.TabIndex = 2;
			this.button2.Text = "取  消";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 23);
			this.label2.TabIndex = 1;
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(160, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 23);
			this.label3.TabIndex = 1;
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(208, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 23);
			this.label4.TabIndex = 1;
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// Down
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(304, 126);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(312, 160);
			this.MinimumSize = new System.Drawing.Size(312, 160);
			this.Name = "Down";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "准备下载最新版本...";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Down_Closing);
			this.Load += new System.EventHandler(this.Down_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if( IfDown == true ) 
			{
				if( File.Exists(DataFileName)==true) 
				{
					try{
						FileInfo fi = new FileInfo(DataFileName);
						// File length in bytes divided by 1024, so 1,536,000 bytes shows as 1500
						// Kb. The empty catch also absorbs the exception ProgressBar.Value throws
						// when this passes Maximum.
						int downloadedKb = System.Convert.ToInt32(fi.Length/1024);//除于1024是以Kb为单位
						progressBar1.Value = downloadedKb;
						label2.Text = "已下载" + downloadedKb.ToString()+"Kb";
						label3.Text = "文件大小为"+webLong.ToString()+"Kb";
						this.Update();
					}catch{
					}
				}
			}
		}

		private void DownloadData()
		{
			try{
				Uri url = new Uri("http://www.dataupdate.example/try.htm"); 
				WebRequest wreq = WebRequest.Create(url); 
				wreq.Proxy=new System.Net.WebProxy("http://www.dataupdate.example/try.htm"); 
				// The response to this first request is only opened and closed. Any failure here
				// jumps to the catch before anything is downloaded.
				wreq.GetResponse().Close(); 
				WebClient wget = new WebClient();
				string path = Application.StartupPath + "\\html\\kb.txt";
				wget.DownloadFile ("http://www.dataupdate.example/html/kb.txt", path);
				StreamReader objReader = new StreamReader(path);
				string temp = objReader.ReadLine();
				objReader.Close();
				webLong = Convert.ToInt32(temp);
				// The controls belong to the UI thread, so label and progress-bar changes made
				// from this background thread go through Invoke.
				this.Invoke (new MethodInvoker (delegate {
					label1.Text = "正在下载数据库资料...";
					this.Text = label1.Text;
					progressBar1.Maximum = webLong;
					progressBar1.Value = 0;
				}));
				IfDown = true;
				wget.DownloadFile ("http://www.dataupdate.example/DownLoad/Data.exe", DataFileName);
				wget.DownloadFile ("http://www.dataupdate.example/html/img/DataVer.dll", Application.StartupPath + "\\html\\img\\DataVer.dll");
				IfDown = false;
				this.Invoke (new MethodInvoker (delegate {
					label1.Text = "下载完成!";
					progressBar1.Value=0;
				}));
				FrmMain.IfDataDown = false;
				if (MessageBox.Show ("下载完成,现在就开始升级吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
					this.Invoke (new MethodInvoker (delegate { label1.Text="正在更新数据库资料！"; }));
					Process p=new Process();
					p.StartInfo.FileName = DataFileName;
					// Closes the shared connection before starting the process, so this program
					// does not hold Data.Mdb open while the package runs.
					if (Data.conn.State == ConnectionState.Open) {
						Data.conn.Close();
					}
					p.Start();
					MessageBox.Show ("更新完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}catch{
				MessageBox.Show ("网络连接失败或已取消下载！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally{
				// Runs on success, failure or cancellation. BeginInvoke queues Close to the UI
				// thread, and the handle check avoids posting to a window that has none.
				if (this.IsHandleCreated) this.BeginInvoke (new MethodInvoker (this.Close));
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Down_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (downThread != null) {
				// Aborting raises ThreadAbortException inside DownloadData, whose catch block then
				// shows the failure-or-cancel message.
				downThread.Abort();
			}
		}

		private void Down_Load(object sender, System.EventArgs e)
		{
			downThread = new System.Threading.Thread(new ThreadStart(DownloadData));
			downThread.IsBackground = true;
			downThread.Start();
		}
	}
	#endregion
}
