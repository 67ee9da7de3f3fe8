using System.Linq;
using System.Windows.Forms;

namespace Seslenen.Controls
{
    /// <summary>
    /// The download progress bars, and the home of the row-selecting helper.
    /// </summary>
    public class ProgressBarEx : ProgressBar
    {
        /// <summary>
        /// Selects the row. Mono keeps earlier rows selected in a grid without multi-select, so
        /// selecting a row that is still selected changes nothing there: the others are then
        /// deselected, which raises the selection change.
        /// </summary>
        public static void SetSelected(DataGridViewRow row, bool selected)
        {
            if (selected && row.Selected)
                foreach (DataGridViewRow other in row.DataGridView.SelectedRows.Cast<DataGridViewRow>().Where(r => r != row).ToList())
                    other.Selected = false;
            row.Selected = selected;
        }
    }
}
