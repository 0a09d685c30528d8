using System;
using System.Windows.Forms;

/// <summary>
/// Holds one text and cuts marker-delimited sections out of it; Satz must be non-null before any
/// method but the constructors is called.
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

    public void delzeichen()
    {
        // Removes line breaks and spaces so the stored solution can be compared with user input
        // regardless of layout; tabs are kept.
        Satz = Satz.Replace("\n", "");
        Satz = Satz.Replace("\r", "");
        Satz = Satz.Replace(" ", "");
    }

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
        string stringlast = "";
        int posfirst = Satz.IndexOf(first);
        int poslast = Satz.IndexOf(last);
        if (posfirst >= 0 && poslast - posfirst > 0)
        {
            stringlast = Satz.Substring(posfirst, poslast - posfirst);
            // Substring starts at first itself, so the marker is stripped here; this also removes
            // any later copies of the marker inside the section.
            stringlast = stringlast.Replace(first, "");
            return stringlast;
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
            string wichtig = tempstring;
            tempstring = tempstring.Replace(" ", "");
            tempstring = tempstring.Replace("\n", "");
            tempstring = tempstring.Replace("\r", "");
            // Loesung was stripped of the same three characters at load time, so both sides must
            // be normalized identically or a correct answer never matches.
            if (tempstring == Loesung)
            {
                textBox_aufgabe.Text = "Alles Richtig!";
                // The exact string "false" is what the loader keeps after removing \n and \r.
                if (Loesen_der_aufgabe == "false")
                {
                    button_loesen.Enabled = true;
                    string tempstring2 = "";
                    TextDatei oneFile = new TextDatei();
                    tempstring2 = oneFile.ReadFile(DateiEinlesen);
                    // Persists the solved state by rewriting the marker in the file, so on the
                    // next load the solve button is enabled straight away.
                    tempstring2 = tempstring2.Replace("+loesen-false-loesen+", "+loesen-true-loesen+");
                    oneFile.WriteFile(DateiEinlesen, tempstring2);
                }

            }
            else
            {
                textBox_aufgabe.Text = wichtig;
            }
        }

        private void button_ubung_laden_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog loads; a cancel keeps the current exercise and typed text.
            if (dialog_ubung_file.ShowDialog() == DialogResult.OK)
            {
                button_loesen.Enabled = false;
                this.Text = "Übung - " + dialog_ubung_file.FileName;
                DateiEinlesen = dialog_ubung_file.FileName;
                TextDatei oneFile = new TextDatei();
                string tempstring = oneFile.ReadFile(DateiEinlesen);
                string_b temps = new string_b(tempstring);
                Aufgabenstellung = temps.between("+aufgabenstellung-", "-aufgabenstellung+");
                if (Aufgabenstellung != null)
                    textBox_aufgabe_stellen.Text = Aufgabenstellung;
                string_b temps2 = new string_b(tempstring);
                // Taken before delzeichen so the solution can later be shown with its original
                // layout.
                loesung_unbearbeitet = temps2.between("+losung-", "-losung+");
                temps2.delzeichen();
                // After delzeichen the markers have no spaces, which is why the same marker
                // strings still match.
                Loesung = temps2.between("+losung-", "-losung+");
                string_b temps4 = new string_b(tempstring);
                Aufgabe = temps4.between("+aufgabe-", "-aufgabe+");
                if (Aufgabe != null)
                    textBox_aufgabe.Text = Aufgabe;
                string_b temps3 = new string_b(tempstring);
                Loesen_der_aufgabe = temps3.between("+loesen-", "-loesen+");
                // When the flag section is missing, Loesen_der_aufgabe becomes null, the button
                // stays disabled and checking never writes the file.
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
            textBox_aufgabe.Text = Aufgabe;
            textBox_aufgabe_stellen.Text = Aufgabenstellung;
        }

        private void button_loesen_Click(object sender, EventArgs e)
        {
            textBox_aufgabe.Text = "Aufgabe:\r\n";
            textBox_aufgabe.Text += Aufgabe;
            textBox_aufgabe.Text += "\r\n"
                + "///////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////"
                + "\r\nLösung:\r\n";
            textBox_aufgabe.Text += loesung_unbearbeitet;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://downloads.example/html/dload.html");
        }


    }
}
