/*
 * Holds the data of one terminal application version, one line of the versions file;
 * Zaktualizowano starts as "N", and "T" marks a version that has been updated.
 */
using System;

namespace SelroTro.ObiektyDanych
{
    //wersja aplikacji terminalowej
    public class CLWersjaTerminal
    {
        public int WersjaId { get; set; }
        public string Aplikacja { get; set; }
        public string NrWersji { get; set; }
        public string SciezkaDoWersji { get; set; }
        public DateTime DataWersji { get; set; }
        public string Zaktualizowano { get; set; } = "N";
    }
}
