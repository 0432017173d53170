// Stand-in for the maker's query server: runs the query definitions of table QP_QUERY on
// PostgreSQL through Npgsql.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;
using Renlera.MComm.Query.Common;

namespace Renlera.MComm.Query.Client
{
    public class QPQueryClientProxy
    {
        /// <summary>From the environment variable AAMS_DB, else the local aams database.</summary>
        public static string ConnectionString
        {
            get
            {
                string setting = Environment.GetEnvironmentVariable("AAMS_DB");
                return string.IsNullOrEmpty(setting) ? "Host=localhost;Database=aams;Username=aams;Password=aams" : setting;
            }
        }

        /// <summary>
        /// Runs the SQL of (ProjectName, QueryName): {0}, {1}, … take the names of the table list,
        /// every @FIELD is bound as text to that condition's first value, or to NULL.
        /// </summary>
        public static DataTable RunSql(QPQueryConditionEntity entity)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                NpgsqlCommand definition = new NpgsqlCommand("SELECT SQL_TEXT FROM QP_QUERY WHERE PROJECT_NAME = @p AND QUERY_NAME = @q", connection);
                definition.Parameters.AddWithValue("p", entity.ProjectName ?? string.Empty);
                definition.Parameters.AddWithValue("q", entity.QueryName ?? string.Empty);
                string sql = definition.ExecuteScalar() as string;
                if (sql == null)
                    throw new Exception("查询未定义：" + entity.ProjectName + " " + entity.QueryName);
                sql = string.Format(sql, (entity.TableNameList ?? string.Empty).Split(','));

                NpgsqlCommand command = new NpgsqlCommand(sql, connection);
                foreach (Match match in Regex.Matches(sql, @"@(\w+)"))
                {
                    string field = match.Groups[1].Value;
                    if (command.Parameters.Contains(field))
                        continue;
                    QPQueryCondition condition = entity.QueryConditions[field] as QPQueryCondition;
                    object value = condition != null && condition.FieldValues.Count > 0 ? condition.FieldValues[0] : null;
                    command.Parameters.Add(new NpgsqlParameter(field, NpgsqlDbType.Text) { Value = value ?? DBNull.Value });
                }
                DataTable table = new DataTable();
                new NpgsqlDataAdapter(command).Fill(table);
                return table;
            }
        }
    }
}
