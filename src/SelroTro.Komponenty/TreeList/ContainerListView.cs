/*
 * Keeps every added row in its own list and shows in the underlying ListView only the rows that
 * pass the filter, in the chosen sort order. Rows enter through the Items wrapper, which pads them
 * to the column count and shows them at once. Typing in the attached FilterTextBox or clicking a
 * column header rebuilds the visible rows from the full list. Each column's Tag holds the
 * SortDataType set when the column was added through the Columns wrapper, and the comparer reads
 * it to choose date or text comparison. Row colours alternate by visible position, so they are
 * recomputed on every rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    //lista z kolumnami sortowanymi wg typu danych i filtrem wierszy
    public class ContainerListView : ListView
    {
        /// <summary>
        /// Every row ever added, whether shown or filtered out; the base Items holds only the
        /// visible ones.
        /// </summary>
        private readonly List<ContainerListViewItem> _wszystkieWiersze = new List<ContainerListViewItem>();
        private FilterTextBox _filterTextBox;
        private GridLines _gridLines;
        private int _defaultItemHeight;
        /// <summary>
        /// -1 means no column has been clicked yet, so rows keep insertion order.
        /// </summary>
        private int _kolumnaSortowania = -1;
        /// <summary>
        /// 1 for ascending, -1 for descending; each comparison result is multiplied by it.
        /// </summary>
        private int _kierunekSortowania = 1;

        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Columns = new ContainerColumnHeaderCollection(this);
            Items = new ContainerListViewItemCollection(this);
        }

        public new ContainerColumnHeaderCollection Columns { get; }
        public new ContainerListViewItemCollection Items { get; }
        public Color BackColorAlternating { get; set; }
        public Color GridLineColor { get; set; }
        public bool InactiveColors { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        public new GridLines GridLines
        {
            get { return _gridLines; }
            set
            {
                _gridLines = value;
                // The base control only has on or off, so Horizontal and Vertical both just turn
                // the lines on.
                base.GridLines = value != GridLines.None;
            }
        }

        public int DefaultItemHeight
        {
            get { return _defaultItemHeight; }
            set
            {
                _defaultItemHeight = value;
                // In Details view the row height follows the small image height, so a 1-pixel-wide
                // image list of this height sets the row height.
                SmallImageList = new ImageList { ImageSize = new Size(1, value) };
            }
        }

        public FilterTextBox FilterTextBox
        {
            get { return _filterTextBox; }
            set
            {
                _filterTextBox = value;
                // Every text change refilters from the full row list.
                _filterTextBox.TextChanged += (s, e) => PokazWiersze();
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            // Clicking the same column again flips the direction, and a new column starts
            // ascending; clicking column 1 twice gives 1, then -1.
            _kierunekSortowania = (e.Column == _kolumnaSortowania) ? -_kierunekSortowania : 1;
            _kolumnaSortowania = e.Column;
            PokazWiersze();
            base.OnColumnClick(e);
        }

        //pokazuje wiersze zawierające tekst filtra, w kolejności sortowania
        private void PokazWiersze()
        {
            string filtr = (_filterTextBox == null) ? "" : _filterTextBox.Text;
            // An empty filter matches every row, since IndexOf of an empty string returns 0.
            IEnumerable<ContainerListViewItem> wiersze = _wszystkieWiersze.Where(w => w.SubItems.Cast<ListViewItem.ListViewSubItem>()
                .Any(k => k.Text.IndexOf(filtr, StringComparison.CurrentCultureIgnoreCase) >= 0));
            if (_kolumnaSortowania != -1)
            {
                // OrderBy is stable, so rows that compare equal keep insertion order.
                wiersze = wiersze.OrderBy(w => w, Comparer<ContainerListViewItem>.Create(Porownaj));
            }
            BeginUpdate();
            // Clearing first lets DodajWidoczny colour the rows by their new positions.
            base.Items.Clear();
            foreach (ContainerListViewItem wiersz in wiersze)
            {
                DodajWidoczny(wiersz);
            }
            EndUpdate();
        }

        private int Porownaj(ContainerListViewItem a, ContainerListViewItem b)
        {
            string x = a.SubItems[_kolumnaSortowania].Text;
            string y = b.SubItems[_kolumnaSortowania].Text;
            // Reads the SortDataType that ContainerColumnHeaderCollection.Add stored in the column
            // Tag; date columns compare as DateTime and all others as case-insensitive text.
            if ((SortDataType)base.Columns[_kolumnaSortowania].Tag == SortDataType.DateMonthFirst)
            {
                return _kierunekSortowania * Data(x).CompareTo(Data(y));
            }
            return _kierunekSortowania * string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
        }

        private static DateTime Data(string tekst)
        {
            DateTime data;
            // Parsed in the invariant culture, so "02/15/2026" is read month first; unparseable
            // text leaves DateTime.MinValue, which sorts before every date in ascending order.
            DateTime.TryParse(tekst, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
            return data;
        }

        private void DodajWidoczny(ContainerListViewItem wiersz)
        {
            // The colour comes from the count before adding: the first row gets BackColor, the
            // second BackColorAlternating, and so on.
            wiersz.BackColor = (base.Items.Count % 2 == 1) ? BackColorAlternating : BackColor;
            base.Items.Add(wiersz);
        }

        public class ContainerColumnHeaderCollection
        {
            private readonly ContainerListView _lista;

            internal ContainerColumnHeaderCollection(ContainerListView lista)
            {
                _lista = lista;
            }

            /// <summary>
            /// Stores the sort type in the new column's Tag for Porownaj to read.
            /// </summary>
            public void Add(string tekst, int szerokosc, SortDataType typSortowania)
            {
                ((ListView)_lista).Columns.Add(tekst, szerokosc).Tag = typSortowania;
            }
        }

        public class ContainerListViewItemCollection
        {
            private readonly ContainerListView _lista;

            internal ContainerListViewItemCollection(ContainerListView lista)
            {
                _lista = lista;
            }

            public void Clear()
            {
                // Empties both the full list and the visible rows.
                _lista._wszystkieWiersze.Clear();
                ((ListView)_lista).Items.Clear();
            }

            public ContainerListViewItem Add(string tekst)
            {
                ContainerListViewItem wiersz = new ContainerListViewItem(tekst);
                // Pads the row with empty subitems up to the current column count, so the comparer
                // can index any column; columns added later are not padded into existing rows.
                while (wiersz.SubItems.Count < ((ListView)_lista).Columns.Count)
                {
                    wiersz.SubItems.Add("");
                }
                _lista._wszystkieWiersze.Add(wiersz);
                // Shown at once at the end, without the current filter or sort; those take effect
                // at the next rebuild.
                _lista.DodajWidoczny(wiersz);
                return wiersz;
            }
        }
    }
}
