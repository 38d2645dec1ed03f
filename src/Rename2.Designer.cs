using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Rename2
{
	public partial class Rename2 : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Frees the designer's component container when disposed explicitly.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout; the preview list's first column shows the new name and its second the
		/// old one, matching the subitem order used by the rename code.
		/// </summary>
		private void InitializeComponent()
		{
			lvVerzeichnis = new global::System.Windows.Forms.ListView();
			chName = new global::System.Windows.Forms.ColumnHeader();
			chGröße = new global::System.Windows.Forms.ColumnHeader();
			tbVerzeichnis = new global::System.Windows.Forms.TextBox();
			bAktualisieren = new global::System.Windows.Forms.Button();
			bÖffnen = new global::System.Windows.Forms.Button();
			folderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
			lvQuelle = new global::System.Windows.Forms.ListView();
			chQuelleName = new global::System.Windows.Forms.ColumnHeader();
			bÜbertragen = new global::System.Windows.Forms.Button();
			bAlleÜbertragen = new global::System.Windows.Forms.Button();
			cbFilter = new global::System.Windows.Forms.CheckBox();
			tbFilter = new global::System.Windows.Forms.TextBox();
			bAlleEntfernen = new global::System.Windows.Forms.Button();
			bEntfernen = new global::System.Windows.Forms.Button();
			bNachOben = new global::System.Windows.Forms.Button();
			bNachUnten = new global::System.Windows.Forms.Button();
			lvZiel = new global::System.Windows.Forms.ListView();
			chZielName = new global::System.Windows.Forms.ColumnHeader();
			chZielUmbenannt = new global::System.Windows.Forms.ColumnHeader();
			tbVorne = new global::System.Windows.Forms.TextBox();
			nudVon = new global::System.Windows.Forms.NumericUpDown();
			nudBis = new global::System.Windows.Forms.NumericUpDown();
			tbHinten = new global::System.Windows.Forms.TextBox();
			lVorschau = new global::System.Windows.Forms.Label();
			bUmbenennen = new global::System.Windows.Forms.Button();
			global::System.Windows.Forms.Button bTesten = new global::System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)nudVon).BeginInit();
			((System.ComponentModel.ISupportInitialize)nudBis).BeginInit();
			base.SuspendLayout();
			bTesten.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bTesten.Location = new global::System.Drawing.Point(590, 397);
			bTesten.Name = "bTesten";
			bTesten.Size = new global::System.Drawing.Size(75, 23);
			bTesten.TabIndex = 19;
			bTesten.Text = "Testen";
			bTesten.Click += new global::System.EventHandler(bTesten_Click);
			lvVerzeichnis.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			lvVerzeichnis.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[]
			{
				chName,
				chGröße
			});
			lvVerzeichnis.Enabled = false;
			lvVerzeichnis.Location = new global::System.Drawing.Point(12, 12);
			lvVerzeichnis.Name = "lvVerzeichnis";
			lvVerzeichnis.Size = new global::System.Drawing.Size(223, 310);
			lvVerzeichnis.TabIndex = 0;
			lvVerzeichnis.View = global::System.Windows.Forms.View.Details;
			chName.Text = "Name";
			chName.Width = 125;
			chGröße.Text = "Größe";
			chGröße.Width = 85;
			tbVerzeichnis.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			tbVerzeichnis.Enabled = false;
			tbVerzeichnis.Location = new global::System.Drawing.Point(12, 328);
			tbVerzeichnis.Name = "tbVerzeichnis";
			tbVerzeichnis.Size = new global::System.Drawing.Size(223, 20);
			tbVerzeichnis.TabIndex = 1;
			bAktualisieren.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bAktualisieren.Location = new global::System.Drawing.Point(79, 354);
			bAktualisieren.Name = "bAktualisieren";
			bAktualisieren.Size = new global::System.Drawing.Size(75, 23);
			bAktualisieren.TabIndex = 2;
			bAktualisieren.Text = "Aktualisieren";
			bAktualisieren.Click += new global::System.EventHandler(bAktualisieren_Click);
			bÖffnen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bÖffnen.Location = new global::System.Drawing.Point(160, 354);
			bÖffnen.Name = "bÖffnen";
			bÖffnen.Size = new global::System.Drawing.Size(75, 23);
			bÖffnen.TabIndex = 3;
			bÖffnen.Text = "Öffnen";
			bÖffnen.Click += new global::System.EventHandler(bÖffnen_Click);
			folderBrowserDialog1.Description = "Hier den Ordner auswählen in dem sich die umzubenennenden Dateien befinden:";
			folderBrowserDialog1.RootFolder = global::System.Environment.SpecialFolder.MyComputer;
			folderBrowserDialog1.SelectedPath = "folderBrowserDialog1";
			folderBrowserDialog1.ShowNewFolderButton = false;
			lvQuelle.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			lvQuelle.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[]
			{
				chQuelleName
			});
			lvQuelle.HideSelection = false;
			lvQuelle.Location = new global::System.Drawing.Point(354, 12);
			lvQuelle.Name = "lvQuelle";
			lvQuelle.Size = new global::System.Drawing.Size(154, 310);
			lvQuelle.TabIndex = 4;
			lvQuelle.View = global::System.Windows.Forms.View.Details;
			lvQuelle.SelectedIndexChanged += new global::System.EventHandler(lvQuelle_SelectedIndexChanged);
			chQuelleName.Text = "Name";
			chQuelleName.Width = 143;
			bÜbertragen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bÜbertragen.Location = new global::System.Drawing.Point(241, 69);
			bÜbertragen.Name = "bÜbertragen";
			bÜbertragen.Size = new global::System.Drawing.Size(107, 23);
			bÜbertragen.TabIndex = 5;
			bÜbertragen.Text = "Übertragen >";
			bÜbertragen.Click += new global::System.EventHandler(bÜbertragen_Click);
			bAlleÜbertragen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bAlleÜbertragen.Location = new global::System.Drawing.Point(241, 98);
			bAlleÜbertragen.Name = "bAlleÜbertragen";
			bAlleÜbertragen.Size = new global::System.Drawing.Size(107, 23);
			bAlleÜbertragen.TabIndex = 6;
			bAlleÜbertragen.Text = "Alle Übertragen >>";
			bAlleÜbertragen.Click += new global::System.EventHandler(bAlleÜbertragen_Click);
			cbFilter.AutoSize = true;
			cbFilter.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cbFilter.Location = new global::System.Drawing.Point(241, 127);
			cbFilter.Name = "cbFilter";
			cbFilter.Size = new global::System.Drawing.Size(86, 17);
			cbFilter.TabIndex = 7;
			cbFilter.Text = "(Filter) Enthält:";
			cbFilter.CheckedChanged += new global::System.EventHandler(cbFilter_CheckedChanged);
			tbFilter.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			tbFilter.Enabled = false;
			tbFilter.Location = new global::System.Drawing.Point(241, 150);
			tbFilter.Name = "tbFilter";
			tbFilter.Size = new global::System.Drawing.Size(107, 20);
			tbFilter.TabIndex = 8;
			bAlleEntfernen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bAlleEntfernen.Location = new global::System.Drawing.Point(241, 176);
			bAlleEntfernen.Name = "bAlleEntfernen";
			bAlleEntfernen.Size = new global::System.Drawing.Size(107, 23);
			bAlleEntfernen.TabIndex = 9;
			bAlleEntfernen.Text = "<< Alle entfernen";
			bAlleEntfernen.Click += new global::System.EventHandler(bAlleEntfernen_Click);
			bEntfernen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bEntfernen.Location = new global::System.Drawing.Point(241, 205);
			bEntfernen.Name = "bEntfernen";
			bEntfernen.Size = new global::System.Drawing.Size(107, 23);
			bEntfernen.TabIndex = 10;
			bEntfernen.Text = "< Entfernen";
			bEntfernen.Click += new global::System.EventHandler(bEntfernen_Click);
			bNachOben.Enabled = false;
			bNachOben.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bNachOben.Location = new global::System.Drawing.Point(514, 12);
			bNachOben.Name = "bNachOben";
			bNachOben.Size = new global::System.Drawing.Size(70, 23);
			bNachOben.TabIndex = 11;
			bNachOben.Text = "nach oben";
			bNachOben.Click += new global::System.EventHandler(bNachOben_Click);
			bNachUnten.Enabled = false;
			bNachUnten.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bNachUnten.Location = new global::System.Drawing.Point(514, 41);
			bNachUnten.Name = "bNachUnten";
			bNachUnten.Size = new global::System.Drawing.Size(70, 23);
			bNachUnten.TabIndex = 12;
			bNachUnten.Text = "nach unten";
			bNachUnten.Click += new global::System.EventHandler(bNachUnten_Click);
			lvZiel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			lvZiel.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[]
			{
				chZielUmbenannt,
				chZielName
			});
			lvZiel.FullRowSelect = true;
			lvZiel.LabelEdit = true;
			lvZiel.Location = new global::System.Drawing.Point(590, 12);
			lvZiel.MultiSelect = false;
			lvZiel.Name = "lvZiel";
			lvZiel.Size = new global::System.Drawing.Size(367, 310);
			lvZiel.TabIndex = 13;
			lvZiel.View = global::System.Windows.Forms.View.Details;
			chZielName.Text = "Alter Name";
			chZielName.Width = 189;
			chZielUmbenannt.Text = "Umbenannt";
			chZielUmbenannt.Width = 165;
			tbVorne.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			tbVorne.Location = new global::System.Drawing.Point(590, 340);
			tbVorne.Name = "tbVorne";
			tbVorne.Size = new global::System.Drawing.Size(194, 20);
			tbVorne.TabIndex = 14;
			tbVorne.TextChanged += new global::System.EventHandler(tbVorne_TextChanged);
			nudVon.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			nudVon.Location = new global::System.Drawing.Point(790, 328);
			nudVon.Maximum = 99m;
			nudVon.Minimum = 1m;
			nudVon.Name = "nudVon";
			nudVon.Size = new global::System.Drawing.Size(52, 20);
			nudVon.TabIndex = 15;
			nudVon.Value = 1m;
			nudVon.ValueChanged += new global::System.EventHandler(nudVon_ValueChanged);
			nudBis.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			nudBis.Location = new global::System.Drawing.Point(790, 354);
			nudBis.Maximum = 1000m;
			nudBis.Name = "nudBis";
			nudBis.ReadOnly = true;
			nudBis.Size = new global::System.Drawing.Size(52, 20);
			nudBis.TabIndex = 16;
			tbHinten.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			tbHinten.Location = new global::System.Drawing.Point(848, 340);
			tbHinten.Name = "tbHinten";
			tbHinten.Size = new global::System.Drawing.Size(106, 20);
			tbHinten.TabIndex = 17;
			tbHinten.TextChanged += new global::System.EventHandler(tbHinten_TextChanged);
			lVorschau.AutoSize = true;
			lVorschau.Location = new global::System.Drawing.Point(589, 381);
			lVorschau.Name = "lVorschau";
			lVorschau.Size = new global::System.Drawing.Size(51, 13);
			lVorschau.TabIndex = 18;
			lVorschau.Text = "Vorschau:";
			bUmbenennen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			bUmbenennen.Location = new global::System.Drawing.Point(671, 397);
			bUmbenennen.Name = "bUmbenennen";
			bUmbenennen.Size = new global::System.Drawing.Size(90, 23);
			bUmbenennen.TabIndex = 20;
			bUmbenennen.Text = "Umbenennen!";
			bUmbenennen.Click += new global::System.EventHandler(bUmbenennen_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(969, 429);
			base.Controls.Add(bUmbenennen);
			base.Controls.Add(bTesten);
			base.Controls.Add(lVorschau);
			base.Controls.Add(tbHinten);
			base.Controls.Add(nudBis);
			base.Controls.Add(nudVon);
			base.Controls.Add(tbVorne);
			base.Controls.Add(lvZiel);
			base.Controls.Add(bNachUnten);
			base.Controls.Add(bNachOben);
			base.Controls.Add(bEntfernen);
			base.Controls.Add(bAlleEntfernen);
			base.Controls.Add(tbFilter);
			base.Controls.Add(cbFilter);
			base.Controls.Add(bAlleÜbertragen);
			base.Controls.Add(bÜbertragen);
			base.Controls.Add(lvQuelle);
			base.Controls.Add(bÖffnen);
			base.Controls.Add(bAktualisieren);
			base.Controls.Add(tbVerzeichnis);
			base.Controls.Add(lvVerzeichnis);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Name = "Rename2";
			base.Text = "Rename2";
			((System.ComponentModel.ISupportInitialize)nudVon).EndInit();
			((System.ComponentModel.ISupportInitialize)nudBis).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components = null;

		private global::System.Windows.Forms.ListView lvVerzeichnis;

		private global::System.Windows.Forms.ColumnHeader chName;

		private global::System.Windows.Forms.ColumnHeader chGröße;

		private global::System.Windows.Forms.TextBox tbVerzeichnis;

		private global::System.Windows.Forms.Button bAktualisieren;

		private global::System.Windows.Forms.Button bÖffnen;

		private global::System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

		private global::System.Windows.Forms.ListView lvQuelle;

		private global::System.Windows.Forms.ColumnHeader chQuelleName;

		private global::System.Windows.Forms.Button bÜbertragen;

		private global::System.Windows.Forms.Button bAlleÜbertragen;

		private global::System.Windows.Forms.CheckBox cbFilter;

		private global::System.Windows.Forms.TextBox tbFilter;

		private global::System.Windows.Forms.Button bAlleEntfernen;

		private global::System.Windows.Forms.Button bEntfernen;

		private global::System.Windows.Forms.Button bNachOben;

		private global::System.Windows.Forms.Button bNachUnten;

		private global::System.Windows.Forms.ListView lvZiel;

		private global::System.Windows.Forms.ColumnHeader chZielName;

		private global::System.Windows.Forms.ColumnHeader chZielUmbenannt;

		private global::System.Windows.Forms.TextBox tbVorne;

		private global::System.Windows.Forms.NumericUpDown nudVon;

		private global::System.Windows.Forms.NumericUpDown nudBis;

		private global::System.Windows.Forms.TextBox tbHinten;

		private global::System.Windows.Forms.Label lVorschau;

		private global::System.Windows.Forms.Button bUmbenennen;
	}
}
