/*
 * Drives scale tables for return by sale price, threshold price rules, the free-shipping threshold
 * and folder-wide changes through the main form and its dialogs. The helpers save offers with
 * typed values and find them again by name and folder in the form's "Angebote" list. They also
 * type table rows into a grid and answer dialogs and message boxes. Each dialog answer is
 * installed in a using block around the menu click that opens it. Reports from background work are
 * polled with WaitFor. Most tests begin with StartOtherPlatform, so each expected price can be
 * worked out by hand.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// Scale tables, price rules applied to a folder, the free-shipping threshold and the
	/// folder-wide changes. The offers are made on the "other platform", whose fees are
	/// the user's own (none here), so that prices follow from the rules alone.
	/// </summary>
	public class ScaleRulesTests
	{
		/// <summary>
		/// Each call gets a new home. The platform is chosen in SetupDialog, and rbEinstellpreis is
		/// checked before any offer is saved, so the later offers keep the price typed into
		/// tbEinstellpreis.
		/// </summary>
		static Form1 StartOtherPlatform()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			using (TestApp.Answer<SetupDialog>(d =>
			{
				TestApp.Control<RadioButton>(d, "rbAnderePlattform").Checked = true;
				TestApp.Call(d, "buttonOkay_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemSetup_Click", form, EventArgs.Empty);
			TestApp.Control<RadioButton>(form, "rbEinstellpreis").Checked = true;
			return form;
		}

		/// <summary>Saves the shown offer under a new name in the open folder, as "Speichern" does.</summary>
		static void SaveOffer(Form1 form, string name, string einkauf, string preis, string käuferVersand = "0,00")
		{
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = einkauf;
			TestApp.Control<TextBox>(form, "tbKäuferVersandkosten").Text = käuferVersand;
			TestApp.Control<TextBox>(form, "tbEinstellpreis").Text = preis;
			using (TestApp.Answer<NewDialog>(d =>
			{
				// The typed name and an OK result let the save go through under that name.
				TestApp.Control<TextBox>(d, "tbNewName").Text = name;
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the first offer that has this name in the given folder; folder 0 is used when
		/// none is given. A missing offer throws an exception that carries its name, so the failing
		/// lookup is easy to see.
		/// </summary>
		static Dataset Offer(Form1 form, string name, int folderID = 0)
		{
			foreach (Dataset ds in TestApp.Get<ArrayList>(form, "Angebote"))
				if (ds.Name == name && ds.FolderID == folderID)
					return ds;
			throw new Exception("no offer " + name);
		}

		/// <summary>
		/// Answers the dialog of type T and closes Mono's message boxes with OK (counted in
		/// messages), with one timer so that no two answers race for a window; other windows are
		/// left alone.
		/// </summary>
		static IDisposable AnswerAll<T>(Form1 form, Action<T> dialog, Action messageBox) where T : Form
		{
			form.Tag = "main";
			return TestApp.Answer<Form>(f =>
			{
				if (f is T)
					dialog((T)f);
				else if (f.GetType().Name == "MessageBoxForm")
				{
					// Each message box is counted before it is closed with OK, which lets callers
					// assert how many boxes came up.
					messageBox();
					f.DialogResult = DialogResult.OK;
				}
			});
		}

		static T WaitFor<T>(Func<T> get) where T : class
		{
			T t = null;
			// Polls at most 1000 times with 10 ms pauses, which is about ten seconds, pumping
			// messages so the dialogs of background work can open. If nothing arrives it returns
			// null, which the callers' Assert.NotNull reports.
			for (int i = 0; i < 1000 && (t = get()) == null; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return t;
		}

		/// <summary>Creates a table in the return-by-sale-price editor, as a user types it in.</summary>
		static void NewReturnScaleVK(Form1 form, string name, params string[][] rows)
		{
			using (TestApp.Answer<SaveScaleRateAs>(d =>
			{
				TestApp.Control<TextBox>(d, "tbName").Text = name;
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<SaveTableConfirm>(d => d.DialogResult = DialogResult.Yes))
			using (TestApp.Answer<ScaleReturnVK>(d =>
			{
				TestApp.Call(d, "buttonNew_Click", d, EventArgs.Empty);
				DataGridView g = TestApp.Control<DataGridView>(d, "dataGridView1");
				foreach (string[] r in rows)
				{
					// typed into the new row, the enable box left as it comes
					int row = g.NewRowIndex;
					// Column 1 takes the threshold and column 2 the rate, in the order of each
					// array, so { "10", "20" } means 20 % from 10.
					Type(g, row, 1, r[0]);
					Type(g, row, 2, r[1]);
				}
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemScaleReturnsVK_Click", form, EventArgs.Empty);
		}

		static void Type(DataGridView g, int row, int column, string text)
		{
			g.CurrentCell = g.Rows[row].Cells[column];
			g.BeginEdit(true);
			g.EditingControl.Text = text;
			// The cell is marked dirty before EndEdit, so the grid commits the typed text as a
			// change.
			g.NotifyCurrentCellDirty(true);
			g.EndEdit();
		}

		static string Rows(ScaleRateArray sra)
		{
			// Builds "Name|Note" and then one "enable;threshold;rate" part per tier, for example
			// "Staffel A||True;0.00;30.00". The numbers use the current culture's decimal
			// separator.
			StringBuilder sb = new StringBuilder(sra.Name + "|" + sra.Note);
			foreach (ScaleRate sr in sra.List)
				sb.Append("|").Append(sr.enable).Append(";").Append(sr.threshold.ToString("0.00")).Append(";").Append(sr.rate.ToString("0.00"));
			return sb.ToString();
		}

		static ScaleRateArray Table(Form1 form, string name)
		{
			foreach (ScaleRateArray sra in TestApp.Get<ArrayList>(form, "SetpointsReturnVK"))
				if (sra.Name == name)
					return sra;
			// Returns null when no table has that name.
			return null;
		}

		[Fact]
		public void AReturnScaleTableIsSavedAndComesBackEqualFromItsXmlAndCsvExport()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			NewReturnScaleVK(form, "Staffel A", new[] { "10", "20" }, new[] { "0", "30" }, new[] { "50", "15" });
			ScaleRateArray saved = Table(form, "Staffel A");
			// The tiers were typed as 10, 0, 50 but are stored by threshold as 0, 10, 50. The
			// Replace makes the comparison independent of the culture's separator.
			Assert.Equal("Staffel A||True;0.00;30.00|True;10.00;20.00|True;50.00;15.00", Rows(saved).Replace(',', '.'));
			// A newly saved table becomes the selected preset.
			Assert.Equal("Staffel A", TestApp.Get<string>(form, "sPresetScaleReturnsVK"));
			string expected = Rows(saved);

			// the export writes what the export dialog's choice ("all") selects, the import reads
			// it back; an existing table of the same name is overwritten when the user agrees
			string xml = Path.Combine(home, "staffeln.xml"), csv = Path.Combine(home, "staffeln.csv");
			TestApp.Call(form, "SaveXmlScaleTables", xml, (int)ScaleDataBlock.SetpointData);
			TestApp.Call(form, "SaveCsvScaleTables", csv, (int)ScaleDataBlock.SetpointData);
			foreach (string file in new[] { xml, csv })
			{
				// The in-memory tiers are cleared, so finding them again after the import shows
				// that they came back from the file.
				saved.List.Clear();
				int overwrite = 0, listed = 0;
				using (TestApp.Answer<ScaleTableOverwrite>(d => { overwrite++; d.DialogResult = DialogResult.Yes; }))
				using (TestApp.Answer<ImportedTables>(d => { listed = TestApp.Control<ListBox>(d, "listBoxImport").Items.Count; d.DialogResult = DialogResult.Cancel; }))
				{
					if (file == xml)
						TestApp.Call(form, "DeserializeXmlScaleTables", file);
					else
						TestApp.Call(form, "LoadCsvScaleTableAdvanced", file);
				}
				Assert.Equal(0, overwrite);		// the emptied table is no conflict
				// The import list is read and then cancelled; the comparison below shows the
				// tables are taken over all the same.
				Assert.True(listed > 0);
				saved = Table(form, "Staffel A");
				Assert.Equal(expected, Rows(saved));
			}
			TestApp.Close(form);
		}

		[Fact]
		public void ATableWithoutATierAtZeroGetsTheWarningAndStaysOpenOnZurück()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			int warnings = 0;
			using (TestApp.Answer<SaveScaleRateAs>(d =>
			{
				TestApp.Control<TextBox>(d, "tbName").Text = "Ab 10";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<SaveTableConfirm>(d => { warnings++; d.DialogResult = DialogResult.Retry; }))
			using (TestApp.Answer<ScaleReturnVK>(d =>
			{
				TestApp.Call(d, "buttonNew_Click", d, EventArgs.Empty);
				DataGridView g = TestApp.Control<DataGridView>(d, "dataGridView1");
				// The only tier starts at 10, so the warning about no tier at zero comes up, and
				// the Retry answer keeps the editor open.
				g.Rows.Add(true, "10", "20");
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				Assert.Equal(1, warnings);
				Assert.True(d.Visible);
				// a tier from 0 that is not enabled does not count
				g.Rows.Add(false, "0", "30");
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				Assert.Equal(2, warnings);
				// The second-to-last row is the "0" tier, because the last row is the grid's
				// new-row placeholder. Once it is enabled, OK passes without another warning.
				g.Rows[g.Rows.Count - 2].Cells[0].Value = true;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemScaleReturnsVK_Click", form, EventArgs.Empty);
			Assert.Equal(2, warnings);
			// Both tiers are saved, and there were only the two warnings.
			Assert.Equal(2, Table(form, "Ab 10").Count());
			TestApp.Close(form);
		}

		[Fact]
		public void AMassCalculationWithAReturnScalePricesEachArticleByTheTierItsPriceFallsIn()
		{
			Form1 form = StartOtherPlatform();
			SaveOffer(form, "Master", "10,00", "20,00");
			// The tiers give 30 % from 0, 20 % from 10 and 15 % from 50.
			NewReturnScaleVK(form, "Staffel A", new[] { "0", "30" }, new[] { "10", "20" }, new[] { "50", "15" });
			string csv = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "liste.csv");
			File.WriteAllText(csv, "Angebotsname;Einkaufskosten\r\nX1;5\r\nX2;10\r\nX3;38\r\nX4;45\r\nX5;100\r\n", Encoding.Default);
			// The list path is set directly in the form field, so no file chooser needs an answer.
			TestApp.Set(form, "defCalcFilePath", csv);
			EndCalcResult end = null;
			using (TestApp.Answer<CalculateExtList>(d =>
			{
				TestApp.Control<RadioButton>(d, "rbScaleReturnsVK").Checked = true;
				// The table, not the master offer, supplies each offer's rate.
				TestApp.Control<ComboBox>(d, "cbPreset").Text = "Staffel A";
				TestApp.Control<CheckBox>(d, "cbLoadInFolder").Checked = true;
				TestApp.Control<ComboBox>(d, "cbZielordner").Text = "Staffeltest";
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<EndCalcResult>(d => end = d))
			{
				TestApp.Call(form, "toolStripItemAutoCalculate_Click", form, EventArgs.Empty);
				WaitFor(() => end);
			}
			Assert.NotNull(end);
			int folder = Offer(form, "X1", 1).FolderID;
			// purchase cost 5 at 30 % gives 7,14 (under 10); 10 at 30 % would be 14,29, so 20 %:
			// 12,50; 38 at 20 % gives 47,50 (under 50); 45 at 20 % would be 56,25, so 15 %: 52,94
			decimal[] rates = { 0.30m, 0.20m, 0.20m, 0.15m, 0.15m };
			decimal[] lower = { 0m, 10m, 10m, 50m, 50m };
			decimal[] upper = { 10m, 50m, 50m, decimal.MaxValue, decimal.MaxValue };
			for (int i = 0; i < rates.Length; i++)
			{
				Dataset ds = Offer(form, "X" + (i + 1), folder);
				Assert.True(ds.RenditeVorgabe);
				Assert.Equal(rates[i], ds.Umsatzrendite);
				// Each price must lie inside the tier whose rate it got. For example, X3 is 38 /
				// 0,80 = 47,50, which is within 10 to 50, and X5 is 100 / 0,85 ≈ 117,65, which is
				// above 50.
				Assert.InRange(ds.Einstellpreis, lower[i], upper[i] - 0.000001m);
				// With no fees, the sale proceeds are the price minus purchase cost. For X1 that
				// is 7,142857 − 5 = 2,142857, and divided by the price it gives 0,30.
				Assert.Equal(rates[i], decimal.Round(ds.Verkaufserlös / ds.Einstellpreis, 6));
			}
			Assert.Equal(7.14m, decimal.Round(Offer(form, "X1", folder).Einstellpreis, 2));
			Assert.Equal(12.50m, decimal.Round(Offer(form, "X2", folder).Einstellpreis, 2));
			Assert.Equal(52.94m, decimal.Round(Offer(form, "X4", folder).Einstellpreis, 2));
			TestApp.Close(form);
		}

		static void SetPriceRules(Form1 form, params string[][] rules)
		{
			int messages = 0;
			Exception error = null;
			// Exceptions thrown in UI handlers reach Application.ThreadException rather than the
			// test. The first one is kept so it can fail the test after the handler is removed.
			ThreadExceptionEventHandler onError = (o, e) => error = error ?? e.Exception;
			Application.ThreadException += onError;
			using (TestApp.Answer<PriceRules>(d =>
			{
				Application.DoEvents();	// the grid shows its rows
				DataGridView g = TestApp.Control<DataGridView>(d, "dataGridView1");
				// Mono's grid has already made its placeholder a row of empty cells (EditOnEnter)
				foreach (string[] r in rules)
					g.Rows.Add(r[0], r[1], r[2], r[3]);
				// a warning would be a message box over the rules
				using (AnswerAll<PriceRules>(form, null, () => messages++))
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				// If OK left the editor open, it is closed so the modal call returns; a warning
				// box would already have been counted.
				if (d.Visible)
					d.Close();
			}))
				TestApp.Call(form, "toolStripItemPriceRules_Click", form, EventArgs.Empty);
			Application.ThreadException -= onError;
			Assert.Null(error);
			Assert.Equal(0, messages);
		}

		static string ApplyPriceRulesToOpenFolder(Form1 form)
		{
			EndPriceRule report = null;
			using (TestApp.Answer<PriceRuleDialog>(d =>
			{
				d.DialogResult = DialogResult.OK;
				// The rule dialog is confirmed with OK, which starts the recalculation of the open
				// folder.
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<EndPriceRule>(d => report = d))
			{
				TestApp.Call(form, "toolStripItemApplyPriceRules_Click", form, EventArgs.Empty);
				WaitFor(() => report);
			}
			Assert.NotNull(report);
			string text = TestApp.Control<RichTextBox>(report, "rtb").Text;
			// The report is closed once its text is read, so it does not stay open over later
			// dialogs.
			report.Close();
			return text;
		}

		[Fact]
		public void APriceRuleAppliedToAFolderRoundsUpToX99BetweenTenAndHundredAndReportsTheOthers()
		{
			Form1 form = StartOtherPlatform();
			SaveOffer(form, "A1", "10,00", "23,45");
			SaveOffer(form, "A2", "10,00", "47,00");
			SaveOffer(form, "A3", "1,00", "7,37");
			SaveOffer(form, "A4", "10,00", "150,20");
			SaveOffer(form, "A5", "10,00", "7,37");
			// Up to 10 a price stays at cents; up to 100 it goes up to x,99 and 0,01 is taken off,
			// so 23,45 becomes 23,99.
			SetPriceRules(form, new[] { "10", "0,01", "1", "0" }, new[] { "100", "1", "0", "0,01" });
			// Both rules are stored and the grid's empty placeholder row is not.
			Assert.Equal(2, TestApp.Get<ArrayList>(form, "PriceRulesArray").Count);

			string report = ApplyPriceRulesToOpenFolder(form);

			Assert.Equal(23.99m, Offer(form, "A1").Einstellpreis);
			Assert.Equal(47.99m, Offer(form, "A2").Einstellpreis);
			Assert.Equal(7.37m, Offer(form, "A3").Einstellpreis);
			Assert.Equal(150.20m, Offer(form, "A4").Einstellpreis);
			// The sale proceeds follow the new price: 23,99 − 10,00 = 13,99.
			Assert.Equal(13.99m, Offer(form, "A1").Verkaufserlös);
			// A1, A2 and A3 are counted. A4 at 150,20 is above the highest rule. A5 at 7,37 is
			// below its purchase cost of 10.
			Assert.Contains("3 Datensätze wurden mit den programmierten Schwellenpreisregeln neu kalkuliert", report);
			// above the highest threshold: no rule; a negative profit: not recalculated
			Assert.Contains("Verkaufspreise > 100,00€", report);
			Assert.Contains("\tA4", report);
			Assert.Contains("\tA5", report);
			Assert.Equal(7.37m, Offer(form, "A5").Einstellpreis);
			TestApp.Close(form);
		}

		[Fact]
		public void PriceRulesRoundByTheirStepLimitAndCorrection()
		{
			Form1 form = StartOtherPlatform();
			string[] prices = { "7,33", "7,37", "47,00", "47,10", "123,00", "127,00", "999,99", "1500,00" };
			for (int i = 0; i < prices.Length; i++)
				SaveOffer(form, "P" + i, "1,00", prices[i]);
			// up to 10: tenths, up from 5 cent; up to 100: x.99 always; up to 1000: tens, up from
			// 5 €, 1 € off; a blank row (Mono's placeholder) is passed over
			SetPriceRules(form, new[] { "10", "0,1", "0,05", "0" }, new[] { "100", "1", "0", "0,01" }, new[] { "1000", "10", "5", "1" });
			Assert.Equal(3, TestApp.Get<ArrayList>(form, "PriceRulesArray").Count);

			ApplyPriceRulesToOpenFolder(form);

			// With tens from 5 € and 1 € taken off: 123 rounds down to 120 and becomes 119, 127
			// rounds up to 130 and becomes 129, and 999,99 gives 1000 − 1 = 999. The price 1500
			// lies above every rule and stays as it is.
			decimal[] expected = { 7.30m, 7.40m, 47.99m, 47.99m, 119m, 129m, 999m, 1500m };
			for (int i = 0; i < prices.Length; i++)
				Assert.Equal(expected[i], Offer(form, "P" + i).Einstellpreis);
			TestApp.Close(form);
		}

		[Fact]
		public void TheFreeShippingThresholdSetsBuyerShippingToZeroFromItsPriceOn()
		{
			Form1 form = StartOtherPlatform();
			SaveOffer(form, "S1", "10,00", "30,00", "4,90");
			SaveOffer(form, "S2", "10,00", "80,00", "4,90");
			SaveOffer(form, "S3", "10,00", "50,00", "4,90");
			SaveOffer(form, "S4", "10,00", "49,99", "4,90");
			EndPriceRule report = null;
			using (TestApp.Answer<CalcFreeShipChargeThreshold>(d =>
			{
				TestApp.Control<TextBox>(d, "tbShippingChargeThreshold").Text = "50,00";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<EndPriceRule>(d => report = d))
			{
				TestApp.Call(form, "toolStripItemCalcWithFreeShipChargeThreshold_Click", form, EventArgs.Empty);
				WaitFor(() => report);
			}
			Assert.NotNull(report);
			// The report names the threshold that was used.
			Assert.Contains("Versandkostenfreie Lieferung ab 50,00 €", TestApp.Control<RichTextBox>(report, "rtb").Text);
			// printed, a last line that falls alone onto the next page gets that page
			int[] printed = TestApp.PrintOnePageOfLines(report, "rtbPrint");
			Assert.Equal(new[] { 2, printed[2] }, new[] { printed[0], printed[1] });
			report.Close();

			Assert.Equal(4.90m, Offer(form, "S1").KäuferVersandkosten);
			Assert.Equal(0m, Offer(form, "S2").KäuferVersandkosten);
			Assert.Equal(0m, Offer(form, "S3").KäuferVersandkosten);
			// The threshold counts from 50,00 inclusive, so S3 at exactly 50,00 loses its buyer
			// shipping while S4 at 49,99 keeps it.
			Assert.Equal(4.90m, Offer(form, "S4").KäuferVersandkosten);
			// each offer keeps its own price and is recalculated from its own values
			Assert.Equal(30m, Offer(form, "S1").Einstellpreis);
			Assert.Equal(80m, Offer(form, "S2").Einstellpreis);
			// Buyer shipping adds to the proceeds: S1 gives 30 − 10 + 4,90 = 24,90, while S2
			// without shipping gives 80 − 10 = 70.
			Assert.Equal(24.90m, Offer(form, "S1").Verkaufserlös);
			Assert.Equal(70m, Offer(form, "S2").Verkaufserlös);
			TestApp.Close(form);
		}

		[Fact]
		public void AFoldersCalculationBaseIsChangedForAllItsOffersWithTheReturnInPercent()
		{
			Form1 form = StartOtherPlatform();
			SaveOffer(form, "C1", "10,00", "20,00");
			SaveOffer(form, "C2", "5,00", "30,00");
			int messages = 0;
			using (AnswerAll<ChangeFolderCalcBase>(form, d =>
			{
				TestApp.Control<RadioButton>(d, "rbRenditeVorgabe").Checked = true;
				TestApp.Control<TextBox>(d, "tbUmsatzrendite").Text = "25";
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}, () => messages++))
				TestApp.Call(form, "toolStripItemChangeCalcBase_Click", form, EventArgs.Empty);
			// The folder change is confirmed by one message box.
			Assert.Equal(1, messages);
			foreach (string name in new[] { "C1", "C2" })
			{
				Assert.True(Offer(form, name).RenditeVorgabe);
				// The 25 typed in percent is stored as the fraction 0,25.
				Assert.Equal(0.25m, Offer(form, name).Umsatzrendite);
			}
			TestApp.Close(form);
		}

		[Fact]
		public void AFoldersEbayCategoryAndDeliveryCountryAreChangedForAllItsOffers()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			// The offers are saved with category index 2, so the change to index 5 can be told
			// apart.
			TestApp.Control<ComboBox>(form, "cbKategorie1").SelectedIndex = 2;
			SaveOffer(form, "E1", "10,00", "20,00");
			SaveOffer(form, "E2", "5,00", "30,00");
			int messages = 0;
			using (AnswerAll<ChangeEbayCategories>(form, d =>
			{
				TestApp.Control<ComboBox>(d, "cbKategorie1").SelectedIndex = 5;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}, () => messages++))
				TestApp.Call(form, "toolStripItemChangeEbayCategories_Click", form, EventArgs.Empty);
			Assert.Equal(1, messages);
			int category = Offer(form, "E1").Kategorie1;
			Assert.NotEqual(1, category);
			Assert.Equal(category, Offer(form, "E2").Kategorie1);
			// The form's own category box also shows the new choice.
			Assert.Equal(5, TestApp.Control<ComboBox>(form, "cbKategorie1").SelectedIndex);

			// "apply to the whole folder" of the delivery country
			TestApp.Control<ComboBox>(form, "cbLieferland").SelectedIndex = 1;
			// The form's country index is read after the selection, and the offer must still hold
			// another value before the change.
			int lieferland = TestApp.Get<int>(form, "iLieferlandIndex");
			Assert.NotEqual(Offer(form, "E1").Lieferland, lieferland);
			using (AnswerAll<Form1>(form, null, () => messages++))
				TestApp.Call(form, "toolStripItemPresetCountry_Click", form, EventArgs.Empty);
			// The count includes the one box from the category change, so this change brings up
			// two.
			Assert.Equal(3, messages);	// the question, then the confirmation
			Assert.Equal(lieferland, Offer(form, "E1").Lieferland);
			Assert.Equal(lieferland, Offer(form, "E2").Lieferland);
			TestApp.Close(form);
		}
	}
}
