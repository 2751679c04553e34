/*
 * Checks ZWMagazynTerminal against prepared pipe-separated files in the program folder.
 */
using System;
using System.IO;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.TerminalWersje.Testy
{
    public class ZWMagazynTerminalTesty : TestyNaPlikachDanych
    {
        private readonly ZWMagazynTerminal _serwis = new ZWMagazynTerminal();
        private readonly DateTime _data = new DateTime(2026, 12, 1, 10, 15, 0);

        [Fact]
        public void ZapiszWersje_NowaDostajeNastepneIdAIstniejacaZastepujeTylkoSwojWiersz()
        {
            // With ids 3 and 7, a new version must get 8 and be appended, while saving 7 rewrites
            // only its own line, in place.
            File.WriteAllLines(PlikWersji, new[] { "3|Skanowanie.exe|1.0|/w/1.0|2026-11-01 00:00:00|T", "7|SerwerWydruku.exe|2.0|/w/2.0|2026-11-02 00:00:00|N" });

            Assert.Equal(8, _serwis.ZapiszWersjeAplikacjiTerminalowej(-1, "Skanowanie.exe", "1.1", "/w/1.1", _data, "N"));
            Assert.Equal(7, _serwis.ZapiszWersjeAplikacjiTerminalowej(7, "SerwerWydruku.exe", "2.1", "/w/2.1", _data, "T"));

            Assert.Equal(new[]
            {
                "3|Skanowanie.exe|1.0|/w/1.0|2026-11-01 00:00:00|T",
                "7|SerwerWydruku.exe|2.1|/w/2.1|2026-12-01 10:15:00|T",
                "8|Skanowanie.exe|1.1|/w/1.1|2026-12-01 10:15:00|N"
            }, File.ReadAllLines(PlikWersji));
        }

        [Fact]
        public void ZwrocZaktualizowaneTerminale_TylkoTejWersjiABezPlikuPusto()
        {
            // With no updates file yet, the result is empty.
            Assert.Empty(_serwis.ZwrocZaktualizowaneTerminale(1));
            File.WriteAllLines(PlikAktualizacji, new[] { "1|10|2026-12-01 10:15|TERM-01|192.0.2.11", "11|11|2026-12-02 09:00|TERM-02|192.0.2.12" });

            // Version 1 matches only the line whose first field is exactly 1, not the line for 11,
            // and returns the rest of that line.
            Assert.Equal(new[] { "10|2026-12-01 10:15|TERM-01|192.0.2.11" }, _serwis.ZwrocZaktualizowaneTerminale(1));
        }
    }
}
