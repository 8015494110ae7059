/*
 * Edits a grid cell in a separate hosted control that is created on first use and stays hidden
 * until an edit starts. When the column is given a grid, the control is added to that grid's
 * Controls. Edit loads the cell value into the control, places it over the cell, and shows and
 * focuses it only for a visible, writable cell. Commit writes the text back only while the control
 * is shown and then hides it. Abort hides it without writing. A subclass can supply a different
 * control by overriding CreateHostedControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataGridCustomColumns
{
    public class DataGridCustomTextBoxColumn : DataGridTextBoxColumn
    {
        Control hostedControl;

        protected virtual Control CreateHostedControl()
        {
            return new TextBox();
        }

        public Control HostedControl
        {
            get
            {
                // The control is hidden at creation so it does not cover the grid before the first
                // edit.
                if (hostedControl == null)
                {
                    hostedControl = CreateHostedControl();
                    hostedControl.Visible = false;
                }
                return hostedControl;
            }
        }

        protected override void SetDataGridInColumn(DataGrid value)
        {
            base.SetDataGridInColumn(value);
            // A column joins its table style before the style joins a grid.
            if (value != null)
            {
                // Reading HostedControl here creates the control if it does not exist yet.
                value.Controls.Add(HostedControl);
            }
        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible)
        {
            // The value is read from the data source, not from displayText.
            object value = GetColumnValueAtRow(source, rowNum);
            // A null cell shows NullText, as painted.
            HostedControl.Text = value == null || value == DBNull.Value ? NullText : value.ToString();
            HostedControl.Bounds = bounds;
            // For a read-only or off-screen cell, the text and bounds are still set but the
            // control stays hidden, so Commit writes nothing.
            if (cellIsVisible && !readOnly)
            {
                HostedControl.Visible = true;
                HostedControl.Focus();
            }
        }

        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            // Only a shown control holds an edit.
            if (HostedControl.Visible)
            {
                // Text equal to NullText is stored as DBNull, and any other text is stored as a
                // string. For example, "Rock" stays "Rock".
                SetColumnValueAtRow(dataSource, rowNum, HostedControl.Text == NullText ? (object)DBNull.Value : HostedControl.Text);
                HostedControl.Visible = false;
            }
            // Returns true even when nothing was written, so the grid always accepts the commit.
            return true;
        }

        protected override void Abort(int rowNum)
        {
            HostedControl.Visible = false;
        }
    }
}
