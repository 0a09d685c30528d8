/*
 * Checks TextDatei's file helpers against a temporary file created for each test instance. Lines
 * are counted from 1, and a missing line or file reads as an empty string. WriteLine inserts or
 * replaces a line and pads with empty lines, and Append adds text to the end of the file.
 */
using System;
using System.IO;
using Xunit;

namespace _01_Uebung_Fehler_finden.Tests
{
    public class TextDateiTests : IDisposable
    {
        readonly string pfad = Path.GetTempFileName();
        readonly TextDatei datei = new TextDatei();

        public void Dispose()
        {
            File.Delete(pfad);
        }

        [Fact]
        public void ReadLine_ZaehltAbEins()
        {
            datei.WriteFile(pfad, "eins\r\nzwei\r\ndrei");
            Assert.Equal("eins", datei.ReadLine(pfad, 1));
            Assert.Equal("drei", datei.ReadLine(pfad, 3));
            // Reading past the last line, or from a file that does not exist, gives "" instead of
            // throwing.
            Assert.Equal("", datei.ReadLine(pfad, 4));
            Assert.Equal("", datei.ReadLine(pfad + ".fehlt", 1));
        }

        [Fact]
        public void WriteLine_EinfuegenErsetzenAuffuellen()
        {
            datei.WriteFile(pfad, "eins\r\nzwei\r\ndrei");
            datei.WriteLine(pfad, 2, "neu", false);
            Assert.Equal("eins\r\nneu\r\nzwei\r\ndrei", datei.ReadFile(pfad));
            datei.WriteLine(pfad, 1, "erste", true);
            Assert.Equal("erste\r\nneu\r\nzwei\r\ndrei", datei.ReadFile(pfad));
            datei.WriteLine(pfad, 6, "sechs", true);
            Assert.Equal("erste\r\nneu\r\nzwei\r\ndrei\r\n\r\nsechs", datei.ReadFile(pfad));

            File.Delete(pfad);
            datei.WriteLine(pfad, 2, "zwei", true);
            Assert.Equal("zwei", datei.ReadLine(pfad, 2));
        }

        [Fact]
        public void WriteLine_TrifftZeileBeiNurLf()
        {
            // The lines here are separated by LF only, and WriteLine must still hit the correct
            // line.
            datei.WriteFile(pfad, "eins\nzwei\ndrei");
            datei.WriteLine(pfad, 2, "neu", true);
            Assert.Equal("neu", datei.ReadLine(pfad, 2));
            Assert.Equal("drei", datei.ReadLine(pfad, 3));
        }

        [Fact]
        public void Append_HaengtAn()
        {
            datei.WriteFile(pfad, "Übung");
            datei.Append(pfad, " Lösung");
            Assert.Equal("Übung Lösung", datei.ReadFile(pfad));
        }
    }
}
