/*
 * A query screen built on QPQueryForm: the user picks a business type, fills search fields and
 * chooses approved or unapproved data, and the base class runs the query that BusinessLogicCase
 * names. After each query, ActionAfterQuery turns the status codes in the last column into
 * descriptions. ShowDetail and ViewReport_Click read the selected row, work out parameters such as
 * an edit flag, and raise OnLoadControlEvent with an assembly and type name so the host opens a
 * detail screen. The businessType field, set by Init or by the combo box, selects the branch taken
 * in every one of these switches.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Renlera.Common.SmartControl;
using Renlera.Framework.BaseCommonControl;
using Renlera.MComm.Query.Client;
using Renlera.MComm.Query.Common;

using Renlera.AAMS.Comm;

namespace Renlera.AAMS.UI
{
    public class AAMSBscQuery : QPQueryForm
    {
        private Label label1;
        private Label label3;
        /// <summary>
        /// When checked, the query reads the CUR_ tables and ShowDetail passes "CUR"; otherwise the
        /// PRE_ tables and "PRE" are used.
        /// </summary>
        protected RadioButton radioButton___CONTROL___STATUS___1;
        private scNumberTextBox scTextBox___QUERY___OWNER_CODE;
        protected Label label___CONTROL;
        protected ComboBox comboBox___CONTROL;
        protected RadioButton radioButton___CONTROL___STATUS___2;
        private Label label2;
        private Label label4;
        private scTextBox scTextBox___QUERY___EMS_NO;
        private scTextBox scTextBox___QUERY___COP_EMS_NO;
        private scTextBox scTextBox___QUERY___SEQ_NO;
        private Label label5;
        private scDateTextBox scDateTextBox___QUERY___DECLARE_DATE;
        /// <summary>
        /// Starts at -1 through Init and is only read when building the title: -2 gives a
        /// change-request title, and any other value gives a filing-request title.
        /// </summary>
        protected int BA_BG;
        private Label label6;
        private scTextBox scTextBox___QUERY___MODEL_CN;
        private Label label_MODEL_CN;
        /// <summary>
        /// Hidden and never a tab stop; BusinessChangeHandler clears it on each business change.
        /// </summary>
        private TextBox textBox___QUERY_PROGRAM___STATUS;
        /// <summary>
        /// Hidden and never a tab stop; BusinessChangeHandler sets it to "2" or "1" for the two
        /// review-application types and clears it for every other type.
        /// </summary>
        private TextBox textBox___QUERY_PROGRAM___APPLY_TYPE;
        /// <summary>
        /// Starts hidden and disabled; only the review-application branches of
        /// BusinessChangeHandler show it.
        /// </summary>
        private Button ViewReport;
        private scTextBox scTextBox___QUERY___REC_ID;
        /// <summary>
        /// Lays out the search controls and wires their handlers: QueryEnter on the Query button,
        /// upper-casing on the EMS_NO and SEQ_NO boxes, today's date on entering the declare-date
        /// box, BusinessChangeHandler on the combo box, and ViewReport_Click. The unapproved radio
        /// button starts checked, so PRE_ tables are the default.
        /// </summary>
        private void InitializeComponent()
        {
            this.scTextBox___QUERY___OWNER_CODE = new Renlera.Common.SmartControl.scNumberTextBox();
            this.scTextBox___QUERY___EMS_NO = new Renlera.Common.SmartControl.scTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton___CONTROL___STATUS___1 = new System.Windows.Forms.RadioButton();
            this.radioButton___CONTROL___STATUS___2 = new System.Windows.Forms.RadioButton();
            this.label___CONTROL = new System.Windows.Forms.Label();
            this.comboBox___CONTROL = new System.Windows.Forms.ComboBox();
            this.scTextBox___QUERY___COP_EMS_NO = new Renlera.Common.SmartControl.scTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.scTextBox___QUERY___SEQ_NO = new Renlera.Common.SmartControl.scTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.scDateTextBox___QUERY___DECLARE_DATE = new Renlera.Common.SmartControl.scDateTextBox();
            this.textBox___QUERY_PROGRAM___STATUS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.scTextBox___QUERY___REC_ID = new Renlera.Common.SmartControl.scTextBox();
            this.label_MODEL_CN = new System.Windows.Forms.Label();
            this.scTextBox___QUERY___MODEL_CN = new Renlera.Common.SmartControl.scTextBox();
            this.textBox___QUERY_PROGRAM___APPLY_TYPE = new System.Windows.Forms.TextBox();
            this.ViewReport = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Query
            // 
            this.Query.Name = "Query";
            this.Query.Enter += new System.EventHandler(this.QueryEnter);
            // 
            // ClearCondition
            // 
            this.ClearCondition.Name = "ClearCondition";
            // 
            // ViewDetail
            // 
            this.ViewDetail.Location = new System.Drawing.Point(248, 424);
            this.ViewDetail.Name = "ViewDetail";
            // 
            // ViewRet
            // 
            this.ViewRet.Location = new System.Drawing.Point(616, 424);
            this.ViewRet.Name = "ViewRet";
            // 
            // textBox___CONTROL___PROJECT_NAME
            // 
            this.textBox___CONTROL___PROJECT_NAME.Name = "textBox___CONTROL___PROJECT_NAME";
            // 
            // textBox___CONTROL___QUERY_NAME
            // 
            this.textBox___CONTROL___QUERY_NAME.Name = "textBox___CONTROL___QUERY_NAME";
            // 
            // textBox___CONTROL___TABLE_NAME
            // 
            this.textBox___CONTROL___TABLE_NAME.Name = "textBox___CONTROL___TABLE_NAME";
            // 
            // RefreshResults
            // 
            this.RefreshResults.Location = new System.Drawing.Point(360, 424);
            this.RefreshResults.Name = "RefreshResults";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(32, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(688, 144);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ViewReport);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 264);
            this.groupBox2.Controls.SetChildIndex(this.ViewReport, 0);
            this.groupBox2.Controls.SetChildIndex(this.qpQueryListView1, 0);
            // 
            // qpQueryListView1
            // 
            this.qpQueryListView1.Name = "qpQueryListView1";
            // 
            // textBox___QUERY_PROGRAM___UNIT_CODE
            // 
            this.textBox___QUERY_PROGRAM___UNIT_CODE.Name = "textBox___QUERY_PROGRAM___UNIT_CODE";
            // 
            // textBox___QUERY_PROGRAM___INPUTER_IC_ID
            // 
            this.textBox___QUERY_PROGRAM___INPUTER_IC_ID.Name = "textBox___QUERY_PROGRAM___INPUTER_IC_ID";
            // 
            // textBox___QUERY_PROGRAM___GROUP_ID
            // 
            this.textBox___QUERY_PROGRAM___GROUP_ID.Name = "textBox___QUERY_PROGRAM___GROUP_ID";
            // 
            // textBox___QUERY_PROGRAM___TRADE_CODE
            // 
            this.textBox___QUERY_PROGRAM___TRADE_CODE.Name = "textBox___QUERY_PROGRAM___TRADE_CODE";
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
            this.scTextBox___QUERY___OWNER_CODE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___OWNER_CODE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___OWNER_CODE.IntLength = 100;
            this.scTextBox___QUERY___OWNER_CODE.Location = new System.Drawing.Point(144, 136);
            this.scTextBox___QUERY___OWNER_CODE.MaxLength = 10;
            this.scTextBox___QUERY___OWNER_CODE.MaxLength2 = 10;
            this.scTextBox___QUERY___OWNER_CODE.MinLength = 0;
            this.scTextBox___QUERY___OWNER_CODE.Name = "scTextBox___QUERY___OWNER_CODE";
            this.scTextBox___QUERY___OWNER_CODE.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___OWNER_CODE.TabIndex = 30;
            this.scTextBox___QUERY___OWNER_CODE.Text = "";
            this.scTextBox___QUERY___OWNER_CODE.UpDownChangeFocus = true;
            this.scTextBox___QUERY___OWNER_CODE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // scTextBox___QUERY___EMS_NO
            // 
            this.scTextBox___QUERY___EMS_NO.BackColor = System.Drawing.SystemColors.Window;
            this.scTextBox___QUERY___EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTextBox___QUERY___EMS_NO.Caption = "输入12位编码";
            this.scTextBox___QUERY___EMS_NO.Comment = "输入12位编码";
            this.scTextBox___QUERY___EMS_NO.EnterChangeFocus = true;
            this.scTextBox___QUERY___EMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___EMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___EMS_NO.Location = new System.Drawing.Point(144, 72);
            this.scTextBox___QUERY___EMS_NO.MaxLength = 12;
            this.scTextBox___QUERY___EMS_NO.MaxLength2 = 12;
            this.scTextBox___QUERY___EMS_NO.MinLength = 0;
            this.scTextBox___QUERY___EMS_NO.Name = "scTextBox___QUERY___EMS_NO";
            this.scTextBox___QUERY___EMS_NO.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___EMS_NO.TabIndex = 0;
            this.scTextBox___QUERY___EMS_NO.Text = "";
            this.scTextBox___QUERY___EMS_NO.UpDownChangeFocus = true;
            this.scTextBox___QUERY___EMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___EMS_NO.Validated += new System.EventHandler(this.Ems_NO_Validated_Handler);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(56, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 19;
            this.label1.Text = "账册编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(56, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 21;
            this.label3.Text = "收货单位代码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButton___CONTROL___STATUS___1
            // 
            this.radioButton___CONTROL___STATUS___1.Location = new System.Drawing.Point(408, 72);
            this.radioButton___CONTROL___STATUS___1.Name = "radioButton___CONTROL___STATUS___1";
            this.radioButton___CONTROL___STATUS___1.TabIndex = 22;
            this.radioButton___CONTROL___STATUS___1.TabStop = true;
            this.radioButton___CONTROL___STATUS___1.Text = "已审批数据";
            // 
            // radioButton___CONTROL___STATUS___2
            // 
            this.radioButton___CONTROL___STATUS___2.Checked = true;
            this.radioButton___CONTROL___STATUS___2.Location = new System.Drawing.Point(312, 72);
            this.radioButton___CONTROL___STATUS___2.Name = "radioButton___CONTROL___STATUS___2";
            this.radioButton___CONTROL___STATUS___2.Size = new System.Drawing.Size(88, 24);
            this.radioButton___CONTROL___STATUS___2.TabIndex = 21;
            this.radioButton___CONTROL___STATUS___2.TabStop = true;
            this.radioButton___CONTROL___STATUS___2.Text = "未审批数据";
            // 
            // label___CONTROL
            // 
            this.label___CONTROL.Location = new System.Drawing.Point(64, 16);
            this.label___CONTROL.Name = "label___CONTROL";
            this.label___CONTROL.Size = new System.Drawing.Size(56, 16);
            this.label___CONTROL.TabIndex = 1006;
            this.label___CONTROL.Text = "业务类型";
            this.label___CONTROL.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox___CONTROL
            // 
            this.comboBox___CONTROL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox___CONTROL.Location = new System.Drawing.Point(144, 12);
            this.comboBox___CONTROL.Name = "comboBox___CONTROL";
            this.comboBox___CONTROL.Size = new System.Drawing.Size(114, 20);
            this.comboBox___CONTROL.TabIndex = 1000;
            this.comboBox___CONTROL.SelectedIndexChanged += new System.EventHandler(this.BusinessChangeHandler);
            // 
            // scTextBox___QUERY___COP_EMS_NO
            // 
            this.scTextBox___QUERY___COP_EMS_NO.BackColor = System.Drawing.SystemColors.Window;
            this.scTextBox___QUERY___COP_EMS_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTextBox___QUERY___COP_EMS_NO.Caption = "";
            this.scTextBox___QUERY___COP_EMS_NO.Comment = "";
            this.scTextBox___QUERY___COP_EMS_NO.EnterChangeFocus = true;
            this.scTextBox___QUERY___COP_EMS_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___COP_EMS_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___COP_EMS_NO.Location = new System.Drawing.Point(144, 104);
            this.scTextBox___QUERY___COP_EMS_NO.MaxLength = 20;
            this.scTextBox___QUERY___COP_EMS_NO.MaxLength2 = 20;
            this.scTextBox___QUERY___COP_EMS_NO.MinLength = 0;
            this.scTextBox___QUERY___COP_EMS_NO.Name = "scTextBox___QUERY___COP_EMS_NO";
            this.scTextBox___QUERY___COP_EMS_NO.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___COP_EMS_NO.TabIndex = 23;
            this.scTextBox___QUERY___COP_EMS_NO.Text = "";
            this.scTextBox___QUERY___COP_EMS_NO.UpDownChangeFocus = true;
            this.scTextBox___QUERY___COP_EMS_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 21;
            this.label2.Text = "企业内部编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scTextBox___QUERY___SEQ_NO
            // 
            this.scTextBox___QUERY___SEQ_NO.BackColor = System.Drawing.SystemColors.Window;
            this.scTextBox___QUERY___SEQ_NO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTextBox___QUERY___SEQ_NO.Caption = "";
            this.scTextBox___QUERY___SEQ_NO.Comment = "输入18位编码";
            this.scTextBox___QUERY___SEQ_NO.EnterChangeFocus = true;
            this.scTextBox___QUERY___SEQ_NO.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___SEQ_NO.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___SEQ_NO.Location = new System.Drawing.Point(368, 104);
            this.scTextBox___QUERY___SEQ_NO.MaxLength = 18;
            this.scTextBox___QUERY___SEQ_NO.MaxLength2 = 18;
            this.scTextBox___QUERY___SEQ_NO.MinLength = 0;
            this.scTextBox___QUERY___SEQ_NO.Name = "scTextBox___QUERY___SEQ_NO";
            this.scTextBox___QUERY___SEQ_NO.Size = new System.Drawing.Size(120, 21);
            this.scTextBox___QUERY___SEQ_NO.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___SEQ_NO.TabIndex = 24;
            this.scTextBox___QUERY___SEQ_NO.Text = "";
            this.scTextBox___QUERY___SEQ_NO.UpDownChangeFocus = true;
            this.scTextBox___QUERY___SEQ_NO.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___SEQ_NO.Validated += new System.EventHandler(this.SEQ_NO_Validated_Handler);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(280, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 23);
            this.label4.TabIndex = 21;
            this.label4.Text = "统一编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(280, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 23);
            this.label5.TabIndex = 21;
            this.label5.Text = "申报日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scDateTextBox___QUERY___DECLARE_DATE
            // 
            this.scDateTextBox___QUERY___DECLARE_DATE.BackColor = System.Drawing.SystemColors.Window;
            this.scDateTextBox___QUERY___DECLARE_DATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scDateTextBox___QUERY___DECLARE_DATE.Caption = "";
            this.scDateTextBox___QUERY___DECLARE_DATE.Comment = "";
            this.scDateTextBox___QUERY___DECLARE_DATE.EnterChangeFocus = true;
            this.scDateTextBox___QUERY___DECLARE_DATE.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scDateTextBox___QUERY___DECLARE_DATE.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scDateTextBox___QUERY___DECLARE_DATE.Location = new System.Drawing.Point(368, 136);
            this.scDateTextBox___QUERY___DECLARE_DATE.MaxLength = 8;
            this.scDateTextBox___QUERY___DECLARE_DATE.MaxLength2 = 8;
            this.scDateTextBox___QUERY___DECLARE_DATE.MinLength = 8;
            this.scDateTextBox___QUERY___DECLARE_DATE.Name = "scDateTextBox___QUERY___DECLARE_DATE";
            this.scDateTextBox___QUERY___DECLARE_DATE.Size = new System.Drawing.Size(120, 21);
            this.scDateTextBox___QUERY___DECLARE_DATE.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scDateTextBox___QUERY___DECLARE_DATE.TabIndex = 31;
            this.scDateTextBox___QUERY___DECLARE_DATE.Text = "";
            this.scDateTextBox___QUERY___DECLARE_DATE.UpDownChangeFocus = true;
            this.scDateTextBox___QUERY___DECLARE_DATE.Value = null;
            this.scDateTextBox___QUERY___DECLARE_DATE.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scDateTextBox___QUERY___DECLARE_DATE.Enter += new System.EventHandler(this.Declare_Date_Enter_Handler);
            // 
            // textBox___QUERY_PROGRAM___STATUS
            // 
            this.textBox___QUERY_PROGRAM___STATUS.Location = new System.Drawing.Point(608, 8);
            this.textBox___QUERY_PROGRAM___STATUS.Name = "textBox___QUERY_PROGRAM___STATUS";
            this.textBox___QUERY_PROGRAM___STATUS.Size = new System.Drawing.Size(16, 21);
            this.textBox___QUERY_PROGRAM___STATUS.TabIndex = 13;
            this.textBox___QUERY_PROGRAM___STATUS.TabStop = false;
            this.textBox___QUERY_PROGRAM___STATUS.Text = "";
            this.textBox___QUERY_PROGRAM___STATUS.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.TabIndex = 1007;
            this.label6.Text = "车型备案号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scTextBox___QUERY___REC_ID
            // 
            this.scTextBox___QUERY___REC_ID.BackColor = System.Drawing.SystemColors.Window;
            this.scTextBox___QUERY___REC_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTextBox___QUERY___REC_ID.Caption = "输入12位代码";
            this.scTextBox___QUERY___REC_ID.Comment = "输入12位代码";
            this.scTextBox___QUERY___REC_ID.EnterChangeFocus = true;
            this.scTextBox___QUERY___REC_ID.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___REC_ID.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___REC_ID.Location = new System.Drawing.Point(144, 165);
            this.scTextBox___QUERY___REC_ID.MaxLength = 12;
            this.scTextBox___QUERY___REC_ID.MaxLength2 = 12;
            this.scTextBox___QUERY___REC_ID.MinLength = 0;
            this.scTextBox___QUERY___REC_ID.Name = "scTextBox___QUERY___REC_ID";
            this.scTextBox___QUERY___REC_ID.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___REC_ID.TabIndex = 40;
            this.scTextBox___QUERY___REC_ID.Text = "";
            this.scTextBox___QUERY___REC_ID.UpDownChangeFocus = true;
            this.scTextBox___QUERY___REC_ID.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___REC_ID.Validated += new System.EventHandler(this.REC_ID_Validated_Handler);
            // 
            // label_MODEL_CN
            // 
            this.label_MODEL_CN.Location = new System.Drawing.Point(312, 165);
            this.label_MODEL_CN.Name = "label_MODEL_CN";
            this.label_MODEL_CN.Size = new System.Drawing.Size(56, 23);
            this.label_MODEL_CN.TabIndex = 1009;
            this.label_MODEL_CN.Text = "车型名称";
            this.label_MODEL_CN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scTextBox___QUERY___MODEL_CN
            // 
            this.scTextBox___QUERY___MODEL_CN.BackColor = System.Drawing.SystemColors.Window;
            this.scTextBox___QUERY___MODEL_CN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTextBox___QUERY___MODEL_CN.Caption = "输入最长35位中文";
            this.scTextBox___QUERY___MODEL_CN.Comment = "输入最长35位中文";
            this.scTextBox___QUERY___MODEL_CN.EnterChangeFocus = true;
            this.scTextBox___QUERY___MODEL_CN.ErrorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.scTextBox___QUERY___MODEL_CN.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.scTextBox___QUERY___MODEL_CN.Location = new System.Drawing.Point(368, 165);
            this.scTextBox___QUERY___MODEL_CN.MaxLength = 70;
            this.scTextBox___QUERY___MODEL_CN.MaxLength2 = 70;
            this.scTextBox___QUERY___MODEL_CN.MinLength = 0;
            this.scTextBox___QUERY___MODEL_CN.Name = "scTextBox___QUERY___MODEL_CN";
            this.scTextBox___QUERY___MODEL_CN.Size = new System.Drawing.Size(120, 21);
            this.scTextBox___QUERY___MODEL_CN.State = Renlera.Common.SmartControl.ControlState.Default;
            this.scTextBox___QUERY___MODEL_CN.TabIndex = 41;
            this.scTextBox___QUERY___MODEL_CN.Text = "";
            this.scTextBox___QUERY___MODEL_CN.UpDownChangeFocus = true;
            this.scTextBox___QUERY___MODEL_CN.WarningBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // textBox___QUERY_PROGRAM___APPLY_TYPE
            // 
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.Location = new System.Drawing.Point(664, 8);
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.Name = "textBox___QUERY_PROGRAM___APPLY_TYPE";
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.Size = new System.Drawing.Size(16, 21);
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.TabIndex = 14;
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.TabStop = false;
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "";
            this.textBox___QUERY_PROGRAM___APPLY_TYPE.Visible = false;
            // 
            // ViewReport
            // 
            this.ViewReport.Enabled = false;
            this.ViewReport.Location = new System.Drawing.Point(448, 216);
            this.ViewReport.Name = "ViewReport";
            this.ViewReport.Size = new System.Drawing.Size(160, 23);
            this.ViewReport.TabIndex = 1004;
            this.ViewReport.Text = "查看核定(复审)报告";
            this.ViewReport.Visible = false;
            this.ViewReport.Click += new System.EventHandler(this.ViewReport_Click);
            // 
            // AAMSBscQuery
            //
            this.Controls.Add(this.textBox___QUERY_PROGRAM___APPLY_TYPE);
            this.Controls.Add(this.textBox___QUERY_PROGRAM___STATUS);
            this.Controls.Add(this.label___CONTROL);
            this.Controls.Add(this.comboBox___CONTROL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scTextBox___QUERY___EMS_NO);
            this.Controls.Add(this.scDateTextBox___QUERY___DECLARE_DATE);
            this.Controls.Add(this.scTextBox___QUERY___COP_EMS_NO);
            this.Controls.Add(this.scTextBox___QUERY___SEQ_NO);
            this.Controls.Add(this.radioButton___CONTROL___STATUS___2);
            this.Controls.Add(this.radioButton___CONTROL___STATUS___1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.scTextBox___QUERY___OWNER_CODE);
            this.Controls.Add(this.scTextBox___QUERY___REC_ID);
            this.Controls.Add(this.label_MODEL_CN);
            this.Controls.Add(this.scTextBox___QUERY___MODEL_CN);
            this.Name = "AAMSBscQuery";
            this.Size = new System.Drawing.Size(744, 496);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___MODEL_CN, 0);
            this.Controls.SetChildIndex(this.label_MODEL_CN, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___REC_ID, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___OWNER_CODE, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.radioButton___CONTROL___STATUS___1, 0);
            this.Controls.SetChildIndex(this.radioButton___CONTROL___STATUS___2, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___SEQ_NO, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___COP_EMS_NO, 0);
            this.Controls.SetChildIndex(this.scDateTextBox___QUERY___DECLARE_DATE, 0);
            this.Controls.SetChildIndex(this.scTextBox___QUERY___EMS_NO, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.ViewRet, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___TRADE_CODE, 0);
            this.Controls.SetChildIndex(this.textBox___CONTROL___PROJECT_NAME, 0);
            this.Controls.SetChildIndex(this.textBox___CONTROL___QUERY_NAME, 0);
            this.Controls.SetChildIndex(this.textBox___CONTROL___TABLE_NAME, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___UNIT_CODE, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___INPUTER_IC_ID, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___GROUP_ID, 0);
            this.Controls.SetChildIndex(this.comboBox___CONTROL, 0);
            this.Controls.SetChildIndex(this.label___CONTROL, 0);
            this.Controls.SetChildIndex(this.ViewDetail, 0);
            this.Controls.SetChildIndex(this.RefreshResults, 0);
            this.Controls.SetChildIndex(this.Query, 0);
            this.Controls.SetChildIndex(this.ClearCondition, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___STATUS, 0);
            this.Controls.SetChildIndex(this.textBox___QUERY_PROGRAM___APPLY_TYPE, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public AAMSBscQuery()
        {
            // Only builds the controls; the business list stays empty until an Init overload runs
            // MyInit.
            InitializeComponent();
        }
        public override void Init() {
            // A null businessType makes MyInit leave the combo box enabled with the first entry
            // selected.
            businessType = null;
            oprType = "查询";
            BA_BG = -1;
            Title = "数据查询";
            MyInit();
        }
        /// <summary>
        /// Parameter[0] is the business type and Parameter[1] the operation type, both cast to
        /// string. An array with fewer than two elements, or a non-string in either slot, throws
        /// before anything is set up.
        /// </summary>
        public override void Init(object[] Parameter) {
            this.businessType = (string)Parameter[0];
            this.oprType = (string)Parameter[1];
            if (Parameter.Length < 3)
                BA_BG = -1;
            else {
                // A string third element goes through int.Parse, which throws on non-numeric text.
                // An Int32 is used as is, and any other type leaves BA_BG unchanged.
                Type type = Parameter[2].GetType();
                if (type == typeof(string))
                    BA_BG = int.Parse((string) Parameter[2]);
                else if (type == typeof(Int32))
                    BA_BG = (int)Parameter[2];
            }
            // Example: businessType "车型备案", BA_BG -2 and oprType "查询" give "数据查询—车型备案变更申请-查询".
            Title = "数据查询—" + businessType + (BA_BG == -2 ? "变更申请-" : "备案申请-") + oprType;
            MyInit();
        }
        /// <summary>
        /// Clears the list before refilling it, so a second Init call does not duplicate entries.
        /// Setting the selection from -1 to an entry raises SelectedIndexChanged, and
        /// BusinessChangeHandler then sets up the fields for that type. A fixed type locks the
        /// combo box, and only the five listed names can be matched as its selected item.
        /// </summary>
        protected virtual void MyInit() {
            string[] BusinessNames = new string[] {"电子账册","车型备案","报关清单","征税清单","核定(复审)申请"};
            comboBox___CONTROL.Items.Clear();
            for (int i = 0; i < BusinessNames.Length; ++i) {
                comboBox___CONTROL.Items.Add(BusinessNames[i]);
            }
            if (null == businessType || businessType.Equals(string.Empty)) {
                comboBox___CONTROL.SelectedIndex = 0 ;
                comboBox___CONTROL.Enabled = true;
            } else {
                comboBox___CONTROL.SelectedItem = businessType;
                comboBox___CONTROL.Enabled = false;
            }
        }
        protected override void ShowDetail(ListViewItem lvi) {
            // Relies on the row layout the query returns: sub-item 0 is the sequence number, the
            // second-to-last is the apply type, and the last is the status, already turned into a
            // description by Code2Value.
            string seq_No = lvi.SubItems[0].Text;
            string apply_Type = lvi.SubItems[lvi.SubItems.Count - 2].Text;
            string status = lvi.SubItems[lvi.SubItems.Count - 1].Text;
            // Converts the shown description back to a status code for the comparisons below.
            status = AAMSDict.StatusDescToCode(status);
            // Maps "变更申请" to "-2" and anything else to "-1", the same convention as BA_BG.
            apply_Type = (apply_Type.Equals("变更申请") ? (-2).ToString() : (-1).ToString());

            // canEdit is 2 for status codes 0, 3, 8, F, K and M. It is also 2 for their
            // descriptions, which still match if StatusDescToCode returned the description
            // unchanged. Every other status gives 1.
            int canEdit = (
                "0".Equals(status) ||
                "3".Equals(status) ||
                "F".Equals(status) ||
                "K".Equals(status) ||
                "M".Equals(status) ||
                "8".Equals(status) ||
                status.Equals(AAMSDict.StatusCodeToDesc("0")) ||
                status.Equals(AAMSDict.StatusCodeToDesc("8")) ||
                status.Equals(AAMSDict.StatusCodeToDesc("3")) ||
                status.Equals(AAMSDict.StatusCodeToDesc("F")) ||
                status.Equals(AAMSDict.StatusCodeToDesc("K")) ||
                status.Equals(AAMSDict.StatusCodeToDesc("M"))
                ) ? 2 : 1;
             
            string searchStatus = (radioButton___CONTROL___STATUS___1.Checked ?
                    "CUR" : "PRE");
            // businessType must be non-null here. For these three types, approved data with status
            // 7 is also editable.
            if (businessType.Equals("电子账册") ||
                businessType.Equals("车型备案") ||
                businessType.Equals("经营范围"))  
                if (searchStatus == "CUR")
                    if (status.Equals("7") ||
                        status.Equals(AAMSDict.StatusCodeToDesc("7")))
                        canEdit = 2;
            // Each detail opened for a customs bill runs an extra status query. GetDecStatus
            // returns an empty string when it finds no row or the query fails, and then canEdit
            // keeps the value worked out above.
            if (businessType.Equals("报关清单")) {
                String DecStatus = GetDecStatus(seq_No);
                if (DecStatus.Equals("B") || 
                    DecStatus.Equals("D") || 
                    DecStatus.Equals("G") || 
                    DecStatus.Equals("K") || 
                    DecStatus.Equals("8") || 
                    DecStatus.Equals("9") || 
                    DecStatus.Equals("C")) //报关单被海关退单
                        canEdit = 2;
            }

            // Each target screen takes its parameters in its own order. Bill and tax screens get
            // (seq, canEdit, searchStatus), the EMS, REC and TR input screens get (canEdit,
            // searchStatus, seq, applyType), and the self-test screen gets the status code first.
            // A businessType matching no case still raises the event, with no assembly or type
            // name set.
            LoadControlEventArgs e = new LoadControlEventArgs();

            switch (businessType) {
                case "报关清单":    //报关清单
                    e.AsmName = "AAMSClnBill";
                    e.TypName = "Renlera.AAMS.UI.AAMSBillUI";
                    e.Parameter = new object[] { seq_No, canEdit, searchStatus };
                    break;
                case "征税清单":     //征税确认清单
                    e.AsmName = "AAMSClnTax";
                    e.TypName = "Renlera.AAMS.UI.AAMSTaxUI";
                    e.Parameter = new object[] { seq_No, canEdit, searchStatus };
                    break;
                case "电子账册":     //电子账册
                    e.AsmName = "AAMSClnEms";
                    e.TypName = "Renlera.AAMS.UI.EmsInputUI";
                    e.Parameter = new object[] { canEdit, searchStatus, seq_No, apply_Type };
                    break; 
                case "车型备案":     //车型备案
                    e.AsmName = "AAMSClnRec";
                    e.TypName = "Renlera.AAMS.UI.RecInputUI";
                    e.Parameter = new object[] { canEdit, searchStatus, seq_No, apply_Type };
                    break; 
                case "经营范围":
                    e.AsmName = "AAMSClnTr";
                    e.TypName = "Renlera.AAMS.UI.TrInputUI";
                    e.Parameter = new object[] { canEdit, searchStatus, seq_No, apply_Type };
                    break; 
                case "核定(复审)申请":     //核定(复审)申请
                    e.AsmName = "AAMSClnSelfTest";
                    e.TypName = "Renlera.AAMS.UI.AAMSClnSelfTestMainUI";
                    e.Parameter = new object[] { status, seq_No, apply_Type };
                    break;
                case "复审申请":
                    e.AsmName = "AAMSClnSelfTest";
                    e.TypName = "Renlera.AAMS.UI.AAMSClnSelfTestMainUI";
                    // Differs from the branch above only in passing searchStatus rather than
                    // apply_Type as the third value.
                    e.Parameter = new object[] { status, seq_No, searchStatus };
                    break;
            }
            OnLoadControlEvent(this, e);
        }
        protected override void Query_Click(object sender, EventArgs e) {
            base.Query_Click(sender, e);
        }
        /// <summary>
        /// Returns the last column of the row, which holds the status description after
        /// ActionAfterQuery has run.
        /// </summary>
        protected override string GetRetDetail(ListViewItem lvi) {
            return lvi.SubItems[lvi.SubItems.Count - 1].Text;
        }
        /// <summary>
        /// Only the last column is reported as a code column. For example, a five-column result
        /// gives {4: name of column 4}.
        /// </summary>
        protected override Hashtable GetCodeColumnInfo(DataColumnCollection srcColumns) {
            Hashtable result = new Hashtable();
            result.Add(srcColumns.Count - 1, srcColumns[srcColumns.Count - 1].ColumnName);
            return result;
        }
        protected override void ActionBeforeQuery() {
            base.ActionBeforeQuery();
        }
        /// <summary>
        /// Rewrites the last column in place from codes to descriptions and rebinds the list. With
        /// approved data selected, electronic-account and vehicle-filing results also hide the
        /// second-to-last column.
        /// </summary>
        protected override void ActionAfterQuery() {
            DataTable dataSource = qpQueryListView1.DataSource;
            int[] codeColArr = new int[] { dataSource.Columns.Count - 1 };
            Code2Value(ref dataSource, codeColArr);
            this.qpQueryListView1.SetDataSource(dataSource);
            if (radioButton___CONTROL___STATUS___1.Checked) {
                if(businessType == "电子账册" || businessType == "车型备案") 
                HideColumn(new int[] {qpQueryListView1.Columns.Count-2});
            }
        }

        /// <summary>
        /// Example: "车型备案" with approved data checked gives query name "车型备案数据查询" and tables
        /// "CUR_AMS_REC_HEAD,AMS_REC_STATUS". Both review types use one fixed table pair whatever
        /// the radio buttons show, and an unknown type yields an empty table list.
        /// </summary>
        protected override void BusinessLogicCase(out string projectName,out string queryName,out string tableNameList)
        {
            projectName = "AAMS";
            queryName = businessType + "数据查询";
            tableNameList = string.Empty;
            switch (businessType) {
                case "电子账册":
                    tableNameList = ( radioButton___CONTROL___STATUS___1.Checked ?
                        "CUR_AMS_EMS_HEAD,AMS_EMS_STATUS" : 
                        "PRE_AMS_EMS_HEAD,AMS_EMS_STATUS"
                        );
                    break;
                case "车型备案":
                    tableNameList = ( radioButton___CONTROL___STATUS___1.Checked ?
                        "CUR_AMS_REC_HEAD,AMS_REC_STATUS" : 
                        "PRE_AMS_REC_HEAD,AMS_REC_STATUS"
                        );
                    break;
                case "报关清单":
                    tableNameList = ( radioButton___CONTROL___STATUS___1.Checked ? 
                        "CUR_AMS_BILL_HEAD,AMS_BILL_STATUS" : 
                        "PRE_AMS_BILL_HEAD,AMS_BILL_STATUS"
                        );
                    break;
                case "经营范围" :
                    tableNameList = ( radioButton___CONTROL___STATUS___1.Checked ? 
                        "CUR_AMS_EMS_TR_HEAD,AMS_EMS_TR_STAT" : 
                        "PRE_AMS_EMS_TR_HEAD,AMS_EMS_TR_STAT"
                        );
                    break;
                case "征税清单":
                    tableNameList = ( radioButton___CONTROL___STATUS___1.Checked ? 
                        "CUR_AMS_TAX_HEAD,AMS_TAX_STATUS" : 
                        "PRE_AMS_TAX_HEAD,AMS_TAX_STATUS"
                        );
                    break;
                case "核定(复审)申请" :
                case "复审申请" :
                    tableNameList = "AMS_CHK_APPLY,AMS_CHK_STATUS";
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Order matters: it reads the new type from the combo text first, then clears the
        /// conditions, the result list and the cached query condition entity. Next it restores the
        /// default field state, and last the switch applies the changes for each type. Disabled
        /// fields get the InactiveCaptionText background, and re-enabled ones go back to white.
        /// </summary>
        protected virtual void BusinessChangeHandler(object sender, EventArgs e) {
            businessType = comboBox___CONTROL.Text;
            ClearCondition.PerformClick();
        
            base.ClearListView();
            queryCondtionEntity = null;
            scTextBox___QUERY___EMS_NO.Enabled = true;
            scTextBox___QUERY___EMS_NO.BackColor = Color.White;
            scTextBox___QUERY___COP_EMS_NO.Enabled = true;
            scTextBox___QUERY___COP_EMS_NO.BackColor = Color.White;
            scTextBox___QUERY___OWNER_CODE.Enabled = true;
            scTextBox___QUERY___OWNER_CODE.BackColor = Color.White;
            scTextBox___QUERY___REC_ID.Enabled = false;
            scTextBox___QUERY___REC_ID.BackColor = SystemColors.InactiveCaptionText;
            scTextBox___QUERY___MODEL_CN.Enabled = false;
            scTextBox___QUERY___MODEL_CN.BackColor = SystemColors.InactiveCaptionText;
            textBox___QUERY_PROGRAM___APPLY_TYPE.Text = string.Empty;
            radioButton___CONTROL___STATUS___1.Enabled = true;
            radioButton___CONTROL___STATUS___2.Enabled = true;
            radioButton___CONTROL___STATUS___1.Checked = false;
            radioButton___CONTROL___STATUS___2.Checked = true;
            ViewReport.Enabled = false;
            ViewReport.Visible = false;
            // Defaults before this switch: EMS_NO, COP_EMS_NO and OWNER_CODE enabled, REC_ID and
            // MODEL_CN disabled, unapproved data checked, and the report button hidden.
            switch (businessType) {
                case "报关清单": //报关清单
                    scTextBox___QUERY___EMS_NO.Enabled = false;
                    scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;
                    scTextBox___QUERY___REC_ID.Enabled = true;
                    scTextBox___QUERY___REC_ID.BackColor = Color.White;
                    break;
                case "车型备案":
                    scTextBox___QUERY___REC_ID.Enabled = true;
                    scTextBox___QUERY___REC_ID.BackColor = Color.White;
                    scTextBox___QUERY___MODEL_CN.Enabled = true;
                    scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
                    break;
                case "核定(复审)申请" :
                    textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "2";
                    scTextBox___QUERY___REC_ID.Enabled = true;
                    scTextBox___QUERY___REC_ID.BackColor = Color.White;
                    scTextBox___QUERY___MODEL_CN.Enabled = true;
                    scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
                    scTextBox___QUERY___EMS_NO.Enabled = false;
                    scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;
                    scTextBox___QUERY___COP_EMS_NO.Enabled = false;
                    scTextBox___QUERY___COP_EMS_NO.BackColor = SystemColors.InactiveCaptionText;
                    scTextBox___QUERY___OWNER_CODE.Enabled = false;
                    scTextBox___QUERY___OWNER_CODE.BackColor = SystemColors.InactiveCaptionText;
                    ViewReport.Enabled = true;
                    ViewReport.Visible = true;
                    // Both radio buttons end up unchecked and disabled, so ShowDetail's
                    // searchStatus is "PRE", and BusinessLogicCase ignores the buttons for this
                    // type.
                    radioButton___CONTROL___STATUS___1.Checked = false;
                    radioButton___CONTROL___STATUS___2.Checked = false;
                    radioButton___CONTROL___STATUS___1.Enabled = false;
                    radioButton___CONTROL___STATUS___2.Enabled = false;
                    break;
                case "复审申请" :
                    textBox___QUERY_PROGRAM___APPLY_TYPE.Text = "1";
                    scTextBox___QUERY___REC_ID.Enabled = true;
                    scTextBox___QUERY___REC_ID.BackColor = Color.White;
                    scTextBox___QUERY___MODEL_CN.Enabled = true;
                    scTextBox___QUERY___MODEL_CN.BackColor = Color.White;
                    scTextBox___QUERY___EMS_NO.Enabled = false;
                    scTextBox___QUERY___EMS_NO.BackColor = SystemColors.InactiveCaptionText;
                    scTextBox___QUERY___COP_EMS_NO.Enabled = false;
                    scTextBox___QUERY___COP_EMS_NO.BackColor = SystemColors.InactiveCaptionText;
                    scTextBox___QUERY___OWNER_CODE.Enabled = false;
                    scTextBox___QUERY___OWNER_CODE.BackColor = SystemColors.InactiveCaptionText;
                    ViewReport.Enabled = true;
                    ViewReport.Visible = true;
                    radioButton___CONTROL___STATUS___1.Checked = false;
                    radioButton___CONTROL___STATUS___2.Checked = false;
                    radioButton___CONTROL___STATUS___1.Enabled = false;
                    radioButton___CONTROL___STATUS___2.Enabled = false;
                    break;
            }
        }
        public override void KeyForm(object sender,KeyEventArgs e) {
            base.KeyForm(sender, e);
            if (e.Control) {
                switch (e.KeyCode) {
                    case Keys.V:
                        break;
                }
            }
        }

        /// <summary>
        /// 获取申报单的报关单状态
        /// </summary>
        /// <param name="seq_no"></param>
        /// <returns></returns>
        public static string GetDecStatus(string seq_no) {
            // Builds a single condition, SEQ_NO equal to seq_no, for the AAMS "报关单状态查询" query.
            // This local is separate from the instance field with the same name, because the
            // method is static.
            QPQueryConditionEntity queryCondtionEntity = new QPQueryConditionEntity();
            queryCondtionEntity.ProjectName = "AAMS" ;
            queryCondtionEntity.QueryName = "报关单状态查询";
            QPQueryCondition queryCondition = new QPQueryCondition();
            queryCondition.FieldName = "SEQ_NO";
            queryCondition.FieldValues.Add(seq_no);
            queryCondtionEntity.QueryConditions.Add(queryCondition.FieldName,queryCondition) ;
            try {
                string result = string.Empty;
                // Returns the first column of the first row, or empty when there are no rows. Any
                // exception, including a cast failure on a DBNull cell, shows a message box and
                // returns empty.
                DataTable dt = QPQueryClientProxy.RunSql(queryCondtionEntity);
                if (dt.Rows.Count >= 1)
                    result = (String)dt.Rows[0].ItemArray[0];

                return result;
            } catch (Exception ex) {
                MessageBox.Show("当获取报关单状态时失败：" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 1.6增加状态转换,修改前代码状态码，修改后代码状态描述
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="codeColumns">含有状态码的栏位</param>
        /// <returns></returns>
        public static DataTable Code2Value(ref DataTable dt, int[] codeColumns) {
            // A null table, or a null or empty column list, returns dt untouched. Otherwise each
            // listed column must be able to hold the description strings written into it.
            if (null == dt || null == codeColumns || codeColumns.Length <= 0)
                return dt;
            for (int i = 0; i < codeColumns.Length; ++i) {
                int codeCol = codeColumns[i];
                foreach (DataRow row in dt.Rows) {
                    // The cell's string form is looked up, so DBNull is passed in as an empty
                    // string. The table is changed in place, and the same instance is returned.
                    row[codeCol] = AAMSDict.StatusCodeToDesc(row[codeCol].ToString());
                }
            }
            return dt;
        }
        private void Ems_NO_Validated_Handler(object sender, System.EventArgs e) {
            // Upper-cases the account-book number once it has passed validation, so the query gets
            // the upper-case form.
            scTextBox___QUERY___EMS_NO.Text = scTextBox___QUERY___EMS_NO.Text.ToUpper();
        }
        private void QueryEnter(object sender, System.EventArgs e) {
            // Focus moves off the Query button before the click, which appears to make it trigger
            // the search whenever it is tabbed into.
            // A mouse click on the button runs the search itself.
            if (Control.MouseButtons != MouseButtons.None)
                return;
            Focus();
            Query.PerformClick();
        }
        private void REC_ID_Validated_Handler(object sender, EventArgs e) {
        }

        private void SEQ_NO_Validated_Handler(object sender, EventArgs e) {
            scTextBox___QUERY___SEQ_NO.Text = scTextBox___QUERY___SEQ_NO.Text.ToUpper();
        }

        private void ViewReport_Click(object sender, EventArgs e) {
            // Needs a selected row, and reads it with the same column layout as ShowDetail.
            if(qpQueryListView1.SelectedItems.Count <= 0) {
                MessageBox.Show("请先选中一条数据");
                return;
            }
            ListViewItem.ListViewSubItemCollection subItems = qpQueryListView1.SelectedItems[0].SubItems;
            string seqNo = subItems[0].Text;
            string applyType = subItems[subItems.Count - 2].Text;
            string status = subItems[subItems.Count - 1].Text;
            // An empty apply-type cell means there is no report yet, so the user is told and no
            // screen is loaded.
            if (applyType == null || applyType.Length <= 0) {
                MessageBox.Show("该核定(复审)申请当前尚无核定(复审)报告");
                return;
            }
            LoadControlEventArgs e1 = new LoadControlEventArgs();
            e1.AsmName = "AAMSClnNaccReport";
            e1.TypName = "Renlera.AAMS.UI.NaccReportInput";
            // Passes the apply type as shown in the list, but converts the status back to a code.
            e1.Parameter = new object[] { seqNo,applyType,AAMSDict.StatusDescToCode(status) };
            OnLoadControlEvent(this, e1);
        }

        private void Declare_Date_Enter_Handler(object sender, EventArgs e) {
            // Each time focus enters, any typed value is replaced with today's date in yyyyMMdd
            // form, 8 characters, which fits the box's fixed 8-character limits.
            scDateTextBox___QUERY___DECLARE_DATE.Text = System.DateTime.Today.ToString("yyyyMMdd");
        }
    }
}
