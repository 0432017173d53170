using System;
using System.Windows.Forms;
using Renlera.AAMS.UI;
using Renlera.Framework.BaseCommonControl;
using Xunit;

namespace AAMSClnQuery.Tests
{
    public class RetQueryTests : DbTest
    {
        [Fact]
        public void ReceiptQueryListsTheReceiptsOfTheLastDaysAndShowsTheirText()
        {
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "3");
            // With the default NOTICE_DATE of 1, only today's receipt with "1" in the second field
            // is listed, so '其他业务' never appears.
            Sql("INSERT INTO AMS_RET VALUES ('TEST_PRE_1', '1', '3', CURRENT_DATE, '资料不全'), " +
                "('TEST_PRE_1', '1', '7', CURRENT_DATE - 5, '通过'), ('TEST_PRE_1', '2', '7', CURRENT_DATE, '其他业务')");
            using (Shown<AAMSBscRetQuery> query = new Shown<AAMSBscRetQuery>())
            {
                Assert.Equal("回执查询", query.Screen.Title);
                query.SetText("scTextBox___QUERY___SEQ_NO", "TEST_PRE_1");
                Assert.Empty(query.Click("Query"));
                Assert.Equal(new[] { "TEST_PRE_1|1|" + DateTime.Today.ToString("yyyyMMdd") + "|海关退回|资料不全" }, query.Rows);
                // The receipt text column is hidden, yet ViewRet still shows it from the last
                // cell.
                Assert.Equal(0, query.List.Columns[4].Width);
                query.Select(0);
                Assert.Equal(new[] { "资料不全" }, query.Click("ViewRet"));

                // Ten days also takes in the five-day-old receipt, giving two rows.
                query.SetText("scNumberTextBox___QUERY___NOTICE_DATE", "10");
                query.Click("Query");
                Assert.Equal(2, query.Rows.Length);
            }
        }

        [Fact]
        public void ChoosingABusinessTypeSetsTheReceiptFields()
        {
            Head("PRE_AMS_BILL_HEAD", "AMS_BILL_STATUS", "TEST_BILL_1", "1", "4");
            Sql("INSERT INTO AMS_BILL_RET VALUES ('TEST_BILL_1', '5', '4', CURRENT_DATE, '已接收')");
            using (Shown<AAMSBscRetQuery> query = new Shown<AAMSBscRetQuery>("报关清单", "查询"))
            {
                Assert.Equal("回执查询", query.Screen.Title);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___EMS_NO").Enabled);
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___REC_ID").Enabled);
                query.SetText("scTextBox___QUERY___SEQ_NO", "TEST_BILL_1");
                query.Click("Query");
                // For 报关清单 the query fills RET_TYPE with "5".
                Assert.Equal("5", query.Get<TextBox>("textBox___QUERY_PROGRAM___RET_TYPE").Text);
                Assert.Single(query.Rows);

                query.Choose("核定(复审)申请");
                // Switching type clears results and conditions, and puts NOTICE_DATE back to "1".
                Assert.Empty(query.Rows);
                Assert.Equal("", query.Get<TextBox>("scTextBox___QUERY___SEQ_NO").Text);
                Assert.Equal("1", query.Get<TextBox>("scNumberTextBox___QUERY___NOTICE_DATE").Text);
                Assert.Equal("2", query.Get<TextBox>("textBox___QUERY_PROGRAM___APPLY_TYPE").Text);
                Assert.False(query.Get<TextBox>("scTextBox___QUERY___COP_EMS_NO").Enabled);
                Assert.True(query.Get<TextBox>("scTextBox___QUERY___MODEL_CN").Enabled);
            }
        }

        [Fact]
        public void ANestedControlsLoadControlEventIsPassedOn()
        {
            Head("PRE_AMS_EMS_HEAD", "AMS_EMS_STATUS", "TEST_PRE_1", "1", "0");
            using (Shown<AAMSBscRetQuery> receipts = new Shown<AAMSBscRetQuery>())
            using (Shown<AAMSBscQuery> nested = new Shown<AAMSBscQuery>())
            {
                nested.Screen.LoadControlEvent += receipts.Screen.Control_LoadControlEvent;
                nested.SetText("scTextBox___QUERY___SEQ_NO", "TEST_PRE_1");
                nested.Click("Query");
                LoadControlEventArgs e = nested.Open(0);
                // The receipt screen passes on the same event args, not a copy.
                Assert.Same(e, Assert.Single(receipts.Events));
            }
        }
    }
}
