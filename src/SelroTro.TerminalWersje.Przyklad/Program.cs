/*
 * Starts the version data dialog from the command line: with no arguments it opens for a new
 * version, otherwise it builds the edited version from six positional arguments.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace SelroTro.TerminalWersje.Przyklad
{
    //otwiera okno "Dane wersji" tak jak program magazynowy
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            new FmDaneWersji(UtworzWersje(args)).ShowDialog();
        }

        //bez argumentów nowa wersja, inaczej: WersjaId Aplikacja NrWersji SciezkaDoWersji DataWersji Zaktualizowano
        public static CLWersjaTerminal UtworzWersje(string[] args)
        {
            // A null version is what the dialog treats as a new one, as the tests show.
            if (args.Length == 0)
            {
                return null;
            }
            // Reads all six positions, so fewer than six arguments throw; WersjaId and DataWersji
            // throw on unparseable text, and a date such as 2026-12-01 becomes midnight.
            return new CLWersjaTerminal
            {
                WersjaId = int.Parse(args[0]),
                Aplikacja = args[1],
                NrWersji = args[2],
                SciezkaDoWersji = args[3],
                DataWersji = DateTime.Parse(args[4], CultureInfo.InvariantCulture),
                Zaktualizowano = args[5]
            };
        }
    }
}
