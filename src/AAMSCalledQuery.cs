/*
 * Runs a fixed query screen for one business type and one operation. Init reads a parameter array
 * (business type, operation type, optional BA_BG flag), sets the title, checks and locks the
 * matching operation radio button, then calls MyInit. Before each query the checked button is
 * copied back into oprType. BusinessLogicCase turns businessType, BA_BG and oprType into a query
 * name and a comma list of three table names, and throws for combinations it rejects. ShowDetail
 * reads the chosen row, works out minStatus and searchType, and raises a load-control event that
 * names the assembly, type and parameter array of the screen to open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Renlera.Framework.BaseCommonControl;
using Renlera.AAMS.Comm ;
using Renlera.AAMS.UI ;

namespace Renlera.AAMS.UI
{
    /// <summary>
    /// 由于各种条件的查询都要被其它的控件初始化，同样的代码不便重写，查询所有内容写在一个公共的可变控件里，用备案申请的种类来区分
    /// 所有从备案申请来到查询程序的，都要实现本控件
    /// 另外，本控件是实现可变的原因是，本程序要处理许多页面的复审申请，核定（复审）申请。不仅查询最后返回的ID不同，为了复审申请
    /// 能够返回原来所选择的内容，我们提供几个复审申请的上次操作页面，所以必须要在他们之间保留几个参数的传送
    /// </summary>
    public class AAMSCalledQuery:AAMSBscQuery
	{
        /// <summary>
        /// These three buttons sit in groupBox1, so checking one unchecks the others;
        /// ActionBeforeQuery relies on this when it reads them back into oprType.
        /// </summary>
        private RadioButton radioButton___CONTROL___OPR_TYPE_NEW;
        private RadioButton radioButton___CONTROL___OPR_TYPE_MODIFY;
        private RadioButton radioButton___CONTROL___OPR_TYPE_COPY;

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; businessType, oprType and BA_BG stay unset until Init runs, so
		/// Init must be called before any query or ShowDetail.
		/// </summary>
		public AAMSCalledQuery()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 这种查询界面的形式固定，定为三个参数，类型，操作类别，备案申请或变更申请标志
        /// </summary>
        /// <param name="Parameter"></param>
        public override void Init(object[] Parameter)
        {
            this.businessType = (string)Parameter[0];
            this.oprType = (string)Parameter[1];
            // A two-element array means a 备案 application (BA_BG -1); fewer than two elements fails
            // on the Parameter[1] read above.
            if (Parameter.Length < 3)
                this.BA_BG = -1;
            else
            {
                object obj = Parameter[2];
                // The type check is exact, so a third value that is neither string nor int (for
                // example a long) leaves BA_BG unchanged. A string such as "-2" is parsed to -2; a
                // non-numeric string makes Int32.Parse throw.
                if (obj.GetType() == typeof(string))
                    this.BA_BG = Int32.Parse((string)Parameter[2]);
                else if (obj.GetType() == typeof(int))
                    this.BA_BG = (int)Parameter[2];
            }

            // Every BA_BG other than -1 is titled as 变更申请, e.g. 电子账册, -1, 修改 gives
            // "数据查询—电子账册备案申请-修改".
            this.Title = "数据查询—" + businessType + ((this.BA_BG == -1) ? "备案申请-" : "变更申请-") + oprType;
            // An oprType matching no case leaves the designer default, 新增, checked;
            // ActionBeforeQuery will then overwrite oprType with "新增".
            switch (oprType)
            {
                case "修改":
                    radioButton___CONTROL___OPR_TYPE_MODIFY.Checked = true;
                    break;
                case "新增":
                    radioButton___CONTROL___OPR_TYPE_NEW.Checked = true;
                    break;
                case "复制":
                    radioButton___CONTROL___OPR_TYPE_COPY.Checked = true;
                    break;
            }

            // Disabling all three buttons fixes the operation to the one chosen by Init for the
            // life of the screen.
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.Enabled = false;
            this.radioButton___CONTROL___OPR_TYPE_NEW.Enabled = false;
            this.radioButton___CONTROL___OPR_TYPE_COPY.Enabled = false;

            // Called last, so anything MyInit reads already sees the new businessType, oprType,
            // BA_BG and Title.
            this.MyInit();
        }

		/// <summary>
		/// Clean up any resources being used.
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
			base.Dispose( disposing );
		}


		#region Designer generated code

		/// <summary>
		/// Moves the two status radio buttons and hides them, and adds the three operation buttons
		/// to groupBox1. The hidden status buttons still keep their Checked state, which
		/// ActionAfterQuery and ShowDetail read.
		/// </summary>
		private void InitializeComponent()
		{
            this.radioButton___CONTROL___OPR_TYPE_NEW = new System.Windows.Forms.RadioButton();
            this.radioButton___CONTROL___OPR_TYPE_MODIFY = new System.Windows.Forms.RadioButton();
            this.radioButton___CONTROL___OPR_TYPE_COPY = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton___CONTROL___STATUS___1
            // 
            this.radioButton___CONTROL___STATUS___1.Location = new System.Drawing.Point(384, 72);
            this.radioButton___CONTROL___STATUS___1.Visible = false;
            // 
            // comboBox___CONTROL
            // 
            this.comboBox___CONTROL.ItemHeight = 12;
            // 
            // radioButton___CONTROL___STATUS___2
            // 
            this.radioButton___CONTROL___STATUS___2.Location = new System.Drawing.Point(288, 72);
            this.radioButton___CONTROL___STATUS___2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.radioButton___CONTROL___OPR_TYPE_MODIFY,
            this.radioButton___CONTROL___OPR_TYPE_NEW,
            this.radioButton___CONTROL___OPR_TYPE_COPY});
            // 
            // radioButton___CONTROL___OPR_TYPE_NEW
            // 
            this.radioButton___CONTROL___OPR_TYPE_NEW.Checked = true;
            this.radioButton___CONTROL___OPR_TYPE_NEW.Location = new System.Drawing.Point(280, 24);
            this.radioButton___CONTROL___OPR_TYPE_NEW.Name = "radioButton___CONTROL___OPR_TYPE_NEW";
            this.radioButton___CONTROL___OPR_TYPE_NEW.Size = new System.Drawing.Size(56, 24);
            this.radioButton___CONTROL___OPR_TYPE_NEW.TabIndex = 22;
            this.radioButton___CONTROL___OPR_TYPE_NEW.TabStop = true;
            this.radioButton___CONTROL___OPR_TYPE_NEW.Text = "新增";
            // 
            // radioButton___CONTROL___OPR_TYPE_MODIFY
            // 
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.Location = new System.Drawing.Point(344, 24);
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.Name = "radioButton___CONTROL___OPR_TYPE_MODIFY";
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.Size = new System.Drawing.Size(48, 24);
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.TabIndex = 23;
            this.radioButton___CONTROL___OPR_TYPE_MODIFY.Text = "修改";
            // 
            // radioButton___CONTROL___OPR_TYPE_COPY
            // 
            this.radioButton___CONTROL___OPR_TYPE_COPY.Location = new System.Drawing.Point(408, 24);
            this.radioButton___CONTROL___OPR_TYPE_COPY.Name = "radioButton___CONTROL___OPR_TYPE_COPY";
            this.radioButton___CONTROL___OPR_TYPE_COPY.Size = new System.Drawing.Size(48, 24);
            this.radioButton___CONTROL___OPR_TYPE_COPY.TabIndex = 23;
            this.radioButton___CONTROL___OPR_TYPE_COPY.Text = "复制";
            // 
            // AAMSCalledQuery
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ClearCondition,
            this.Query,
            this.RefreshResults,
            this.ViewDetail,
            this.label___CONTROL,
            this.comboBox___CONTROL,
            this.textBox___QUERY_PROGRAM___GROUP_ID,
            this.textBox___QUERY_PROGRAM___INPUTER_IC_ID,
            this.textBox___QUERY_PROGRAM___UNIT_CODE,
            this.textBox___CONTROL___TABLE_NAME,
            this.textBox___CONTROL___QUERY_NAME,
            this.textBox___CONTROL___PROJECT_NAME,
            this.textBox___QUERY_PROGRAM___TRADE_CODE,
            this.ViewRet,
            this.groupBox2,
            this.groupBox1,
            this.radioButton___CONTROL___STATUS___2,
            this.radioButton___CONTROL___STATUS___1});
            this.Name = "AAMSCalledQuery";
            this.Size = new System.Drawing.Size(744, 464);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region 状态改变相应的方法

        /// <summary>
        /// Copies the checked operation button back into oprType before the base query runs, so the
        /// base sees the current value; with none checked oprType is kept.
        /// </summary>
        protected override void ActionBeforeQuery()
        {
            if (this.radioButton___CONTROL___OPR_TYPE_COPY.Checked)
                this.oprType = "复制";
            else
                if (this.radioButton___CONTROL___OPR_TYPE_NEW.Checked)
                    oprType = "新增";
                else
                    if (this.radioButton___CONTROL___OPR_TYPE_MODIFY.Checked)
                        oprType = "修改";

            base.ActionBeforeQuery();
        }

        protected override void ActionAfterQuery()
        {
            // Runs the base first so the result list is filled before its last column is hidden.
            base.ActionAfterQuery();

            //如果是变更申请而且是当前类型下的申请，隐藏
            if (this.radioButton___CONTROL___STATUS___1.Checked)
                if (this.businessType == "电子账册" || this.businessType == "车型备案")
                {
                    //最后一列是申请状态列，不显示
                    this.HideColumn(this.qpQueryListView1.Columns.Count - 1);   
                }
        }
        #endregion

		#region 右侧按钮相应的单个变化方法
        /// <summary>
        /// 如果是备案申请则可以进入备案申请的操作界面，变更申请则进入变更申请的操作界面
        /// </summary>
        /// <param name="lvi"></param>
        protected override void ShowDetail ( ListViewItem lvi)
        {
            // The first sub-item holds the record id and the last one holds the status text shown
            // in the list.
            string recordId = lvi.SubItems[0].Text;
            string status = lvi.SubItems[lvi.SubItems.Count-1].Text;
            // After this conversion the minStatus test below matches the status in either form, as
            // a code or as its description; e.g. "F" gives 2 and "5" gives 1.
            status = AAMSDict.StatusDescToCode ( status );

            //现在使用的最小状态，前面是最大，分配5以上，4以下，阅读状态2时，都是从大到小
            int minStatus = (
                "0".Equals(status) 
                || "3".Equals(status)
                || "F".Equals(status)
                || "K".Equals(status)
                || "M".Equals(status)
                || "8".Equals(status)
                || status.Equals(AAMSDict.StatusCodeToDesc("0"))
                || status.Equals(AAMSDict.StatusCodeToDesc("8"))
                || status.Equals(AAMSDict.StatusCodeToDesc("3"))
                || status.Equals(AAMSDict.StatusCodeToDesc("F"))
                || status.Equals(AAMSDict.StatusCodeToDesc("K"))
                || status.Equals(AAMSDict.StatusCodeToDesc("M"))
                ) ? 2 : 1;

			// STATUS_1 checked means "CUR", otherwise "PRE". For 电子账册, 车型备案 and 经营范围 in CUR mode,
			// status 7 (code or description) also forces minStatus to 2.
			string searchType = this.radioButton___CONTROL___STATUS___1.Checked ? "CUR" : "PRE" ;

			//电子账册不允许修改已经发送海关审核的账册号
			if( businessType.Equals("电子账册") || businessType.Equals("车型备案") || businessType.Equals("经营范围"))
				if(  searchType == "CUR")
					if( status.Equals ("7") || status.Equals(AAMSDict.StatusCodeToDesc("7")) )
						minStatus = 2;

            //核定(复审)申请,报关清单，征税清单，现在的状态编码并未统一
            if (businessType.Equals("报关清单"))
            {
                // For 报关清单 the status is read again by record id instead of from the list column;
                // codes B, D, G, K, 8, 9 or C set minStatus to 2, and any other code keeps the
                // value computed above.
                string decStatus = AAMSBscQuery.GetDecStatus(recordId);
				if( decStatus.Equals ("B") || decStatus.Equals("D") ||decStatus.Equals ("G") ||decStatus.Equals ("K") 
                    ||decStatus.Equals ("8") || decStatus.Equals ("9") || decStatus.Equals ("C") ) 
					minStatus = 2;
            }

            #region 控制界面需要的参数
            // Any field no branch below sets is left unset, e.g. an oprType with no case or a
            // BA_BG other than -1 or -2.
            LoadControlEventArgs lcea = new LoadControlEventArgs ();
            //当是备案申请时
            if ( BA_BG == -1 )
            {
                switch ( this.businessType )
                {
                    //报关清单
                    case "报关清单":
                        lcea.AsmName = "AAMSClnBill" ;
                        lcea.TypName = "Renlera.AAMS.UI.AAMSBillUI" ;
                        // For 报关清单, 修改 and 复制 build the same three-element array {recordId,
                        // minStatus, searchType}.
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { recordId, minStatus, searchType } ;
                        else if ( oprType == "复制" )
                            lcea.Parameter = new object[] { recordId, minStatus, searchType } ;
                        break;
                    //征税清单
                    case "征税清单":
                        lcea.AsmName = "AAMSClnTax" ;
                        lcea.TypName = "Renlera.AAMS.UI.AAMSTaxUI" ;
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { recordId, minStatus, searchType } ;
                        else if ( oprType == "复制" )
                            lcea.Parameter = new object[] { recordId, minStatus, searchType } ;
                        break;
                    //电子账册
                    case "电子账册":       
                        lcea.AsmName = "AAMSClnEms" ;
                        // The 备案 screens for 电子账册, 车型备案 and 经营范围 take five elements in a different
                        // order: minStatus, searchType, recordId, BA_BG as the string "-1", and
                        // the operation name.
                        lcea.TypName = "Renlera.AAMS.UI.EmsInputUI" ;
                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，第五个控制是否修改这里都为修改可不判断
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -1 ).ToString (), "修改" } ;
                        break;
                    //车型备案
                    case "车型备案":
                        lcea.AsmName = "AAMSClnRec" ;
                        lcea.TypName = "Renlera.AAMS.UI.RecInputUI" ;
                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变），值为修改的都为修改可不判断
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -1 ).ToString (), "修改" } ;
                        break;
                    //经营范围
                    case "经营范围":
                        lcea.AsmName = "AAMSClnTr" ;
                        lcea.TypName = "Renlera.AAMS.UI.TrInputUI" ;
                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变），值为修改的都为修改可不判断
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -1 ).ToString (), "修改" } ;
                        break;
                    //复审申请
                    case "复审申请":
                        lcea.AsmName = "AAMSClnSelfTest" ;
                        // Both review types pass the status code string, not minStatus, followed
                        // by recordId, "-1" and "修改".
                        lcea.TypName = "Renlera.AAMS.UI.AAMSClnSelfTestMainUI" ;
                        //param-0 applyId-1 boolBackoff
						//2,是备案申请,3,要修改的账册内码
						//4,是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if( 	oprType == "修改" )
                            lcea.Parameter = new object[] { status, recordId, ( -1 ).ToString (), "修改" } ;
                        break;
                    //核定(复审)申请
                    case "核定(复审)申请":
                        lcea.AsmName = "AAMSClnSelfTest" ;
                        lcea.TypName = "Renlera.AAMS.UI.AAMSClnSelfTestMainUI" ;
                        //param-0 applyId-1 boolBackoff
						//2,是备案申请,3,要修改的账册内码
						//4,是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if( 	oprType == "修改" )
                            lcea.Parameter = new object[] { status, recordId, ( -1 ).ToString (), "修改" } ;
                        break;
                }
            }//当是变更申请时
            else if ( BA_BG == -2 )
            {
                // In the 变更 branch, 报关清单 throws. 征税清单 and the review types have no case, so lcea
                // leaves this branch unfilled.
                switch ( this.businessType )
                {
                    //报关清单
                    case "报关清单":
                        //不能变更申请
                        throw new Exception ( "报关清单不存在变更申请业务" ) ;
                    //电子账册
                    case "电子账册":
                        //变更要查看原始状态
                        lcea.AsmName = "AAMSClnEms";
                        // The same five-element layout as in the 备案 branch, but with "-2" as the
                        // fourth element, and 新增 is accepted as well as 修改.
                        lcea.TypName = "Renlera.AAMS.UI.EmsInputUI" ;
                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，用此来拿参数时都会判断大小，如果是修改与备案同步修改则不用做任何判断
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if (oprType == "修改")
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, (-2).ToString(), "修改" };
                        else if (oprType == "新增")
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, (-2).ToString(), "新增" };
                        break;
                    //车型备案
                    case "车型备案":
                        //变更要查看原始状态
                        lcea.AsmName = "AAMSClnRec" ;
                        lcea.TypName = "Renlera.AAMS.UI.RecInputUI" ;

                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，用此来拿参数时都会判断大小，如果是修改与备案同步修改则不用做任何判断
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -2 ).ToString (), "修改" } ;
                        else if ( oprType == "新增" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -2 ).ToString (), "新增" } ;
                        break;
                    //经营范围
                    case "经营范围":
                        //变更要查看原始状态
                        lcea.AsmName = "AAMSClnTr" ;
                        lcea.TypName = "Renlera.AAMS.UI.TrInputUI" ;
                        //出于通用，杜绝代码重复造成的对已有功能改动的困难性，增加一部分参数以便向程序分清楚
						//1，是备案申请，2，当前状态，3，要修改的账册内码，4，用此来拿参数时都会判断大小，如果是修改与备案同步修改则不用做任何判断
						//5，是修改还是变更申请作修改（变更与备案要区别显示状态，不一样的状态有冲突--不能改变）
                        if ( oprType == "修改" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -2 ).ToString (), "修改" } ;
                        else if ( oprType == "新增" )
                            lcea.Parameter = new object[] { minStatus, searchType, recordId, ( -2 ).ToString (), "新增" } ;
                        break;
                }
            }
            #endregion

            // Raised even when no branch filled lcea.
            this.OnLoadControlEvent ( this, lcea ) ;
        }

		# endregion

		# region 相应查询界面的几个主要业务方法
        /// <summary>
        /// 设计查询的主要表名、查询展示名
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="queryName"></param>
        /// <param name="tableNameList"></param>
        protected override void BusinessLogicCase( out string projectName, out string queryName, out string tableNameList )
        {
            projectName = "AAMS";
            // For example 电子账册, BA_BG -1 and 修改 give "电子账册备案申请修改查询", which has no dash, unlike
            // Title.
            queryName = businessType + ((BA_BG == -1) ? "备案申请" : "变更申请") + oprType + "查询";
            tableNameList = string.Empty;

            #region 查询表名
            //数据来源当前表及前表中的备案信息，一共有几种问题，当前有，前没有，前有修改，前有但是删除,变更操作只要在前表查询就行了,备案操作查阅前表
            switch ( BA_BG )
            {
                case -1: //备案申请
                    switch ( oprType )
                    {
                        case "新增":
                            throw new Exception ( businessType + "备案申请作新增操作时不该调用查询界面" ) ;
                        case "复制":
                            break ;
                        case "修改":
                            break ;
                        case "查询":
                            throw new Exception ( "通用查询界面，应该通过查询菜单进入" ) ;
                        default:
                            break ;
                    }
                    break ;
                case -2:
                    switch ( oprType )
                    {
                        case "新增":
                            break ;
                        case "复制":
                            throw new Exception ( businessType + "变更申请作复制操作时不该调用查询界面" ) ;
                        case "修改":
                            break ;
                        case "查询":
                            throw new Exception ( "通用查询界面，应该通过查询菜单进入" ) ;
                        default:
                            break ;
                    }
                    break ;
                default:
                    break ;
            }
            string preTableName = string.Empty,
                curTableName = string.Empty,
                statTableName = string.Empty;

            switch (businessType)
            {
                case "电子账册":
                    preTableName = "PRE_AMS_EMS_HEAD" ;
                    curTableName = "CUR_AMS_EMS_HEAD";
					statTableName = "AMS_EMS_STATUS";
                    break;
                case "车型备案":
                    preTableName = "PRE_AMS_REC_HEAD" ;
                    curTableName = "CUR_AMS_REC_HEAD";
					statTableName = "AMS_REC_STATUS";
                    break;
                case "报关清单":
                    preTableName = "PRE_AMS_BILL_HEAD" ;
                    curTableName = "CUR_AMS_BILL_HEAD";
					statTableName = "AMS_BILL_STATUS";
                    break;
                case "经营范围":
                    preTableName = "PRE_AMS_EMS_TR_HEAD";
                    curTableName = "CUR_AMS_EMS_TR_HEAD";
					statTableName = "AMS_EMS_TR_STAT";
                    break;
                case "征税清单":
                    preTableName = "PRE_AMS_TAX_HEAD";
                    curTableName = "CUR_AMS_TAX_HEAD";
					statTableName = "AMS_TAX_STATUS";
                    break;
                // Both review types share AMS_CHK_APPLY as both the PRE and the CUR table.
                case "复审申请":
                case "核定(复审)申请":
                    preTableName = "AMS_CHK_APPLY";
                    curTableName = "AMS_CHK_APPLY";
					statTableName = "AMS_CHK_STATUS";
                    break;
            }
            // This is a comma list of the PRE_ table, the CUR_ table and the status table, in that
            // order. An unknown business type leaves it as ",,".
            tableNameList = preTableName + "," + curTableName + "," + statTableName;
            #endregion
        }
		# endregion
    }
}
