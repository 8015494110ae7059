/*
 * Checks that the splash form closes on its own, that ml.ml_string returns the expected text after
 * each ml_UseCulture call, and that a combo-box column commits edits to a DataTable. The combo
 * test starts edits and commits them by moving the grid's current cell. It checks both a plain
 * value and NullText, which is stored as DBNull.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DataGridCustomColumns;
using MultiLang;
using Xunit;

namespace MiPod.Tests
{
    // One class, so that no two tests drive Forms at once.
    public class MiPodTests
    {
        [Fact]
        public void SplashClosesItself()
        {
            // Application.Run returns only when the form closes, so this test passes only if the
            // splash closes itself.
            Application.Run(new FormSplash());
        }

        [Fact]
        public void MlAnswersInTheCultureInUse()
        {
            // Each assertion depends on the culture set just before it.
            ml.ml_UseCulture(new CultureInfo("it-IT"));
            Assert.Equal("Caricamento...", ml.ml_string(1, null));
            ml.ml_UseCulture(new CultureInfo("en-US"));
            Assert.Equal("Loading...", ml.ml_string(1, null));
            Assert.Null(ml.ml_string(2, null));
        }

        [Fact]
        public void ComboBoxColumnEditsTheTable()
        {
            DataTable table = new DataTable("Songs");
            table.Columns.Add("Genre");
            table.Rows.Add("Pop");
            table.Rows.Add(DBNull.Value);
            DataGridCustomComboBoxColumn genre = new DataGridCustomComboBoxColumn();
            genre.MappingName = "Genre";
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = "Songs";
            style.GridColumnStyles.Add(genre);
            DataGrid grid = new DataGrid();
            grid.TableStyles.Add(style);
            grid.DataSource = table;
            Form form = new Form();
            form.Controls.Add(grid);
            form.Show();

            // Making a cell current starts an edit on it, which loads "Pop" into the combo.
            grid.CurrentCell = new DataGridCell(0, 0);
            ComboBox combo = (ComboBox)genre.HostedControl;
            // The combo box joined the grid's Controls when the style was added.
            Assert.Same(grid, combo.Parent);
            Assert.Equal("Pop", combo.Text);
            combo.Text = "Rock";
            // Leaving row 0 commits "Rock", and entering row 1 loads its null value as NullText.
            grid.CurrentCell = new DataGridCell(1, 0);
            Assert.Equal("Rock", table.Rows[0][0]);

            Assert.Equal(genre.NullText, combo.Text);
            // Leaving row 1 commits NullText, which is stored back as DBNull.
            grid.CurrentCell = new DataGridCell(0, 0);
            Assert.Equal(DBNull.Value, table.Rows[1][0]);
            form.Close();
        }
    }
}
