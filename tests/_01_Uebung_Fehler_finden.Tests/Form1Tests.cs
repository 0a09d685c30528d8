/*
 * These xUnit tests drive a real, visible Form1. Each test instance gets its own temporary folder
 * and writes exercise files into it in the marker format. The tests load those files through the
 * form's actual open-file dialog, then click buttons and check control texts, the window title,
 * the button states and the file contents. Parallel runs are turned off because the dialog is
 * found as any open form other than the tested one, so a second form from another test would
 * confuse it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _01_Uebung_Fehler_finden.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A random subfolder under the temp path, removed recursively in Dispose together with
        /// every file Datei wrote.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(ordner);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(ordner, true);
        }

        string Datei(string name, string inhalt)
        {
            string pfad = Path.Combine(ordner, name);
            File.WriteAllText(pfad, inhalt);
            return pfad;
        }

        /// <summary>
        /// Wraps each section as +name-value-name+ followed by CRLF, with the task statement fixed
        /// to "Finde die Fehler.". For example, Uebung("x", "y", "true") contains
        /// "+loesen-true-loesen+".
        /// </summary>
        static string Uebung(string aufgabe, string losung, string flag)
        {
            return "+aufgabenstellung-Finde die Fehler.-aufgabenstellung+\r\n+aufgabe-" + aufgabe
                + "-aufgabe+\r\n+losung-" + losung + "-losung+\r\n+loesen-" + flag + "-loesen+\r\n";
        }

        Control Feld(string name)
        {
            return form.Controls[name];
        }

        void Klick(string name)
        {
            ((Button)Feld(name)).PerformClick();
        }

        // "Übung laden" über den echten Dialog: ein Timer trägt den Pfad ein und klickt "Open",
        // ohne Pfad "Cancel".
        void Laden(string pfad)
        {
            // This is a Windows Forms timer, so its ticks run on the UI thread and can reach the
            // dialog the button click opens.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Until the dialog appears, the tick returns and the next tick tries again.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                    return;
                // The timer is stopped before acting on the dialog so that later ticks do not act
                // on it a second time.
                timer.Stop();
                if (pfad == null)
                {
                    dialog.CancelButton.PerformClick();
                    return;
                }
                // Erst in den Ordner wechseln: Mono startet sonst im zuletzt benutzten, evtl. gelöschten Ordner.
                ComboBox dateiname = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // The first accept moves the dialog into the test folder, and the second accept,
                // with the file path, confirms the file.
                foreach (string eingabe in new[] { ordner, pfad })
                {
                    dateiname.Text = eingabe;
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            // The timer is started before the click so that it is already running when the dialog
            // opens.
            Klick("button_ubung_laden");
            timer.Dispose();
        }

        [Fact]
        public void Laden_ZeigtAufgabeTitelUndFlag()
        {
            string pfad = Datei("a.ubf", Uebung("Der Hund leuft.", "Der Hund laeuft.", "false"));
            Laden(pfad);
            Assert.Equal("Der Hund leuft.", Feld("textBox_aufgabe").Text);
            Assert.Equal("Finde die Fehler.", Feld("textBox_aufgabe_stellen").Text);
            Assert.Equal("Übung - " + pfad, form.Text);
            // With the flag "false", the solve button stays disabled after loading.
            Assert.False(Feld("button_loesen").Enabled);

            // Flag mit Windows-Zeilenumbrüchen zwischen den Markern
            Laden(Datei("b.ubf", Uebung("x", "y", "\r\ntrue\r\n")));
            // Line breaks around "true" between the markers still count as the flag being set.
            Assert.True(Feld("button_loesen").Enabled);
        }

        [Fact]
        public void Laden_AbbrechenBehaeltEingabe()
        {
            Laden(Datei("a.ubf", Uebung("Der Hund leuft.", "Der Hund laeuft.", "true")));
            Feld("textBox_aufgabe").Text = "Eingabe";
            // Cancelling the dialog must leave the text the user typed untouched.
            Laden(null);
            Assert.Equal("Eingabe", Feld("textBox_aufgabe").Text);
        }

        [Fact]
        public void Laden_NurSchliessenderMarkerWirftNicht()
        {
            // The file has only a closing loesen marker and no opening one. Loading must not
            // throw, still reads the task, and treats the flag as not set.
            Laden(Datei("a.ubf", "+aufgabe-x-aufgabe+\r\nfalse-loesen+\r\n"));
            Assert.Equal("x", Feld("textBox_aufgabe").Text);
            Assert.False(Feld("button_loesen").Enabled);
        }

        [Fact]
        public void Pruefen_FalschBleibtRichtigSchaltetFrei()
        {
            string pfad = Datei("a.ubf", Uebung("Der Hund leuft.", "Der Hund\r\n laeuft.", "false"));
            Laden(pfad);
            // This snapshot proves that a wrong answer leaves the file unchanged.
            string vorher = File.ReadAllText(pfad);

            Feld("textBox_aufgabe").Text = "Der Hund leuft!";
            Klick("button_ausgabe");
            Assert.Equal("Der Hund leuft!", Feld("textBox_aufgabe").Text);
            Assert.False(Feld("button_loesen").Enabled);
            Assert.Equal(vorher, File.ReadAllText(pfad));

            // This answer differs from the stored solution only by a double space, a missing line
            // break and a trailing CRLF. It is accepted, so the check disregards such whitespace.
            Feld("textBox_aufgabe").Text = "Der  Hund laeuft.\r\n";
            Klick("button_ausgabe");
            Assert.Equal("Alles Richtig!", Feld("textBox_aufgabe").Text);
            Assert.True(Feld("button_loesen").Enabled);
            // A correct answer writes the flag as true back into the exercise file.
            Assert.Contains("+loesen-true-loesen+", File.ReadAllText(pfad));
        }

        [Fact]
        public void LoesenUndNeuLaden()
        {
            Laden(Datei("a.ubf", Uebung("Der Hund leuft.", "Der Hund\r\nlaeuft.", "true")));
            Klick("button_loesen");
            // The solve view joins the task, a separator of 171 slashes and the solution,
            // separated by CRLF.
            Assert.Equal("Aufgabe:\r\nDer Hund leuft.\r\n" + new string('/', 171) + "\r\nLösung:\r\nDer Hund\r\nlaeuft.",
                Feld("textBox_aufgabe").Text);

            Feld("textBox_aufgabe").Text = "geaendert";
            Feld("textBox_aufgabe_stellen").Text = "geaendert";
            // Reloading restores both the task and the task statement from the file and discards
            // the edits.
            Klick("button_aufgabe_neu_laden");
            Assert.Equal("Der Hund leuft.", Feld("textBox_aufgabe").Text);
            Assert.Equal("Finde die Fehler.", Feld("textBox_aufgabe_stellen").Text);
        }
    }
}
