/*
 * Shows the given text in an information message box with a single OK button.
 */
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    public class CLKomunikaty
    {
        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
