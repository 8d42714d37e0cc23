/*
 * Fills a details-view list with rows of the czynnosc table when the fill button is clicked.
 * FillOperations reads the table's row count, then its first rows, rebuilds three columns and adds
 * one item per row.
 */
using System;
using System.Windows.Forms;
using static FENLETEC.DB.BD;

namespace FENLETEC.Controls.Repertorium
{
    public partial class OperationArchFindList : UserControl
    {
              
        /// <summary>
        /// Главный конструктор контрола
        /// </summary>
        public OperationArchFindList()
        {
            InitializeComponent();
        }

        

        int liczbaWierszy;//количество записей
        int biezWiersz;//Bieżący wiersz
        int pozStartLimit;//Ograniczenia na pozycję początkową
        int pozEndLimit;//ограничения на конечную позицию

        /// <summary>
        /// Заполняет список
        /// </summary>
        public void FillOperations()
        {
            int lp=0;
            string sql = "SELECT COUNT(*) FROM czynnosc";
            int Quantity = Convert.ToInt32(SBD.ExQueryDT(sql).Rows[0][0].ToString());
            // LIMIT 0,100 starts at offset 0 and returns at most 100 rows.
            sql = "SELECT * FROM czynnosc LIMIT 0,100";
            var dt = SBD.ExQueryDT(sql);
            list.Scrollable = false;
            // Redrawing is suspended until EndUpdate while columns and items are replaced.
            list.BeginUpdate();
            list.View = View.Details;
            list.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            // Clearing columns and items first makes repeated clicks rebuild the list instead of
            // appending to it.
            list.Columns.Clear();
            var columns_index = new ColumnHeader();
            var columns_id = new ColumnHeader();
            var columns_text = new ColumnHeader();
            columns_index.Name = "index";
            columns_index.Text = "Index";
            columns_id.Name = "id";
            columns_id.Text = "ID";
            columns_text.Name = "text";
            columns_text.Text = "TEXT";
            list.Columns.Add(columns_index);
            list.Columns.Add(columns_id);
            list.Columns.Add(columns_text);
            list.Items.Clear();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // lp starts at 0, so Index reads 0, 1, 2; row[0] and row[2] are the first and
                // third fields of SELECT *.
                string[] items = new string[] { (lp++).ToString(), row[0].ToString(), row[2].ToString()};
                var pdim = new ListViewItem(items);
                list.Items.Add(pdim);
            }
            list.EndUpdate();
        }

        private void FillBT_Click(object sender, EventArgs e)
        {
            FillOperations();
        }
    }
}
