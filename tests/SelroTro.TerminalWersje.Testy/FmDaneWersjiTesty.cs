/*
 * Drives FmDaneWersji the way the sample program does, through its named controls, and checks both
 * the form's state and what ends up in the data files. Otworz shows the form modally, runs each
 * test's actions from its Shown event and confirms any extra form those actions open, so tests can
 * click buttons that open further windows. Private parts are reached by reflection: the validation
 * ErrorProvider field and the protected OnColumnClick of the list. Each test starts without data
 * files, through the base class.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.TerminalWersje.Przyklad;
using Xunit;

namespace SelroTro.TerminalWersje.Testy
{
    public class FmDaneWersjiTesty : TestyNaPlikachDanych
    {
        /// <summary>
        /// A saved version that is not yet updated ("N"), so its fields stay editable.
        /// </summary>
        private static readonly string[] WersjaNiezaktualizowana = { "5", "Skanowanie.exe", "1.0", "/wersje/1.0", "2026-12-01", "N" };
        /// <summary>
        /// Counts the extra forms confirmed by the timer in Otworz.
        /// </summary>
        private int _zatwierdzoneOkna;

        [Fact]
        public void NowaWersja_ZapisanaPodNastepnymIdIOknoZamknieteZOK()
        {
            DialogResult wynik = Otworz(new string[0], fm =>
            {
                // A new version gets today's date, shown read-only, and cannot be marked as
                // updated yet.
                Assert.Equal(DateTime.Now.ToShortDateString(), Pole<TextBox>(fm, "edDataWersji").Text);
                Assert.True(Pole<TextBox>(fm, "edDataWersji").ReadOnly);
                Assert.False(Pole<CheckBox>(fm, "chbZaktualizowano").Enabled);
                // Index 1 is expected to be SerwerWydruku.exe, per the saved line checked below.
                Pole<ComboBox>(fm, "cbAplikacja").SelectedIndex = 1;
                Pole<TextBox>(fm, "edNrWersji").Text = "2.0";
                Pole<TextBox>(fm, "edSciezkaDoWersji").Text = "/wersje/2.0";
                Pole<Button>(fm, "btZapisz").PerformClick();
            });

            Assert.Equal(DialogResult.OK, wynik);
            string wiersz = Assert.Single(File.ReadAllLines(PlikWersji));
            // Files are deleted before each test, so the first new id is 1; the date is today, and
            // the default "N" ends the line.
            Assert.StartsWith("1|SerwerWydruku.exe|2.0|/wersje/2.0|" + DateTime.Today.ToString("yyyy-MM-dd"), wiersz);
            Assert.EndsWith("|N", wiersz);
        }

        [Fact]
        public void Zapisz_BezWymaganychDanych_KomunikatOznaczenieKazdegoPustegoPolaINicNieZapisane()
        {
            DialogResult wynik = Otworz(new string[0], fm =>
            {
                // Leaves the number and the path empty, so both must be flagged.
                Pole<ComboBox>(fm, "cbAplikacja").SelectedIndex = 0;
                Pole<Button>(fm, "btZapisz").PerformClick();

                // The form's ErrorProvider is private, so it is read by reflection.
                ErrorProvider bledy = (ErrorProvider)typeof(FmDaneWersji)
                    .GetField("_weryfikacjaDanych", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fm);
                Assert.Equal("Wartość wymagana !", bledy.GetError(Pole<TextBox>(fm, "edNrWersji")));
                Assert.Equal("Wartość wymagana !", bledy.GetError(Pole<TextBox>(fm, "edSciezkaDoWersji")));
                Assert.Equal("", bledy.GetError(Pole<ComboBox>(fm, "cbAplikacja")));
                // A failed check keeps the form open with no result.
                Assert.True(fm.Visible);
                Assert.Equal(DialogResult.None, fm.DialogResult);
                fm.Close();
            });

            // One extra form was opened and confirmed during the failed save; closing the form by
            // hand then gives Cancel.
            Assert.Equal(1, _zatwierdzoneOkna);
            Assert.Equal(DialogResult.Cancel, wynik);
            Assert.False(File.Exists(PlikWersji));
        }

        [Fact]
        public void EdycjaWersjiNiezaktualizowanej_ZmianyIZaznaczenieZapisanePodJejId()
        {
            DialogResult wynik = Otworz(WersjaNiezaktualizowana, fm =>
            {
                Assert.Equal("1.0", Pole<TextBox>(fm, "edNrWersji").Text);
                Assert.Equal("Skanowanie.exe", Pole<ComboBox>(fm, "cbAplikacja").Text);
                Pole<TextBox>(fm, "edNrWersji").Text = "1.1";
                Pole<CheckBox>(fm, "chbZaktualizowano").Checked = true;
                Pole<Button>(fm, "btZapisz").PerformClick();
            });

            Assert.Equal(DialogResult.OK, wynik);
            // Saved under the passed id 5 as the only line, since the file was deleted; the
            // midnight date gets the full time format, and the checked box gives "T".
            Assert.Equal(new[] { "5|Skanowanie.exe|1.1|/wersje/1.0|2026-12-01 00:00:00|T" }, File.ReadAllLines(PlikWersji));
        }

        [Fact]
        public void WersjaZaktualizowana_PolaTylkoDoOdczytu()
        {
            // "T" marks an updated version: every field and the path button are locked.
            Otworz(new[] { "5", "Skanowanie.exe", "1.0", "/wersje/1.0", "2026-12-01", "T" }, fm =>
            {
                Assert.True(Pole<TextBox>(fm, "edNrWersji").ReadOnly);
                Assert.True(Pole<TextBox>(fm, "edSciezkaDoWersji").ReadOnly);
                Assert.True(Pole<TextBox>(fm, "edDataWersji").ReadOnly);
                Assert.False(Pole<ComboBox>(fm, "cbAplikacja").Enabled);
                Assert.True(Pole<CheckBox>(fm, "chbZaktualizowano").Checked);
                Assert.False(Pole<CheckBox>(fm, "chbZaktualizowano").Enabled);
                Assert.False(Pole<Button>(fm, "btSciezka").Enabled);
                fm.Close();
            });
        }

        [Fact]
        public void Sciezka_WybranyFolderWpisanyDoPola()
        {
            string sciezka = null;
            Otworz(WersjaNiezaktualizowana, fm =>
            {
                // The folder window this click opens is handled by the third argument on a timer
                // tick.
                Pole<Button>(fm, "btSciezka").PerformClick();
                sciezka = Pole<TextBox>(fm, "edSciezkaDoWersji").Text;
                fm.Close();
            }, okno =>
            {
                TreeView drzewo = okno.Controls.OfType<TreeView>().Single();
                // Selects the first child of the first root node, which the test expects to be the
                // Personal folder.
                drzewo.SelectedNode = drzewo.Nodes[0].Nodes[0];
            });

            Assert.Equal(1, _zatwierdzoneOkna);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), sciezka);
        }

        [Fact]
        public void Anuluj_ZamykaZCancelINicNieZapisuje()
        {
            DialogResult wynik = Otworz(new string[0], fm =>
            {
                Pole<TextBox>(fm, "edNrWersji").Text = "2.0";
                // Cancel discards the typed number.
                Pole<Button>(fm, "btAnuluj").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, wynik);
            Assert.False(File.Exists(PlikWersji));
        }

        [Fact]
        public void TerminaleZaktualizowane_WierszeTejWersjiWSwoichKolumnachFiltrISortowanieDat()
        {
            // Each line holds the version id, update id, date, terminal and address; two lines
            // belong to version 5.
            File.WriteAllLines(PlikAktualizacji, new[]
            {
                "5|10|02/15/2026 09:00|TERM-02|192.0.2.12",
                "6|11|01/10/2026 08:00|TERM-09|192.0.2.19",
                "5|12|12/01/2025 10:15|TERM-01|192.0.2.11"
            });
            Otworz(WersjaNiezaktualizowana, fm =>
            {
                ListView lista = Pole<ContainerListView>(fm, "lvTerminaleZaktualizowane");
                Assert.Equal(new[] { "Terminal", "Data aktualizacji", "Adres Ip" }, lista.Columns.Cast<ColumnHeader>().Select(k => k.Text));
                // Only version 5's rows appear, in file order, without the update id.
                Assert.Equal(new[] { "TERM-02|02/15/2026 09:00|192.0.2.12", "TERM-01|12/01/2025 10:15|192.0.2.11" }, Wiersze(lista));

                // Filtering ignores case.
                Pole<FilterTextBox>(fm, "ftBox").Text = "term-01";
                Assert.Equal(new[] { "TERM-01|12/01/2025 10:15|192.0.2.11" }, Wiersze(lista));
                Pole<FilterTextBox>(fm, "ftBox").Text = "";
                Assert.Equal(2, lista.Items.Count);

                //kolejność tekstów dat jest inna niż kolejność dat
                MethodInfo kliknijNaglowek = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // OnColumnClick is protected, so it is invoked by reflection, and Invoke
                // dispatches to the ContainerListView override. As text, "02/15/2026" sorts before
                // "12/01/2025", but as month-first dates 12/01/2025 is earlier, so ascending order
                // puts TERM-01 first.
                kliknijNaglowek.Invoke(lista, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal("TERM-01", lista.Items[0].Text);
                // A second click on the same column sorts descending.
                kliknijNaglowek.Invoke(lista, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal("TERM-02", lista.Items[0].Text);
                fm.Close();
            });
        }

        //otwiera okno jak program przykładowy i wykonuje działania użytkownika; okna modalne nad nim zatwierdza
        private DialogResult Otworz(string[] args, Action<FmDaneWersji> dzialania, Action<Form> wOknieModalnym = null)
        {
            // An exception from the actions cannot reach the test from inside the Shown handler,
            // so it is captured, the form is closed to end ShowDialog, and the exception is
            // rethrown below with its original stack.
            ExceptionDispatchInfo blad = null;
            DialogResult wynik;
            using (FmDaneWersji fm = new FmDaneWersji(Program.UtworzWersje(args)))
            using (Timer timer = new Timer { Interval = 200 })
            {
                // A WinForms timer ticks on the UI thread during the modal loop, so it can reach
                // windows opened while the actions are blocked in a click. Every form other than
                // fm is counted, passed to the optional callback and confirmed through its
                // AcceptButton, which must be a Button.
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f != fm).ToList())
                    {
                        _zatwierdzoneOkna++;
                        wOknieModalnym?.Invoke(okno);
                        ((Button)okno.AcceptButton).PerformClick();
                    }
                };
                fm.Shown += (s, e) =>
                {
                    // Started before the actions, because a click that opens a modal window does
                    // not return until the timer confirms it.
                    timer.Start();
                    try
                    {
                        dzialania(fm);
                    }
                    catch (Exception ex)
                    {
                        blad = ExceptionDispatchInfo.Capture(ex);
                        fm.Close();
                    }
                };
                wynik = fm.ShowDialog();
            }
            // Rethrown only after both the form and the timer are disposed.
            blad?.Throw();
            return wynik;
        }

        private static T Pole<T>(Form fm, string nazwa) where T : Control
        {
            // Searches nested controls and requires exactly one match for the name.
            return (T)fm.Controls.Find(nazwa, true).Single();
        }

        private static string[] Wiersze(ListView lista)
        {
            // Joins each row's subitems with '|' so a row can be compared as one string.
            return lista.Items.Cast<ListViewItem>()
                .Select(w => string.Join("|", w.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(k => k.Text))).ToArray();
        }
    }
}
