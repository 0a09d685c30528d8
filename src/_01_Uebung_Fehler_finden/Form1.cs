/*
 * Runs a find-the-errors exercise. Loading a file pulls the task statement, task text, solution
 * and solve flag out of marker pairs into form fields that every handler shares, so a load must
 * come first. Checking compares the user's edited text with the solution, both without spaces and
 * line breaks. A correct answer while the flag reads false rewrites the flag to true in the file
 * itself and enables Lösen. Lösen then shows the task next to the unformatted solution.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Holds one text in Satz and offers whitespace stripping and marker-based extraction on it.
/// </summary>
class string_b
{
    public string Satz;

    public string_b()
    {
        Satz = null;
    }

    public string_b(string input)
    {
        Satz = input;
    }

    /// <summary>
    /// Changes Satz in place, so later between calls search the stripped text.
    /// </summary>
    public void delzeichen()
    {
        Satz = Satz.Replace("\n", "");
        Satz = Satz.Replace("\r", "");
        Satz = Satz.Replace(" ", "");
    }

    /// <summary>
    /// Same stripping as delzeichen, but it returns a copy and leaves Satz unchanged.
    /// </summary>
    public string strdelzeichen()
    {
        string k = Satz.Replace("\n", "");
        k = k.Replace("\r", "");
        k = k.Replace(" ", "");

        return k;
    }

    /// <summary>
    /// Returns the text strictly between the first occurrence of first and the first occurrence of
    /// last, or null when first is missing or last does not come after it.
    /// </summary>
    public string between(string first, string last)
    {
        string abschnitt = "";
        int posfirst = Satz.IndexOf(first);
        int poslast = Satz.IndexOf(last);
        if (posfirst >= 0 && poslast - posfirst > 0)
        {
            // The substring still starts with first; removing it leaves only the enclosed text,
            // e.g. "x+a-hi-a+" with "+a-" and "-a+" gives substring "+a-hi" and then "hi".
            abschnitt = Satz.Substring(posfirst, poslast - posfirst);
            abschnitt = abschnitt.Replace(first, "");
            return abschnitt;
        }
        else
        {
            return null;
        }


    }
}

namespace _01_Uebung_Fehler_finden
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button_ausgabe_Click(object sender, EventArgs e)
        {
            string tempstring = textBox_aufgabe.Text;
            // eingabe keeps the unstripped text so a wrong answer is shown back as typed.
            string eingabe = tempstring;
            tempstring = tempstring.Replace(" ", "");
            tempstring = tempstring.Replace("\n", "");
            tempstring = tempstring.Replace("\r", "");
            // Loesung was stripped at load, so spaces and line breaks are ignored on both sides;
            // before any load Loesung is null and nothing matches.
            if (tempstring == Loesung)
            {
                textBox_aufgabe.Text = "Alles Richtig!";
                // The exact string "false" is what the loader keeps after removing \n and \r.
                if (Loesen_der_aufgabe == "false")
                {
                    button_loesen.Enabled = true;
                    string dateiinhalt = "";
                    TextDatei oneFile = new TextDatei();
                    dateiinhalt = oneFile.ReadFile(DateiEinlesen);
                    // Flipping the markers in the file persists the solved state, so the next load
                    // of this file enables Lösen at once.
                    dateiinhalt = dateiinhalt.Replace("+loesen-false-loesen+", "+loesen-true-loesen+");
                    oneFile.WriteFile(DateiEinlesen, dateiinhalt);
                }

            }
            else
            {
                textBox_aufgabe.Text = eingabe;
            }
        }

        private void button_ubung_laden_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog loads; a cancel keeps the current exercise and typed text.
            if (dialog_ubung_file.ShowDialog() == DialogResult.OK)
            {
                // Reset before parsing; a file without a loesen section leaves the button
                // disabled.
                button_loesen.Enabled = false;
                this.Text = "Übung - " + dialog_ubung_file.FileName;
                DateiEinlesen = dialog_ubung_file.FileName;
                TextDatei oneFile = new TextDatei();
                string dateiinhalt = oneFile.ReadFile(DateiEinlesen);
                string_b satz_stellung = new string_b(dateiinhalt);
                Aufgabenstellung = satz_stellung.between("+aufgabenstellung-", "-aufgabenstellung+");
                if (Aufgabenstellung != null)
                    textBox_aufgabe_stellen.Text = Aufgabenstellung;
                string_b satz_loesung = new string_b(dateiinhalt);
                // The unstripped solution is kept for display by Lösen; the stripped copy below is
                // the one compared when checking.
                loesung_unbearbeitet = satz_loesung.between("+losung-", "-losung+");
                satz_loesung.delzeichen();
                // Runs after delzeichen, so the markers are found in stripped text and Loesung
                // contains no spaces or breaks.
                Loesung = satz_loesung.between("+losung-", "-losung+");
                string_b satz_aufgabe = new string_b(dateiinhalt);
                Aufgabe = satz_aufgabe.between("+aufgabe-", "-aufgabe+");
                if (Aufgabe != null)
                    textBox_aufgabe.Text = Aufgabe;
                string_b satz_loesen = new string_b(dateiinhalt);
                Loesen_der_aufgabe = satz_loesen.between("+loesen-", "-loesen+");
                // A missing section leaves Loesen_der_aufgabe null, so a correct answer never
                // rewrites such a file.
                if (!string.IsNullOrEmpty(Loesen_der_aufgabe))
                {
                    Loesen_der_aufgabe = Loesen_der_aufgabe.Replace("\n", "").Replace("\r", "");
                    if (Loesen_der_aufgabe == "true")
                        button_loesen.Enabled = true;
                    else
                        button_loesen.Enabled = false;
                }

            }

        }

        private void button_aufgabe_neu_laden_Click(object sender, EventArgs e)
        {
            // Restores the task text and statement from the last load, discarding the user's
            // edits.
            textBox_aufgabe.Text = Aufgabe;
            textBox_aufgabe_stellen.Text = Aufgabenstellung;
        }

        private void button_loesen_Click(object sender, EventArgs e)
        {
            // Shows the task and the solution as written in the file, separated by a divider line.
            textBox_aufgabe.Text = "Aufgabe:\r\n";
            textBox_aufgabe.Text += Aufgabe;
            textBox_aufgabe.Text += "\r\n"
                + "///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////"
                + "\r\nLösung:\r\n";
            textBox_aufgabe.Text += loesung_unbearbeitet;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the download page address through the shell.
            System.Diagnostics.Process.Start("http://downloads.example/html/dload.html");
        }


    }
}
