/*
 * Drives AAMSBscQuery as a shown screen against the database. Each test seeds rows through Head or
 * Sql, sets condition texts, chooses business types and clicks buttons by control name through
 * Shown. It then checks the listed rows (cells joined by '|'), which fields are enabled, and the
 * LoadControlEvent arguments that a row or button raises. Click gives back the texts of the
 * message boxes the click showed, so an empty result means the action reported no error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Renlera.AAMS.Comm;
using Renlera.AAMS.UI;
using Renlera.Framework.BaseCommonControl;
using Xunit;

namespace AAMSClnQuery.Tests
{
    public class BscQueryTests : DbTest
    {
        [Fact]
        public void InitTitlesTheScreenAndListsOrLocksTheBusinessTypes()
        {
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                ComboBox combo = query.Get<ComboBox>("comboBox___CONTROL");
                Assert.Equal("数据查询", query.Screen.Title);
                Assert.Equal(new[] { "电子账册", "车型备案", "报关清单", "征税清单", "核定(复审)申请" }, combo.Items.Cast<string>());
                Assert.Equal(0, combo.SelectedIndex);
                Assert.True(combo.Enabled);
            }
            // With the type, the operation and "-2" as arguments, the title takes the type's
            // change-application wording plus the operation, and the combo is fixed on that type
            // so the screen can't leave it.
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>("车型备案", "修改", "-2"))
            {
                ComboBox combo = query.Get<ComboBox>("comboBox___CONTROL");
                Assert.Equal("数据查询—车型备案变更申请-修改", query.Screen.Title);
                Assert.Equal("车型备案", combo.Text);
                Assert.False(combo.Enabled);
            }
        }

        [Fact]
        public void ChoosingABusinessTypeClearsConditionsAndResultsAndSetsItsFields()
        {
            // Only this PRE row carries the EMS number, so the first query gives exactly one row,
            // which choosing another type must then drop.
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "0");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                query.Click("Query");
                Assert.Single(query.Rows);

                // 报关清单 has no EMS_NO condition, so the box is emptied as well as disabled:
                // AddConditions reads any named box that has text, whether or not it is enabled.
                query.Choose("报关清单");
                Assert.Empty(query.Rows);
                Assert.Equal("", query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Text);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Enabled);
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___REC_ID").Enabled);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___MODEL_CN").Enabled);

                query.Choose("车型备案");
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Enabled);
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___REC_ID").Enabled);
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___MODEL_CN").Enabled);

                // The APPLY_TYPE box is named with ___QUERY_PROGRAM___, so ClearQueryControls,
                // which empties only ___QUERY___ names, leaves the 2 in place while AddConditions
                // still sends it.
                query.Choose("核定(复审)申请");
                Assert.Equal("2", query.Get<TextBox>("textBox___QUERY_PROGRAM___APPLY_TYPE").Text);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Enabled);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___COP_EMS_NO").Enabled);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___OWNER_CODE").Enabled);
                Assert.True(query.Get<Button>("ViewReport").Visible);
                Assert.False(query.Get<RadioButton>("radioButton___CONTROL___STATUS___1").Enabled);
                Assert.False(query.Get<RadioButton>("radioButton___CONTROL___STATUS___2").Enabled);
            }
        }

        [Fact]
        public void QueryListsTheChosenTableRefreshesAndClears()
        {
            // Two PRE rows with apply types 1 and 2 and statuses 0 and 4, and one CUR row with
            // status 7. The expected rows show these values as 备案申请/变更申请 and 暂存/审批中/审批通过, and the
            // default query reads only the PRE table.
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "0");
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_2", "2", "4");
            Head("CUR_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_CUR_1", "1", "7");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                Assert.Empty(query.Click("Query"));
                Assert.Equal(new[] {
                    "TEST_PRE_1|TESTEMS00001|||||20261201|备案申请|暂存",
                    "TEST_PRE_2|TESTEMS00001|||||20261201|变更申请|审批中" }, query.Rows);

                // The first status radio button switches the query to the CUR table, so only
                // TEST_CUR_1 remains.
                query.Check("radioButton___CONTROL___STATUS___1");
                query.Click("Query");
                Assert.Equal(new[] { "TEST_CUR_1|TESTEMS00001|||||20261201|备案申请|审批通过" }, query.Rows);

                // This row is added after the query. RefreshResults reruns the entity saved by the
                // last Query click, still with the CUR choice and the EMS number, so both CUR rows
                // now appear.
                Head("CUR_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_CUR_2", "2", "7");
                query.Click("RefreshResults");
                Assert.Equal(2, query.Rows.Length);

                // ClearCondition empties every control whose name holds ___QUERY___, here the EMS
                // number.
                query.Click("ClearCondition");
                Assert.Equal("", query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Text);
            }
        }

        [Fact]
        public void TheApplyTypeColumnIsHiddenForApprovedAccountBooksAndVehicleFilings()
        {
            // Column 7 holds the apply type. It is hidden only for the CUR table of 车型备案; the PRE
            // row and the CUR bill keep it visible.
            Head("CUR_AMS_REC_HEAD", "AMS_REC_STATUS", "TEST_CUR_1", "1", "7");
            Head("PRE_AMS_REC_HEAD", "AMS_REC_STATUS", "TEST_PRE_1", "1", "0");
            Head("CUR_AMS_BILL_HEAD", "AMS_BILL_STATUS", "TEST_CUR_2", "1", "7");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.Choose("车型备案");
                query.Click("Query");
                Assert.NotEqual(0, query.List.Columns[7].Width);

                query.Check("radioButton___CONTROL___STATUS___1");
                query.Click("Query");
                Assert.Single(query.Rows);
                Assert.Equal(0, query.List.Columns[7].Width);
                // Hiding sets only the column width to 0, so the cell text stays in the item.
                Assert.Equal("备案申请", query.List.Items[0].SubItems[7].Text);

                query.Choose("报关清单");
                query.Check("radioButton___CONTROL___STATUS___1");
                query.Click("Query");
                Assert.Single(query.Rows);
                Assert.NotEqual(0, query.List.Columns[7].Width);
            }
        }

        [Fact]
        public void OpeningARecordRaisesLoadControlEventForItsEditor()
        {
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "2", "0");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.SetText("scTextBox___QUERY___SEQ_NO", "TEST_PRE_1");
                query.Click("Query");
                // Open(0) gives the event raised for row 0: the EMS editor, the flag 2, the table
                // prefix PRE, the sequence number and -2, which is -1 in the next test, where the
                // apply type is 1.
                LoadControlEventArgs e = query.Open(0);
                Assert.Equal("AAMSClnEms", e.AsmName);
                Assert.Equal("Renlera.AAMS.UI.EmsInputUI", e.TypName);
                Assert.Equal(new object[] { 2, "PRE", "TEST_PRE_1", "-2" }, e.Parameter);
            }
        }

        [Fact]
        public void CanEditFollowsTheStatusTheApprovedCodeAndTheDeclarationStatus()
        {
            // All of these rows have apply type 1, so the last parameter is -1 throughout. Only
            // the first parameter varies: 2 for status 3 and for the CUR row, 1 for PRE rows in
            // status 4 or 7.
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "3");
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_2", "1", "4");
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_3", "1", "7");
            Head("CUR_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_CUR_1", "1", "7");
            Head("PRE_AMS_BILL_HEAD", "AMS_BILL_STATUS", "TEST_BILL_1", "1", "4");
            Head("PRE_AMS_BILL_HEAD", "AMS_BILL_STATUS", "TEST_BILL_2", "1", "4");
            // Both bills have status 4 and differ only in declaration status. The bill editor
            // takes the sequence number, then the flag (2 for C, 1 for A), then the prefix.
            Sql("INSERT INTO AMS_DEC_STATUS VALUES ('TEST_BILL_1', 'C'), ('TEST_BILL_2', 'A')");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.SetText("scTextBox___QUERY___EMS_NO", "TESTEMS00001");
                query.Click("Query");
                Assert.Equal(new object[] { 2, "PRE", "TEST_PRE_1", "-1" }, query.Open(0).Parameter);
                Assert.Equal(1, query.Open(1).Parameter[0]);
                Assert.Equal(1, query.Open(2).Parameter[0]);

                query.Check("radioButton___CONTROL___STATUS___1");
                query.Click("Query");
                Assert.Equal(new object[] { 2, "CUR", "TEST_CUR_1", "-1" }, query.Open(0).Parameter);

                query.Choose("报关清单");
                query.Click("Query");
                LoadControlEventArgs e = query.Open(0);
                Assert.Equal("Renlera.AAMS.UI.AAMSBillUI", e.TypName);
                Assert.Equal(new object[] { "TEST_BILL_1", 2, "PRE" }, e.Parameter);
                Assert.Equal(new object[] { "TEST_BILL_2", 1, "PRE" }, query.Open(1).Parameter);
            }
        }

        [Fact]
        public void ViewReportOpensTheReviewReport()
        {
            Sql("INSERT INTO AMS_CHK_APPLY (SEQ_NO, APPLY_TYPE, REPORT_TYPE) VALUES ('TEST_CHK_1', '2', 'R1')");
            Sql("INSERT INTO AMS_CHK_STATUS VALUES ('TEST_CHK_1', 'M')");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.Choose("核定(复审)申请");
                query.SetText("scTextBox___QUERY___SEQ_NO", "TEST_CHK_1");
                query.Click("Query");
                // ViewReport reads the selected row, so one is selected first; the click then
                // shows no message and raises exactly one event.
                query.Select(0);
                Assert.Empty(query.Click("ViewReport"));
                LoadControlEventArgs e = query.Events.Single();
                Assert.Equal("AAMSClnNaccReport", e.AsmName);
                Assert.Equal("Renlera.AAMS.UI.NaccReportInput", e.TypName);
                // The report screen receives the application's REPORT_TYPE and its status as the
                // code M, not as its description.
                Assert.Equal(new object[] { "TEST_CHK_1", "R1", "M" }, e.Parameter);
            }
        }

        [Fact]
        public void ViewReportSaysWhenNoRowIsSelectedOrNoReportExists()
        {
            // This application has no REPORT_TYPE, so after a row is selected the screen says that
            // no report exists instead of raising the event.
            Sql("INSERT INTO AMS_CHK_APPLY (SEQ_NO, APPLY_TYPE) VALUES ('TEST_CHK_1', '2')");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                query.Choose("核定(复审)申请");
                query.SetText("scTextBox___QUERY___SEQ_NO", "TEST_CHK_1");
                query.Click("Query");
                Assert.Equal(new[] { "请先选中一条数据" }, query.Click("ViewReport"));
                query.Select(0);
                Assert.Equal(new[] { "该核定(复审)申请当前尚无核定(复审)报告" }, query.Click("ViewReport"));
                Assert.Empty(query.Events);
            }
        }

        [Fact]
        public void FieldHelpersUpperCaseFillTodayAndQueryOnEnteringQuery()
        {
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "0");
            using (Shown<AAMSBscQuery> query = new Shown<AAMSBscQuery>())
            {
                TextBox seqNo = query.Get<TextBox>("scTextBox___QUERY___SEQ_NO");
                TextBox declareDate = query.Get<TextBox>("scDateTextBox___QUERY___DECLARE_DATE");
                // DoEvents lets the focus events run before the asserts. Leaving SEQ_NO
                // upper-cases it, and entering the empty date box fills in today as yyyyMMdd.
                seqNo.Focus();
                seqNo.Text = "test_pre_1";
                declareDate.Focus();
                Application.DoEvents();
                Assert.Equal("TEST_PRE_1", seqNo.Text);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), declareDate.Text);

                // With the date the seeded rows carry, moving the focus to the Query button starts
                // a query without a click.
                declareDate.Text = "20261201";
                query.Get<Button>("Query").Focus();
                Application.DoEvents();
                Assert.Single(query.Rows);
            }
        }

        [Fact]
        public void CodeToValueAndTheStatusDictionaryConvert()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SEQ_NO");
            table.Columns.Add("STATUS");
            table.Rows.Add("7", "7");
            table.Rows.Add("TEST", "Z");
            // Code2Value converts only the listed column indexes, here 1. STATUS "7" becomes 审批通过
            // while SEQ_NO "7" stays, and the unknown code "Z" is left as it is.
            AAMSBscQuery.Code2Value(ref table, new int[] { 1 });
            Assert.Equal(new object[] { "7", "审批通过" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "TEST", "Z" }, table.Rows[1].ItemArray);

            // Seven codes must give seven distinct descriptions, none equal to any code, and
            // converting back must restore the codes in order.
            string[] codes = { "0", "3", "7", "8", "F", "K", "M" };
            string[] descriptions = codes.Select(AAMSDict.StatusCodeToDesc).ToArray();
            Assert.Equal(codes.Length, descriptions.Except(codes).Distinct().Count());
            Assert.Equal(codes, descriptions.Select(AAMSDict.StatusDescToCode));
            Assert.Equal("未知", AAMSDict.StatusDescToCode("未知"));
        }

        [Fact]
        public void GetDecStatusReadsTheDeclarationStatus()
        {
            // Only TEST_BILL_1 has a declaration status; a number without one gives an empty
            // string, not null.
            Sql("INSERT INTO AMS_DEC_STATUS VALUES ('TEST_BILL_1', 'G')");
            Assert.Equal("G", AAMSBscQuery.GetDecStatus("TEST_BILL_1"));
            Assert.Equal("", AAMSBscQuery.GetDecStatus("TEST_BILL_2"));
        }
    }
}
