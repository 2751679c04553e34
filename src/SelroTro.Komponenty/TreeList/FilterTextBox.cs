/*
 * TextBox with an extra ToolTipEraseText string; ContainerListView refilters its rows when this
 * box's text changes.
 */
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }
}
