/*
 * Lets the user create or edit one terminal application version and lists the terminals already
 * updated to it. The constructor either takes the given CLWersjaTerminal or builds a new one
 * marked with id -1. It then fills the fields from that record, adds the list columns and loads
 * the updated terminals from ZWMagazynTerminal. Saving checks the required fields, copies them
 * into _wersja, passes the record to the service and closes the dialog with OK. Once a version is
 * marked "T", its editable controls are locked.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.TerminalWersje
{
    public partial class FmDaneWersji : Form
    {
        /// <summary>
        /// Values are used as sub-item indices, so their order must match the columns added in
        /// InicjalizujAktualizacjeTerminali: Terminal 0, DataAktualizacji 1, Ip 2.
        /// </summary>
        private enum KolumnyTerminaleZaktualizowane
        {
            Terminal
            ,DataAktualizacji
            ,Ip
        }
        CLWersjaTerminal _wersja;
        CLKomunikaty _teksty;
        ErrorProvider _weryfikacjaDanych = new ErrorProvider();
 
        public FmDaneWersji(CLWersjaTerminal wersja)
        {
            InitializeComponent();
            _teksty = new CLKomunikaty();
            if (wersja == null)
            {
                _wersja = new CLWersjaTerminal();
                // An id of -1 means the record is not yet saved. btZapisz_Click replaces it with
                // the id the service returns and does not let the checkbox change Zaktualizowano
                // while it holds.
                _wersja.WersjaId = -1;
                _wersja.DataWersji = DateTime.Now;
                // UstawDaneWersji combines Enabled with &=, so this stays off for a new record.
                chbZaktualizowano.Enabled = false;
            }
            else
            {
                _wersja = wersja;
            }
            // The fields are filled from _wersja only after it is set, and the columns are added
            // before rows are loaded, because rows are written into sub-items by column index.
            InicjalizujSlowniki();
            UstawDaneWersji();
            InicjalizujAktualizacjeTerminali();
            ZaladujAktualizacjeTerminali();
        }

        //inicjalizacja slowników
        private void InicjalizujSlowniki()
        {
            cbAplikacja.Items.Add("Skanowanie.exe");
            cbAplikacja.Items.Add("SerwerWydruku.exe");
        }


        private void InicjalizujAktualizacjeTerminali()
        {
            lvTerminaleZaktualizowane.Columns.Add("Terminal", 200, SortDataType.AlphaNumericCaseInSensitive);
            lvTerminaleZaktualizowane.Columns.Add("Data aktualizacji", 200, SortDataType.DateMonthFirst);
            lvTerminaleZaktualizowane.Columns.Add("Adres Ip", 200, SortDataType.AlphaNumericCaseInSensitive);
        }

        private void ZaladujAktualizacjeTerminali()
        {
            ZWMagazynTerminal serwis = new ZWMagazynTerminal();
            string[] dane = serwis.ZwrocZaktualizowaneTerminale(_wersja.WersjaId);
            lvTerminaleZaktualizowane.BeginUpdate();
            try
            {
                lvTerminaleZaktualizowane.Items.Clear();
                foreach (string wiersz in dane)
                {
                    // Each row is a '|'-separated string holding the id, the update date, the
                    // terminal name and the IP address, in that order.
                    string[] kolumny = wiersz.Split('|');
                    string magazynTerminalId = kolumny[0];
                    string dataAktualizacji = kolumny[1];
                    string terminal = kolumny[2];
                    string ip = kolumny[3];
                    // The terminal name becomes the first column. The other two columns are set
                    // through sub-item indices, and Tag keeps the id, which is not shown.
                    ContainerListViewItem item = lvTerminaleZaktualizowane.Items.Add(terminal);
                    item.SubItems[(int)KolumnyTerminaleZaktualizowane.DataAktualizacji].Text = dataAktualizacji;
                    item.SubItems[(int)KolumnyTerminaleZaktualizowane.Ip].Text = ip;
                    item.Tag = magazynTerminalId;
                }
            }
            finally
            {
                lvTerminaleZaktualizowane.EndUpdate();
            }
        }



        private void UstawDaneWersji()
        {
            // DateTime.MinValue stands for no date and is shown as an empty field.
            edDataWersji.Text = (_wersja.DataWersji == DateTime.MinValue) ? "" : _wersja.DataWersji.ToShortDateString();
            edNrWersji.Text = _wersja.NrWersji;            
            edSciezkaDoWersji.Text = _wersja.SciezkaDoWersji;
            cbAplikacja.Text = _wersja.Aplikacja;
            bool wersjaZaktualizowana = (_wersja.Zaktualizowano == "T");
            chbZaktualizowano.Checked = wersjaZaktualizowana;
            // The checkbox is disabled when the version is already updated or the constructor
            // turned it off, and it is never re-enabled here.
            chbZaktualizowano.Enabled &= !wersjaZaktualizowana;
            edDataWersji.ReadOnly = wersjaZaktualizowana;
            edNrWersji.ReadOnly = wersjaZaktualizowana;            
            edSciezkaDoWersji.ReadOnly = wersjaZaktualizowana;
            cbAplikacja.Enabled = !wersjaZaktualizowana;
            btSciezka.Enabled = !wersjaZaktualizowana;
            // This is set last, so the date field stays read-only in every case, whatever was set
            // above.
            edDataWersji.ReadOnly = true;
        }

        /// <summary>
        /// The dialog closes because the designer sets this button's DialogResult to Cancel.
        /// Nothing from the form is written back to _wersja.
        /// </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (!WeryfikujDaneDoZapisu())
            {
                _teksty.Informacja("Nie podano wszystkich wymaganych danych !");
                return;
            }
            _wersja.Aplikacja = cbAplikacja.Text;
            _wersja.NrWersji = edNrWersji.Text;            
            _wersja.SciezkaDoWersji = edSciezkaDoWersji.Text;
            // Only a saved record still marked "N" takes the checkbox value, so an updated version
            // cannot be switched back to "N".
            if ((_wersja.WersjaId != -1) && (_wersja.Zaktualizowano == "N"))
            {
                _wersja.Zaktualizowano = chbZaktualizowano.Checked ? "T" : "N";
            }
            ZWMagazynTerminal serwis = new ZWMagazynTerminal();
            int wersjaZachowanaId = serwis.ZapiszWersjeAplikacjiTerminalowej(_wersja.WersjaId, _wersja.Aplikacja, _wersja.NrWersji, _wersja.SciezkaDoWersji,
                _wersja.DataWersji, _wersja.Zaktualizowano);
            if (_wersja.WersjaId == -1)
            {
                _wersja.WersjaId = wersjaZachowanaId;
            }
            // Setting DialogResult closes the modal form. On failed validation this line is not
            // reached, and the form stays open.
            this.DialogResult = DialogResult.OK;
        }

        private void btSciezka_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            edSciezkaDoWersji.Text = folderBrowser.SelectedPath;
        }

        //weryfikacja danych wejściowych formularza
        private bool WeryfikujDaneDoZapisu()
        {
            // Old error marks are cleared first. Every check runs, so each empty field is marked,
            // not just the first one.
            _weryfikacjaDanych.SetError(edNrWersji, "");
            _weryfikacjaDanych.SetError(edSciezkaDoWersji, "");
            _weryfikacjaDanych.SetError(cbAplikacja, "");
            bool wszystkiePolaWypelnione = true;
            if (String.IsNullOrWhiteSpace(edNrWersji.Text))
            {
                _weryfikacjaDanych.SetError(edNrWersji, "Wartość wymagana !");
                wszystkiePolaWypelnione = false;
            }            
            if (String.IsNullOrWhiteSpace(edSciezkaDoWersji.Text))
            {
                _weryfikacjaDanych.SetError(edSciezkaDoWersji, "Wartość wymagana !");
                wszystkiePolaWypelnione = false;
            }
            if (String.IsNullOrWhiteSpace(cbAplikacja.Text))
            {
                _weryfikacjaDanych.SetError(cbAplikacja, "Wartość wymagana !");
                wszystkiePolaWypelnione = false;
            }            
            return wszystkiePolaWypelnione;
        }
    }
}
