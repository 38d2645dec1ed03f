/*
 * Lets the user pick a folder, choose and order some of its files, and rename them to a numbered
 * pattern of prefix, counter and suffix. Files flow through three lists: the folder listing, the
 * chosen list whose order sets the numbering, and a preview list filled by the test button. The
 * rename button works only from that preview, so the test must run first. Prefix, suffix and start
 * number feed both the one-line preview label and the preview list, and counters below 10 get a
 * leading zero.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Rename2
{
	public partial class Rename2 : global::System.Windows.Forms.Form
	{
		public Rename2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The chosen list is emptied even when the dialog is cancelled.
		/// </summary>
		private void bÖffnen_Click(object sender, EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbVerzeichnis.Text = folderBrowserDialog1.SelectedPath;
				UpdatelvVerzeichnis(folderBrowserDialog1.SelectedPath);
				// The preview holds names of the old folder, which must not be renamed in the new one.
				lvZiel.Items.Clear();
			}
			lvQuelle.Items.Clear();
			// Called with the list now empty, the selection handler disables both move buttons.
			lvQuelle_SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// Each row gets the file name plus its size in bytes as a second subitem. The test button
		/// later overwrites that subitem with the old name. A missing folder leaves one placeholder
		/// row and disables the list.
		/// </summary>
		private void UpdatelvVerzeichnis(string path)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(path);
			if (directoryInfo.Exists)
			{
				lvVerzeichnis.Enabled = true;
				lvVerzeichnis.Items.Clear();
				FileInfo[] files = directoryInfo.GetFiles();
				foreach (FileInfo fileInfo in files)
				{
					lvVerzeichnis.Items.Add(fileInfo.Name);
					lvVerzeichnis.Items[lvVerzeichnis.Items.Count - 1].SubItems.Add(Convert.ToString(fileInfo.Length));
				}
				return;
			}
			lvVerzeichnis.Items.Clear();
			lvVerzeichnis.Items.Add("Kann Ordner nicht finden");
			lvVerzeichnis.Enabled = false;
		}

		private void cbFilter_CheckedChanged(object sender, EventArgs e)
		{
			tbFilter.Enabled = cbFilter.Checked;
		}

		private void bÜbertragen_Click(object sender, EventArgs e)
		{
			// The same ListViewItem objects are moved, so their size subitem travels with them.
			foreach (ListViewItem listViewItem in lvVerzeichnis.SelectedItems)
			{
				lvVerzeichnis.Items.Remove(listViewItem);
				lvQuelle.Items.Add(listViewItem);
			}
		}

		private void bAlleÜbertragen_Click(object sender, EventArgs e)
		{
			// When the filter is ticked and not empty, only names containing the filter text move,
			// using a case-sensitive substring match. Otherwise every file moves.
			if (cbFilter.Checked && tbFilter.Text != "")
			{
				// Looping over an ArrayList copy lets items be removed from the list without
				// breaking the enumeration.
				foreach (ListViewItem listViewItem in new ArrayList(lvVerzeichnis.Items))
				{
					if (listViewItem.Text.IndexOf(tbFilter.Text) != -1)
					{
						lvVerzeichnis.Items.Remove(listViewItem);
						lvQuelle.Items.Add(listViewItem);
					}
				}
				return;
			}
			foreach (ListViewItem listViewItem2 in new ArrayList(lvVerzeichnis.Items))
			{
				lvVerzeichnis.Items.Remove(listViewItem2);
				lvQuelle.Items.Add(listViewItem2);
			}
		}

		private void bAlleEntfernen_Click(object sender, EventArgs e)
		{
			// The same filter rule as the transfer of all files, applied in the opposite
			// direction.
			if (cbFilter.Checked && tbFilter.Text != "")
			{
				foreach (ListViewItem listViewItem in new ArrayList(lvQuelle.Items))
				{
					if (listViewItem.Text.IndexOf(tbFilter.Text) != -1)
					{
						lvQuelle.Items.Remove(listViewItem);
						lvVerzeichnis.Items.Add(listViewItem);
					}
				}
				return;
			}
			foreach (ListViewItem listViewItem2 in new ArrayList(lvQuelle.Items))
			{
				lvQuelle.Items.Remove(listViewItem2);
				lvVerzeichnis.Items.Add(listViewItem2);
			}
		}

		private void bEntfernen_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in lvQuelle.SelectedItems)
			{
				lvQuelle.Items.Remove(listViewItem);
				lvVerzeichnis.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Moves the selected block up one row by rebuilding the list. Example: A B C D E F with C
		/// and D selected becomes A C D B E F. It needs a selection that does not start at row 0,
		/// which the selection handler guarantees by disabling this button.
		/// </summary>
		private void bNachOben_Click(object sender, EventArgs e)
		{
			ListViewItem[] selectedItems = new ListViewItem[lvQuelle.SelectedItems.Count];
			// Holds one slot per item below the last selected one. In the example, 6 - 3 - 1 = 2,
			// for E and F.
			ListViewItem[] lowerItems = new ListViewItem[lvQuelle.Items.Count - lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index - 1];
			lvQuelle.SelectedItems.CopyTo(selectedItems, 0);
			foreach (ListViewItem listViewItem in lvQuelle.Items)
			{
				if (listViewItem.Index > lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index)
				{
					lowerItems[listViewItem.Index - lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index - 1] = listViewItem;
				}
			}
			foreach (ListViewItem listViewItem in new ArrayList(lvQuelle.Items))
			{
				if (listViewItem.Index > lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index)
				{
					listViewItem.Remove();
				}
			}
			foreach (ListViewItem listViewItem2 in new ArrayList(lvQuelle.Items))
			{
				if (listViewItem2.Selected)
				{
					listViewItem2.Remove();
				}
			}
			// After the removals, the last remaining item is the row directly above the block, B
			// in the example.
			ListViewItem previousItem = lvQuelle.Items[lvQuelle.Items.Count - 1];
			lvQuelle.Items[lvQuelle.Items.Count - 1].Remove();
			foreach (ListViewItem selectedItem in selectedItems)
			{
				lvQuelle.Items.Add(selectedItem);
			}
			lvQuelle.Items.Add(previousItem);
			foreach (ListViewItem lowerItem in lowerItems)
			{
				lvQuelle.Items.Add(lowerItem);
			}
			bNachUnten.Enabled = true;
			if (lvQuelle.SelectedItems[0].Index == 0)
			{
				bNachOben.Enabled = false;
				return;
			}
			bNachOben.Enabled = true;
		}

		/// <summary>
		/// Up is enabled only when the first selected item is not at the top. Down is enabled only
		/// when the last selected item is not at the bottom. With no selection, both are disabled.
		/// </summary>
		private void lvQuelle_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvQuelle.SelectedItems.Count == 0)
			{
				bNachOben.Enabled = false;
				bNachUnten.Enabled = false;
				return;
			}
			if (lvQuelle.SelectedItems[0].Index == 0)
			{
				bNachOben.Enabled = false;
			}
			else
			{
				bNachOben.Enabled = true;
			}
			if (lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index == lvQuelle.Items.Count - 1)
			{
				bNachUnten.Enabled = false;
				return;
			}
			bNachUnten.Enabled = true;
		}

		/// <summary>
		/// Mirrors the upward move. The row below the block is taken out first, then the list is
		/// rebuilt as that row, the selection, and the rest. Example: A B C D E F with C and D
		/// selected becomes A B E C D F.
		/// </summary>
		private void bNachUnten_Click(object sender, EventArgs e)
		{
			ListViewItem[] selectedItems = new ListViewItem[lvQuelle.SelectedItems.Count];
			// One less than the items below the selection, because the item directly below is
			// taken out first. Example: 6 items, last selected at index 2, gives 2 slots.
			ListViewItem[] lowerItems = new ListViewItem[lvQuelle.Items.Count - lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index - 2];
			lvQuelle.SelectedItems.CopyTo(selectedItems, 0);
			// This is E in the example. It is removed before the lower items are collected, so F
			// lands in slot 0.
			ListViewItem nextItem = lvQuelle.Items[lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index + 1];
			lvQuelle.Items[lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index + 1].Remove();
			foreach (ListViewItem listViewItem2 in lvQuelle.Items)
			{
				if (listViewItem2.Index > lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index)
				{
					lowerItems[listViewItem2.Index - lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index - 1] = listViewItem2;
				}
			}
			foreach (ListViewItem listViewItem2 in new ArrayList(lvQuelle.Items))
			{
				if (listViewItem2.Index > lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index)
				{
					listViewItem2.Remove();
				}
			}
			foreach (ListViewItem listViewItem3 in new ArrayList(lvQuelle.Items))
			{
				if (listViewItem3.Selected)
				{
					listViewItem3.Remove();
				}
			}
			lvQuelle.Items.Add(nextItem);
			foreach (ListViewItem selectedItem in selectedItems)
			{
				lvQuelle.Items.Add(selectedItem);
			}
			foreach (ListViewItem lowerItem in lowerItems)
			{
				lvQuelle.Items.Add(lowerItem);
			}
			bNachOben.Enabled = true;
			if (lvQuelle.SelectedItems[lvQuelle.SelectedItems.Count - 1].Index == lvQuelle.Items.Count - 1)
			{
				bNachUnten.Enabled = false;
				return;
			}
			bNachUnten.Enabled = true;
		}

		/// <summary>
		/// An empty path does nothing.
		/// </summary>
		private void bAktualisieren_Click(object sender, EventArgs e)
		{
			if (tbVerzeichnis.Text != "")
			{
				UpdatelvVerzeichnis(tbVerzeichnis.Text);
				lvQuelle.Items.Clear();
				lvQuelle_SelectedIndexChanged(sender, e);
			}
		}

		/// <summary>
		/// Shows the last number as the start plus the item count minus one, so 5 chosen files from
		/// 3 end at 7.
		/// </summary>
		private void nudVon_ValueChanged(object sender, EventArgs e)
		{
			nudBis.Value = lvQuelle.Items.Count + nudVon.Value - 1m;
			// A one-digit start gets a leading zero. With prefix Bild and suffix .jpg, a start of
			// 7 gives Bild07.jpg while 12 gives Bild12.jpg.
			if (nudVon.Value.ToString().Length == 1)
			{
				lVorschau.Text = tbVorne.Text + "0" + nudVon.Value.ToString() + tbHinten.Text;
				return;
			}
			lVorschau.Text = tbVorne.Text + nudVon.Value.ToString() + tbHinten.Text;
		}

		/// <summary>
		/// Copies the chosen list into the preview, then numbers each item as the start plus its
		/// position.
		/// </summary>
		private void bTesten_Click(object sender, EventArgs e)
		{
			lvZiel.Items.Clear();
			foreach (ListViewItem listViewItem in lvQuelle.Items)
			{
				lvZiel.Items.Add((ListViewItem)listViewItem.Clone());
			}
			for (int i = 0; i < lvZiel.Items.Count; i++)
			{
				// Only one-digit numbers are padded: from 9 the names use 09, 10, 11, and
				// three-digit numbers stay unpadded.
				string text = (nudVon.Value + i).ToString();
				if (text.Length == 1)
				{
					// The old name must be copied to the second subitem before the first subitem
					// is overwritten with the new name.
					lvZiel.Items[i].SubItems[1].Text = lvZiel.Items[i].SubItems[0].Text;
					lvZiel.Items[i].SubItems[0].Text = tbVorne.Text + "0" + text + tbHinten.Text;
				}
				else
				{
					lvZiel.Items[i].SubItems[1].Text = lvZiel.Items[i].SubItems[0].Text;
					lvZiel.Items[i].SubItems[0].Text = tbVorne.Text + text + tbHinten.Text;
				}
			}
		}

		/// <summary>
		/// Renames each previewed file from its old name to its new name inside the folder in the
		/// text box, then empties both lists and reloads the folder.
		/// </summary>
		private void bUmbenennen_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in lvZiel.Items)
			{
				FileInfo fileInfo = new FileInfo(tbVerzeichnis.Text + "\\" + listViewItem.SubItems[1].Text);
				DirectoryInfo directoryInfo = new DirectoryInfo(tbVerzeichnis.Text);
				// The new name is used as a search pattern, and the file is renamed only when
				// nothing in the folder matches it. The check sees files already renamed earlier
				// in this loop. On a match, a message box appears and the file keeps its name.
				if (directoryInfo.GetFiles(listViewItem.SubItems[0].Text).Length == 0)
				{
					fileInfo.MoveTo(tbVerzeichnis.Text + "\\" + listViewItem.SubItems[0].Text);
				}
				else
				{
					MessageBox.Show("hiho");
				}
			}
			lvQuelle.Items.Clear();
			lvQuelle_SelectedIndexChanged(sender, e);
			lvZiel.Items.Clear();
			UpdatelvVerzeichnis(tbVerzeichnis.Text);
		}

		/// <summary>
		/// Uses the same preview rule as nudVon_ValueChanged but does not update the last number.
		/// </summary>
		private void tbVorne_TextChanged(object sender, EventArgs e)
		{
			if (nudVon.Value.ToString().Length == 1)
			{
				lVorschau.Text = tbVorne.Text + "0" + nudVon.Value.ToString() + tbHinten.Text;
				return;
			}
			lVorschau.Text = tbVorne.Text + nudVon.Value.ToString() + tbHinten.Text;
		}

		private void tbHinten_TextChanged(object sender, EventArgs e)
		{
			if (nudVon.Value.ToString().Length == 1)
			{
				lVorschau.Text = tbVorne.Text + "0" + nudVon.Value.ToString() + tbHinten.Text;
				return;
			}
			lVorschau.Text = tbVorne.Text + nudVon.Value.ToString() + tbHinten.Text;
		}
	}
}
