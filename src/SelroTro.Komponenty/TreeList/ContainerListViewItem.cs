/*
 * ListViewItem subclass that ContainerListView stores and shows as its rows.
 */
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string tekst) : base(tekst)
        {
        }
    }
}
