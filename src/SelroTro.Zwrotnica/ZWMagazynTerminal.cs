/*
 * Stores terminal application versions and terminal updates as pipe-separated lines in two text
 * files beside the program. Saving reads the whole versions file, replaces or appends the one line
 * keyed by its first field, and writes everything back. Reading updates keeps only the lines whose
 * first field is the given version id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    //wersje aplikacji terminalowych i aktualizacje terminali w plikach tekstowych w folderze programu
    public class ZWMagazynTerminal
    {
        private readonly string _plikWersji = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WersjeAplikacjiTerminalowych.txt");
        private readonly string _plikAktualizacji = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZaktualizowaneTerminale.txt");

        public int ZapiszWersjeAplikacjiTerminalowej(int wersjaId, string aplikacja, string nrWersji, string sciezkaDoWersji,
            DateTime dataWersji, string zaktualizowano)
        {
            // A missing file counts as empty.
            List<string> wiersze = File.Exists(_plikWersji) ? File.ReadAllLines(_plikWersji).ToList() : new List<string>();
            if (wersjaId == -1)
            {
                // -1 asks for a new id: one more than the largest existing id, so ids 3 and 7 give
                // 8, and an empty file gives 1.
                wersjaId = wiersze.Select(w => int.Parse(w.Split('|')[0])).DefaultIfEmpty(0).Max() + 1;
            }
            string wiersz = string.Join("|", wersjaId, aplikacja, nrWersji, sciezkaDoWersji,
                dataWersji.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), zaktualizowano);
            // Ids match as whole text, so id 1 does not find a line starting with 11.
            int indeks = wiersze.FindIndex(w => w.Split('|')[0] == wersjaId.ToString());
            if (indeks == -1)
            {
                wiersze.Add(wiersz);
            }
            else
            {
                wiersze[indeks] = wiersz;
            }
            File.WriteAllLines(_plikWersji, wiersze);
            return wersjaId;
        }

        public string[] ZwrocZaktualizowaneTerminale(int wersjaId)
        {
            if (!File.Exists(_plikAktualizacji))
            {
                return new string[0];
            }
            return File.ReadAllLines(_plikAktualizacji)
                .Select(w => w.Split(new[] { '|' }, 2))
                .Where(kolumny => kolumny[0] == wersjaId.ToString())
                .Select(kolumny => kolumny[1])
                .ToArray();
        }
    }
}
