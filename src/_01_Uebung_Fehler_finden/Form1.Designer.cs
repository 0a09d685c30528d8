using System;
using System.Drawing;
using System.Windows;

namespace _01_Uebung_Fehler_finden
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_aufgabe = new System.Windows.Forms.TextBox();
            this.button_ausgabe = new System.Windows.Forms.Button();
            this.button_ubung_laden = new System.Windows.Forms.Button();
            this.dialog_ubung_file = new System.Windows.Forms.OpenFileDialog();
            this.button_aufgabe_neu_laden = new System.Windows.Forms.Button();
            this.textBox_aufgabe_stellen = new System.Windows.Forms.TextBox();
            this.button_loesen = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // textBox_aufgabe
            // 
            this.textBox_aufgabe.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_aufgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_aufgabe.Location = new System.Drawing.Point(12, 12);
            this.textBox_aufgabe.Multiline = true;
            this.textBox_aufgabe.Name = "textBox_aufgabe";
            this.textBox_aufgabe.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_aufgabe.Size = new System.Drawing.Size(710, 304);
            this.textBox_aufgabe.TabIndex = 0;
            this.textBox_aufgabe.TabStop = false;
            this.textBox_aufgabe.Text = "Lade eine Übungsdatei.\r\nSinn ist es ohne hilfen Fehler zu finden und zu verbessern" +
                "!\r\n";
            // 
            // button_ausgabe
            // 
            this.button_ausgabe.Location = new System.Drawing.Point(12, 331);
            this.button_ausgabe.Name = "button_ausgabe";
            this.button_ausgabe.Size = new System.Drawing.Size(140, 23);
            this.button_ausgabe.TabIndex = 1;
            this.button_ausgabe.TabStop = false;
            this.button_ausgabe.Text = "Prüfen";
            this.button_ausgabe.UseVisualStyleBackColor = true;
            this.button_ausgabe.Click += new System.EventHandler(this.button_ausgabe_Click);
            // 
            // button_ubung_laden
            // 
            this.button_ubung_laden.Location = new System.Drawing.Point(12, 360);
            this.button_ubung_laden.Name = "button_ubung_laden";
            this.button_ubung_laden.Size = new System.Drawing.Size(140, 23);
            this.button_ubung_laden.TabIndex = 3;
            this.button_ubung_laden.TabStop = false;
            this.button_ubung_laden.Text = "Übung laden";
            this.button_ubung_laden.UseVisualStyleBackColor = true;
            this.button_ubung_laden.Click += new System.EventHandler(this.button_ubung_laden_Click);
            // 
            // dialog_ubung_file
            // 
            this.dialog_ubung_file.Filter = "Übungsfile|*.ubf";
            this.dialog_ubung_file.Title = "Übung auswählen";
            // 
            // button_aufgabe_neu_laden
            // 
            this.button_aufgabe_neu_laden.Location = new System.Drawing.Point(12, 389);
            this.button_aufgabe_neu_laden.Name = "button_aufgabe_neu_laden";
            this.button_aufgabe_neu_laden.Size = new System.Drawing.Size(140, 23);
            this.button_aufgabe_neu_laden.TabIndex = 4;
            this.button_aufgabe_neu_laden.TabStop = false;
            this.button_aufgabe_neu_laden.Text = "Aufgabe neu Laden";
            this.button_aufgabe_neu_laden.UseVisualStyleBackColor = true;
            this.button_aufgabe_neu_laden.Click += new System.EventHandler(this.button_aufgabe_neu_laden_Click);
            // 
            // textBox_aufgabe_stellen
            // 
            this.textBox_aufgabe_stellen.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_aufgabe_stellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_aufgabe_stellen.Location = new System.Drawing.Point(172, 329);
            this.textBox_aufgabe_stellen.Multiline = true;
            this.textBox_aufgabe_stellen.Name = "textBox_aufgabe_stellen";
            this.textBox_aufgabe_stellen.ReadOnly = true;
            this.textBox_aufgabe_stellen.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_aufgabe_stellen.Size = new System.Drawing.Size(550, 197);
            this.textBox_aufgabe_stellen.TabIndex = 5;
            this.textBox_aufgabe_stellen.TabStop = false;
            this.textBox_aufgabe_stellen.Text = "Hier wird die\r\nAufgabe stehen wenn es eine gibt!";
            // 
            // button_loesen
            // 
            this.button_loesen.Enabled = false;
            this.button_loesen.Location = new System.Drawing.Point(12, 503);
            this.button_loesen.Name = "button_loesen";
            this.button_loesen.Size = new System.Drawing.Size(140, 23);
            this.button_loesen.TabIndex = 6;
            this.button_loesen.TabStop = false;
            this.button_loesen.Text = "Lösen";
            this.button_loesen.UseVisualStyleBackColor = true;
            this.button_loesen.Click += new System.EventHandler(this.button_loesen_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(180, 539);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(96, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Zur Downloadseite";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 557);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button_loesen);
            this.Controls.Add(this.textBox_aufgabe_stellen);
            this.Controls.Add(this.button_aufgabe_neu_laden);
            this.Controls.Add(this.button_ubung_laden);
            this.Controls.Add(this.button_ausgabe);
            this.Controls.Add(this.textBox_aufgabe);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Übung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //Sachen fürs Einlesen
        private string DateiEinlesen;

        //Aufgabe und Lösung
        private string Aufgabe, Aufgabenstellung, Loesung, Loesen_der_aufgabe="", loesung_unbearbeitet;
        private System.Windows.Forms.TextBox textBox_aufgabe;
        private System.Windows.Forms.Button button_ausgabe;
        private System.Windows.Forms.Button button_ubung_laden;
        private System.Windows.Forms.OpenFileDialog dialog_ubung_file;
        private System.Windows.Forms.Button button_aufgabe_neu_laden;
        private System.Windows.Forms.TextBox textBox_aufgabe_stellen;
        private System.Windows.Forms.Button button_loesen;
        private System.Windows.Forms.LinkLabel linkLabel1;



    }
}
