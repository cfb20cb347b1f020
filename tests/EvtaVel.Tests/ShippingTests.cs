/*
 * Drives the main window and its shipping dialogs through the interface to check shipping cost
 * profiles from input to saved data. Each test starts from an empty home via TestApp.NewHome and
 * TestApp.Start, then sets or reads controls and private fields by name through TestApp. Modal
 * dialogs are answered by polling timers that start before the click that opens the dialog and
 * stop when their using block ends. Each answerer must therefore wrap the call that shows its
 * window. Profiles are read back from the form's ShipCostProfileArray and offers from its Angebote
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// Shipping cost profiles: the editor, the cost a profile gives an offer and its details
	/// window, export and import, deleting, and the folder-wide profile changes.
	/// </summary>
	public class ShippingTests
	{
		/// <summary>
		/// The editor's new-profile button asks for a name in the save-as dialog, so that answerer
		/// wraps the click. Message boxes are answered OK, so the box for the refused weight closes
		/// and editing goes on.
		/// </summary>
		[Fact]
		public void ANewProfileWithThreeStepsAndAFuelSurchargeIsSavedAndPricesAWeightBetweenTwoSteps()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			List<string> messages = new List<string>();
			string refusedWeight = null;
			using (AnswerMessageBoxes(messages, DialogResult.OK))
			using (AnswerEditor(d =>
			{
				using (TestApp.Answer<SaveShipProfileAs>(s =>
				{
					TestApp.Control<TextBox>(s, "tbName").Text = "Paket";
					TestApp.Call(s, "buttonOK_Click", s, EventArgs.Empty);
				}))
					TestApp.Call(d, "buttonNewProfile_Click", d, EventArgs.Empty);
				DataGridView grid = TestApp.Control<DataGridView>(d, "dataGridView1");
				// Pairs of weight and cost: index i goes to column i % 2 and row i / 2, so i = 3
				// puts 5,50 in the cost column of row 1.
				string[] input = { "1000", "4,00", "2000", "5,50", "5000", "7,00" };
				for (int i = 0; i < input.Length; i++)
					Assert.True(TypeCell(grid, i % 2, i / 2, input[i]));
				// a weight that is no number is refused and the step keeps its weight
				Assert.False(TypeCell(grid, 0, 1, "zwei kg"));
				// Read while the editor is still open; the assertion on it runs only after the
				// dialog has returned.
				refusedWeight = Convert.ToString(grid[0, 1].Value);
				TestApp.Control<TextBox>(d, "tbFuelSurcharge").Text = "10";
				// Index 0 of the fuel base combo is the value that Steps prints after the slash,
				// as the 10/0 below shows.
				TestApp.Control<ComboBox>(d, "cbFuelSurchargeBase").SelectedIndex = 0;
				TestApp.Control<ComboBox>(d, "cbExtraChargeBase").SelectedIndex = 0;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
			// Exactly one message: the refused weight. A second box would mean another input was
			// refused as well.
			Assert.Equal(new[] { "Bitte geben Sie ein gültiges Maximalgewicht in Gramm > 0 ein!" }, messages);
			Assert.Equal("2000", refusedWeight);
			Assert.Equal("Paket: 1000=4,00 2000=5,50 5000=7,00 Treibstoff 10/0", Steps(Profile(form, "Paket")));

			// 1500 g lies between the steps 1000 g and 2000 g: 5,50 + 10 % = 6,05 net, 7,20 with 19 % VAT
			TestApp.Set(form, "dUStVersandkosten", 19m);
			TestApp.Control<RadioButton>(form, "rbBrutto").Checked = true;
			TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Text = "Paket";
			TestApp.Control<TextBox>(form, "tbGewicht").Text = "1500";
			Assert.Equal("7,20", TestApp.Control<TextBox>(form, "tbVersandkosten").Text);

			string details = null;
			// The details window is read while it shows and is closed by the answer. The labels,
			// in order, are the step caption, base price, fuel surcharge, net sum, VAT and gross
			// price.
			using (TestApp.Answer<ShipCostCalc>(c =>
			{
				details = string.Join(" | ", new[] { "labelBasePrice", "lbBasePrice", "lbFuelSurcharge", "lbSum", "lbUmsatzsteuer", "lbBrutto" }
					.Select(n => TestApp.Control<Label>(c, n).Text));
				c.Close();
			}))
				TestApp.Call(form, "toolStripItemShipCost_Click", form, EventArgs.Empty);
			// 0,55 is 10 % of 5,50, and 1,15 is 19 % of 6,05 (1,1495) rounded to cents. The
			// caption names the 2000 g step that is used for 1500 g.
			Assert.Equal("Grundpreis bis 2.000 g | 5,50 | 0,55 | 6,05 | 1,15 | 7,20", details);

			// Closing saves the data, so a second start in the same home must load the profile
			// with the same steps and surcharge.
			TestApp.Close(form);
			Form1 again = TestApp.Start();
			Assert.Equal("Paket: 1000=4,00 2000=5,50 5000=7,00 Treibstoff 10/0", Steps(Profile(again, "Paket")));
			TestApp.Close(again);
		}

		/// <summary>
		/// A cost of 0 is accepted and stored as 0,00. The second editor session edits Brief's 500
		/// g step and then saves under a new name. Both profiles end up with 1,60, so the edit
		/// reaches the open profile as well as its copy.
		/// </summary>
		[Fact]
		public void AStepWithoutCostAndAnUnsavedEditAreKeptInTheProfileAndInItsCopy()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			using (AnswerEditor(d =>
			{
				using (TestApp.Answer<SaveShipProfileAs>(s =>
				{
					TestApp.Control<TextBox>(s, "tbName").Text = "Brief";
					TestApp.Call(s, "buttonOK_Click", s, EventArgs.Empty);
				}))
					TestApp.Call(d, "buttonNewProfile_Click", d, EventArgs.Empty);
				DataGridView grid = TestApp.Control<DataGridView>(d, "dataGridView1");
				string[] input = { "20", "0", "500", "1,55" };
				for (int i = 0; i < input.Length; i++)
					Assert.True(TypeCell(grid, i % 2, i / 2, input[i]));
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);

			// opened again (the free step shows an empty cost), 500 g edited and saved as a copy
			using (AnswerEditor(d =>
			{
				TestApp.Control<ComboBox>(d, "cbProfile").Text = "Brief";
				Assert.True(TypeCell(TestApp.Control<DataGridView>(d, "dataGridView1"), 1, 1, "1,60"));
				using (TestApp.Answer<SaveShipProfileAs>(s =>
				{
					TestApp.Control<TextBox>(s, "tbName").Text = "Brief 2";
					TestApp.Call(s, "buttonOK_Click", s, EventArgs.Empty);
				}))
					TestApp.Call(d, "buttonSaveAs_Click", d, EventArgs.Empty);
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
			// StartsWith leaves out the Treibstoff part that Steps appends, which this test does
			// not set.
			Assert.StartsWith("Brief 2: 20=0,00 500=1,60 ", Steps(Profile(form, "Brief 2")));
			Assert.StartsWith("Brief: 20=0,00 500=1,60 ", Steps(Profile(form, "Brief")));
			TestApp.Close(form);
		}

		[Fact]
		public void TheCostIsTheNextHeavierStepWithTollOverweightAndSurchargesAndNoneAboveTheLastStep()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			// fuel 10 % on base price, overweight and "Weitere Kosten (1)" (base 2); toll per started kg
			ShipCostProfile spedition = new ShipCostProfile("Spedition", "", false, false, false, 2, 0, 1.20m, 500, 0.10m, 1000, 10m, 0.50m, 0m);
			// The steps are added unsorted. The costs below still come from the next heavier step:
			// the 1000 g step for 1000 g and the 2000 g step for 1001 g.
			spedition.Add(new ShipCost(5000, 7.00m));
			spedition.Add(new ShipCost(1000, 4.00m));
			spedition.Add(new ShipCost(2000, 5.50m));
			AddProfile(form, spedition);
			ShipCostProfile brief = new ShipCostProfile("Brief", "", false, true, false, 0, 0);
			brief.Add(new ShipCost(20, 0.85m));
			AddProfile(form, brief);
			ShipCostProfile brutto = new ShipCostProfile("Brutto", "", false, false, true, 0, 0);
			brutto.Add(new ShipCost(1000, 11.90m));
			AddProfile(form, brutto);
			TestApp.Set(form, "dUStVersandkosten", 19m);
			// The VAT rate matters for Brutto, whose gross step cost of 11,90 is divided by 1,19
			// for net display.
			TestApp.Control<RadioButton>(form, "rbNetto").Checked = true;

			Assert.Equal("5,05", CostAt(form, "Spedition", "1000"));   // 4,40 + toll 0,10 + 0,50 + 0,05 fuel on 0,50
			Assert.Equal("6,80", CostAt(form, "Spedition", "1001"));   // 6,05 + toll 0,20 + 0,50 + 0,05
			// 600 g over 5000 g: 2 started 500 g at 1,20 plus 10 % fuel = 2,64; toll 6 x 0,10
			Assert.Equal("11,49", CostAt(form, "Spedition", "5600"));
			Assert.Equal("0,85", CostAt(form, "Brief", "20"));
			Assert.Equal("", CostAt(form, "Brief", "21"));              // no overweight option: no cost
			Assert.Equal("10,00", CostAt(form, "Brutto", "500"));       // gross 11,90 without 19 % VAT
			TestApp.Close(form);
		}

		/// <summary>
		/// Describe of the profile before export is the reference that each import is compared
		/// with. The note holds a semicolon and every surcharge field is set, so all of them pass
		/// through both files.
		/// </summary>
		[Fact]
		public void AProfileExportedToXmlAndCsvDeletedAndImportedAgainComesBackEqual()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			ShipCostProfile original = new ShipCostProfile("Spedition", "bis 5 kg; versichert", false, false, true, 2, 1, 1.20m, 500, 0.15m, 1000, 12.5m, 0.50m, 3m);
			original.Add(new ShipCost(1000, 4.00m));
			original.Add(new ShipCost(2000, 5.50m));
			original.Add(new ShipCost(5000, 7.25m));
			AddProfile(form, original);
			string expected = Describe(original);
			// The profile is shown in the main window before the single-profile XML export. The
			// CSV export must leave out the built-in free entry.
			TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Text = "Spedition";
			string xml = Path.Combine(home, "Spedition.xml");
			string csv = Path.Combine(home, "Alle.csv");
			using (AnswerFileDialog(xml))
				TestApp.Call(form, "toolStripItemExportProfile_Click", form, EventArgs.Empty);
			using (AnswerFileDialog(csv))
				TestApp.Call(form, "toolStripExportShipProfile_Click", form, EventArgs.Empty);
			Assert.True(File.Exists(xml));
			Assert.DoesNotContain("Freie Eingabe", File.ReadAllText(csv));

			// Each import follows a delete, so no overwrite question appears. The third import
			// meets the existing name and is answered Yes.
			DeleteInEditor(form, "Spedition");
			Assert.Null(Profile(form, "Spedition"));
			Import(form, xml);
			Assert.Equal(expected, Describe(Profile(form, "Spedition")));

			DeleteInEditor(form, "Spedition");
			Import(form, csv);
			Assert.Equal(expected, Describe(Profile(form, "Spedition")));

			// importing a name that exists asks before it overwrites
			using (TestApp.Answer<ShipProfileOverwrite>(o => TestApp.Control<Button>(o, "buttonYes").PerformClick()))
				Import(form, xml);
			// Overwriting replaces the profile rather than adding one: a single entry of the name,
			// still equal to the reference.
			Assert.Equal(1, Profiles(form).Count(p => p.Name == "Spedition"));
			Assert.Equal(expected, Describe(Profile(form, "Spedition")));
			TestApp.Close(form);
		}

		[Fact]
		public void ChangeProfileMovesTheFoldersOffersAndAProfileInUseIsNotDeleted()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			// Both offers start on free entry, which is the old profile the change dialog moves
			// them from.
			SaveTwoOffers(form);
			ShipCostProfile paket = new ShipCostProfile("Paket", "", false, false, false, 0, 0);
			paket.Add(new ShipCost(1000, 4.00m));
			AddProfile(form, paket);

			List<string> messages = new List<string>();
			using (AnswerMessageBoxes(messages, DialogResult.OK))
			using (TestApp.Answer<ChangeProfile>(c =>
			{
				TestApp.Control<ComboBox>(c, "cbOldProfile").Text = "Freie Eingabe";
				TestApp.Control<ComboBox>(c, "cbNewProfile").Text = "Paket";
				TestApp.Call(c, "buttonOK_Click", c, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemChangeProfile_Click", form, EventArgs.Empty);
			Assert.Equal(new[] { "Paket", "Paket" }, Offers(form).Select(o => o.VersandkostenProfil));
			// The last message reports how many offers were changed.
			Assert.Contains("Es wurde bei 2 Datensätzen", messages.Last());

			messages.Clear();
			using (AnswerMessageBoxes(messages, DialogResult.OK))
			using (AnswerEditor(d =>
			{
				// Deleting Paket is refused with a message, because both offers now use it.
				TestApp.Control<ComboBox>(d, "cbProfile").Text = "Paket";
				TestApp.Call(d, "buttonDelete_Click", d, EventArgs.Empty);
				// "delete all own profiles" keeps the built-in profiles and the one in use
				TestApp.Call(d, "toolStripItemDeleteAllProfiles_Click", d, EventArgs.Empty);
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
			// messages[0] is the refusal of the single delete. The last message comes from
			// deleting all own profiles, which leaves Paket in place as well.
			Assert.Contains("kann nicht gelöscht werden, da es zur Zeit\nin 2 Kalkulationen verwendet wird!", messages[0]);
			Assert.Contains("konnte nicht gelöscht werden", messages.Last());
			// The built-ins come first, then Paket: neither delete removed anything.
			Assert.Equal(new[] { "Freie Eingabe", "Amazon Versand", "Paket" }, Profiles(form).Select(p => p.Name));
			TestApp.Close(form);
		}

		[Fact]
		public void AfterTheShownProfileIsDeletedTheMainWindowShowsFreeEntryAndTheEditorOpensAgain()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			ShipCostProfile paket = new ShipCostProfile("Paket", "", false, false, false, 0, 0);
			paket.Add(new ShipCost(1000, 4.00m));
			AddProfile(form, paket);
			Assert.Equal("4,00", CostAt(form, "Paket", "500"));
			DeleteInEditor(form, "Paket");
			// With its profile gone, the combo falls back to free entry and the shipping box takes
			// a typed cost. In a fresh home the seller cost sum equals that cost, 3,00.
			Assert.Equal("Freie Eingabe", TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Text);
			CalcFolderTests.Type(form, "tbVersandkosten", "3,00");
			Assert.Equal("3,00", TestApp.Control<TextBox>(form, "tbSummeVerkäuferKosten").Text);

			bool opened = false;
			// Setting DialogResult closes the modal editor without OK, so the flag only shows that
			// the editor still opens after the delete.
			using (AnswerEditor(d => { opened = true; d.DialogResult = DialogResult.Cancel; }))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
			Assert.True(opened);
			TestApp.Close(form);
		}

		[Fact]
		public void PresetProfileGivesEveryOfferOfTheFolderTheCurrentProfile()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			SaveTwoOffers(form);
			ShipCostProfile paket = new ShipCostProfile("Paket", "", false, false, false, 0, 0);
			paket.Add(new ShipCost(1000, 4.00m));
			AddProfile(form, paket);
			// The profile shown in the main window is the one the preset copies to every offer of
			// the open folder.
			TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Text = "Paket";

			List<string> messages = new List<string>();
			using (AnswerMessageBoxes(messages, DialogResult.OK))
				TestApp.Call(form, "toolStripItemPresetProfile_Click", form, EventArgs.Empty);
			Assert.Equal(new[] { "Paket", "Paket" }, Offers(form).Select(o => o.VersandkostenProfil));
			Assert.Equal("Die Einstellung wurde ordnerweit übernommen.", messages.Last());
			TestApp.Close(form);
		}

		[Fact]
		public void TheAmazonProfileNeedsAmazonOrMultiChannelAndTheBuiltInProfilesAreNotEditedOrExported()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			ComboBox profiles = TestApp.Control<ComboBox>(form, "cbVersandkostenprofil");
			// A fresh home holds just the two built-in profiles, in this order, and the combo
			// lists both.
			Assert.Equal(new[] { "Freie Eingabe", "Amazon Versand" }, Profiles(form).Select(p => p.Name));
			Assert.Equal(2, profiles.Items.Count);
			List<string> messages = new List<string>();
			using (AnswerMessageBoxes(messages, DialogResult.OK))
				profiles.SelectedIndex = 1;
			Assert.Contains("Multi-Channel-Versandoption", messages.Single());
			Assert.Equal("Freie Eingabe", profiles.Text);

			// the editor lists only own profiles; with none it opens empty and OK keeps the built-ins
			string[] listed = null;
			string boxes = null;
			using (AnswerEditor(d =>
			{
				// Items are read as strings. The editor lists own profiles only, and here there
				// are none.
				listed = TestApp.Control<ComboBox>(d, "cbProfile").Items.Cast<string>().ToArray();
				TextBox[] surcharges = new[] { "tbOverweightFees", "tbOverweightBase", "tbToll", "tbTollBase", "tbFuelSurcharge", "tbExtraChargeEuro", "tbExtraChargeProcent" }
					.Select(n => TestApp.Control<TextBox>(d, n)).ToArray();
				// a box that is not empty and no number would keep the dialog from closing
				boxes = string.Concat(surcharges.Select(t => t.Text));
				foreach (TextBox t in surcharges)
					t.Text = "";
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
			Assert.Empty(listed);
			Assert.Equal("", boxes);
			Assert.Equal(new[] { "Freie Eingabe", "Amazon Versand" }, Profiles(form).Select(p => p.Name));
			TestApp.Close(form);
			// Closing wrote the data. The single shipping profile file found anywhere under the
			// home must not contain the built-in free entry.
			string ship = Directory.GetFiles(home, "*_ship.xml", SearchOption.AllDirectories).Single();
			Assert.DoesNotContain("Freie Eingabe", File.ReadAllText(ship));
		}

		[Fact]
		public void CancelOnTheWarningOfAnOutdatedProfileKeepsFreeEntryAndAWritableShippingBox()
		{
			// The user picks an outdated profile and answers Cancel on the warning: free entry stays, and the shipping box can be typed in.
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			ShipCostProfile alt = new ShipCostProfile("Alt", "nicht mehr angeboten!", false, false, false, 0, 0);
			alt.Add(new ShipCost(1000, 4.00m));
			AddProfile(form, alt);
			ComboBox profiles = TestApp.Control<ComboBox>(form, "cbVersandkostenprofil");
			// The combo gets focus and a round of events before its text changes, as when a user
			// picks from it.
			profiles.Focus();
			Application.DoEvents();
			List<string> messages = new List<string>();
			using (AnswerMessageBoxes(messages, DialogResult.Cancel))
				profiles.Text = "Alt";
			Assert.Contains("nicht mehr angeboten", messages.Single());
			Assert.Equal("Freie Eingabe", profiles.Text);
			// Both the combo text and the form's stored profile name fall back, and the shipping
			// box stays writable for free entry.
			Assert.Equal("Freie Eingabe", TestApp.Get<string>(form, "sVersandkostenProfil"));
			Assert.False(TestApp.Control<TextBox>(form, "tbVersandkosten").ReadOnly);
			TestApp.Close(form);
		}

		// ---- helpers ----

		static string CostAt(Form1 form, string profile, string weight)
		{
			// The profile is chosen before the weight, and the box is read at once with no event
			// round. The cost must therefore already be set by the two controls' change handlers.
			TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Text = profile;
			TestApp.Control<TextBox>(form, "tbGewicht").Text = weight;
			return TestApp.Control<TextBox>(form, "tbVersandkosten").Text;
		}

		/// <summary>Types text into a grid cell as the user does and leaves the cell; false when refused.</summary>
		static bool TypeCell(DataGridView grid, int column, int row, string text)
		{
			// Making the cell current and calling BeginEdit(true) creates the editing control.
			// EndEdit validates the typed text and returns false when the grid's validation
			// cancels it, which leaves the old value.
			grid.CurrentCell = grid[column, row];
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			return grid.EndEdit();
		}

		static void DeleteInEditor(Form1 form, string name)
		{
			// The confirmation answerer wraps the editor, so it is already polling when the delete
			// button asks. Yes confirms the delete.
			using (TestApp.Answer<ClearShipProfileConfirm>(c => TestApp.Control<Button>(c, "buttonYes").PerformClick()))
			using (AnswerEditor(d =>
			{
				TestApp.Control<ComboBox>(d, "cbProfile").Text = name;
				TestApp.Call(d, "buttonDelete_Click", d, EventArgs.Empty);
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemVersandprofil_Click", form, EventArgs.Empty);
		}

		static void Import(Form1 form, string file)
		{
			// The import report window is closed with its button once the chosen file has been
			// read.
			using (AnswerFileDialog(file))
			using (TestApp.Answer<ImportedProfiles>(i => TestApp.Control<Button>(i, "buttonClose").PerformClick()))
				TestApp.Call(form, "toolStripImportShipProfile_Click", form, EventArgs.Empty);
		}

		/// <summary>
		/// Two offers in the open folder, taken from the screen as the save button does
		/// (SaveDatasetNoName), without the new-offer dialog, which belongs to the offers tests.
		/// </summary>
		static void SaveTwoOffers(Form1 form)
		{
			// SaveDatasetNoName fills each Dataset from the screen. It is then named and tied to
			// the open folder by iFolderID before it goes straight into the form's offer list.
			ArrayList offers = TestApp.Get<ArrayList>(form, "Angebote");
			foreach (string name in new[] { "A1", "A2" })
			{
				Dataset ds = new Dataset();
				TestApp.Call(form, "SaveDatasetNoName", ds);
				ds.Name = name;
				ds.FolderID = TestApp.Get<int>(form, "iFolderID");
				offers.Add(ds);
			}
			// Both saved offers carry free entry, the profile that a fresh start shows.
			Assert.Equal(new[] { "Freie Eingabe", "Freie Eingabe" }, Offers(form).Select(o => o.VersandkostenProfil));
		}

		static IEnumerable<Dataset> Offers(Form1 form)
		{
			return TestApp.Get<ArrayList>(form, "Angebote").Cast<Dataset>();
		}

		static IEnumerable<ShipCostProfile> Profiles(Form1 form)
		{
			// A live view of the form's list, so callers that enumerate it after a step see that
			// step's changes.
			return TestApp.Get<ArrayList>(form, "ShipCostProfileArray").Cast<ShipCostProfile>();
		}

		static ShipCostProfile Profile(Form1 form, string name)
		{
			// Returns null when no profile has the name, which the delete test asserts.
			return Profiles(form).FirstOrDefault(p => p.Name == name);
		}

		/// <summary>An own profile as the program keeps it: in the list and in the profile combo.</summary>
		internal static void AddProfile(Form1 form, ShipCostProfile scp)
		{
			// Both are needed: the profile lookups use the list, and CostAt chooses a profile by
			// setting the combo's text.
			TestApp.Get<ArrayList>(form, "ShipCostProfileArray").Add(scp);
			TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Items.Add(scp.Name);
		}

		static string Steps(ShipCostProfile p)
		{
			// The format is Name: weight=cost ... Treibstoff fuel/base, e.g. "Paket: 1000=4,00 ...
			// Treibstoff 10/0". Costs use n2 in the de-DE culture that UseHome sets.
			return p.Name + ":" + string.Concat(p.List.Cast<ShipCost>().Select(s => " " + s.maxWeight + "=" + s.Cost.ToString("n2")))
				+ " Treibstoff " + p.FuelSurcharge.ToString("0.##") + "/" + p.fuelSurchargeBase;
		}

		static string Describe(ShipCostProfile p)
		{
			// 0.#### drops trailing zeros, so 12.5m and 12.50m both print 12,5. A value read back
			// with a different scale still compares equal.
			Func<decimal, string> d = v => v.ToString("0.####");
			return string.Join("|", p.Name, p.Note, p.protect, p.taxfree, p.pretax, p.fuelSurchargeBase, p.extraChargeBase,
				d(p.OverweightFees), p.OverweightBase, d(p.Toll), p.TollBase, d(p.FuelSurcharge), d(p.ExtraChargeEuro), d(p.ExtraChargeProcent),
				string.Join(" ", p.List.Cast<ShipCost>().Select(s => s.maxWeight + "=" + d(s.Cost))));
		}

		/// <summary>Answers every window that match accepts once while the result lives.</summary>
		static IDisposable AnswerForm(Func<Form, bool> match, Action<Form> answer)
		{
			return AnswerForm(match, answer, false);
		}

		/// <summary>
		/// Answers every window that match accepts once; with again, a window still open a second
		/// after its answer is answered again (Mono's file dialog may clear the entered name while
		/// it is still being set up).
		/// </summary>
		static IDisposable AnswerForm(Func<Form, bool> match, Action<Form> answer, bool again)
		{
			// Holds the time each window was last answered. A window already in it is skipped,
			// unless again is set and more than a second has passed.
			Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
			// A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
			// loop, so answers run while ShowDialog blocks the test's call. Disposing the returned
			// timer stops the answering.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					DateTime last;
					if (f.Visible && match(f) && (!answered.TryGetValue(f, out last) || (again && DateTime.Now - last > TimeSpan.FromSeconds(1))))
					{
						answered[f] = DateTime.Now;
						answer(f);
						// One window per tick: answer may close or open windows, which changes
						// OpenForms while it is being walked.
						break;
					}
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>The editor sets its own Tag, which TestApp.Answer takes for "answered".</summary>
		static IDisposable AnswerEditor(Action<ShippingCost> answer)
		{
			return AnswerForm(f => f is ShippingCost, f => answer((ShippingCost)f));
		}

		/// <summary>Closes every message box with result and keeps its text.</summary>
		static IDisposable AnswerMessageBoxes(List<string> texts, DialogResult result)
		{
			// The box is matched by its type's full name and its text is read through the private
			// msgbox_text field. Setting DialogResult closes the modal box with that result.
			return AnswerForm(f => f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm", f =>
			{
				texts.Add(TestApp.Get<string>(f, "msgbox_text"));
				f.DialogResult = result;
			});
		}

		/// <summary>Enters path in Mono's open or save file dialog and presses its Open/Save button.</summary>
		static IDisposable AnswerFileDialog(string path)
		{
			// Besides the dialog itself, a missing-folder notice is matched and acknowledged, so
			// the dialog can go on to take the path.
			return AnswerForm(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" || MissingFolderNotice(f), f =>
			{
				if (MissingFolderNotice(f))
				{
					f.DialogResult = DialogResult.OK;
					return;
				}
				// posted, so that this timer can answer a message box that the click opens
				f.BeginInvoke((MethodInvoker)delegate
				{
					// The dialog form's owner field is the FileDialog. The path goes into its file
					// name combo, and the open/save handler is called as a button click would call
					// it.
					FileDialog dialog = TestApp.Get<FileDialog>(f, "owner");
					TestApp.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
					TestApp.Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty);
				});
			}, true);
		}

		/// <summary>Mono's file dialog tells when the folder it last showed (e.g. the Desktop) is missing.</summary>
		static bool MissingFolderNotice(Form f)
		{
			return f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm"
				&& TestApp.Get<string>(f, "msgbox_text").Contains("does not exist");
		}
	}
}
