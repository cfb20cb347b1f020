/*
 * Runs the mass calculation of a CSV article list through the main form and checks both the offers
 * it creates and the report it shows. MassCalc sets up answers for the message boxes, the file
 * chooser and the CalculateExtList dialog before it clicks the menu item, because those dialogs
 * open inside that click. It then waits for the background workers and returns the report held in
 * the form's "cstatus" field. One test compares mass-calculated prices with the same offers
 * calculated singly and checks that a bad row is reported. The other checks that only ten of
 * twelve rows are calculated.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	public class MassCalcTests
	{
		/// <summary>
		/// File, "Angebotsliste im csv-Format importieren und kalkulieren": the list chosen in
		/// CalculateExtList, its columns assigned from the header, the master offer's target
		/// return as calculation base, the offers loaded into folder. Returns the report.
		/// </summary>
		static EndCalcResult MassCalc(Form1 form, string list, string master, string folder)
		{
			using (IoHelp.Messages(DialogResult.OK))
			using (IoHelp.File(list))
			using (TestApp.Answer<CalculateExtList>(d =>
			{
				// The file button opens the chooser that IoHelp.File answers with the list path,
				// so the list is known before the master offer and the target folder are chosen.
				TestApp.Call(d, "buttonFile_Click", d, EventArgs.Empty);
				TestApp.Control<ComboBox>(d, "cbMaster").Text = master;
				TestApp.Control<RadioButton>(d, "rbMaster").Checked = true;
				TestApp.Control<CheckBox>(d, "cbLoadInFolder").Checked = true;
				TestApp.Control<ComboBox>(d, "cbZielordner").Text = folder;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				// If buttonOK_Click leaves a result other than OK, the dialog is closed so the
				// modal call returns instead of waiting on an open window.
				if (d.DialogResult != DialogResult.OK)
					d.Close();
			}))
			{
				TestApp.Call(form, "toolStripItemAutoCalculate_Click", form, EventArgs.Empty);
				// The calculation runs on workers, so the offers and the report can only be read
				// once the workers have finished.
				IoHelp.WaitForWorkers(form);
			}
			return TestApp.Get<EndCalcResult>(form, "cstatus");
		}

		[Fact]
		public void AnArticleListIsCalculatedLikeSingleOffersAndABadRowIsReported()
		{
			string home = TestApp.NewHome();
			string list = Path.Combine(home, "artikel.csv");
			// Purchase cost "abc" in the Glas row cannot be read as a number, so only three of the
			// four rows can be calculated.
			File.WriteAllText(list, "Name;Einkaufskosten;Gewicht;Versandkosten\r\nBecher;5,00;300;4,90\r\nKanne;15,00;800;5,99\r\n" +
				"Glas;abc;200;3,00\r\nTeller;8,50;500;4,90\r\n", Encoding.Default);
			Form1 form = TestApp.Start();
			// the same inputs calculated one by one
			IoHelp.Offer(form, "Becher", "Einzeln", "5,00", "4,90", "300", "20");
			IoHelp.Offer(form, "Kanne", "Einzeln", "15,00", "5,99", "800", "20");
			IoHelp.Offer(form, "Teller", "Einzeln", "8,50", "4,90", "500", "20");
			IoHelp.Offer(form, "Master", "Allgemeine Angebote", "1,00", "1,00", "100", "20");
			decimal[] single = new decimal[3];
			string[] names = { "Becher", "Kanne", "Teller" };
			for (int i = 0; i < 3; i++)
				single[i] = IoHelp.Offer(form, names[i]).Einstellpreis;

			// The four offers saved above plus three imported into "Massen" make the seven offers
			// counted next.
			EndCalcResult report = MassCalc(form, list, "Master", "Massen");

			Assert.Equal(7, IoHelp.Offers(form).Count);
			for (int i = 0; i < 3; i++)
			{
				Dataset ds = null;
				foreach (Dataset d in IoHelp.Offers(form))
					if (d.Name == names[i] && IoHelp.FolderOf(form, d) == "Massen")
						ds = d;
				Assert.NotNull(ds);
				Assert.True(ds.RenditeVorgabe);
				Assert.Equal(0.2m, ds.Umsatzrendite);
				// Prices are compared only to the cent.
				Assert.Equal(Math.Round(single[i], 2), Math.Round(ds.Einstellpreis, 2));
			}
			Assert.NotNull(report);
			string text = TestApp.Control<RichTextBox>(report, "rtb").Text;
			Assert.Contains("3 Angebote wurden kalkuliert", TestApp.Control<Label>(report, "lbResult").Text);
			Assert.Contains("IMPORTDATEI:  artikel.csv", text);
			Assert.Contains("Vorgabe des Masterangebots 'Master'", text);
			Assert.Contains("Umsatzrendite = 20,00%", text);
			Assert.Contains("ZIELORDNER:  Massen", text);
			Assert.Contains("falsches Format", text);
			Assert.Contains("Glas; abc; 200; 3,00", text);
			// printed, a last line that falls alone onto the next page gets that page
			int[] printed = TestApp.PrintOnePageOfLines(report, "rtb");
			// The three values from printing must satisfy printed[0] == 2 and printed[1] ==
			// printed[2], packed into one comparison of two arrays.
			Assert.Equal(new[] { 2, printed[2] }, new[] { printed[0], printed[1] });
			TestApp.Close(form);
		}

		[Fact]
		public void WithoutPremiumAtMostTenOffersAreCalculated()
		{
			string home = TestApp.NewHome();
			string list = Path.Combine(home, "zwoelf.csv");
			StringBuilder sb = new StringBuilder("Name;Einkaufskosten\r\n");
			for (int i = 1; i <= 12; i++)
				sb.Append("Artikel " + i + ";" + i + ",00\r\n");
			File.WriteAllText(list, sb.ToString(), Encoding.Default);
			Form1 form = TestApp.Start();
			IoHelp.Offer(form, "Master", "Allgemeine Angebote", "1,00", "1,00", "100", "20");

			EndCalcResult report = MassCalc(form, list, "Master", "Massen");

			int n = 0;
			foreach (Dataset d in IoHelp.Offers(form))
				if (IoHelp.FolderOf(form, d) == "Massen")
					n++;
			// All twelve rows could be calculated, so stopping at ten shows the cap; the report
			// names both counts.
			Assert.Equal(10, n);
			Assert.Contains("10 Angebote wurden", TestApp.Control<Label>(report, "lbResult").Text);
			Assert.Contains("Enthaltene Datensätze: 12\n\tDatensätze importiert und kalkuliert: 10", TestApp.Control<RichTextBox>(report, "rtb").Text);
			TestApp.Close(form);
		}
	}
}
