/*
 * Replaces the hosted editing control of the inherited text box column with a ComboBox whose text
 * users can type.
 */
using System.Windows.Forms;

namespace DataGridCustomColumns
{
    public class DataGridCustomComboBoxColumn : DataGridCustomTextBoxColumn
    {
        protected override Control CreateHostedControl()
        {
            ComboBox cb = new ComboBox();
            // DropDown style keeps the text portion editable.
            cb.DropDownStyle = ComboBoxStyle.DropDown;
            return cb;
        }
    }
}
