using System.Data;
using System.Windows.Forms;
using Renlera.AAMS.UI;
using Renlera.Framework.BaseCommonControl;
using Xunit;

namespace AAMSClnQuery.Tests
{
    public class CalledQueryTests : DbTest
    {
        public CalledQueryTests()
        {
            // xUnit builds a new instance for each test, so these rows are inserted before every
            // test.
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "0");
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_2", "2", "4");
            Head("CUR_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_CUR_1", "1", "7");
        }

        [Fact]
        public void CalledQueryRunsTheApplicationsQueryAndOpensItsRecord()
        {
            // A called screen locks the operation radios and the business type, and passes the
            // operation as a fifth parameter.
            using (Shown<AAMSCalledQuery> query = new Shown<AAMSCalledQuery>("电子账册", "修改", "-1"))
            {
                Assert.Equal("数据查询—电子账册备案申请-修改", query.Screen.Title);
                Assert.True(query.Get<RadioButton>("radioButton___CONTROL___OPR_TYPE_MODIFY").Checked);
                Assert.False(query.Get<RadioButton>("radioButton___CONTROL___OPR_TYPE_MODIFY").Enabled);
                Assert.False(query.Get<RadioButton>("radioButton___CONTROL___OPR_TYPE_NEW").Enabled);
                Assert.False(query.Get<ComboBox>("comboBox___CONTROL").Enabled);
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                Assert.Empty(query.Click("Query"));
                Assert.Equal(new[] { "TEST_PRE_1|TESTEMS00001|||||20261201|备案申请|暂存" }, query.Rows);
                LoadControlEventArgs e = query.Open(0);
                Assert.Equal("AAMSClnEms", e.AsmName);
                Assert.Equal("Renlera.AAMS.UI.EmsInputUI", e.TypName);
                Assert.Equal(new object[] { 2, "PRE", "TEST_PRE_1", "-1", "修改" }, e.Parameter);
            }
        }

        [Fact]
        public void ChangeNewReadsTheApprovedRows()
        {
            // -2 is passed here as an int, elsewhere as a string.
            using (Shown<AAMSCalledQuery> query = new Shown<AAMSCalledQuery>("电子账册", "新增", -2))
            {
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                query.Click("Query");
                // A change 新增 lists approved rows under the default status, yet opens them as
                // "PRE" with 1.
                Assert.Equal(new[] { "TEST_CUR_1|TESTEMS00001|||||20261201|备案申请|审批通过" }, query.Rows);
                Assert.Equal(new object[] { 1, "PRE", "TEST_CUR_1", "-2", "新增" }, query.Open(0).Parameter);
                query.Check("radioButton___CONTROL___STATUS___1");
                query.Click("Query");
                // With the first status radio button, the last column is hidden.
                Assert.Equal(0, query.List.Columns[query.List.Columns.Count - 1].Width);
            }
        }

        [Fact]
        public void RefusedOperationsAndDeclarationListChangesAreReported()
        {
            using (Shown<AAMSCalledQuery> query = new Shown<AAMSCalledQuery>("电子账册", "新增", "-1"))
                Assert.Equal(new[] { "电子账册备案申请作新增操作时不该调用查询界面" }, query.Click("Query"));
            using (Shown<AAMSCalledQuery> query = new Shown<AAMSCalledQuery>("车型备案", "复制", "-2"))
                Assert.Equal(new[] { "车型备案变更申请作复制操作时不该调用查询界面" }, query.Click("Query"));
            using (Shown<AAMSCalledQuery> query = new Shown<AAMSCalledQuery>("报关清单", "修改", "-2"))
            {
                DataTable rows = new DataTable();
                rows.Columns.Add("SEQ_NO");
                rows.Columns.Add("APPLY_TYPE");
                rows.Columns.Add("STATUS");
                rows.Rows.Add("TEST_BILL_1", "变更申请", "暂存");
                // The row is set straight into the list, because only the apply type in the row is
                // needed to refuse the detail.
                query.List.SetDataSource(rows);
                query.Select(0);
                Assert.Equal(new[] { "报关清单不存在变更申请业务" }, query.Click("ViewDetail"));
                Assert.Empty(query.Events);
            }
        }

        [Fact]
        public void AccountBookModifyScreensKeepTheirPreset()
        {
            using (Shown<AAMSEmsBAModifyQuery> query = new Shown<AAMSEmsBAModifyQuery>())
                Assert.Equal("数据查询—电子账册备案申请-修改", query.Screen.Title);
            using (Shown<AAMSEmsBGModifyQuery> query = new Shown<AAMSEmsBGModifyQuery>())
            {
                Assert.Equal("数据查询—电子账册变更申请-修改", query.Screen.Title);
                Assert.Equal("电子账册", query.Get<ComboBox>("comboBox___CONTROL").Text);
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                query.Click("Query");
                // The BG preset lists only the 变更申请 row, and that row opens with 1 because its
                // status is 4.
                Assert.Equal(new[] { "TEST_PRE_2|TESTEMS00001|||||20261201|变更申请|审批中" }, query.Rows);
                Assert.Equal(new object[] { 1, "PRE", "TEST_PRE_2", "-2", "修改" }, query.Open(0).Parameter);
            }
        }
    }
}
