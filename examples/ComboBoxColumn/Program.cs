/*
 * Builds a small song table in which one genre is null, maps it to a grid through a table style
 * with a text column and a combo-box column, and shows that grid filling a form. The genre
 * column's list of choices comes from its hosted control's Items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataGridCustomColumns;

namespace ComboBoxColumn
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DataTable table = new DataTable("Songs");
            table.Columns.Add("Title");
            table.Columns.Add("Genre");
            table.Rows.Add("Volare", "Pop");
            // The null genre is shown as the column's NullText.
            table.Rows.Add("Caruso", DBNull.Value);

            DataGridCustomTextBoxColumn title = new DataGridCustomTextBoxColumn();
            title.MappingName = "Title";
            DataGridCustomComboBoxColumn genre = new DataGridCustomComboBoxColumn();
            genre.MappingName = "Genre";
            ((ComboBox)genre.HostedControl).Items.AddRange(new object[] { "Pop", "Rock", "Opera" });

            DataGridTableStyle style = new DataGridTableStyle();
            // This must equal the table name "Songs", or the grid will not use this style.
            style.MappingName = "Songs";
            style.GridColumnStyles.Add(title);
            style.GridColumnStyles.Add(genre);
            DataGrid grid = new DataGrid();
            grid.Dock = DockStyle.Fill;
            grid.TableStyles.Add(style);
            grid.DataSource = table;

            Form form = new Form();
            form.Controls.Add(grid);
            Application.Run(form);
        }
    }
}
