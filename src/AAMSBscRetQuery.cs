/*
 * Receipt query screen in which the business type chosen in the combo box decides which condition
 * fields can be edited and which tables are queried. Init or Init(object[]) must run after
 * construction. MyInit fills the combo, and the selection it makes raises SelectedIndexChanged, so
 * BusinessChangeHandler stores businessType, clears conditions and results, and enables the fields
 * for that type. The BusinessLogicCase override maps businessType to project, query and table
 * names and writes the hidden RET_TYPE value. The ActionAfterQuery override reworks the result
 * grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Renlera.Common.SmartControl;
using Renlera.Framework.BaseCommonControl;
using Renlera.MComm.Query.Client;


namespace Renlera.AAMS.UI 
{
	/// <summary>
	/// AAMSBscRetQuery：回执查询界面。
	/// </summary>
	public class AAMSBscRetQuery : QPQueryForm
	{
		private Label label1;
		private Label label4;
		private Label label5;
		private scTextBox scTextBox___QUERY___EMS_NO;
		/// <summary>
		/// Number of days back for receipts, shown between the 查询 and 天之内回执 labels; it defaults to
		/// 1, takes at most 3 digits and allows no minus sign.
		/// </summary>
		private scNumberTextBox scNumberTextBox___QUERY___NOTICE_DATE;
		protected System.Windows.Forms.Label label___CONTROL;
		protected System.Windows.Forms.ComboBox comboBox___CONTROL;
		private System.Windows.Forms.Label label3;
		private Renlera.Common.SmartControl.scTextBox scTextBox___QUERY___COP_EMS_NO;
		private System.Windows.Forms.Label label7;
		private Renlera.Common.SmartControl.scNumberTextBox scTextBox___QUERY___OWNER_CODE;
		private System.Windows.Forms.Label label2;
		private Renlera.Common.SmartControl.scDateTextBox scDateTextBox___QUERY___DECLARE_DATE;
		private System.Windows.Forms.Label label6;
		private Renlera.Common.SmartControl.scTextBox scTextBox___QUERY___SEQ_NO;
		private Renlera.Common.SmartControl.scTextBox scTextBox___QUERY___REC_ID;
		private Label label8;
		private Label label_MODEL_CN;
		private scTextBox scTextBox___QUERY___MODEL_CN;
		/// <summary>
		/// Hidden field; BusinessLogicCase writes the receipt-type number here.
		/// </summary>
		private TextBox textBox___QUERY_PROGRAM___RET_TYPE;
		/// <summary>
		/// Hidden field; BusinessChangeHandler writes 2 or 1 for the two review types and empty
		/// text for every other type.
		/// </summary>
		private TextBox textBox___QUERY_PROGRAM___APPLY_TYPE;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls only; the business-type combo stays empty until Init or
		/// Init(object[]) runs MyInit.
		/// </summary>
		public AAMSBscRetQuery()
		{
			InitializeComponent();
		}

		
		#region MyInit:初始化
		public override void Init()
		{
			// With businessType null, MyInit selects index 0, and the resulting
			// SelectedIndexChanged sets businessType to the first item, 电子账册.
			businessType = null;
			oprType = "查询";

			MyInit();
		}
		#endregion
		#region MyInit:初始化(Parameter={businessType,operationType})
		public override void Init(object[] Parameter)
		{
			// Parameter must hold at least two strings, business type first and operation type
			// second; a shorter array or a non-string element throws here.
			businessType = (string)Parameter[0];
			oprType = (string)Parameter[1];

			MyInit();
		}
		#endregion
		#region MyInit:初始化

		protected void MyInit()
		{
			Title							=	"回执查询";

			string[]	businessTypeArray	=	new string[]	{	"电子账册"
																,"车型备案"
																,"报关清单"
																,"征税清单"
																,"核定(复审)申请"
															};

			comboBox___CONTROL.Items.Clear();
			for	(int	i = 0;i < businessTypeArray.Length;i++)
				comboBox___CONTROL.Items.Add(businessTypeArray[i]);

			// After Clear no item is selected, so selecting a listed item raises
			// SelectedIndexChanged, and BusinessChangeHandler then sets businessType from the
			// combo text.
			if	(businessType == null	||	businessType.Equals(string.Empty))
				comboBox___CONTROL.SelectedIndex	=	0;
			else	comboBox___CONTROL.SelectedItem	=	businessType;
		}
		#endregion

		#region LoadControlEvent:[重载继承方法]初始化时Query类调用的方法
		public	void	Control_LoadControlEvent(object	sender,LoadControlEventArgs	e)
		{
			OnLoadControlEvent(sender,	e);
		}
		#endregion

		#region Dispose:清理所有正在使用的资源。
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code

		/// <summary>
		/// Besides layout, this wires the behaviour: Query button focus goes to QueryEnter, EMS_NO
		/// and SEQ_NO validation to upper-casing, combo selection to BusinessChangeHandler, and
		/// DECLARE_DATE focus to the date fill. It also hides the inherited ViewDetail button and
		/// shows ViewRet.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.scTextBox___QUERY___EMS_NO = new Renlera.Common.SmartControl.scTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.scNumberTextBox___QUERY___NOTICE_DATE = new Renlera.Common.SmartControl.scNumberTextBox();
			this.label___CONTROL = new System.Windows.Forms.Label();
			this.comboBox___CONTROL = new System.Windows.Forms.ComboBox();
			this.textBox___QUERY_PROGRAM___RET_TYPE = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.scTextBox___QUERY___COP_EMS_NO = new Renlera.Common.SmartControl.scTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.scTextBox___QUERY___OWNER_CODE = new Renlera.Common.SmartControl.scNumberTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.scDateTextBox___QUERY___DECLARE_DATE = new Renlera.Common.SmartControl.scDateTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.scTextBox___QUERY___SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
			this.scTextBox___QUERY___REC_ID = new Renlera.Common.SmartControl.scTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label_MODEL_CN = new System.Windows.Forms.Label();
			this.scTextBox___QUERY___MODEL_CN = new Renlera.Common.SmartControl.scTextBox();
			this.textBox___QUERY_PROGRAM___APPLY_TYPE = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Query
			// 
			this.Query.Enter += new System.EventHandler(this.QueryEnter);
			// 
			// ViewDetail
			// 
			this.ViewDetail.Enabled = false;
			this.ViewDetail.Location = new System.Drawing.Point(120, 432);
			this.ViewDetail.Visible = false;
			// 
			// ViewRet
			// 
			this.ViewRet.Location = new System.Drawing.Point(408, 432);
			this.ViewRet.Visible = true;
			// 
			// RefreshResults
			// 
			this.RefreshResults.Location = new System.Drawing.Point(264, 432);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label8});
			this.groupBox1.Location = new System.Drawing.Point(32, 48);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(32, 216);
			this.groupBox2.Size = new System.Drawing.Size(688, 256);
			// 
			// label1
			// 
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Location = new System.Drawing.Point(56, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 23);
			this.label1.TabIndex = 9;
			this.label1.Text = "账册编号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scTextBox___QUERY___EMS_NO
			// 
			this.scTextBox___QUERY___EMS_NO.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___EMS_NO.Caption = "";
			this.scTextBox___QUERY___EMS_NO.Comment = "";
			this.scTextBox___QUERY___EMS_NO.EnterChangeFocus = true;
			this.scTextBox___QUERY___EMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___EMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___EMS_NO.Location = new System.Drawing.Point(144, 72);
			this.scTextBox___QUERY___EMS_NO.MaxLength = 12;
			this.scTextBox___QUERY___EMS_NO.MaxLength2 = 12;
			this.scTextBox___QUERY___EMS_NO.MinLength = 0;
			this.scTextBox___QUERY___EMS_NO.Name = "scTextBox___QUERY___EMS_NO";
			this.scTextBox___QUERY___EMS_NO.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___EMS_NO.TabIndex = 30;
			this.scTextBox___QUERY___EMS_NO.Text = "";
			this.scTextBox___QUERY___EMS_NO.UpDownChangeFocus = true;
			this.scTextBox___QUERY___EMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.scTextBox___QUERY___EMS_NO.Validated += new System.EventHandler(this.Ems_NO_Validated_Handler);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(304, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 23);
			this.label4.TabIndex = 13;
			this.label4.Text = "查询";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(400, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 23);
			this.label5.TabIndex = 14;
			this.label5.Text = "天之内回执";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scNumberTextBox___QUERY___NOTICE_DATE
			// 
			this.scNumberTextBox___QUERY___NOTICE_DATE.AllowMinus = false;
			this.scNumberTextBox___QUERY___NOTICE_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.scNumberTextBox___QUERY___NOTICE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scNumberTextBox___QUERY___NOTICE_DATE.Caption = "";
			this.scNumberTextBox___QUERY___NOTICE_DATE.Comment = "";
			this.scNumberTextBox___QUERY___NOTICE_DATE.DecLength = 100;
			this.scNumberTextBox___QUERY___NOTICE_DATE.EnterChangeFocus = true;
			this.scNumberTextBox___QUERY___NOTICE_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scNumberTextBox___QUERY___NOTICE_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scNumberTextBox___QUERY___NOTICE_DATE.IntLength = 100;
			this.scNumberTextBox___QUERY___NOTICE_DATE.Location = new System.Drawing.Point(360, 72);
			this.scNumberTextBox___QUERY___NOTICE_DATE.MaxLength = 3;
			this.scNumberTextBox___QUERY___NOTICE_DATE.MaxLength2 = 3;
			this.scNumberTextBox___QUERY___NOTICE_DATE.MinLength = 0;
			this.scNumberTextBox___QUERY___NOTICE_DATE.Name = "scNumberTextBox___QUERY___NOTICE_DATE";
			this.scNumberTextBox___QUERY___NOTICE_DATE.Size = new System.Drawing.Size(40, 21);
			this.scNumberTextBox___QUERY___NOTICE_DATE.State = Renlera.Common.SmartControl.ControlState.None;
			this.scNumberTextBox___QUERY___NOTICE_DATE.TabIndex = 31;
			this.scNumberTextBox___QUERY___NOTICE_DATE.Text = "1";
			this.scNumberTextBox___QUERY___NOTICE_DATE.UpDownChangeFocus = true;
			this.scNumberTextBox___QUERY___NOTICE_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// label___CONTROL
			// 
			this.label___CONTROL.Location = new System.Drawing.Point(64, 16);
			this.label___CONTROL.Name = "label___CONTROL";
			this.label___CONTROL.Size = new System.Drawing.Size(56, 16);
			this.label___CONTROL.TabIndex = 1008;
			this.label___CONTROL.Text = "业务类型";
			this.label___CONTROL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox___CONTROL
			// 
			this.comboBox___CONTROL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox___CONTROL.Location = new System.Drawing.Point(144, 12);
			this.comboBox___CONTROL.Name = "comboBox___CONTROL";
			this.comboBox___CONTROL.Size = new System.Drawing.Size(114, 20);
			this.comboBox___CONTROL.TabIndex = 1007;
			this.comboBox___CONTROL.SelectedIndexChanged += new System.EventHandler(this.BusinessChangeHandler);
			// 
			// textBox___QUERY_PROGRAM___RET_TYPE
			// 
			this.textBox___QUERY_PROGRAM___RET_TYPE.Location = new System.Drawing.Point(600, 8);
			this.textBox___QUERY_PROGRAM___RET_TYPE.Name = "textBox___QUERY_PROGRAM___RET_TYPE";
			this.textBox___QUERY_PROGRAM___RET_TYPE.Size = new System.Drawing.Size(32, 21);
			this.textBox___QUERY_PROGRAM___RET_TYPE.TabIndex = 13;
			this.textBox___QUERY_PROGRAM___RET_TYPE.Text = "";
			this.textBox___QUERY_PROGRAM___RET_TYPE.Visible = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(56, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 23);
			this.label3.TabIndex = 1011;
			this.label3.Text = "企业内部编号";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scTextBox___QUERY___COP_EMS_NO
			// 
			this.scTextBox___QUERY___COP_EMS_NO.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___COP_EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___COP_EMS_NO.Caption = "";
			this.scTextBox___QUERY___COP_EMS_NO.Comment = "";
			this.scTextBox___QUERY___COP_EMS_NO.EnterChangeFocus = true;
			this.scTextBox___QUERY___COP_EMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___COP_EMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___COP_EMS_NO.Location = new System.Drawing.Point(144, 104);
			this.scTextBox___QUERY___COP_EMS_NO.MaxLength = 20;
			this.scTextBox___QUERY___COP_EMS_NO.MaxLength2 = 20;
			this.scTextBox___QUERY___COP_EMS_NO.MinLength = 0;
			this.scTextBox___QUERY___COP_EMS_NO.Name = "scTextBox___QUERY___COP_EMS_NO";
			this.scTextBox___QUERY___COP_EMS_NO.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___COP_EMS_NO.TabIndex = 35;
			this.scTextBox___QUERY___COP_EMS_NO.Text = "";
			this.scTextBox___QUERY___COP_EMS_NO.UpDownChangeFocus = true;
			this.scTextBox___QUERY___COP_EMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(56, 136);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 23);
			this.label7.TabIndex = 1010;
			this.label7.Text = "收货单位代码";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scTextBox___QUERY___OWNER_CODE
			// 
			this.scTextBox___QUERY___OWNER_CODE.AllowMinus = false;
			this.scTextBox___QUERY___OWNER_CODE.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___OWNER_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___OWNER_CODE.Caption = "输入10位代码";
			this.scTextBox___QUERY___OWNER_CODE.Comment = "输入10位代码";
			this.scTextBox___QUERY___OWNER_CODE.DecLength = 100;
			this.scTextBox___QUERY___OWNER_CODE.EnterChangeFocus = true;
			this.scTextBox___QUERY___OWNER_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___OWNER_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___OWNER_CODE.IntLength = 100;
			this.scTextBox___QUERY___OWNER_CODE.Location = new System.Drawing.Point(144, 136);
			this.scTextBox___QUERY___OWNER_CODE.MaxLength = 10;
			this.scTextBox___QUERY___OWNER_CODE.MaxLength2 = 10;
			this.scTextBox___QUERY___OWNER_CODE.MinLength = 0;
			this.scTextBox___QUERY___OWNER_CODE.Name = "scTextBox___QUERY___OWNER_CODE";
			this.scTextBox___QUERY___OWNER_CODE.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___OWNER_CODE.TabIndex = 40;
			this.scTextBox___QUERY___OWNER_CODE.Text = "";
			this.scTextBox___QUERY___OWNER_CODE.UpDownChangeFocus = true;
			this.scTextBox___QUERY___OWNER_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(288, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 1015;
			this.label2.Text = "统一编号";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scDateTextBox___QUERY___DECLARE_DATE
			// 
			this.scDateTextBox___QUERY___DECLARE_DATE.BackColor = System.Drawing.SystemColors.Window;
			this.scDateTextBox___QUERY___DECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scDateTextBox___QUERY___DECLARE_DATE.Caption = "";
			this.scDateTextBox___QUERY___DECLARE_DATE.Comment = "";
			this.scDateTextBox___QUERY___DECLARE_DATE.EnterChangeFocus = true;
			this.scDateTextBox___QUERY___DECLARE_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scDateTextBox___QUERY___DECLARE_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scDateTextBox___QUERY___DECLARE_DATE.Location = new System.Drawing.Point(358, 136);
			this.scDateTextBox___QUERY___DECLARE_DATE.MaxLength = 8;
			this.scDateTextBox___QUERY___DECLARE_DATE.MaxLength2 = 8;
			this.scDateTextBox___QUERY___DECLARE_DATE.MinLength = 8;
			this.scDateTextBox___QUERY___DECLARE_DATE.Name = "scDateTextBox___QUERY___DECLARE_DATE";
			this.scDateTextBox___QUERY___DECLARE_DATE.Size = new System.Drawing.Size(122, 21);
			this.scDateTextBox___QUERY___DECLARE_DATE.State = Renlera.Common.SmartControl.ControlState.None;
			this.scDateTextBox___QUERY___DECLARE_DATE.TabIndex = 41;
			this.scDateTextBox___QUERY___DECLARE_DATE.Text = "";
			this.scDateTextBox___QUERY___DECLARE_DATE.UpDownChangeFocus = true;
			this.scDateTextBox___QUERY___DECLARE_DATE.Value = null;
			this.scDateTextBox___QUERY___DECLARE_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.scDateTextBox___QUERY___DECLARE_DATE.Enter += new System.EventHandler(this.Declare_Date_Enter_Handler);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(288, 136);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 23);
			this.label6.TabIndex = 1014;
			this.label6.Text = "申报日期";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scTextBox___QUERY___SEQ_NO
			// 
			this.scTextBox___QUERY___SEQ_NO.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___SEQ_NO.Caption = "";
			this.scTextBox___QUERY___SEQ_NO.Comment = "输入18位编码";
			this.scTextBox___QUERY___SEQ_NO.EnterChangeFocus = true;
			this.scTextBox___QUERY___SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___SEQ_NO.Location = new System.Drawing.Point(358, 104);
			this.scTextBox___QUERY___SEQ_NO.MaxLength = 18;
			this.scTextBox___QUERY___SEQ_NO.MaxLength2 = 18;
			this.scTextBox___QUERY___SEQ_NO.MinLength = 0;
			this.scTextBox___QUERY___SEQ_NO.Name = "scTextBox___QUERY___SEQ_NO";
			this.scTextBox___QUERY___SEQ_NO.Size = new System.Drawing.Size(122, 21);
			this.scTextBox___QUERY___SEQ_NO.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___SEQ_NO.TabIndex = 36;
			this.scTextBox___QUERY___SEQ_NO.Text = "";
			this.scTextBox___QUERY___SEQ_NO.UpDownChangeFocus = true;
			this.scTextBox___QUERY___SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.scTextBox___QUERY___SEQ_NO.Validated += new System.EventHandler(this.SEQ_NO_Validated_Handler);
			// 
			// scTextBox___QUERY___REC_ID
			// 
			this.scTextBox___QUERY___REC_ID.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___REC_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___REC_ID.Caption = "输入12位代码";
			this.scTextBox___QUERY___REC_ID.Comment = "输入12位代码";
			this.scTextBox___QUERY___REC_ID.EnterChangeFocus = true;
			this.scTextBox___QUERY___REC_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___REC_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___REC_ID.Location = new System.Drawing.Point(144, 168);
			this.scTextBox___QUERY___REC_ID.MaxLength = 12;
			this.scTextBox___QUERY___REC_ID.MaxLength2 = 12;
			this.scTextBox___QUERY___REC_ID.MinLength = 0;
			this.scTextBox___QUERY___REC_ID.Name = "scTextBox___QUERY___REC_ID";
			this.scTextBox___QUERY___REC_ID.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___REC_ID.TabIndex = 50;
			this.scTextBox___QUERY___REC_ID.Text = "";
			this.scTextBox___QUERY___REC_ID.UpDownChangeFocus = true;
			this.scTextBox___QUERY___REC_ID.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.scTextBox___QUERY___REC_ID.Validated += new System.EventHandler(this.REC_ID_Validated_Handler);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 23);
			this.label8.TabIndex = 1017;
			this.label8.Text = "车型备案号";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_MODEL_CN
			// 
			this.label_MODEL_CN.Location = new System.Drawing.Point(288, 168);
			this.label_MODEL_CN.Name = "label_MODEL_CN";
			this.label_MODEL_CN.Size = new System.Drawing.Size(56, 23);
			this.label_MODEL_CN.TabIndex = 1019;
			this.label_MODEL_CN.Text = "车型名称";
			this.label_MODEL_CN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scTextBox___QUERY___MODEL_CN
			// 
			this.scTextBox___QUERY___MODEL_CN.BackColor = System.Drawing.SystemColors.Window;
			this.scTextBox___QUERY___MODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scTextBox___QUERY___MODEL_CN.Caption = "输入最长35位中文";
			this.scTextBox___QUERY___MODEL_CN.Comment = "输入最长35位中文";
			this.scTextBox___QUERY___MODEL_CN.EnterChangeFocus = true;
			this.scTextBox___QUERY___MODEL_CN.ErrorBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.scTextBox___QUERY___MODEL_CN.FocusedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(170)), ((System.Byte)(190)), ((System.Byte)(210)));
			this.scTextBox___QUERY___MODEL_CN.Location = new System.Drawing.Point(358, 168);
			this.scTextBox___QUERY___MODEL_CN.MaxLength = 70;
			this.scTextBox___QUERY___MODEL_CN.MaxLength2 = 70;
			this.scTextBox___QUERY___MODEL_CN.MinLength = 0;
			this.scTextBox___QUERY___MODEL_CN.Name = "scTextBox___QUERY___MODEL_CN";
			this.scTextBox___QUERY___MODEL_CN.Size = new System.Drawing.Size(122, 21);
			this.scTextBox___QUERY___MODEL_CN.State = Renlera.Common.SmartControl.ControlState.None;
			this.scTextBox___QUERY___MODEL_CN.TabIndex = 51;
			this.scTextBox___QUERY___MODEL_CN.Text = "";
			this.scTextBox___QUERY___MODEL_CN.UpDownChangeFocus = true;
			this.scTextBox___QUERY___MODEL_CN.WarningBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			// 
			// textBox___QUERY_PROGRAM___APPLY_TYPE
			// 
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.Location = new System.Drawing.Point(664, 16);
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.Name = "textBox___QUERY_PROGRAM___APPLY_TYPE";
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.Size = new System.Drawing.Size(16, 21);
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.TabIndex = 1020;
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.TabStop = false;
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "";
			this.textBox___QUERY_PROGRAM___APPLY_TYPE.Visible = false;
			// 
			// AAMSBscRetQuery
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.textBox___QUERY_PROGRAM___APPLY_TYPE,
																		  this.label2,
																		  this.scDateTextBox___QUERY___DECLARE_DATE,
																		  this.label6,
																		  this.scTextBox___QUERY___SEQ_NO,
																		  this.label3,
																		  this.scTextBox___QUERY___COP_EMS_NO,
																		  this.label7,
																		  this.scTextBox___QUERY___OWNER_CODE,
																		  this.ClearCondition,
																		  this.Query,
																		  this.RefreshResults,
																		  this.ViewDetail,
																		  this.textBox___QUERY_PROGRAM___RET_TYPE,
																		  this.label___CONTROL,
																		  this.comboBox___CONTROL,
																		  this.textBox___QUERY_PROGRAM___GROUP_ID,
																		  this.textBox___QUERY_PROGRAM___INPUTER_IC_ID,
																		  this.textBox___QUERY_PROGRAM___UNIT_CODE,
																		  this.textBox___CONTROL___TABLE_NAME,
																		  this.textBox___CONTROL___QUERY_NAME,
																		  this.textBox___CONTROL___PROJECT_NAME,
																		  this.textBox___QUERY_PROGRAM___TRADE_CODE,
																		  this.scTextBox___QUERY___REC_ID,
																		  this.label1,
																		  this.scTextBox___QUERY___EMS_NO,
																		  this.ViewRet,
																		  this.scNumberTextBox___QUERY___NOTICE_DATE,
																		  this.label_MODEL_CN,
																		  this.scTextBox___QUERY___MODEL_CN,
																		  this.label5,
																		  this.label4,
																		  this.groupBox2,
																		  this.groupBox1});
			this.Name = "AAMSBscRetQuery";
			this.Size = new System.Drawing.Size(728, 488);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region [重载基类方法]

		#region [重载基类方法]Query_Click
		protected override void Query_Click(object sender, EventArgs e)
		{
				base.Query_Click(sender,e);
		}
		#endregion

		#region ShowDetail：[实现继承方法]双击某一行的响应函数
		protected override void ShowDetail(ListViewItem lvi)
		{
		}
		#endregion



		#region [重载基类方法]ActionAfterQuery
		/// <summary>
		/// Relies on the query having filled DataSource. With six data columns, index 4 goes to
		/// AAMSBscQuery.Code2Value, and the last list-view column is hidden.
		/// </summary>
		protected override void ActionAfterQuery()
		{
			DataTable	data	=	qpQueryListView1.DataSource;
			int[]		pos		=	new int[]{data.Columns.Count-2};
		
			AAMSBscQuery.Code2Value(ref data,pos);
			qpQueryListView1.SetDataSource(data);

			HideColumn(qpQueryListView1.Columns.Count-1);
		}
		#endregion
		
		#region [通过重载基类方法实现]BusinessLogicCase
		protected override void BusinessLogicCase(
												out string	projectName,
												out string	queryName,
												out string	tableNameList				
											 )
		{
			// Each name starts null. A businessType that matches no case leaves three of them
			// null, and these concatenate as empty text, giving ",,AMS_RET,".
			string	preTableName	=	null;
			string	curTableName	=	null;
			string	retTableName	=	null;
			string	statTableName	=	null;
		
					// AMS_RET is the receipt table for every case except 报关清单, which replaces it
					// with AMS_BILL_RET.
					retTableName	=	"AMS_RET";
					queryName       =	businessType+"回执查询";
					projectName     =	"AAMS";

			switch(businessType)
			{
				case "报关清单":
					preTableName	=	"PRE_AMS_BILL_HEAD";
					curTableName	=	"CUR_AMS_BILL_HEAD";
					retTableName	=	"AMS_BILL_RET";
					statTableName	=	"AMS_BILL_STATUS";
					// Each case writes its own number as text; an unmatched businessType leaves
					// the previous RET_TYPE text in place.
					textBox___QUERY_PROGRAM___RET_TYPE.Text = 5.ToString();
					break;

				case "电子账册":
					preTableName	=	"PRE_AMS_EMS_HEAD";
					curTableName	=	"CUR_AMS_EMS_HEAD";
					statTableName	=	"AMS_EMS_STATUS";
					textBox___QUERY_PROGRAM___RET_TYPE.Text = 1.ToString();
					break;
						
				case "车型备案":
					preTableName	=	"PRE_AMS_REC_HEAD";
					curTableName	=	"CUR_AMS_REC_HEAD";
					statTableName	=	"AMS_REC_STATUS";
					textBox___QUERY_PROGRAM___RET_TYPE.Text = 2.ToString();
					break;

				case "经营范围":
					preTableName	=	"PRE_AMS_EMS_TR_HEAD";
					curTableName	=	"CUR_AMS_EMS_TR_HEAD";
					statTableName	=	"AMS_EMS_TR_STAT";
					textBox___QUERY_PROGRAM___RET_TYPE.Text = (-1).ToString();
					break;

				case "征税清单":
					preTableName	=	"PRE_AMS_TAX_HEAD";
					curTableName	=	"CUR_AMS_TAX_HEAD";
					statTableName	=	"AMS_TAX_STATUS";
					textBox___QUERY_PROGRAM___RET_TYPE.Text = 4.ToString();
					break;

				case "核定(复审)申请":
				// 复审申请 is not in the combo list but shares the tables of 核定(复审)申请;
				// BusinessChangeHandler tells the two apart only by APPLY_TYPE.
				case "复审申请":
					preTableName	=	"AMS_CHK_APPLY";
					curTableName	=	"AMS_CHK_APPLY";
					statTableName	=	"AMS_CHK_STATUS";
					textBox___QUERY_PROGRAM___RET_TYPE.Text = 3.ToString();
					break;
			}
			
			// The order is pre, cur, ret, stat; for 电子账册 this gives
			// PRE_AMS_EMS_HEAD,CUR_AMS_EMS_HEAD,AMS_RET,AMS_EMS_STATUS.
			tableNameList	=	preTableName + "," + curTableName + "," + retTableName + "," + statTableName;	

		}
		#endregion
		#endregion	


		#region	[重载对象方法]Business_Changed
		protected virtual void BusinessChangeHandler(object sender, System.EventArgs e)
		{
			businessType = comboBox___CONTROL.Text;
			// Conditions, results and the stored condition entity are dropped first, and then the
			// block below applies the same defaults for every type: NOTICE_DATE is 1, EMS_NO,
			// COP_EMS_NO and OWNER_CODE are editable, REC_ID and MODEL_CN are disabled, and
			// APPLY_TYPE is empty.
			ClearCondition.PerformClick();
			//查询条件清空包含gridview、daatset、编辑栏的清空
			this.ClearListView();
			queryCondtionEntity = null;
			//恢复到默认状态
			{
				scNumberTextBox___QUERY___NOTICE_DATE.Text = "1";
				scNumberTextBox___QUERY___NOTICE_DATE.Enabled = true;

				scTextBox___QUERY___EMS_NO.BackColor = Color.White;
				scTextBox___QUERY___EMS_NO.Enabled = true;
			
				scTextBox___QUERY___EMS_NO.BackColor = Color.White; //使所有control控件正常操作
				scTextBox___QUERY___COP_EMS_NO.Enabled = true;  //使企业内部编号
				scTextBox___QUERY___COP_EMS_NO.BackColor = Color.White; //使所有control控件正常操作
				scTextBox___QUERY___OWNER_CODE.Enabled = true;  //使收货单位代码
				scTextBox___QUERY___OWNER_CODE.BackColor = Color.White; //使所有control控件正常操作

				scTextBox___QUERY___REC_ID.Enabled = false;
				scTextBox___QUERY___REC_ID.BackColor = SystemColors.InactiveCaptionText;

				scTextBox___QUERY___MODEL_CN.Enabled = false;
				scTextBox___QUERY___MODEL_CN.BackColor = SystemColors.InactiveCaptionText;

				textBox___QUERY_PROGRAM___APPLY_TYPE.Text = string.Empty;
			}
			// Each case changes only what differs from those defaults. The default branch leaves
			// EMS_NO editable as already set, so 电子账册 and 征税清单 keep the defaults unchanged.
			switch(businessType)
			{
				case "报关清单":
					{
						scTextBox___QUERY___EMS_NO.Enabled = false;
						scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;

						scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;
					
						//使REC_ID可以输入
						scTextBox___QUERY___REC_ID.Enabled = true;
						scTextBox___QUERY___REC_ID.BackColor = Color.White;
					}
					break;
				case "车型备案":
					{
						//使REC_ID可以输入
						scTextBox___QUERY___REC_ID.Enabled = true;
						scTextBox___QUERY___REC_ID.BackColor = Color.White;
						
						//使Model_cn可以输入
						scTextBox___QUERY___MODEL_CN.Enabled = true;
						scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
					}
					break;

				// The two review cases set the same fields and differ only in APPLY_TYPE, which is
				// 2 here and 1 for 复审申请.
				case "核定(复审)申请":
					{
						//APPLY_TYPE为char(1),所以此处text赋值为字符'2'
						textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "2";

						//使REC_ID可以输入
						scTextBox___QUERY___REC_ID.Enabled = true;
						scTextBox___QUERY___REC_ID.BackColor = Color.White;
						
						//使Model_cn可以输入
						scTextBox___QUERY___MODEL_CN.Enabled = true;
						scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
						
						//使control控件为只读状态
						scTextBox___QUERY___EMS_NO.Enabled = false;
						scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;

						//使企业内部编号
						scTextBox___QUERY___COP_EMS_NO.Enabled = false;
						scTextBox___QUERY___COP_EMS_NO.BackColor = SystemColors.InactiveCaptionText;

						//使收货单位代码
						scTextBox___QUERY___OWNER_CODE.Enabled = false;
						scTextBox___QUERY___OWNER_CODE.BackColor = SystemColors.InactiveCaptionText;
					}
					break;
				case "复审申请":
					{
						//APPLY_TYPE为char(1),所以此处text赋值为字符'1'
						textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "1";

						//使REC_ID可以输入
						scTextBox___QUERY___REC_ID.Enabled = true;
						scTextBox___QUERY___REC_ID.BackColor = Color.White;
						
						//使Model_cn可以输入
						scTextBox___QUERY___MODEL_CN.Enabled = true;
						scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
						
						//使control控件为只读状态
						scTextBox___QUERY___EMS_NO.Enabled = false;
						scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;

						//使企业内部编号
						scTextBox___QUERY___COP_EMS_NO.Enabled = false;
						scTextBox___QUERY___COP_EMS_NO.BackColor = SystemColors.InactiveCaptionText;

						//使收货单位代码
						scTextBox___QUERY___OWNER_CODE.Enabled = false;
						scTextBox___QUERY___OWNER_CODE.BackColor = SystemColors.InactiveCaptionText;
					}
					break;


				default:
					scTextBox___QUERY___EMS_NO.Enabled	 = true;

					break;
			}
		}
		#endregion
		#region 	
		/// <summary>
		/// Upper-cases the entry once the field validates, so abc123 becomes ABC123.
		/// </summary>
		private void Ems_NO_Validated_Handler(object sender, System.EventArgs e)
		{
			this.scTextBox___QUERY___EMS_NO.Text = this.scTextBox___QUERY___EMS_NO.Text.ToUpper();
		}
		#endregion
		#region 回车出发查询
		private void QueryEnter(object sender, System.EventArgs e)
		{
			// Focus moves off the button first so that the field being edited raises Validated,
			// which upper-cases EMS_NO and SEQ_NO, before the query reads its values.
			// A mouse click on the button runs the query itself.
			if (Control.MouseButtons != MouseButtons.None)
				return;
			this.Focus();
			this.Query.PerformClick();
		}
		#endregion 
		#region 	
		
		/// <summary>
		/// Applies the same upper-casing as EMS_NO, here to SEQ_NO.
		/// </summary>
		private void SEQ_NO_Validated_Handler(object sender, System.EventArgs e)
		{
			this.scTextBox___QUERY___SEQ_NO.Text = this.scTextBox___QUERY___SEQ_NO.Text.ToUpper();
		}
		#endregion
		#region 		
		private void REC_ID_Validated_Handler(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region

		/// <summary>
		/// 得到焦点强制刷新当前日期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Declare_Date_Enter_Handler(object sender, System.EventArgs e)
		{
			// Replaces any content with today's date as eight digits, matching the field's
			// MinLength and MaxLength of 8, so a typed date is overwritten each time the field
			// regains focus.
			scDateTextBox___QUERY___DECLARE_DATE.Text = System.DateTime.Today.ToString("yyyyMMdd");
		}
		#endregion
	}
}
