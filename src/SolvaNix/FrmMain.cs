/*
 * Builds the main window of a multi-tab lookup tool covering IP address, mobile number, postcode
 * and dialing code, ID card, region code and international dialing code lookups, plus an about
 * page. Each query button checks the input in its text or combo boxes and hands it to a lookup
 * object (IP, Mobile, IDCard, Area, Post or Country). It then shows that object's properties, or
 * binds its ResultTable to a data grid. The Area, Post and Country objects are created the first
 * time their tab is selected, and the cascading combo boxes then query them level by level, so
 * those tabs rely on tabControl1_SelectedIndexChanged having run first. On load, a background
 * thread compares local version files with a remote list, may download files into the html
 * folders, and sets the static IfDataDown flag that the about page's update button reads.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolvaNix
{
	/// <summary>
	/// One form holds every query tab; the lookup objects below start as null and are reused for
	/// the life of the form once created.
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_ip;
		private System.Windows.Forms.TabPage tabPage_postcode;
		private System.Windows.Forms.TabPage tabPage_idcard;
		private System.Windows.Forms.TabPage tabPage_country;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TabPage tabPage_mobile;
		private System.Windows.Forms.TabPage tabPage_about;
		private System.Windows.Forms.TabPage tabPage_domain;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button button_ip;
		private System.Windows.Forms.TextBox textBox_ip;
		private System.Windows.Forms.TextBox textBox_ipResult;
		private System.Windows.Forms.Button button_mobile;
		private System.Windows.Forms.TextBox textBox_mobile;
		private System.Windows.Forms.TextBox textBox_mobileAddress;
		private System.Windows.Forms.TextBox textBox_mobileType;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox_idCode;
		private System.Windows.Forms.Button button_idCode;
		private System.Windows.Forms.TextBox textBox_idCode18;
		private System.Windows.Forms.TextBox textBox_idCodeAddress;
		private System.Windows.Forms.TextBox textBox_idCodeSex;
		private System.Windows.Forms.TextBox textBox_idCodeBirthdate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.RadioButton radioButton_area1;
		private System.Windows.Forms.RadioButton radioButton_area2;
		private System.Windows.Forms.ComboBox comboBox_areaProvince;
		private System.Windows.Forms.ComboBox comboBox_areaCity;
		private System.Windows.Forms.ComboBox comboBox_areaCounty;
		private System.Windows.Forms.TextBox textBox_areaCode;
		private System.Windows.Forms.Button button_area;
		private System.Windows.Forms.DataGrid dataGrid_area;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox_postCode;
		private System.Windows.Forms.ComboBox comboBox_postProvince;
		private System.Windows.Forms.ComboBox comboBox_postCity;
		private System.Windows.Forms.TextBox textBox_postTel;
		private System.Windows.Forms.ComboBox comboBox_postCounty;
		private System.Windows.Forms.ComboBox comboBox_postTown;
		private System.Windows.Forms.DataGrid dataGrid_post;
		private System.Windows.Forms.Button button_post;
		private System.Windows.Forms.RadioButton radioButton_postArea;
		private System.Windows.Forms.RadioButton radioButton_postPost;
		private System.Windows.Forms.RadioButton radioButton_postTel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RadioButton radioButton_interCountry;
		private System.Windows.Forms.RadioButton radioButton_interCode;
		private System.Windows.Forms.TextBox textBox_interCountry;
		private System.Windows.Forms.TextBox textBox_interCode;
		private System.Windows.Forms.Button button_inter;
		private System.Windows.Forms.DataGrid dataGrid_inter;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Assigned in initArea before its load result is checked, so once set it is kept and a
		/// later visit to the tab does not build it again.
		/// </summary>
		private Area area;
		/// <summary>
		/// Created by initPost on the first visit to the postcode tab and kept afterwards, whether
		/// or not its data loaded.
		/// </summary>
		private Post post;
		/// <summary>
		/// Created by initCountry on the first visit to the country tab and kept afterwards,
		/// whether or not its data loaded.
		/// </summary>
		private Country country;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmMain()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not on the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmMain));
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_ip = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button_ip = new System.Windows.Forms.Button();
			this.textBox_ip = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBox_ipResult = new System.Windows.Forms.TextBox();
			this.tabPage_mobile = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.button_mobile = new System.Windows.Forms.Button();
			this.textBox_mobile = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_mobileAddress = new System.Windows.Forms.TextBox();
			this.textBox_mobileType = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tabPage_postcode = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.dataGrid_post = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.comboBox_postCounty = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button_post = new System.Windows.Forms.Button();
			this.textBox_postCode = new System.Windows.Forms.TextBox();
			this.comboBox_postProvince = new System.Windows.Forms.ComboBox();
			this.radioButton_postArea = new System.Windows.Forms.RadioButton();
			this.radioButton_postPost = new System.Windows.Forms.RadioButton();
			this.radioButton_postTel = new System.Windows.Forms.RadioButton();
			this.comboBox_postCity = new System.Windows.Forms.ComboBox();
			this.textBox_postTel = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBox_postTown = new System.Windows.Forms.ComboBox();
			this.tabPage_idcard = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox_idCodeAddress = new System.Windows.Forms.TextBox();
			this.textBox_idCodeSex = new System.Windows.Forms.TextBox();
			this.textBox_idCodeBirthdate = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_idCode18 = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.button_idCode = new System.Windows.Forms.Button();
			this.textBox_idCode = new System.Windows.Forms.TextBox();
			this.tabPage_country = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.button_inter = new System.Windows.Forms.Button();
			this.textBox_interCountry = new System.Windows.Forms.TextBox();
			this.radioButton_interCountry = new System.Windows.Forms.RadioButton();
			this.radioButton_interCode = new System.Windows.Forms.RadioButton();
			this.textBox_interCode = new System.Windows.Forms.TextBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.dataGrid_inter = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tabPage_domain = new System.Windows.Forms.TabPage();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.button_area = new System.Windows.Forms.Button();
			this.textBox_areaCode = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBox_areaProvince = new System.Windows.Forms.ComboBox();
			this.radioButton_area1 = new System.Windows.Forms.RadioButton();
			this.radioButton_area2 = new System.Windows.Forms.RadioButton();
			this.comboBox_areaCity = new System.Windows.Forms.ComboBox();
			this.comboBox_areaCounty = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.dataGrid_area = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tabPage_about = new System.Windows.Forms.TabPage();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage_ip.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage_mobile.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage_postcode.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_post)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.tabPage_idcard.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage_country.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_inter)).BeginInit();
			this.tabPage_domain.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_area)).BeginInit();
			this.tabPage_about.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(554, 86);
			this.axWebBrowser1.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage_ip);
			this.tabControl1.Controls.Add(this.tabPage_mobile);
			this.tabControl1.Controls.Add(this.tabPage_postcode);
			this.tabControl1.Controls.Add(this.tabPage_idcard);
			this.tabControl1.Controls.Add(this.tabPage_domain);
			this.tabControl1.Controls.Add(this.tabPage_country);
			this.tabControl1.Controls.Add(this.tabPage_about);
			this.tabControl1.Location = new System.Drawing.Point(8, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(528, 276);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage_ip
			// 
			this.tabPage_ip.Controls.Add(this.groupBox2);
			this.tabPage_ip.Controls.Add(this.groupBox3);
			this.tabPage_ip.Location = new System.Drawing.Point(4, 21);
			this.tabPage_ip.Name = "tabPage_ip";
			this.tabPage_ip.Size = new System.Drawing.Size(520, 251);
			this.tabPage_ip.TabIndex = 0;
			this.tabPage_ip.Text = " IP查询 ";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button_ip);
			this.groupBox2.Controls.Add(this.textBox_ip);
			this.groupBox2.Location = new System.Drawing.Point(24, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(472, 72);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "请输入IP地址";
			// 
			// button_ip
			// 
			this.button_ip.Location = new System.Drawing.Point(384, 32);
			this.button_ip.Name = "button_ip";
			this.button_ip.TabIndex = 1;
			this.button_ip.Text = "查询";
			this.button_ip.Click += new System.EventHandler(this.button_ip_Click);
			// 
			// textBox_ip
			// 
			this.textBox_ip.Location = new System.Drawing.Point(16, 32);
			this.textBox_ip.Name = "textBox_ip";
			this.textBox_ip.Size = new System.Drawing.Size(352, 21);
			this.textBox_ip.TabIndex = 0;
			this.textBox_ip.Text = "";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.textBox_ipResult);
			this.groupBox3.Location = new System.Drawing.Point(24, 96);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(472, 136);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "查询结果";
			// 
			// textBox_ipResult
			// 
			this.textBox_ipResult.Location = new System.Drawing.Point(16, 32);
			this.textBox_ipResult.Multiline = true;
			this.textBox_ipResult.Name = "textBox_ipResult";
			this.textBox_ipResult.Size = new System.Drawing.Size(440, 88);
			this.textBox_ipResult.TabIndex = 0;
			this.textBox_ipResult.Text = "";
			// 
			// tabPage_mobile
			// 
			this.tabPage_mobile.Controls.Add(this.groupBox4);
			this.tabPage_mobile.Controls.Add(this.groupBox5);
			this.tabPage_mobile.Location = new System.Drawing.Point(4, 21);
			this.tabPage_mobile.Name = "tabPage_mobile";
			this.tabPage_mobile.Size = new System.Drawing.Size(520, 251);
			this.tabPage_mobile.TabIndex = 4;
			this.tabPage_mobile.Text = " 手机查询 ";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.button_mobile);
			this.groupBox4.Controls.Add(this.textBox_mobile);
			this.groupBox4.Location = new System.Drawing.Point(24, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(472, 72);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "请输入手机号码";
			// 
			// button_mobile
			// 
			this.button_mobile.Location = new System.Drawing.Point(384, 32);
			this.button_mobile.Name = "button_mobile";
			this.button_mobile.TabIndex = 1;
			this.button_mobile.Text = "查询";
			this.button_mobile.Click += new System.EventHandler(this.button_mobile_Click);
			// 
			// textBox_mobile
			// 
			this.textBox_mobile.Location = new System.Drawing.Point(16, 32);
			this.textBox_mobile.Name = "textBox_mobile";
			this.textBox_mobile.Size = new System.Drawing.Size(352, 21);
			this.textBox_mobile.TabIndex = 0;
			this.textBox_mobile.Text = "";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.textBox_mobileAddress);
			this.groupBox5.Controls.Add(this.textBox_mobileType);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Location = new System.Drawing.Point(24, 97);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(472, 136);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询结果";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 16);
			this.label6.TabIndex = 1;
			this.label6.Text = "所在地区";
			// 
			// textBox_mobileAddress
			// 
			this.textBox_mobileAddress.Location = new System.Drawing.Point(80, 32);
			this.textBox_mobileAddress.Multiline = true;
			this.textBox_mobileAddress.Name = "textBox_mobileAddress";
			this.textBox_mobileAddress.Size = new System.Drawing.Size(376, 48);
			this.textBox_mobileAddress.TabIndex = 0;
			this.textBox_mobileAddress.Text = "";
			// 
			// textBox_mobileType
			// 
			this.textBox_mobileType.Location = new System.Drawing.Point(80, 96);
			this.textBox_mobileType.Name = "textBox_mobileType";
			this.textBox_mobileType.Size = new System.Drawing.Size(376, 21);
			this.textBox_mobileType.TabIndex = 0;
			this.textBox_mobileType.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 101);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "卡类型";
			// 
			// tabPage_postcode
			// 
			this.tabPage_postcode.Controls.Add(this.groupBox7);
			this.tabPage_postcode.Controls.Add(this.groupBox6);
			this.tabPage_postcode.Location = new System.Drawing.Point(4, 21);
			this.tabPage_postcode.Name = "tabPage_postcode";
			this.tabPage_postcode.Size = new System.Drawing.Size(520, 251);
			this.tabPage_postcode.TabIndex = 1;
			this.tabPage_postcode.Text = " 邮编区号 ";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.dataGrid_post);
			this.groupBox7.Location = new System.Drawing.Point(24, 120);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(472, 112);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "查询结果";
			// 
			// dataGrid_post
			// 
			this.dataGrid_post.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dataGrid_post.CaptionVisible = false;
			this.dataGrid_post.DataMember = "";
			this.dataGrid_post.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid_post.Location = new System.Drawing.Point(16, 24);
			this.dataGrid_post.Name = "dataGrid_post";
			this.dataGrid_post.RowHeaderWidth = 20;
			this.dataGrid_post.Size = new System.Drawing.Size(440, 80);
			this.dataGrid_post.TabIndex = 1;
			this.dataGrid_post.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.dataGridTableStyle2});
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dataGrid_post;
			this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dataGridTextBoxColumn3,
																												   this.dataGridTextBoxColumn4,
																												   this.dataGridTextBoxColumn5});
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "Table";
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "地区名称";
			this.dataGridTextBoxColumn3.MappingName = "name";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 280;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "邮政编码";
			this.dataGridTextBoxColumn4.MappingName = "post";
			this.dataGridTextBoxColumn4.NullText = "";
			this.dataGridTextBoxColumn4.Width = 65;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "区号";
			this.dataGridTextBoxColumn5.MappingName = "tel";
			this.dataGridTextBoxColumn5.NullText = "";
			this.dataGridTextBoxColumn5.Width = 50;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.comboBox_postCounty);
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.button_post);
			this.groupBox6.Controls.Add(this.textBox_postCode);
			this.groupBox6.Controls.Add(this.comboBox_postProvince);
			this.groupBox6.Controls.Add(this.radioButton_postArea);
			this.groupBox6.Controls.Add(this.radioButton_postPost);
			this.groupBox6.Controls.Add(this.radioButton_postTel);
			this.groupBox6.Controls.Add(this.comboBox_postCity);
			this.groupBox6.Controls.Add(this.textBox_postTel);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.comboBox_postTown);
			this.groupBox6.Location = new System.Drawing.Point(24, 16);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(472, 96);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "查询条件";
			// 
			// comboBox_postCounty
			// 
			this.comboBox_postCounty.Location = new System.Drawing.Point(280, 28);
			this.comboBox_postCounty.Name = "comboBox_postCounty";
			this.comboBox_postCounty.Size = new System.Drawing.Size(72, 20);
			this.comboBox_postCounty.TabIndex = 5;
			this.comboBox_postCounty.SelectedIndexChanged += new System.EventHandler(this.comboBox_postCounty_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(352, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(16, 16);
			this.label15.TabIndex = 6;
			this.label15.Text = "县";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(136, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "省";
			// 
			// button_post
			// 
			this.button_post.Location = new System.Drawing.Point(368, 64);
			this.button_post.Name = "button_post";
			this.button_post.TabIndex = 3;
			this.button_post.Text = "查询";
			this.button_post.Click += new System.EventHandler(this.button_post_Click);
			// 
			// textBox_postCode
			// 
			this.textBox_postCode.Location = new System.Drawing.Point(64, 65);
			this.textBox_postCode.Name = "textBox_postCode";
			this.textBox_postCode.Size = new System.Drawing.Size(88, 21);
			this.textBox_postCode.TabIndex = 2;
			this.textBox_postCode.Text = "";
			// 
			// comboBox_postProvince
			// 
			this.comboBox_postProvince.Location = new System.Drawing.Point(64, 28);
			this.comboBox_postProvince.Name = "comboBox_postProvince";
			this.comboBox_postProvince.Size = new System.Drawing.Size(72, 20);
			this.comboBox_postProvince.TabIndex = 1;
			this.comboBox_postProvince.SelectedIndexChanged += new System.EventHandler(this.comboBox_postProvince_SelectedIndexChanged);
			// 
			// radioButton_postArea
			// 
			this.radioButton_postArea.Checked = true;
			this.radioButton_postArea.Location = new System.Drawing.Point(16, 24);
			this.radioButton_postArea.Name = "radioButton_postArea";
			this.radioButton_postArea.Size = new System.Drawing.Size(48, 24);
			this.radioButton_postArea.TabIndex = 0;
			this.radioButton_postArea.TabStop = true;
			this.radioButton_postArea.Text = "地名";
			// 
			// radioButton_postPost
			// 
			this.radioButton_postPost.Location = new System.Drawing.Point(16, 63);
			this.radioButton_postPost.Name = "radioButton_postPost";
			this.radioButton_postPost.Size = new System.Drawing.Size(48, 24);
			this.radioButton_postPost.TabIndex = 0;
			this.radioButton_postPost.Text = "邮编";
			this.radioButton_postPost.CheckedChanged += new System.EventHandler(this.radioButton_postPost_CheckedChanged);
			// 
			// radioButton_postTel
			// 
			this.radioButton_postTel.Location = new System.Drawing.Point(184, 63);
			this.radioButton_postTel.Name = "radioButton_postTel";
			this.radioButton_postTel.Size = new System.Drawing.Size(48, 24);
			this.radioButton_postTel.TabIndex = 0;
			this.radioButton_postTel.Text = "区号";
			this.radioButton_postTel.CheckedChanged += new System.EventHandler(this.radioButton_postTel_CheckedChanged);
			// 
			// comboBox_postCity
			// 
			this.comboBox_postCity.Location = new System.Drawing.Point(152, 28);
			this.comboBox_postCity.Name = "comboBox_postCity";
			this.comboBox_postCity.Size = new System.Drawing.Size(72, 20);
			this.comboBox_postCity.TabIndex = 1;
			this.comboBox_postCity.SelectedIndexChanged += new System.EventHandler(this.comboBox_postCity_SelectedIndexChanged);
			// 
			// textBox_postTel
			// 
			this.textBox_postTel.Location = new System.Drawing.Point(232, 65);
			this.textBox_postTel.Name = "textBox_postTel";
			this.textBox_postTel.Size = new System.Drawing.Size(88, 21);
			this.textBox_postTel.TabIndex = 2;
			this.textBox_postTel.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(224, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "市(地区)";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(440, 32);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(16, 16);
			this.label16.TabIndex = 6;
			this.label16.Text = "乡";
			// 
			// comboBox_postTown
			// 
			this.comboBox_postTown.Location = new System.Drawing.Point(368, 28);
			this.comboBox_postTown.Name = "comboBox_postTown";
			this.comboBox_postTown.Size = new System.Drawing.Size(72, 20);
			this.comboBox_postTown.TabIndex = 5;
			// 
			// tabPage_idcard
			// 
			this.tabPage_idcard.Controls.Add(this.groupBox9);
			this.tabPage_idcard.Controls.Add(this.groupBox8);
			this.tabPage_idcard.Location = new System.Drawing.Point(4, 21);
			this.tabPage_idcard.Name = "tabPage_idcard";
			this.tabPage_idcard.Size = new System.Drawing.Size(520, 251);
			this.tabPage_idcard.TabIndex = 2;
			this.tabPage_idcard.Text = " 身份证信息 ";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label8);
			this.groupBox9.Controls.Add(this.label9);
			this.groupBox9.Controls.Add(this.label10);
			this.groupBox9.Controls.Add(this.textBox_idCodeAddress);
			this.groupBox9.Controls.Add(this.textBox_idCodeSex);
			this.groupBox9.Controls.Add(this.textBox_idCodeBirthdate);
			this.groupBox9.Controls.Add(this.label11);
			this.groupBox9.Controls.Add(this.textBox_idCode18);
			this.groupBox9.Location = new System.Drawing.Point(24, 96);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(472, 136);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "查询结果";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "性别";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(224, 64);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "出生日期";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 96);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "所在地区";
			// 
			// textBox_idCodeAddress
			// 
			this.textBox_idCodeAddress.Location = new System.Drawing.Point(96, 91);
			this.textBox_idCodeAddress.Name = "textBox_idCodeAddress";
			this.textBox_idCodeAddress.Size = new System.Drawing.Size(360, 21);
			this.textBox_idCodeAddress.TabIndex = 0;
			this.textBox_idCodeAddress.Text = "";
			// 
			// textBox_idCodeSex
			// 
			this.textBox_idCodeSex.Location = new System.Drawing.Point(96, 59);
			this.textBox_idCodeSex.Name = "textBox_idCodeSex";
			this.textBox_idCodeSex.Size = new System.Drawing.Size(80, 21);
			this.textBox_idCodeSex.TabIndex = 0;
			this.textBox_idCodeSex.Text = "";
			// 
			// textBox_idCodeBirthdate
			// 
			this.textBox_idCodeBirthdate.Location = new System.Drawing.Point(288, 59);
			this.textBox_idCodeBirthdate.Name = "textBox_idCodeBirthdate";
			this.textBox_idCodeBirthdate.Size = new System.Drawing.Size(168, 21);
			this.textBox_idCodeBirthdate.TabIndex = 0;
			this.textBox_idCodeBirthdate.Text = "";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 32);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 0;
			this.label11.Text = "18位身份证号";
			// 
			// textBox_idCode18
			// 
			this.textBox_idCode18.Location = new System.Drawing.Point(96, 27);
			this.textBox_idCode18.Name = "textBox_idCode18";
			this.textBox_idCode18.Size = new System.Drawing.Size(360, 21);
			this.textBox_idCode18.TabIndex = 0;
			this.textBox_idCode18.Text = "";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.button_idCode);
			this.groupBox8.Controls.Add(this.textBox_idCode);
			this.groupBox8.Location = new System.Drawing.Point(24, 16);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(472, 72);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "请输入身份证号";
			// 
			// button_idCode
			// 
			this.button_idCode.Location = new System.Drawing.Point(384, 30);
			this.button_idCode.Name = "button_idCode";
			this.button_idCode.TabIndex = 1;
			this.button_idCode.Text = "查询";
			this.button_idCode.Click += new System.EventHandler(this.button_idCode_Click);
			// 
			// textBox_idCode
			// 
			this.textBox_idCode.Location = new System.Drawing.Point(16, 32);
			this.textBox_idCode.Name = "textBox_idCode";
			this.textBox_idCode.Size = new System.Drawing.Size(360, 21);
			this.textBox_idCode.TabIndex = 0;
			this.textBox_idCode.Text = "";
			// 
			// tabPage_country
			// 
			this.tabPage_country.Controls.Add(this.groupBox12);
			this.tabPage_country.Controls.Add(this.groupBox13);
			this.tabPage_country.Location = new System.Drawing.Point(4, 21);
			this.tabPage_country.Name = "tabPage_country";
			this.tabPage_country.Size = new System.Drawing.Size(520, 251);
			this.tabPage_country.TabIndex = 3;
			this.tabPage_country.Text = " 国家(地区)代号 ";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.button_inter);
			this.groupBox12.Controls.Add(this.textBox_interCountry);
			this.groupBox12.Controls.Add(this.radioButton_interCountry);
			this.groupBox12.Controls.Add(this.radioButton_interCode);
			this.groupBox12.Controls.Add(this.textBox_interCode);
			this.groupBox12.Location = new System.Drawing.Point(24, 16);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(472, 96);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "请输入查询条件";
			// 
			// button_inter
			// 
			this.button_inter.Location = new System.Drawing.Point(376, 56);
			this.button_inter.Name = "button_inter";
			this.button_inter.TabIndex = 2;
			this.button_inter.Text = "查询";
			this.button_inter.Click += new System.EventHandler(this.button_inter_Click);
			// 
			// textBox_interCountry
			// 
			this.textBox_interCountry.Location = new System.Drawing.Point(128, 24);
			this.textBox_interCountry.Name = "textBox_interCountry";
			this.textBox_interCountry.Size = new System.Drawing.Size(232, 21);
			this.textBox_interCountry.TabIndex = 1;
			this.textBox_interCountry.Text = "";
			// 
			// radioButton_interCountry
			// 
			this.radioButton_interCountry.Checked = true;
			this.radioButton_interCountry.Location = new System.Drawing.Point(16, 24);
			this.radioButton_interCountry.Name = "radioButton_interCountry";
			this.radioButton_interCountry.Size = new System.Drawing.Size(112, 24);
			this.radioButton_interCountry.TabIndex = 0;
			this.radioButton_interCountry.TabStop = true;
			this.radioButton_interCountry.Text = "根据国家查代号";
			// 
			// radioButton_interCode
			// 
			this.radioButton_interCode.Location = new System.Drawing.Point(16, 56);
			this.radioButton_interCode.Name = "radioButton_interCode";
			this.radioButton_interCode.Size = new System.Drawing.Size(112, 24);
			this.radioButton_interCode.TabIndex = 0;
			this.radioButton_interCode.Text = "根据代号查国家";
			this.radioButton_interCode.CheckedChanged += new System.EventHandler(this.radioButton_interCode_CheckedChanged);
			// 
			// textBox_interCode
			// 
			this.textBox_interCode.Location = new System.Drawing.Point(128, 56);
			this.textBox_interCode.Name = "textBox_interCode";
			this.textBox_interCode.Size = new System.Drawing.Size(232, 21);
			this.textBox_interCode.TabIndex = 1;
			this.textBox_interCode.Text = "";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.dataGrid_inter);
			this.groupBox13.Location = new System.Drawing.Point(24, 120);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(472, 112);
			this.groupBox13.TabIndex = 0;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "查询结果";
			// 
			// dataGrid_inter
			// 
			this.dataGrid_inter.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dataGrid_inter.CaptionVisible = false;
			this.dataGrid_inter.DataMember = "";
			this.dataGrid_inter.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid_inter.Location = new System.Drawing.Point(16, 24);
			this.dataGrid_inter.Name = "dataGrid_inter";
			this.dataGrid_inter.RowHeaderWidth = 20;
			this.dataGrid_inter.Size = new System.Drawing.Size(440, 80);
			this.dataGrid_inter.TabIndex = 0;
			this.dataGrid_inter.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									   this.dataGridTableStyle3});
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dataGrid_inter;
			this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													  this.dataGridTextBoxColumn6,
																													  this.dataGridTextBoxColumn7,
																													  this.dataGridTextBoxColumn8});
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "Table";
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "国家名称";
			this.dataGridTextBoxColumn6.MappingName = "name";
			this.dataGridTextBoxColumn6.NullText = "";
			this.dataGridTextBoxColumn6.Width = 160;
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "英文名称";
			this.dataGridTextBoxColumn7.MappingName = "enName";
			this.dataGridTextBoxColumn7.NullText = "";
			this.dataGridTextBoxColumn7.Width = 160;
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.Format = "";
			this.dataGridTextBoxColumn8.FormatInfo = null;
			this.dataGridTextBoxColumn8.HeaderText = "直拨代号";
			this.dataGridTextBoxColumn8.MappingName = "code";
			this.dataGridTextBoxColumn8.NullText = "";
			this.dataGridTextBoxColumn8.Width = 75;
			// 
			// tabPage_domain
			// 
			this.tabPage_domain.Controls.Add(this.groupBox10);
			this.tabPage_domain.Controls.Add(this.groupBox11);
			this.tabPage_domain.Location = new System.Drawing.Point(4, 21);
			this.tabPage_domain.Name = "tabPage_domain";
			this.tabPage_domain.Size = new System.Drawing.Size(520, 251);
			this.tabPage_domain.TabIndex = 6;
			this.tabPage_domain.Text = " 地区代号 ";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.button_area);
			this.groupBox10.Controls.Add(this.textBox_areaCode);
			this.groupBox10.Controls.Add(this.label12);
			this.groupBox10.Controls.Add(this.comboBox_areaProvince);
			this.groupBox10.Controls.Add(this.radioButton_area1);
			this.groupBox10.Controls.Add(this.radioButton_area2);
			this.groupBox10.Controls.Add(this.comboBox_areaCity);
			this.groupBox10.Controls.Add(this.comboBox_areaCounty);
			this.groupBox10.Controls.Add(this.label13);
			this.groupBox10.Controls.Add(this.label14);
			this.groupBox10.Location = new System.Drawing.Point(24, 16);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(472, 96);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "请输入查询内容";
			// 
			// button_area
			// 
			this.button_area.Location = new System.Drawing.Point(360, 62);
			this.button_area.Name = "button_area";
			this.button_area.TabIndex = 4;
			this.button_area.Text = "查询";
			this.button_area.Click += new System.EventHandler(this.button_area_Click);
			// 
			// textBox_areaCode
			// 
			this.textBox_areaCode.Location = new System.Drawing.Point(136, 64);
			this.textBox_areaCode.Name = "textBox_areaCode";
			this.textBox_areaCode.Size = new System.Drawing.Size(168, 21);
			this.textBox_areaCode.TabIndex = 3;
			this.textBox_areaCode.Text = "";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(212, 32);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(16, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "省";
			// 
			// comboBox_areaProvince
			// 
			this.comboBox_areaProvince.Location = new System.Drawing.Point(136, 28);
			this.comboBox_areaProvince.Name = "comboBox_areaProvince";
			this.comboBox_areaProvince.Size = new System.Drawing.Size(72, 20);
			this.comboBox_areaProvince.TabIndex = 1;
			this.comboBox_areaProvince.SelectedIndexChanged += new System.EventHandler(this.comboBox_areaProvince_SelectedIndexChanged);
			// 
			// radioButton_area1
			// 
			this.radioButton_area1.Checked = true;
			this.radioButton_area1.Location = new System.Drawing.Point(16, 24);
			this.radioButton_area1.Name = "radioButton_area1";
			this.radioButton_area1.Size = new System.Drawing.Size(112, 24);
			this.radioButton_area1.TabIndex = 0;
			this.radioButton_area1.TabStop = true;
			this.radioButton_area1.Text = "根据地名查代号";
			// 
			// radioButton_area2
			// 
			this.radioButton_area2.Location = new System.Drawing.Point(16, 61);
			this.radioButton_area2.Name = "radioButton_area2";
			this.radioButton_area2.Size = new System.Drawing.Size(112, 24);
			this.radioButton_area2.TabIndex = 0;
			this.radioButton_area2.Text = "根据代号查地名";
			this.radioButton_area2.CheckedChanged += new System.EventHandler(this.radioButton_area2_CheckedChanged);
			// 
			// comboBox_areaCity
			// 
			this.comboBox_areaCity.Location = new System.Drawing.Point(232, 28);
			this.comboBox_areaCity.Name = "comboBox_areaCity";
			this.comboBox_areaCity.Size = new System.Drawing.Size(72, 20);
			this.comboBox_areaCity.TabIndex = 1;
			this.comboBox_areaCity.SelectedIndexChanged += new System.EventHandler(this.comboBox_areaCity_SelectedIndexChanged);
			// 
			// comboBox_areaCounty
			// 
			this.comboBox_areaCounty.Location = new System.Drawing.Point(360, 28);
			this.comboBox_areaCounty.Name = "comboBox_areaCounty";
			this.comboBox_areaCounty.Size = new System.Drawing.Size(72, 20);
			this.comboBox_areaCounty.TabIndex = 1;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(308, 32);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "市(地区)";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(436, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(16, 16);
			this.label14.TabIndex = 2;
			this.label14.Text = "县";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.dataGrid_area);
			this.groupBox11.Location = new System.Drawing.Point(24, 120);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(472, 112);
			this.groupBox11.TabIndex = 0;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "查询结果";
			// 
			// dataGrid_area
			// 
			this.dataGrid_area.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dataGrid_area.CaptionVisible = false;
			this.dataGrid_area.DataMember = "";
			this.dataGrid_area.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid_area.Location = new System.Drawing.Point(16, 24);
			this.dataGrid_area.Name = "dataGrid_area";
			this.dataGrid_area.RowHeaderWidth = 20;
			this.dataGrid_area.Size = new System.Drawing.Size(440, 80);
			this.dataGrid_area.TabIndex = 0;
			this.dataGrid_area.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGrid_area;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.dataGridTextBoxColumn1,
																												  this.dataGridTextBoxColumn2});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Table";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "地区名称";
			this.dataGridTextBoxColumn1.MappingName = "name";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 320;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "地区代号";
			this.dataGridTextBoxColumn2.MappingName = "code";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 75;
			// 
			// tabPage_about
			// 
			this.tabPage_about.Controls.Add(this.groupBox15);
			this.tabPage_about.Controls.Add(this.groupBox14);
			this.tabPage_about.Location = new System.Drawing.Point(4, 21);
			this.tabPage_about.Name = "tabPage_about";
			this.tabPage_about.Size = new System.Drawing.Size(520, 251);
			this.tabPage_about.TabIndex = 5;
			this.tabPage_about.Text = " 关于  ";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.button1);
			this.groupBox15.Controls.Add(this.linkLabel1);
			this.groupBox15.Controls.Add(this.label3);
			this.groupBox15.Controls.Add(this.label4);
			this.groupBox15.Controls.Add(this.linkLabel2);
			this.groupBox15.Location = new System.Drawing.Point(24, 16);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(232, 216);
			this.groupBox15.TabIndex = 1;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "关于我们";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(32, 176);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "检测最新版本...";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(32, 96);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(184, 16);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://www.querytool.example";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(184, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "示例软件有限公司";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(32, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(184, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "电话：0000-0000000";
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(32, 128);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(184, 16);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Email:support@querytool.example";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.richTextBox1);
			this.groupBox14.Location = new System.Drawing.Point(272, 16);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(224, 216);
			this.groupBox14.TabIndex = 0;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "免责声明";
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.richTextBox1.Location = new System.Drawing.Point(16, 24);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(192, 176);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "1、本软件为免费软件，所有数据资料均从网上收集，对部分资料作了适当修改。不承诺数据的准确性，对于查询结果失真造成的损失，本公司不承担任何责任。同时欢迎来电，来信指正不准确数据！\n"+
				"2、任何团体和个人不得利用本软件进行不正当行为，利用本软件侵犯他人及单位的权益及隐私者，本公司不承担任何责任。\n"+
				"3、如果您使用了本软件，则认为您同意了以上两点声明。";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tabControl1);
			this.groupBox1.Location = new System.Drawing.Point(4, 86);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(546, 300);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// FrmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(554, 390);
			this.Controls.Add(this.axWebBrowser1);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "一查通";
			this.Load += new System.EventHandler(this.FrmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage_ip.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tabPage_mobile.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.tabPage_postcode.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_post)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.tabPage_idcard.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.tabPage_country.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_inter)).EndInit();
			this.tabPage_domain.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_area)).EndInit();
			this.tabPage_about.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]

		static void Main() 
		{

			// Runs the message loop until the main form closes; the STAThread attribute above is
			// required by WinForms and by the hosted ActiveX browser control.
			Application.Run(new FrmMain());

		}

		//页面初始化
		private void FrmMain_Load(object sender, System.EventArgs e)
		{
			// The post query button starts disabled and is enabled by initPost when the postcode
			// tab is opened.
			button_post.Enabled=false;
			// 初始化地区代码
			textBox_areaCode.Enabled=this.radioButton_area2.Checked;
			// Chained assignment gives all three combo boxes the value of
			// radioButton_area1.Checked, so the name pickers and the code box are never enabled
			// together.
			this.comboBox_areaProvince.Enabled=this.comboBox_areaCounty.Enabled=comboBox_areaCity.Enabled=radioButton_area1.Checked;
			// 初始化邮政编码
			textBox_postCode.Enabled=radioButton_postPost.Checked;
			textBox_postTel.Enabled=radioButton_postTel.Checked;
			// The three post radio buttons share groupBox6 and exclude each other, so exactly one
			// of the three input groups starts enabled.
			this.comboBox_postProvince.Enabled=this.comboBox_postCity.Enabled=comboBox_postCounty.Enabled=this.comboBox_postTown.Enabled=radioButton_postArea.Checked;
			//初始化国际代码查询
			this.textBox_interCountry.Enabled=this.radioButton_interCountry.Checked;
			this.textBox_interCode.Enabled=this.radioButton_interCode.Checked;
			// Navigate takes its optional arguments by ref, so one empty-string object is passed
			// for all four.
			object o="";
			//初始化页面代码
			try
			{
				// Shows the local page first; any exception is swallowed so the form still loads.
				this.axWebBrowser1.Navigate(Application.StartupPath + @"\html\adv.htm",ref o,ref o,ref o,ref o);
			}
			catch
			{}
			// CheckUpdate makes blocking network calls, so it runs off the UI thread; as a
			// background thread it does not keep the process alive after the form closes.
			System.Threading.Thread mythread=new System.Threading.Thread(new System.Threading.ThreadStart(this.CheckUpdate));
			mythread.IsBackground=true;
			mythread.Start();
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indexes follow the order of tabControl1.Controls.Add: 0 IP, 1 mobile, 2 postcode, 3
			// ID card, 4 region code, 5 country, 6 about. Only the three table-backed tabs need
			// setup, and reordering the tabs means changing these cases.
			switch(this.tabControl1.SelectedIndex)
			{
				case 2:		//邮政编码查询
					this.initPost();
					break;
				case 5:		//国家(区号)查询
					this.initCountry();
					break;
				case 4:		//地区查询
					this.initArea();
					break;
			}
		}

		/// <summary>
		/// IP地址信息查询
		/// </summary>
		private void button_ip_Click(object sender, System.EventArgs e)
		{
			string strIP=this.textBox_ip.Text.Trim();
			if(strIP=="")
			{
				MessageBox.Show("请输入IP地址！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_ip.Focus();
				return;
			}
			// The old result is cleared before validation, so a rejected query never leaves a
			// previous answer on screen.
			this.textBox_ipResult.Text="";

			IP ip=new IP(strIP);
			if(!ip.CheckFormat())
			{
				MessageBox.Show("IP地址格式错误！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_ip.Focus();
				return;
			}
			// Address is read only when ReadResult reports success; the format check has already
			// run before this.
			if(ip.ReadResult())
			{
				this.textBox_ipResult.Text=ip.Address;
			}
			else
			{
				MessageBox.Show("读取数据失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 手机地区查询
		/// </summary>
		private void button_mobile_Click(object sender, System.EventArgs e)
		{
			string strMobile=this.textBox_mobile.Text.Trim();
			if(strMobile=="")
			{
				MessageBox.Show("请输入手机号码！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_mobile.Focus();
				return;
			}
			// Both result boxes are cleared first, for the same reason as on the IP tab.
			this.textBox_mobileAddress.Text="";
			this.textBox_mobileType.Text="";

			Mobile mobile=new Mobile(strMobile);
			if(!mobile.CheckFormat())
			{
				MessageBox.Show("手机号码格式错误或不可识别的号段！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_mobile.Focus();
				return;
			}
			// Area and Type are shown only after ReadResult returns true.
			if(mobile.ReadResult())
			{
				this.textBox_mobileAddress.Text=mobile.Area;
				this.textBox_mobileType.Text=mobile.Type;
			}
			else
			{
				MessageBox.Show("读取数据失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 身份证查询
		/// </summary>
		private void button_idCode_Click(object sender, System.EventArgs e)
		{
			string strID=this.textBox_idCode.Text.Trim();
			if(strID=="")
			{
				MessageBox.Show("请输入身份证号码！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_idCode.Focus();
				return;
			}
			// All four outputs are emptied so a rejected number leaves nothing stale behind.
			this.textBox_idCode18.Text="";
			this.textBox_idCodeSex.Text="";
			this.textBox_idCodeBirthdate.Text="";
			this.textBox_idCodeAddress.Text="";

			IDCard idCard=new IDCard(strID);
			if(!idCard.Verify())
			{
				MessageBox.Show("身份证号错误！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.textBox_idCode.Focus();
				return;
			}
			// The four getters are called only after Verify has accepted the number.
			this.textBox_idCode18.Text=idCard.Get18();
			this.textBox_idCodeSex.Text=idCard.GetSex();
			this.textBox_idCodeBirthdate.Text=idCard.GetBirthDate();
			this.textBox_idCodeAddress.Text=idCard.GetAddress();
		}

		/// <summary>
		/// 初始化地区代号查询
		/// </summary>
		private void initArea()
		{
			// Set on every visit; the data load below happens only once.
			dataGrid_area.ReadOnly=true;
			if(this.area==null)
			{
				this.area=new Area();
				if(!this.area.IsLoadData)
				{
					// On a load failure the query button is disabled and the province list stays
					// empty.
					MessageBox.Show("读取数据失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.button_area.Enabled=false;
					return;
				}
				// Only the province level is filled here; the city and county lists are filled by
				// the SelectedIndexChanged handlers as the user picks.
				ArrayList alProvince=this.area.GetProvinceList();
				this.comboBox_areaProvince.Items.Clear();
				this.comboBox_areaCity.Items.Clear();
				this.comboBox_areaCounty.Items.Clear();
				for(int i=0;i<alProvince.Count;i++)
				{
					this.comboBox_areaProvince.Items.Add(alProvince[i].ToString());
				}
			}
		}
		
		private void comboBox_areaProvince_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Area works with codes: the province name is mapped to a code, and an empty result
			// leaves the lower lists unchanged.
			string strCode=this.area.GetCode(this.comboBox_areaProvince.Text);
			if(strCode!="")
			{
				// City and county are cleared together, so no county from the previous province
				// stays selected.
				this.comboBox_areaCity.Items.Clear();
				this.comboBox_areaCity.Text="";
				this.comboBox_areaCounty.Items.Clear();
				this.comboBox_areaCounty.Text="";
				ArrayList alCity=this.area.GetCityList(strCode);
				for(int i=0;i<alCity.Count;i++)
				{
					this.comboBox_areaCity.Items.Add(alCity[i].ToString());
				}
			}
		}

		private void comboBox_areaCity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both province and city text are used for the lookup, and the county list is rebuilt
			// only when a code comes back.
			string strCode=this.area.GetCode(this.comboBox_areaProvince.Text,this.comboBox_areaCity.Text);
			if(strCode!="")
			{
				this.comboBox_areaCounty.Items.Clear();
				this.comboBox_areaCounty.Text="";
				ArrayList alCity=this.area.GetCountyList(strCode);
				for(int i=0;i<alCity.Count;i++)
				{
					this.comboBox_areaCounty.Items.Add(alCity[i].ToString());
				}
			}
		}

		//地区代号查询
		private void button_area_Click(object sender, System.EventArgs e)
		{
			if(this.radioButton_area1.Checked)
			{
				//根据地名查询
				if(this.comboBox_areaProvince.Text.Trim()+this.comboBox_areaCity.Text.Trim()+this.comboBox_areaCounty.Text.Trim()=="")
				{
					// At least one of the three levels must be non-blank; a partial choice such as
					// only a province is passed on as it is.
					MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The results are not returned here; they are read afterwards from
				// area.ResultTable.
				this.area.GetResult(this.comboBox_areaProvince.Text,this.comboBox_areaCity.Text,this.comboBox_areaCounty.Text);
			}
			else
			{
				//根据地区代码查询
				if(this.textBox_areaCode.Text.Trim()=="")
				{
					MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The code must be exactly six digits: '110000' passes, while '11000' or '1100000'
				// is rejected.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.textBox_areaCode.Text.Trim(),@"^\d{6}$"))
				{
					MessageBox.Show("地区代号格式错误！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}				
				this.area.GetResult(this.textBox_areaCode.Text);
			}
			// Clearing DataSource first makes the grid rebind even when ResultTable is the same
			// object. The table must be named "Table" with name and code columns to match
			// dataGridTableStyle1, or the grid falls back to default columns.
			this.dataGrid_area.DataSource=null;
			this.dataGrid_area.DataSource=this.area.ResultTable;
		}

		//控件状态改变事件处理
		private void radioButton_area2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only radioButton_area2 has this handler; because the two buttons exclude each other,
			// checking radioButton_area1 also fires it when area2 is unchecked.
			this.textBox_areaCode.Enabled=this.radioButton_area2.Checked;
			this.comboBox_areaProvince.Enabled=this.comboBox_areaCounty.Enabled=comboBox_areaCity.Enabled=radioButton_area1.Checked;
		}

		/// <summary>
		/// 邮政编码查询
		/// </summary>
		private void initPost()
		{
			// This re-enables the button that FrmMain_Load disabled, and it runs on every visit to
			// the tab.
			this.button_post.Enabled=true;
			dataGrid_post.ReadOnly=true;
			if(this.post==null)
			{
				this.post=new Post();
				// On a load failure the button is turned off again and no pickers are filled.
				if(!this.post.IsLoadData)
				{
					MessageBox.Show("读取数据失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.button_post.Enabled=false;
					return;
				}
				ArrayList alProvince=this.post.GetProvinceList();
				this.button_post.Enabled=true;
				this.comboBox_postProvince.Items.Clear();
				this.comboBox_postCity.Items.Clear();
				this.comboBox_postCounty.Items.Clear();
				this.comboBox_postTown.Items.Clear();
				for(int i=0;i<alProvince.Count;i++)
				{
					this.comboBox_postProvince.Items.Add(alProvince[i].ToString());
				}
			}
		}

		private void comboBox_postProvince_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike Area, Post's lists are keyed by the selected names rather than by codes.
			string str=this.comboBox_postProvince.Text;
            if(str!="")
			{
				this.comboBox_postCity.Items.Clear();
				this.comboBox_postCity.Text="";
				this.comboBox_postCounty.Items.Clear();
				this.comboBox_postCounty.Text="";
				this.comboBox_postTown.Items.Clear();
				this.comboBox_postTown.Text="";
				ArrayList alCity=this.post.GetCityList(str);
				for(int i=0;i<alCity.Count;i++)
				{
					this.comboBox_postCity.Items.Add(alCity[i].ToString());
				}
			}
		}

		private void comboBox_postCity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string province=this.comboBox_postProvince.Text;
			string city=this.comboBox_postCity.Text;
			// Both upper levels must be chosen, and the town list is cleared too because it
			// depends on the county.
			if(province!="" && city!="")
			{
				this.comboBox_postCounty.Items.Clear();
				this.comboBox_postCounty.Text="";
				this.comboBox_postTown.Items.Clear();
				this.comboBox_postTown.Text="";
				ArrayList alCounty=this.post.GetCountyList(province,city);
				for(int i=0;i<alCounty.Count;i++)
				{
					this.comboBox_postCounty.Items.Add(alCounty[i].ToString());
				}
			}
		}

		private void comboBox_postCounty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string province=this.comboBox_postProvince.Text;
			string city=this.comboBox_postCity.Text;
			string county=this.comboBox_postCounty.Text;
			// The town list is rebuilt only when all three upper levels have text.
			if(province!="" && city!="" && county!="")
			{
				this.comboBox_postTown.Items.Clear();
				this.comboBox_postTown.Text="";
				ArrayList alTown=this.post.GetTownList(province,city,county);
				for(int i=0;i<alTown.Count;i++)
				{
					this.comboBox_postTown.Items.Add(alTown[i].ToString());
				}
			}
		}

		private void button_post_Click(object sender, System.EventArgs e)
		{
			// Three modes, chosen by the mutually exclusive radio buttons: place name, postcode,
			// and dialing code.
			if(this.radioButton_postArea.Checked)
			{
				//根据地名查邮编
				if(this.comboBox_postProvince.Text.Trim()+this.comboBox_postCity.Text.Trim()+this.comboBox_postCounty.Text.Trim()+this.comboBox_postTown.Text=="")
				{
					MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// All four levels are passed trimmed; blank levels reach Post as empty strings.
				this.post.GetResultByArea(this.comboBox_postProvince.Text.Trim(),this.comboBox_postCity.Text.Trim(),this.comboBox_postCounty.Text.Trim(),this.comboBox_postTown.Text.Trim());
			}
			else if(this.radioButton_postPost.Checked)
			{
				//根据邮编查地名
				if(this.textBox_postCode.Text.Trim()=="")
				{
					MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The postcode must be exactly six digits, checked the same way as the region
				// code.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.textBox_postCode.Text.Trim(),@"^\d{6}$"))
				{
					MessageBox.Show("邮政编码格式错误！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}				
				this.post.GetResultByPost(this.textBox_postCode.Text);
			}
			else
			{
				//根据区号查地名
				if(this.textBox_postTel.Text.Trim()=="")
				{
					MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}
				// The dialing code must be 0 followed by two or three digits: '010' and '0571'
				// pass, while '10' or '05712' fail.
				if(!System.Text.RegularExpressions.Regex.IsMatch(this.textBox_postTel.Text.Trim(),@"^0\d{2,3}$"))
				{
					MessageBox.Show("区号格式错误！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;
				}				
				this.post.GetResultByTel(this.textBox_postTel.Text);
			}
			// The grid is rebound through null, as on the region tab; the columns map to name,
			// post and tel in a table named "Table".
			this.dataGrid_post.DataSource=null;
			this.dataGrid_post.DataSource=this.post.ResultTable;
		}

		//控件状态改变事件处理
		private void radioButton_postPost_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each of the two radio handlers recomputes all three input groups from the current
			// radio states. radioButton_postArea has no handler of its own, but unchecking it
			// fires one of these.
			this.textBox_postCode.Enabled=radioButton_postPost.Checked;
			this.textBox_postTel.Enabled=radioButton_postTel.Checked;
			this.comboBox_postProvince.Enabled=this.comboBox_postCity.Enabled=comboBox_postCounty.Enabled=this.comboBox_postTown.Enabled=radioButton_postArea.Checked;
		}

		private void radioButton_postTel_CheckedChanged(object sender, System.EventArgs e)
		{
			this.textBox_postCode.Enabled=radioButton_postPost.Checked;
			this.textBox_postTel.Enabled=radioButton_postTel.Checked;
			this.comboBox_postProvince.Enabled=this.comboBox_postCity.Enabled=comboBox_postCounty.Enabled=this.comboBox_postTown.Enabled=radioButton_postArea.Checked;
		}

		/// <summary>
		/// 国际代号查询
		/// </summary>
		private void initCountry()
		{
			this.dataGrid_inter.ReadOnly=true;
			if(this.country==null)
			{
				this.country=new Country();
				// There are no pickers to fill here; the country query only needs the loaded
				// object.
				if(!this.country.IsLoadData)
				{
					MessageBox.Show("读取数据失败！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.button_inter.Enabled=false;
					return;
				}
			}
		}

		//控件状态改变事件处理
		private void radioButton_interCode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only radioButton_interCode is wired, which covers both directions because the two
			// buttons exclude each other.
			this.textBox_interCountry.Enabled=this.radioButton_interCountry.Checked;
			this.textBox_interCode.Enabled=this.radioButton_interCode.Checked;
		}

		//国际代号查询
		private void button_inter_Click(object sender, System.EventArgs e)
		{
			//判断提交数据是否为空
			if((this.radioButton_interCountry.Checked && this.textBox_interCountry.Text.Trim()=="") || (this.radioButton_interCode.Checked && this.textBox_interCode.Text.Trim()==""))
			{
				// Only the text box for the checked mode has to be non-blank.
				MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			// The second argument sets the direction: true searches by country name, and false
			// searches by dialing code.
			this.country.GetResult(this.radioButton_interCountry.Checked?this.textBox_interCountry.Text.Trim():this.textBox_interCode.Text.Trim(),this.radioButton_interCountry.Checked);
			this.dataGrid_inter.DataSource=null;
			// The columns name, enName and code must exist in a table named "Table" to match
			// dataGridTableStyle3.
			this.dataGrid_inter.DataSource=this.country.ResultTable;
		}

		/// <summary>
		/// 判断是否有更新信息
		/// </summary>
		private void CheckUpdate()
		{
			//初始化页面代码
			object o="";
			// A catch-all wraps the whole check, so any network or file failure ends it silently,
			// and IfDataDown keeps its previous value (false at startup).
			try
			{
				Uri myUrl = new Uri("http://www.querytool.example/try.htm");
				System.Net.WebRequest myWeb = System.Net.WebRequest.Create(myUrl);
				myWeb.Proxy = new System.Net.WebProxy("http://www.querytool.example/try.htm");
				// This first request only tests reachability; if it throws, nothing below runs and
				// the local page stays displayed.
				myWeb.GetResponse().Close();//加载
				// The browser control belongs to the UI thread, so the navigation is marshalled
				// through Invoke, which blocks this thread until the UI thread runs it.
				this.Invoke(new MethodInvoker(delegate{this.axWebBrowser1.Navigate("http://www.querytool.example/html/adv.htm",ref o,ref o,ref o,ref o);}));
				
				// In each local version file, the first line holds the version: one file for the
				// displayed page content, the other for the data.
				string filepath1Local=Application.StartupPath + @"\html\img\AdvVer.dll";	//Local广告版本
				string filepath2Local=Application.StartupPath + @"\html\img\DataVer.dll";	//Local数据版本
				string filepath="http://www.querytool.example/html/list.txt"; //网上文件列表文件

				string tempPath=Application.StartupPath+ @"\html\list.txt";	//临时下载文件列表路径
 				System.Net.WebClient downloader = new System.Net.WebClient ();
				// Overwrites any list.txt left from a previous run.
				downloader.DownloadFile (filepath,tempPath);

				System.IO.StreamReader sr1=new System.IO.StreamReader(filepath1Local);
				System.IO.StreamReader sr2=new System.IO.StreamReader(filepath2Local);
				string Ver1="";
				string Ver2="";
				// If a read throws, that local version stays as the empty string for the
				// comparisons below.
				try
				{
					Ver1=sr1.ReadLine();
					Ver2=sr2.ReadLine();
				}
				catch
				{}
				finally
				{
					sr1.Close();
					sr2.Close();
				}
				
				System.IO.StreamReader sr_temp=new System.IO.StreamReader(tempPath);
				string strVersion1;
				string strVersion2;
				try
				{
					strVersion1=sr_temp.ReadLine();
					strVersion2=sr_temp.ReadLine();
					// Only the data-version difference is recorded here; for example, local '3'
					// and remote '4' set the flag. The data itself is fetched later through the
					// about page button.
					FrmMain.IfDataDown=Ver2!=strVersion2;
					//判断广告是否有更新
					if(Ver1!=strVersion1)
					{
						//下载更新文件
						string myfile=sr_temp.ReadLine();
						// Loops to the end of the list, with each remaining line being one URL.
						while(myfile!=null)
						{
							// The file name is the text after the last slash or backslash, so a
							// URL ending in '/img/top.gif' gives 'top.gif'.
							string temp=myfile.Substring(myfile.LastIndexOfAny(new char[]{'/','\\'})+1);
							//判断下载目录
							string path=Application.StartupPath + (temp.EndsWith("htm")?@"\html\":@"\html\img\") +temp;
							// Names ending in "htm" go to the html folder and all others to
							// html\img, overwriting existing files; adv.htm therefore replaces the
							// page loaded at startup.
							downloader.DownloadFile (myfile,path);
							myfile=sr_temp.ReadLine();
						}
					}
				}
				catch(Exception)
				{
				}
				finally
				{
					// Closing the list reader in finally releases list.txt even when a download
					// throws.
					sr_temp.Close();
				}
			}
			catch
			{
			}
		}

		//关于我们网站链接
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens the site with the shell's default handler, and any failure is ignored.
				System.Diagnostics.Process.Start("http://www.querytool.example");
			}
			catch
			{  }
		}

		//关于我们邮箱链接
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The mailto scheme hands the address to the default mail client, and failures are
				// ignored.
				System.Diagnostics.Process.Start("mailto:support@querytool.example");
			}
			catch
			{  }
		}

		//关于我们检查更新
		private void button1_Click(object sender, System.EventArgs e)
		{
			// If CheckUpdate has not finished or has failed, this flag is still false and the data
			// is reported as current.
			if(!FrmMain.IfDataDown)
			{
				System.Windows.Forms.MessageBox.Show("当前数据资料已是最新版本！","提示",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}
			else
			{
				if(System.Windows.Forms.MessageBox.Show("数据库资料已有了最新版本，要更新吗？","提示",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Information)==DialogResult.Yes)
				{
					// Show is modeless, so the main form stays usable while the download window is
					// open.
					Down down=new Down();
					down.Show();
				}
		
			}
		}

		/// <summary>
		/// Written by the background update thread and read on the UI thread; only a data-version
		/// mismatch sets it to true.
		/// </summary>
		public static bool IfDataDown=false;
	}
}
