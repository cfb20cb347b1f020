/*
 * Drives the calculation list window through the main window as a user would and checks what it
 * shows. Each test starts from `TestApp.NewHome` and `TestApp.Start`, then creates offers with
 * `NewOffer`, where "Neu" and "Speichern" each open a name dialog that is answered before the
 * click that shows it. `Open` calls the main window's button handler, pumps messages and takes the
 * list from the form's "cfold" field. Rows are read through the formatted cells of the offer-name
 * column. Tests always open, act and close in that order, because closing the list loads the
 * chosen offer back into the main window.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// The calculation list (CalcFolder) of a folder with four offers, opened from the main
	/// window as the user does.
	/// </summary>
	public class CalcFolderTests
	{
		/// <summary>
		/// Runs n rounds of DoEvents with a 10 ms sleep each, so Pump(20) gives queued messages
		/// such as the list's showing about 200 ms to be handled before anything is asserted.
		/// </summary>
		internal static void Pump(int n)
		{
			for (int i = 0; i < n; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// A new offer of the current folder, as the user makes it: "Neu" with a name, a category,
		/// purchase cost and price typed in, then "Speichern".
		/// </summary>
		internal static void NewOffer(Form1 form, string name, string einkaufskosten, string preis)
		{
			// The name dialog's image buttons have no picture here (the art is not in the
			// repository); their paint error must not end the program during the test.
			ThreadExceptionEventHandler ignorePaint = (s, e) =>
			{
				// Only a paint failure of the name dialog's buttons is swallowed; any other thread
				// exception is rethrown so the test still fails on it.
				if (!e.Exception.StackTrace.Contains("NewDialog.button_Paint"))
					throw e.Exception;
			};
			// Application.ThreadException is static, so the handler is removed in the finally
			// block even when a step throws; otherwise it would outlive this offer.
			Application.ThreadException += ignorePaint;
			try
			{
				// The answer is set up before the handler that opens the dialog is called and
				// disposed after that call returns.
				using (TestApp.Answer<NewDialog>(d =>
				{
					TestApp.Control<TextBox>(d, "tbNewName").Text = name;
					d.DialogResult = DialogResult.OK;
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				}))
					TestApp.Call(form, "buttonNeu_Click", form, EventArgs.Empty);
				// Category row 3 takes 10 % of the price, which the break-even test relies on.
				TestApp.Control<ComboBox>(form, "cbKategorie1").SelectedIndex = 3;
				Type(form, "tbEinkaufskosten", einkaufskosten);
				// Chooses the price-given mode before the price is typed.
				TestApp.Control<RadioButton>(form, "rbEinstellpreis").Checked = true;
				Type(form, "tbEinstellpreis", preis);
				// Saving asks for the name again; the dialog is confirmed without changing it, so
				// the name typed at "Neu" stays.
				using (TestApp.Answer<NewDialog>(d =>
				{
					d.DialogResult = DialogResult.OK;
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				}))
					TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
				Pump(5);
			}
			finally
			{
				Application.ThreadException -= ignorePaint;
			}
		}

		/// <summary>Types into a box of the main window and leaves it.</summary>
		internal static void Type(Form form, string box, string text)
		{
			TextBox tb = TestApp.Control<TextBox>(form, box);
			tb.Focus();
			tb.Text = text;
			// Setting Text in code raises no Leave event, so the form's handler named after the
			// box is called directly; the box name must match that handler.
			TestApp.Call(form, box + "_Leave", form, EventArgs.Empty);
		}

		/// <summary>
		/// Offers are created in this order, so the list shows them as Alpha Beta Gamma Delta. The
		/// last one saved, Delta, is the current one.
		/// </summary>
		static Form1 StartWithFourOffers()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			NewOffer(form, "Alpha", "10,00", "19,99");
			NewOffer(form, "Beta", "20,00", "39,90");
			NewOffer(form, "Gamma", "5,00", "14,50");
			NewOffer(form, "Delta", "40,00", "59,00");
			return form;
		}

		static CalcFolder Open(Form1 form)
		{
			TestApp.Call(form, "buttonCalcFolder_Click", form, EventArgs.Empty);
			Pump(20);
			// The list window is kept in the main window's "cfold" field while it is open; `Close`
			// is expected to clear it.
			CalcFolder list = TestApp.Get<CalcFolder>(form, "cfold");
			Assert.NotNull(list);
			Assert.True(list.Visible);
			return list;
		}

		static void Close(CalcFolder list)
		{
			TestApp.Control<Button>(list, "buttonClose").PerformClick();
			Pump(10);
		}

		static string Names(CalcFolder list)
		{
			DataGridView grid = TestApp.Control<DataGridView>(list, "dataGridView1");
			// The column index is looked up through the column object, so reordering columns does
			// not break the reading.
			int name = TestApp.Control<DataGridViewColumn>(list, "ColumnAngebot").Index;
			List<string> names = new List<string>();
			for (int r = 0; r < grid.RowCount; r++)
				names.Add((string)grid[name, r].FormattedValue);
			// Names are joined with single spaces, so expected strings read like "Alpha Beta".
			return string.Join(" ", names);
		}

		static string Current(CalcFolder list)
		{
			DataGridView grid = TestApp.Control<DataGridView>(list, "dataGridView1");
			// Gives null when the grid has no current row, for example when the filter leaves no
			// offers.
			return grid.CurrentRow == null ? null : (string)grid[TestApp.Control<DataGridViewColumn>(list, "ColumnAngebot").Index, grid.CurrentRow.Index].FormattedValue;
		}

		/// <summary>The user picks an entry of a filter combo box.</summary>
		static void Pick(CalcFolder list, string combo, int index)
		{
			ComboBox cb = TestApp.Control<ComboBox>(list, combo);
			cb.Focus();
			cb.SelectedIndex = index;
			Pump(2);
		}

		/// <summary>The user types a limit and leaves the box.</summary>
		static void Limit(CalcFolder list, int box, string text)
		{
			TextBox tb = TestApp.Control<TextBox>(list, "tbFilterLimit" + box);
			tb.Focus();
			tb.Text = text;
			// Focus goes to the grid before the Leave handler is called with the box as sender, as
			// when the user clicks away.
			TestApp.Control<DataGridView>(list, "dataGridView1").Focus();
			TestApp.Call(list, "tbFilterLimit" + box + "_Leave", tb, EventArgs.Empty);
			Pump(2);
		}

		[Fact]
		public void TheListShowsTheBreakEvenOfAnOfferCalculatedInTheMainWindow()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			NewOffer(form, "Alpha", "35,00", "50,00");
			CalcFolder list = Open(form);
			DataGridView grid = TestApp.Control<DataGridView>(list, "dataGridView1");
			// category 3, 10 % of the price: 35 / 0,9
			Assert.Equal("38,89", grid[TestApp.Control<DataGridViewColumn>(list, "ColumnBreakEven").Index, 0].FormattedValue);
			Close(list);

			// net, other costs with tax at their own rate (7 %, packaging 19 %): 10,70 are 10,00
			EbayCalculationTests.Platform(form, "rbVerkaufskanalEbayDe", "19", d => TestApp.Control<ComboBox>(d, "cbUStSonstigeKosten").Text = "7");
			TestApp.Control<RadioButton>(form, "rbGewerblich").Checked = true;
			TestApp.Control<RadioButton>(form, "rbNetto").Checked = true;
			// At the 7 % rate set in the setup dialog, a gross 10,70 is 10,70 / 1,07 = 10,00 net,
			// which the list's column must show.
			Type(form, "tbSonstigeKosten", "10,70");
			// The changed offer is unsaved, so opening the list asks to store it, and the store
			// request is confirmed.
			using (TestApp.Answer<StoreRequest>(r => TestApp.Control<Button>(r, "buttonStoreOK").PerformClick()))
				list = Open(form);
			grid = TestApp.Control<DataGridView>(list, "dataGridView1");
			Assert.Equal("10,00", grid[TestApp.Control<DataGridViewColumn>(list, "ColumnSonstigeKosten").Index, 0].FormattedValue);
			Close(list);
			TestApp.Close(form);
		}

		[Fact]
		public void TheListOpensFromTheMainWindowFindsNavigatesAndLoadsTheChosenOffer()
		{
			Form1 form = StartWithFourOffers();
			CalcFolder list = Open(form);
			Assert.Equal("Alpha Beta Gamma Delta", Names(list));
			Assert.Equal("Delta", Current(list));
			Assert.Equal("4 / 4", TestApp.Control<Label>(list, "labelPosition").Text);

			TestApp.Control<TextBox>(list, "tbSearchText").Text = "Gam";
			TestApp.Control<Button>(list, "buttonSearchNameStart").PerformClick();
			Assert.Equal("Gamma", Current(list));

			// From Gamma, at position 3, one step left reaches Beta, so the label reads "2 / 4".
			TestApp.Call(list, "buttonLeft_Click", list, EventArgs.Empty);
			Assert.Equal("Beta", Current(list));
			Assert.Equal("2 / 4", TestApp.Control<Label>(list, "labelPosition").Text);
			TestApp.Call(list, "buttonRightmost_Click", list, EventArgs.Empty);
			Assert.Equal("Delta", Current(list));
			TestApp.Call(list, "buttonLeftmost_Click", list, EventArgs.Empty);
			Assert.Equal("Alpha", Current(list));

			Close(list);
			Assert.Null(TestApp.Get<CalcFolder>(form, "cfold"));
			// Closing the list loads the offer that was current, Alpha, into the main window along
			// with its price of 19,99.
			Assert.Equal("Alpha", TestApp.Get<string>(form, "sName"));
			Assert.Equal("19,99", TestApp.Control<TextBox>(form, "tbEinstellpreis").Text);
			TestApp.Close(form);
		}

		[Fact]
		public void EachFilterOperatorAndTheIntervalShowOnlyTheMatchingOffers()
		{
			Form1 form = StartWithFourOffers();
			CalcFolder list = Open(form);

			// Einstellpreis: Alpha 19,99, Beta 39,90, Gamma 14,50, Delta 59,00
			Pick(list, "cbFilter", 1);
			// The limit equals Alpha's price exactly, so the "equal" operator and the "or equal"
			// operators match only through Alpha.
			Limit(list, 1, "19,99");
			string[] expected = {
				"Alpha",                  // ist gleich
				"Beta Gamma Delta",       // ist nicht gleich
				"Beta Delta",             // größer als
				"Alpha Beta Delta",       // größer oder gleich
				"Gamma",                  // kleiner als
				"Alpha Gamma" };          // kleiner oder gleich
			for (int op = 0; op < expected.Length; op++)
			{
				Pick(list, "cbFilterOp", op);
				Assert.Equal(expected[op], Names(list));
			}

			// zwischen: both limits count, in either order
			Pick(list, "cbFilterOp", 6);
			Assert.True(TestApp.Control<Panel>(list, "panelFilterLimit2").Visible);
			// From 15 to 39,90 takes Alpha (19,99) and Beta (39,90, the bound itself) but not
			// Gamma (14,50).
			Limit(list, 1, "15");
			Limit(list, 2, "39,90");
			Assert.Equal("Alpha Beta", Names(list));
			// The swapped bounds 59 and 19,99 still form the range from 19,99 to 59, which takes
			// Alpha, Beta and Delta.
			Limit(list, 1, "59");
			Limit(list, 2, "19,99");
			Assert.Equal("Alpha Beta Delta", Names(list));

			// Umsatzrendite below 30 %: Delta (22,20 %) only
			Pick(list, "cbFilter", 13);
			Pick(list, "cbFilterOp", 4);
			Limit(list, 1, "30");
			Assert.Equal("Delta", Names(list));

			// kein Filter
			Pick(list, "cbFilter", 0);
			Assert.Equal("Alpha Beta Gamma Delta", Names(list));
			TestApp.Close(form);
		}

		[Fact]
		public void ALimitThatIsNoNumberIsRefusedAndTheLastLimitStays()
		{
			Form1 form = StartWithFourOffers();
			CalcFolder list = Open(form);
			Pick(list, "cbFilter", 1);
			Pick(list, "cbFilterOp", 4);
			Limit(list, 1, "20");
			Assert.Equal("Alpha Gamma", Names(list));

			Limit(list, 1, "zwanzig");
			// The text that is no number is replaced by the last accepted limit, written as
			// "20,00", and the rows stay filtered by it.
			Assert.Equal("20,00", TestApp.Control<TextBox>(list, "tbFilterLimit1").Text);
			Assert.Equal("Alpha Gamma", Names(list));
			TestApp.Close(form);
		}

		[Fact]
		public void OnAFirstStartTheCalculationBaseFilterKeepsItsThirdAndFourthEntryAfterReopening()
		{
			// On a first start the user filters the list by calculation base 2 or 3, closes and reopens it: the same base is chosen.
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			NewOffer(form, "Alpha", "10,00", "19,99");
			// A fresh start has two shipping profiles, while the calculation base filter offers
			// four entries; indexes 2 and 3 lie beyond the profiles.
			Assert.Equal(2, TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").Items.Count);
			foreach (int index in new[] { 2, 3 })
			{
				CalcFolder list = Open(form);
				Pick(list, "cbFilter", 15);
				Assert.Equal(4, TestApp.Control<ComboBox>(list, "cbFilterCalcBase").Items.Count);
				Pick(list, "cbFilterCalcBase", index);
				Close(list);
				list = Open(form);
				Assert.Equal(index, TestApp.Control<ComboBox>(list, "cbFilterCalcBase").SelectedIndex);
				Close(list);
			}
			TestApp.Close(form);
		}

		[Fact]
		public void AHiddenColumnStaysHiddenAfterReopeningAndComesBack()
		{
			Form1 form = StartWithFourOffers();
			CalcFolder list = Open(form);
			ToolStripMenuItem item = TestApp.Control<ToolStripMenuItem>(list, "toolStripItemGewichtsbereich");
			Assert.True(item.Checked);
			item.Checked = false;
			// Unchecking the item raises no click in code, so the column click handler is called
			// with the item as sender.
			TestApp.Call(list, "toolStripItemColumn_Click", item, EventArgs.Empty);
			Assert.False(TestApp.Control<DataGridViewColumn>(list, "ColumnAmazonGewichtsbereich").Visible);
			Close(list);

			list = Open(form);
			Assert.False(TestApp.Control<DataGridViewColumn>(list, "ColumnAmazonGewichtsbereich").Visible);
			Assert.True(TestApp.Control<DataGridViewColumn>(list, "ColumnEinstellpreis").Visible);
			// "Show all" must bring the hidden column back, and the next opening must keep it
			// visible.
			TestApp.Call(list, "toolStripItemShowAll_Click", list, EventArgs.Empty);
			Assert.True(TestApp.Control<DataGridViewColumn>(list, "ColumnAmazonGewichtsbereich").Visible);
			Close(list);

			list = Open(form);
			Assert.True(TestApp.Control<DataGridViewColumn>(list, "ColumnAmazonGewichtsbereich").Visible);
			TestApp.Close(form);
		}
	}
}
