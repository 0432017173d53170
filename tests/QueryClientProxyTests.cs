using System;
using System.Data;
using Renlera.MComm.Query.Client;
using Renlera.MComm.Query.Common;
using Xunit;

namespace AAMSClnQuery.Tests
{
    public class QueryClientProxyTests : IDisposable
    {
        public QueryClientProxyTests()
        {
            // Clearing first keeps rows left by an aborted run from breaking the insert.
            Dispose();
            DbTest.Sql("INSERT INTO QP_QUERY VALUES ('TEST', 'TEST查询', @p0)",
                "SELECT '{1}' AS TABLE_NAME, @GIVEN AS GIVEN, @MISSING IS NULL AS MISSING_IS_NULL");
        }

        public void Dispose()
        {
            DbTest.Sql("DELETE FROM QP_QUERY WHERE PROJECT_NAME = 'TEST'");
        }

        private static QPQueryConditionEntity Entity(string queryName)
        {
            QPQueryConditionEntity entity = new QPQueryConditionEntity();
            entity.ProjectName = "TEST";
            entity.QueryName = queryName;
            entity.TableNameList = "PRE_TABLE,CUR_TABLE";
            QPQueryCondition condition = new QPQueryCondition();
            condition.FieldName = "GIVEN";
            condition.FieldValues.Add("值");
            entity.QueryConditions.Add(condition.FieldName, condition);
            return entity;
        }

        [Fact]
        public void RunSqlPutsTheTablesInAndBindsTheConditionsOrNull()
        {
            DataTable table = QPQueryClientProxy.RunSql(Entity("TEST查询"));
            // "{1}" became the second name in "PRE_TABLE,CUR_TABLE".
            Assert.Equal(new object[] { "CUR_TABLE", "值", true }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void AnUnknownQueryNameFailsWithThatName()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => QPQueryClientProxy.RunSql(Entity("没有的查询")));
            Assert.Contains("没有的查询", error.Message);
        }
    }
}
