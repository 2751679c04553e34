/*
 * Deletes both data files before each test, since xUnit builds a new instance of the test class
 * for every test; File.Delete does nothing when a file is missing.
 */
using System;
using System.IO;

namespace SelroTro.TerminalWersje.Testy
{
    //każdy test zaczyna bez plików danych ZWMagazynTerminal
    public abstract class TestyNaPlikachDanych
    {
        /// <summary>
        /// Uses the same file names and folder as ZWMagazynTerminal.
        /// </summary>
        protected static readonly string PlikWersji = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WersjeAplikacjiTerminalowych.txt");
        protected static readonly string PlikAktualizacji = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZaktualizowaneTerminale.txt");

        protected TestyNaPlikachDanych()
        {
            File.Delete(PlikWersji);
            File.Delete(PlikAktualizacji);
        }
    }
}
