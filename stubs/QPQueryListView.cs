// Stand-in for the maker's framework: the result list of the query screens.
using System.Data;
using System.Windows.Forms;

namespace Renlera.MComm.Query.Client
{
    /// <summary>Shows a DataTable: one column a table column, one item a row, in order.</summary>
    public class QPQueryListView : ListView
    {
        public QPQueryListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }

        public DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable table)
        {
            DataSource = table;
            BeginUpdate();
            Items.Clear();
            Columns.Clear();
            if (table != null)
            {
                foreach (DataColumn column in table.Columns)
                    Columns.Add(column.ColumnName, 100);
                foreach (DataRow row in table.Rows)
                {
                    ListViewItem item = new ListViewItem(row[0].ToString());
                    for (int i = 1; i < table.Columns.Count; i++)
                        item.SubItems.Add(row[i].ToString());
                    Items.Add(item);
                }
            }
            EndUpdate();
        }
    }
}
