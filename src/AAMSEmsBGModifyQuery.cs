/*
 * The same preset for 变更 applications. The constructor builds the layout and calls Init with 电子账册,
 * 修改 and "-2". The parameterless Init is overridden empty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Renlera.AAMS.UI
{
	/// <summary>
	/// 电子账册变更申请修改查询界面
	/// </summary>
	public class AAMSEmsBGModifyQuery : AAMSCalledQuery
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AAMSEmsBGModifyQuery()
		{
			InitializeComponent();
			Jump();
		}

        public override void Init() { }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // AAMSEmsBGModify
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
            this.Name = "AAMSEmsBGModify";
            this.Size = new System.Drawing.Size(768, 496);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		
		#region 修改入口
		private void Jump()
		{
            // A string[] is accepted as object[] through array covariance; "-2" is parsed to BA_BG
            // -2, so ShowDetail takes the 变更 branch.
            this.Init ( new string[] { "电子账册", "修改", ( -2 ).ToString () } ) ;
        }
		#endregion
	}
}
