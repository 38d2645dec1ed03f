/*
 * Tests for the Rename2 form: each test builds and shows the form, then drives it only through its
 * named controls on a fresh temporary folder. Open writes files whose sizes give their order and
 * lists the folder. Transfer, Select and Press move files between lvVerzeichnis and lvQuelle and
 * run the form's buttons. The tests then check the lists, the button states, the preview label and
 * the files on disk. xUnit creates a new instance for each test, so the constructor and Dispose
 * give every test its own form and folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Rename2.Tests
{
	/// <summary>
	/// Drives the form as Program.cs creates it: controls by their designer names, buttons by
	/// PerformClick, on a temporary folder of its own.
	/// </summary>
	public class Rename2Tests : IDisposable
	{
		/// <summary>
		/// The GUID in "N" format makes the folder name unique for each test instance, so tests
		/// never share files.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "rename2-" + Guid.NewGuid().ToString("N"));

		private readonly global::Rename2.Rename2 form = new global::Rename2.Rename2();

		public Rename2Tests()
		{
			Directory.CreateDirectory(folder);
			// The form is shown so its controls have their window handles before any test touches
			// them.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			// The delete is recursive, so it also removes subfolders a test creates, such as
			// "anderer".
			Directory.Delete(folder, true);
		}

		private T Control<T>(string name) where T : Control
		{
			// The Controls indexer searches only the form's direct children by name. A missing
			// name gives null, which fails at first use, and a wrong type throws
			// InvalidCastException.
			return (T)form.Controls[name];
		}

		private ListView List(string name)
		{
			return Control<ListView>(name);
		}

		private void Press(string name)
		{
			Control<Button>(name).PerformClick();
		}

		/// <summary>
		/// Writes the files with sizes 1, 2, 3, ... in the order given and lists the folder.
		/// </summary>
		private void Open(params string[] names)
		{
			for (int i = 0; i < names.Length; i++)
			{
				// File i gets i + 1 bytes, so "a.txt", "b.txt" and "c.txt" are 1, 2 and 3 bytes
				// long. Later tests use the length to tell which original file ended up under a
				// new name.
				File.WriteAllText(Path.Combine(folder, names[i]), new string('x', i + 1));
			}
			Control<TextBox>("tbVerzeichnis").Text = folder;
			Press("bAktualisieren");
		}

		/// <summary>
		/// Presses Öffnen and confirms the dialog with OK on the given folder, as a user picks it.
		/// </summary>
		private void Öffnen(string path)
		{
			((FolderBrowserDialog)form.GetType().GetField("folderBrowserDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).SelectedPath = path;
			// The dialog is modal, so pressing bÖffnen blocks until it closes. The tick runs about
			// 100 ms later on the same thread, inside the dialog's message loop, and disposes the
			// timer first so it fires once.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				timer.Dispose();
				// The dialog is taken to be the first open form that is not the test's own form.
				// The tick then clicks its button labelled "OK".
				Form dialog = Application.OpenForms.Cast<Form>().First(open => open != form);
				dialog.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick();
			};
			timer.Start();
			Press("bÖffnen");
		}

		private static string[] Names(ListView list)
		{
			// Returns the item texts in list order. Tests sort the result where the order is not
			// what they check.
			return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
		}

		private static void Select(ListView list, params string[] names)
		{
			foreach (ListViewItem item in list.Items)
			{
				// Every item's selection is set, so items not named are deselected. A name that is
				// not in the list selects nothing.
				item.Selected = names.Contains(item.Text);
			}
		}

		/// <summary>
		/// Moves the files one by one, so the ordered list has them in the order given.
		/// </summary>
		private void Transfer(params string[] names)
		{
			foreach (string name in names)
			{
				// Select clears every other selection, so each press moves only this one file.
				Select(List("lvVerzeichnis"), name);
				Press("bÜbertragen");
			}
		}

		[Fact]
		public void AktualisierenListsFilesWithSizesAndReportsAMissingFolder()
		{
			Open("a.txt", "b.txt", "c.txt");
			ListView lvVerzeichnis = List("lvVerzeichnis");
			Assert.True(lvVerzeichnis.Enabled);
			// The second column holds the size, so the expected rows are the names paired with 1,
			// 2 and 3 bytes. The rows are sorted because the listing order is not checked.
			Assert.Equal(new[] { "a.txt 1", "b.txt 2", "c.txt 3" }, lvVerzeichnis.Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text).OrderBy(row => row));

			// The "fehlt" subfolder does not exist, so the list shows a single message item and is
			// disabled.
			Control<TextBox>("tbVerzeichnis").Text = Path.Combine(folder, "fehlt");
			Press("bAktualisieren");
			Assert.Equal(new[] { "Kann Ordner nicht finden" }, Names(lvVerzeichnis));
			Assert.False(lvVerzeichnis.Enabled);
		}

		[Fact]
		public void ÖffnenListsTheChosenFolderAndDropsThePreviewOfTheOldOne()
		{
			Open("a.txt", "b.txt");
			// Both lvQuelle and lvZiel are filled before the switch, so the assertions below show
			// that Öffnen clears them.
			Transfer("a.txt", "b.txt");
			Select(List("lvQuelle"), "b.txt");
			Press("bTesten");
			string other = Path.Combine(folder, "anderer");
			Directory.CreateDirectory(other);
			File.WriteAllText(Path.Combine(other, "x.txt"), "x");
			Öffnen(other);
			Assert.Equal(other, Control<TextBox>("tbVerzeichnis").Text);
			Assert.Equal(new[] { "x.txt" }, Names(List("lvVerzeichnis")));
			Assert.Empty(List("lvQuelle").Items);
			Assert.Empty(List("lvZiel").Items);
			Assert.False(Control<Button>("bNachOben").Enabled);

			Press("bUmbenennen");
			// After the switch, Umbenennen leaves the old folder's a.txt and b.txt untouched.
			Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
		}

		[Fact]
		public void ÜbertragenMovesTheSelectedFilesAndEntfernenMovesThemBack()
		{
			Open("a.txt", "b.txt", "c.txt");
			Select(List("lvVerzeichnis"), "a.txt", "c.txt");
			Press("bÜbertragen");
			Assert.Equal(new[] { "b.txt" }, Names(List("lvVerzeichnis")));
			Assert.Equal(new[] { "a.txt", "c.txt" }, Names(List("lvQuelle")).OrderBy(name => name));

			Select(List("lvQuelle"), "c.txt");
			Press("bEntfernen");
			Assert.Equal(new[] { "a.txt" }, Names(List("lvQuelle")));
			Assert.Equal(new[] { "b.txt", "c.txt" }, Names(List("lvVerzeichnis")).OrderBy(name => name));

			Assert.False(Control<TextBox>("tbFilter").Enabled);
			Control<CheckBox>("cbFilter").Checked = true;
			Assert.True(Control<TextBox>("tbFilter").Enabled);
		}

		[Fact]
		public void AlleÜbertragenAndAlleEntfernenMoveTheFilteredFilesOrAll()
		{
			Open("urlaub_a.jpg", "urlaub_b.jpg", "urlaub_c.jpg", "bild.png", "notiz.txt");
			// With the filter on, only the three names containing "urlaub" move.
			Control<CheckBox>("cbFilter").Checked = true;
			Control<TextBox>("tbFilter").Text = "urlaub";
			Press("bAlleÜbertragen");
			Assert.Equal(new[] { "urlaub_a.jpg", "urlaub_b.jpg", "urlaub_c.jpg" }, Names(List("lvQuelle")).OrderBy(name => name));
			Assert.Equal(new[] { "bild.png", "notiz.txt" }, Names(List("lvVerzeichnis")).OrderBy(name => name));

			// With the filter off, all remaining files move, whatever the filter text is.
			Control<CheckBox>("cbFilter").Checked = false;
			Press("bAlleÜbertragen");
			Assert.Equal(5, List("lvQuelle").Items.Count);
			Assert.Empty(List("lvVerzeichnis").Items);

			Control<CheckBox>("cbFilter").Checked = true;
			// "_" matches only the three urlaub_ names, so those go back and bild.png and
			// notiz.txt stay.
			Control<TextBox>("tbFilter").Text = "_";
			Press("bAlleEntfernen");
			Assert.Equal(new[] { "bild.png", "notiz.txt" }, Names(List("lvQuelle")).OrderBy(name => name));
			Assert.Equal(3, List("lvVerzeichnis").Items.Count);

			// With the box still checked but the text empty, both remaining files go back.
			Control<TextBox>("tbFilter").Text = "";
			Press("bAlleEntfernen");
			Assert.Empty(List("lvQuelle").Items);
			Assert.Equal(5, List("lvVerzeichnis").Items.Count);
		}

		[Fact]
		public void NachObenAndNachUntenMoveTheSelectionToTheEnds()
		{
			Open("a.txt", "b.txt", "c.txt", "d.txt", "e.txt");
			Transfer("a.txt", "b.txt", "c.txt", "d.txt", "e.txt");
			Select(List("lvQuelle"), "d.txt", "e.txt");
			// Each press moves the selection one place. d at index 3 and e at index 4 reach 0 and
			// 1 after three presses, so bNachOben is then disabled.
			for (int i = 0; i < 3; i++)
			{
				Press("bNachOben");
			}
			Assert.Equal(new[] { "d.txt", "e.txt", "a.txt", "b.txt", "c.txt" }, Names(List("lvQuelle")));
			Assert.False(Control<Button>("bNachOben").Enabled);

			// Three presses down take d from 0 to 3 and e from 1 to 4, which restores the original
			// order.
			for (int i = 0; i < 3; i++)
			{
				Press("bNachUnten");
			}
			Assert.Equal(new[] { "a.txt", "b.txt", "c.txt", "d.txt", "e.txt" }, Names(List("lvQuelle")));
			Assert.False(Control<Button>("bNachUnten").Enabled);
		}

		[Fact]
		public void NachObenAndNachUntenAreEnabledOnlyWithASelection()
		{
			Assert.False(Control<Button>("bNachOben").Enabled);
			Assert.False(Control<Button>("bNachUnten").Enabled);
			Open("a.txt", "b.txt", "c.txt");
			Transfer("a.txt", "b.txt", "c.txt");
			// Selecting b, the middle item, enables both directions.
			Select(List("lvQuelle"), "b.txt");
			Assert.True(Control<Button>("bNachOben").Enabled);
			Assert.True(Control<Button>("bNachUnten").Enabled);

			// Reloading empties the list, which must take the buttons' state with it.
			Press("bAktualisieren");
			Assert.False(Control<Button>("bNachOben").Enabled);
			Assert.False(Control<Button>("bNachUnten").Enabled);
		}

		[Fact]
		public void PrefixStartAndSuffixSetThePreviewAndTheLastNumber()
		{
			Open("a.txt", "b.txt");
			Transfer("a.txt", "b.txt");
			NumericUpDown nudVon = Control<NumericUpDown>("nudVon");
			nudVon.Value = 3m;
			Control<TextBox>("tbVorne").Text = "Bild_";
			Control<TextBox>("tbHinten").Text = ".jpg";
			// The number is padded to two digits, so a start of 3 appears as "03".
			Assert.Equal("Bild_03.jpg", Control<Label>("lVorschau").Text);

			nudVon.Value = 12m;
			Assert.Equal("Bild_12.jpg", Control<Label>("lVorschau").Text);
			// nudBis is start + file count − 1, so 12 + 2 − 1 = 13.
			Assert.Equal(13m, Control<NumericUpDown>("nudBis").Value);
		}

		[Fact]
		public void TestenFillsThePreviewInListOrder()
		{
			Open("a.txt", "b.txt", "c.txt");
			Transfer("c.txt", "a.txt");
			Control<TextBox>("tbVorne").Text = "neu";
			Control<TextBox>("tbHinten").Text = ".txt";
			Press("bTesten");
			// Numbers follow the list order, not the names: c.txt becomes neu01 and a.txt becomes
			// neu02. The second column keeps each source name.
			Assert.Equal(new[] { "neu01.txt c.txt", "neu02.txt a.txt" }, List("lvZiel").Items.Cast<ListViewItem>().Select(item => item.Text + " " + item.SubItems[1].Text));
			Assert.Equal(new[] { "c.txt", "a.txt" }, Names(List("lvQuelle")));
		}

		[Fact]
		public void UmbenennenRenamesTheFilesOnDiskAndReloadsTheFolder()
		{
			Open("a.txt", "b.txt", "c.txt");
			Transfer("c.txt", "a.txt");
			Control<TextBox>("tbVorne").Text = "neu";
			Control<TextBox>("tbHinten").Text = ".txt";
			// With start 9 and list order c, a, c.txt becomes neu09 and a.txt becomes neu10.
			Control<NumericUpDown>("nudVon").Value = 9m;
			// Only a.txt is selected, yet both listed files are renamed.
			Select(List("lvQuelle"), "a.txt");
			Press("bTesten");
			Press("bUmbenennen");
			Assert.False(Control<Button>("bNachOben").Enabled);
			Assert.Equal(new[] { "b.txt", "neu09.txt", "neu10.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
			// Three bytes shows that neu09.txt is the former c.txt, and the single byte below
			// shows neu10.txt is the former a.txt.
			Assert.Equal(3, new FileInfo(Path.Combine(folder, "neu09.txt")).Length);
			Assert.Equal(1, new FileInfo(Path.Combine(folder, "neu10.txt")).Length);
			Assert.Empty(List("lvQuelle").Items);
			Assert.Empty(List("lvZiel").Items);
			Assert.Equal(new[] { "b.txt", "neu09.txt", "neu10.txt" }, Names(List("lvVerzeichnis")).OrderBy(name => name));
		}
	}
}
