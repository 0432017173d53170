// Stand-in for the maker's framework: the base of the query screens. It gathers the conditions
// from the controls' names, runs the query through QPQueryClientProxy and shows the rows.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Renlera.Framework.BaseCommonControl;
using Renlera.MComm.Query.Common;

namespace Renlera.MComm.Query.Client
{
    public class QPQueryForm : UserControl
    {
        protected Button Query;
        protected Button ClearCondition;
        protected Button RefreshResults;
        protected Button ViewDetail;
        protected Button ViewRet;
        protected GroupBox groupBox1;
        protected GroupBox groupBox2;
        protected QPQueryListView qpQueryListView1;
        protected TextBox textBox___CONTROL___PROJECT_NAME;
        protected TextBox textBox___CONTROL___QUERY_NAME;
        protected TextBox textBox___CONTROL___TABLE_NAME;
        protected TextBox textBox___QUERY_PROGRAM___UNIT_CODE;
        protected TextBox textBox___QUERY_PROGRAM___INPUTER_IC_ID;
        protected TextBox textBox___QUERY_PROGRAM___GROUP_ID;
        protected TextBox textBox___QUERY_PROGRAM___TRADE_CODE;

        protected string businessType;
        protected string oprType;
        protected QPQueryConditionEntity queryCondtionEntity;

        public string Title { get; set; }

        public event LoadControlEventHandler LoadControlEvent;

        public QPQueryForm()
        {
            Query = NewButton("查询", 24, 100, Query_Click);
            ClearCondition = NewButton("清空条件", 136, 101, ClearCondition_Click);
            ViewDetail = NewButton("查看明细", 248, 102, ViewDetail_Click);
            RefreshResults = NewButton("刷新", 360, 103, RefreshResults_Click);
            ViewRet = NewButton("查看回执", 616, 104, ViewRet_Click);
            ViewRet.Visible = false;
            qpQueryListView1 = new QPQueryListView();
            qpQueryListView1.Location = new Point(8, 16);
            qpQueryListView1.Size = new Size(672, 192);
            qpQueryListView1.DoubleClick += ViewDetail_Click;
            groupBox1 = new GroupBox();
            groupBox1.Location = new Point(32, 48);
            groupBox1.Size = new Size(688, 144);
            groupBox1.Text = "查询条件";
            groupBox2 = new GroupBox();
            groupBox2.Location = new Point(32, 200);
            groupBox2.Size = new Size(688, 216);
            groupBox2.Text = "查询结果";
            groupBox2.Controls.Add(qpQueryListView1);
            textBox___CONTROL___PROJECT_NAME = NewHiddenBox();
            textBox___CONTROL___QUERY_NAME = NewHiddenBox();
            textBox___CONTROL___TABLE_NAME = NewHiddenBox();
            textBox___QUERY_PROGRAM___UNIT_CODE = NewHiddenBox();
            textBox___QUERY_PROGRAM___INPUTER_IC_ID = NewHiddenBox();
            textBox___QUERY_PROGRAM___GROUP_ID = NewHiddenBox();
            textBox___QUERY_PROGRAM___TRADE_CODE = NewHiddenBox();
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
        }

        /// <summary>The buttons come after the conditions in the tab order.</summary>
        private Button NewButton(string text, int x, int tabIndex, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 424);
            button.Size = new Size(100, 23);
            button.TabIndex = tabIndex;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private TextBox NewHiddenBox()
        {
            TextBox box = new TextBox();
            box.Visible = false;
            box.TabStop = false;
            Controls.Add(box);
            return box;
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new ChildCollection(this);
        }

        /// <summary>Adding a control that is already a child sends it to the back, as the screens' designer code expects.</summary>
        private class ChildCollection : ControlCollection
        {
            public ChildCollection(Control owner) : base(owner) { }

            public override void Add(Control value)
            {
                if (value != null && value.Parent == Owner)
                    value.SendToBack();
                else
                    base.Add(value);
            }
        }

        public virtual void Init() { }

        public virtual void Init(object[] Parameter) { }

        public virtual void KeyForm(object sender, KeyEventArgs e) { }

        protected void OnLoadControlEvent(object sender, LoadControlEventArgs e)
        {
            if (LoadControlEvent != null)
                LoadControlEvent(sender, e);
        }

        protected virtual void ActionBeforeQuery() { }

        protected virtual void ActionAfterQuery() { }

        protected virtual void BusinessLogicCase(out string projectName, out string queryName, out string tableNameList)
        {
            projectName = queryName = tableNameList = string.Empty;
        }

        protected virtual void ShowDetail(ListViewItem lvi) { }

        protected virtual string GetRetDetail(ListViewItem lvi)
        {
            return lvi.SubItems[lvi.SubItems.Count - 1].Text;
        }

        protected virtual Hashtable GetCodeColumnInfo(DataColumnCollection srcColumns)
        {
            return new Hashtable();
        }

        protected virtual void Query_Click(object sender, EventArgs e)
        {
            try
            {
                ActionBeforeQuery();
                string projectName, queryName, tableNameList;
                BusinessLogicCase(out projectName, out queryName, out tableNameList);
                textBox___CONTROL___PROJECT_NAME.Text = projectName;
                textBox___CONTROL___QUERY_NAME.Text = queryName;
                textBox___CONTROL___TABLE_NAME.Text = tableNameList;
                QPQueryConditionEntity entity = new QPQueryConditionEntity();
                entity.ProjectName = projectName;
                entity.QueryName = queryName;
                entity.TableNameList = tableNameList;
                AddConditions(this, entity);
                queryCondtionEntity = entity;
                RunQuery(entity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Every control named kind___QUERY___FIELD or kind___QUERY_PROGRAM___FIELD with text.</summary>
        private static void AddConditions(Control parent, QPQueryConditionEntity entity)
        {
            foreach (Control control in parent.Controls)
            {
                string[] parts = control.Name.Split(new string[] { "___" }, StringSplitOptions.None);
                if (parts.Length == 3 && (parts[1] == "QUERY" || parts[1] == "QUERY_PROGRAM") && control.Text.Length > 0)
                {
                    QPQueryCondition condition = new QPQueryCondition();
                    condition.FieldName = parts[2];
                    condition.FieldValues.Add(control.Text);
                    entity.QueryConditions[condition.FieldName] = condition;
                }
                AddConditions(control, entity);
            }
        }

        private void RunQuery(QPQueryConditionEntity entity)
        {
            DataTable table = QPQueryClientProxy.RunSql(entity);
            qpQueryListView1.SetDataSource(table);
            ActionAfterQuery();
        }

        private void RefreshResults_Click(object sender, EventArgs e)
        {
            if (queryCondtionEntity == null)
                return;
            try
            {
                RunQuery(queryCondtionEntity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ClearCondition_Click(object sender, EventArgs e)
        {
            ClearQueryControls(this);
        }

        private static void ClearQueryControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Name.IndexOf("___QUERY___") > 0)
                    control.Text = string.Empty;
                ClearQueryControls(control);
            }
        }

        private void ViewDetail_Click(object sender, EventArgs e)
        {
            if (qpQueryListView1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请先选中一条数据");
                return;
            }
            try
            {
                ShowDetail(qpQueryListView1.SelectedItems[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ViewRet_Click(object sender, EventArgs e)
        {
            if (qpQueryListView1.SelectedItems.Count <= 0)
                MessageBox.Show("请先选中一条数据");
            else
                MessageBox.Show(GetRetDetail(qpQueryListView1.SelectedItems[0]));
        }

        protected void HideColumn(int column)
        {
            qpQueryListView1.Columns[column].Width = 0;
        }

        protected void HideColumn(int[] columns)
        {
            foreach (int column in columns)
                HideColumn(column);
        }

        protected void ClearListView()
        {
            qpQueryListView1.SetDataSource(null);
        }
    }
}
