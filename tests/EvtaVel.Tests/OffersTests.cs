/*
 * Exercises how Form1 creates, saves, renames, finds, moves and deletes offers and folders by
 * calling its private handlers and answering the dialogs they open. Each test starts in a fresh
 * home, and most of them restart Form1 to check what was stored. Save, NewFolder, Search and
 * Delete each wrap one toolbar or menu handler in a TestApp.Answer that fills in the dialog that
 * handler opens. Messages records and answers message boxes from a Windows Forms timer. Wait pumps
 * events until a condition holds. OfferNames reads the offer combo without its entry for a new
 * offer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// Offers and folders: new folder, save, save as, rename, search, delete, as the toolbar and
	/// the menus run them.
	/// </summary>
	public class OffersTests
	{
		/// <summary>
		/// The new folder becomes the shown folder, and both saves go into it. After a restart that
		/// folder is shown again, with the last saved offer loaded at 12,00, and the default folder
		/// has no offers.
		/// </summary>
		[Fact]
		public void ANewFolderAndTwoOffersSavedAndSavedAsAreThereAfterARestart()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			NewFolder(form, "Ordner B");
			Assert.Equal("Ordner B", Folder(form).Text);

			// Each offer gets its own purchase cost so that later checks can tell which one is
			// loaded.
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Angebot A");
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "12,00";
			Save(form, "Angebot B");
			Assert.Equal(new[] { "Angebot A", "Angebot B" }, OfferNames(form));
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal("Ordner B", Folder(again).Text);
			Assert.Equal(new[] { "Angebot A", "Angebot B" }, OfferNames(again));
			Assert.Equal("Angebot B", TestApp.Get<string>(again, "sName"));
			Assert.Equal("12,00", TestApp.Control<TextBox>(again, "tbEinkaufskosten").Text);
			Offer(again).SelectedItem = "Angebot A";
			Assert.Equal("10,00", TestApp.Control<TextBox>(again, "tbEinkaufskosten").Text);
			Folder(again).SelectedItem = "Allgemeine Angebote";
			Assert.Empty(OfferNames(again));
			TestApp.Close(again);
		}

		/// <summary>
		/// The empty name saves nothing. Saving 12,00 again as Angebot A first gets No and then
		/// Yes, and each attempt raises one "existiert bereits" question, so said ends with two
		/// entries.
		/// </summary>
		[Fact]
		public void SavingUnderAnEmptyNameSavesNothingAndATakenNameIsOnlyOverwrittenOnYes()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "");
			Assert.Empty(TestApp.Get<ArrayList>(form, "Angebote"));

			Save(form, "Angebot A");
			Save(form, "Angebot B");
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "12,00";
			List<string> said = new List<string>();
			// No answers the overwrite question; a box with only an OK button would still get OK.
			using (Messages(said, DialogResult.No))
				Save(form, "Angebot A");
			Assert.Single(said);
			Assert.Contains("existiert bereits", said[0]);
			using (Messages(said, DialogResult.Yes))
				Save(form, "Angebot A");
			Assert.Equal(2, said.Count);
			Assert.Equal(new[] { "Angebot A", "Angebot B" }, OfferNames(form));
			Offer(form).SelectedItem = "Angebot B";
			// Angebot B keeps 10,00 and Angebot A now holds 12,00, so only the Yes attempt
			// overwrote.
			Assert.Equal("10,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);
			Offer(form).SelectedItem = "Angebot A";
			Assert.Equal("12,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);
			TestApp.Close(form);
		}

		/// <summary>
		/// After three saves the last one is current and the position label reads "3 / 3". The
		/// steps leftmost, right, rightmost and left then give 1, 2, 3 and 2 of 3.
		/// </summary>
		[Fact]
		public void TheNavigationButtonsLoadTheFirstPreviousNextAndLastOfferOfTheFolder()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			foreach (string price in new[] { "1,00", "2,00", "3,00" })
			{
				TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = price;
				Save(form, "Angebot " + price);
			}
			ToolStripLabel pos = TestApp.Control<ToolStripLabel>(form, "toolStripNaviPos");
			Assert.Equal("3 / 3", pos.Text);
			// Each tuple holds the handler, the purchase cost it should load, and the position
			// label it should show.
			foreach (var step in new[] { Tuple.Create("toolStripButtonLeftmost_Click", "1,00", "1 / 3"),
				Tuple.Create("toolStripButtonRight_Click", "2,00", "2 / 3"),
				Tuple.Create("toolStripButtonRightmost_Click", "3,00", "3 / 3"),
				Tuple.Create("toolStripButtonLeft_Click", "2,00", "2 / 3") })
			{
				TestApp.Call(form, step.Item1, form, EventArgs.Empty);
				Assert.Equal("Angebot " + step.Item2, TestApp.Get<string>(form, "sName"));
				Assert.Equal(step.Item2, TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);
				Assert.Equal(step.Item3, pos.Text);
			}
			TestApp.Close(form);
		}

		[Fact]
		public void TheOrganizerMovesAnOfferToAnotherFolderAndRenamesAFolder()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Angebot A");
			Save(form, "Angebot B");
			NewFolder(form, "Zweiter");

			TestApp.Call(form, "toolStripMenuItemOrganize_Click", form, EventArgs.Empty);
			// edlg is read right after the click; Wait pumps events until the organizer is
			// visible.
			EditDialog organizer = TestApp.Get<EditDialog>(form, "edlg");
			Wait(() => organizer.Visible);
			DataGridView offers = TestApp.Control<DataGridView>(organizer, "dataGridView1");
			Select(offers, "Angebot A");
			using (TestApp.Answer<ChangeFolderDialog>(d =>
			{
				TestApp.Control<ComboBox>(d, "cbFolder").SelectedItem = "Zweiter";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(organizer, "buttonFolder_Click", organizer, EventArgs.Empty);
			// In the offers grid, column 1 holds the offer name that RowOf matches and column 2
			// holds its folder.
			Assert.Equal("Zweiter", offers[2, RowOf(offers, "Angebot A")].Value);

			// Switches to the folder table, dataGridView2, before the rename.
			TestApp.Call(organizer, "buttonAngebotsordnerOff_Click", organizer, EventArgs.Empty);
			DataGridView folders = TestApp.Control<DataGridView>(organizer, "dataGridView2");
			Select(folders, "Zweiter");
			TestApp.Call(organizer, "buttonRename_Click", organizer, EventArgs.Empty);
			TextBox editor = TestApp.Control<TextBox>(organizer, "tbEdit2");
			editor.Text = "Zweiter Ordner";
			// Setting Text raises no Leave event, so the Leave handler is called directly with the
			// editor as its sender.
			TestApp.Call(organizer, "tbEdit2_Leave", editor, EventArgs.Empty);
			TestApp.Call(organizer, "buttonOK_Click", organizer, EventArgs.Empty);
			// The organizer is closed once Form1 has cleared edlg.
			Wait(() => TestApp.Get<EditDialog>(form, "edlg") == null);
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			// After the restart the default folder is listed first and the renamed one second;
			// each folder keeps only its own offer.
			Assert.Equal(new[] { "Allgemeine Angebote", "Zweiter Ordner" }, Folder(again).Items.Cast<string>().ToArray());
			Folder(again).SelectedItem = "Allgemeine Angebote";
			Assert.Equal(new[] { "Angebot B" }, OfferNames(again));
			Folder(again).SelectedItem = "Zweiter Ordner";
			Assert.Equal(new[] { "Angebot A" }, OfferNames(again));
			TestApp.Close(again);
		}

		[Fact]
		public void AFolderRenamedInTheOrganizerWithTheShownOfferSelectedKeepsItsNameAfterARestart()
		{
			// The user renames the default folder in the organizer, keeps the shown offer, OK: after a restart the folder has the new name.
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Angebot A");
			Save(form, "Angebot B");
			TestApp.Close(form);

			form = TestApp.Start();
			TestApp.Call(form, "toolStripMenuItemOrganize_Click", form, EventArgs.Empty);
			EditDialog organizer = TestApp.Get<EditDialog>(form, "edlg");
			Wait(() => organizer.Visible);
			TestApp.Call(organizer, "buttonAngebotsordnerOff_Click", organizer, EventArgs.Empty);
			Select(TestApp.Control<DataGridView>(organizer, "dataGridView2"), "Allgemeine Angebote");
			TestApp.Call(organizer, "buttonRename_Click", organizer, EventArgs.Empty);
			TextBox editor = TestApp.Control<TextBox>(organizer, "tbEdit2");
			editor.Text = "Haupt";
			TestApp.Call(organizer, "tbEdit2_Leave", editor, EventArgs.Empty);
			// Goes back to the offers table and selects Angebot B, so that offer stays shown after
			// OK while the folder keeps its new name.
			TestApp.Call(organizer, "buttonAngeboteOff_Click", organizer, EventArgs.Empty);
			Select(TestApp.Control<DataGridView>(organizer, "dataGridView1"), "Angebot B");
			TestApp.Call(organizer, "buttonOK_Click", organizer, EventArgs.Empty);
			Wait(() => TestApp.Get<EditDialog>(form, "edlg") == null);
			Assert.Equal("Angebot B", TestApp.Get<string>(form, "sName"));
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal(new[] { "Haupt" }, Folder(again).Items.Cast<string>().ToArray());
			TestApp.Close(again);
		}

		[Fact]
		public void ANewFolderWithAnEmptyOrATakenNameIsRefused()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			List<string> said = new List<string>();
			using (Messages(said))
			{
				// Both names are refused, the empty one with a request for a folder name and the
				// taken one with "existiert bereits". The helper then cancels the dialog, so the
				// folder list is unchanged.
				NewFolder(form, "", "Allgemeine Angebote");
			}
			Assert.Equal(2, said.Count);
			Assert.Contains("Ordnernamen", said[0]);
			Assert.Contains("existiert bereits", said[1]);
			Assert.Equal(new[] { "Allgemeine Angebote" }, Folder(form).Items.Cast<string>().ToArray());
			TestApp.Close(form);
		}

		[Fact]
		public void RenamingTheShownOfferRefusesAnEmptyAndATakenNameAndKeepsTheNewOne()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Angebot A");
			Save(form, "Angebot B");
			List<string> said = new List<string>();
			using (Messages(said))
			using (TestApp.Answer<RenameData>(d =>
			{
				// The three names are tried in turn in one open dialog: the empty and the taken
				// name are refused, and Angebot C is accepted.
				foreach (string name in new[] { "", "Angebot A", "Angebot C" })
				{
					TestApp.Control<TextBox>(d, "tbName").Text = name;
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				}
			}))
				TestApp.Call(form, "toolStripRenameData_Click", form, EventArgs.Empty);

			Assert.Equal(2, said.Count);
			Assert.Contains("Angebotsnamen ein", said[0]);
			Assert.Contains("existiert bereits", said[1]);
			// Angebot C takes Angebot B's place in the list, stays the shown offer, and is still
			// there after a restart.
			Assert.Equal(new[] { "Angebot A", "Angebot C" }, OfferNames(form));
			Assert.Equal("Angebot C", TestApp.Get<string>(form, "sName"));
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal(new[] { "Angebot A", "Angebot C" }, OfferNames(again));
			TestApp.Close(again);
		}

		[Fact]
		public void SearchFindsAnOfferByItsFullNameOrAPartAcrossFolders()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Roter Schuh");
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "11,00";
			Save(form, "Blauer Schuh");
			NewFolder(form, "Hosen");
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "20,00";
			Save(form, "Jeans");

			// the full name, in other case: the one hit is loaded with its folder
			Search(form, "roter schuh", "rbSearchFullText");
			Assert.Equal("Allgemeine Angebote", Folder(form).Text);
			Assert.Equal("Roter Schuh", TestApp.Get<string>(form, "sName"));
			Assert.Equal("10,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);

			// a part with two hits: the user picks one in the result list
			List<string> hits = new List<string>();
			using (TestApp.Answer<SearchResultDialog>(d =>
			{
				ListBox list = TestApp.Control<ListBox>(d, "listBoxResult");
				hits.AddRange(list.Items.Cast<string>());
				list.SelectedItem = "Blauer Schuh [Allgemeine Angebote]";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				Search(form, "Schuh", "rbSearchContains");
			// Hits are listed as "name [folder]" in the order they were saved.
			Assert.Equal(new[] { "Roter Schuh [Allgemeine Angebote]", "Blauer Schuh [Allgemeine Angebote]" }, hits.ToArray());
			Assert.Equal("Blauer Schuh", TestApp.Get<string>(form, "sName"));
			Assert.Equal("11,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);

			// from another folder; a name not there is told and nothing changes
			Search(form, "jea", "rbSearchStartText");
			Assert.Equal("Hosen", Folder(form).Text);
			Assert.Equal("Jeans", TestApp.Get<string>(form, "sName"));
			List<string> said = new List<string>();
			using (Messages(said))
				Search(form, "Schuh", "rbSearchFullText");
			Assert.Single(said);
			Assert.Contains("kein Angebot", said[0]);
			Assert.Equal("Jeans", TestApp.Get<string>(form, "sName"));
			TestApp.Close(form);
		}

		[Fact]
		public void DeletingTheShownOfferAsksAndThenShowsTheNextOne()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			Save(form, "Angebot A");
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "12,00";
			Save(form, "Angebot B");
			Offer(form).SelectedItem = "Angebot A";
			Assert.Equal("10,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);

			// "No" in the confirmation keeps it
			Delete(form, "buttonSingle_Click", DialogResult.No);
			Assert.Equal(new[] { "Angebot A", "Angebot B" }, OfferNames(form));

			// OK confirms the deletion; the next offer, Angebot B, is loaded with its 12,00.
			Delete(form, "buttonSingle_Click", DialogResult.OK);
			Assert.Equal(new[] { "Angebot B" }, OfferNames(form));
			Assert.Equal("Angebot B", TestApp.Get<string>(form, "sName"));
			Assert.Equal("12,00", TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal(new[] { "Angebot B" }, OfferNames(again));
			// buttonAll empties both the combo and the Angebote list.
			Delete(again, "buttonAll_Click", DialogResult.OK);
			Assert.Empty(OfferNames(again));
			Assert.Empty(TestApp.Get<ArrayList>(again, "Angebote"));
			TestApp.Close(again);
		}

		// ---- helpers -------------------------------------------------------------------

		static void Wait(Func<bool> done)
		{
			// Waits at most 300 × 10 ms, about three seconds, then asserts, so a timeout fails the
			// test instead of letting it run on.
			for (int i = 0; i < 300 && !done(); i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Assert.True(done());
		}

		static int RowOf(DataGridView grid, string name)
		{
			// Column 1 holds the offer or folder name. A name that is not found throws an
			// ArgumentException carrying that name.
			for (int r = 0; r < grid.RowCount; r++)
				if ((string)grid[1, r].Value == name) return r;
			throw new ArgumentException(name);
		}

		/// <summary>Selects the row of name in an organizer table, as a click on it does.</summary>
		static void Select(DataGridView grid, string name)
		{
			int row = RowOf(grid, name);
			// The selection is cleared first so that only this row ends up selected.
			grid.ClearSelection();
			grid.CurrentCell = grid[1, row];
			grid.Rows[row].Selected = true;
		}

		/// <summary>The toolbar's "Suchen": the search dialog gets a text and a mode and OK.</summary>
		static void Search(Form1 form, string text, string mode)
		{
			using (TestApp.Answer<SearchDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbAngebot").Text = text;
				TestApp.Control<RadioButton>(d, mode).Checked = true;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				// If the dialog is still open without OK, as when nothing is found, Cancel closes
				// it so the toolbar call can return.
				if (d.Visible && d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
			}))
				TestApp.Call(form, "toolStripSearch_Click", form, EventArgs.Empty);
		}

		/// <summary>The toolbar's "Löschen": a button of the delete dialog, then the confirmation answered.</summary>
		static void Delete(Form1 form, string button, DialogResult confirm)
		{
			// One answer serves all three confirmation types, because which one opens depends on
			// the button pressed.
			Action<Form> answer = c => c.DialogResult = confirm;
			using (TestApp.Answer<ClearConfirm>(c => answer(c)))
			using (TestApp.Answer<ClearFromFolderConfirm>(c => answer(c)))
			using (TestApp.Answer<ClearAllConfirm>(c => answer(c)))
			using (TestApp.Answer<ClearDialog>(d => TestApp.Call(d, button, d, EventArgs.Empty)))
				TestApp.Call(form, "toolStripLöschen_Click", form, EventArgs.Empty);
		}


		static ToolStripComboBox Folder(Form1 form)
		{
			return TestApp.Control<ToolStripComboBox>(form, "toolStripAngebotsordner");
		}

		static ToolStripComboBox Offer(Form1 form)
		{
			return TestApp.Control<ToolStripComboBox>(form, "toolStripAngebot");
		}

		/// <summary>The offers of the folder shown, as the offer combo lists them.</summary>
		static string[] OfferNames(Form1 form)
		{
			// The combo also lists an entry for a new offer or a search, which is not an offer.
			return Offer(form).Items.Cast<string>().Where(s => s != "--- Neues Angebot / Suchen ---").ToArray();
		}

		/// <summary>Folder menu, "Neuer Ordner...": each name is typed in turn and OK pressed until the dialog closes.</summary>
		static void NewFolder(Form1 form, params string[] names)
		{
			// The first name that is accepted leaves OK and ends the answer. If none is accepted,
			// Cancel closes the dialog; for example, "" followed by a taken name ends in Cancel.
			using (TestApp.Answer<NewFolderDialog>(d =>
			{
				foreach (string name in names)
				{
					TestApp.Control<TextBox>(d, "tbName").Text = name;
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
					if (d.DialogResult == DialogResult.OK) return;
				}
				d.DialogResult = DialogResult.Cancel;
			}))
				TestApp.Call(form, "toolStripMenuItemNewFolder_Click", form, EventArgs.Empty);
		}

		/// <summary>The "Speichern" button: the shown offer is saved under the given name in the folder shown.</summary>
		static void Save(Form1 form, string name)
		{
			// Only the name is entered, so the offer goes into the shown folder. An empty name
			// leaves the offer list unchanged.
			using (TestApp.Answer<NewDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbNewName").Text = name;
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
		}

		/// <summary>
		/// While the result lives, every message box that opens is noted in said and answered
		/// with answer (OK for a box without it).
		/// </summary>
		static IDisposable Messages(List<string> said, DialogResult answer = DialogResult.OK)
		{
			// A Windows Forms timer ticks on the UI thread, so it still runs while a modal box
			// pumps messages; disposing the returned timer stops it.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// Tag marks a box as handled so it is noted only once, and each tick handles
					// at most one box.
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.Tag == null)
					{
						f.Tag = "answered";
						// Reads the message box's private fields for its text and its buttons.
						said.Add(TestApp.Get<string>(f, "msgbox_text"));
						MessageBoxButtons buttons = TestApp.Get<MessageBoxButtons>(f, "msgbox_buttons");
						// A box with only an OK button is answered OK whatever answer is, so a No
						// meant for a question is never given to a plain notice.
						f.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : answer;
						break;
					}
				}
			};
			timer.Start();
			return timer;
		}
	}
}
