using System;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// The fee table (Charging) of a calculated offer, opened with "Tabelle" from the main window.
	/// </summary>
	public class ChargingTests
	{
		static readonly CultureInfo de = new CultureInfo("de-DE");

		static decimal Amount(Control window, string name)
		{
			string text = TestApp.Control<Control>(window, name).Text.Replace("€", "").Trim();
			decimal d;
			Assert.True(decimal.TryParse(text, NumberStyles.Number, de, out d), name + " shows \"" + text + "\"");
			return d;
		}

		[Fact]
		public void TheFeeTableAddsUpAndAgreesWithTheMainWindow()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			CalcFolderTests.NewOffer(form, "Lampe", "20,00", "39,90");
			CalcFolderTests.NewOffer(form, "Tisch", "40,00", "59,00");
			TestApp.Call(form, "toolStripButtonLeft_Click", form, EventArgs.Empty);
			Assert.Equal("Lampe", TestApp.Get<string>(form, "sName"));

			TestApp.Call(form, "buttonTabelle_Click", form, EventArgs.Empty);
			CalcFolderTests.Pump(10);
			Charging table = TestApp.Get<Charging>(form, "cdlg");
			Assert.True(table.Visible);

			// a private seller's offer is calculated gross: the table shows one column, "Betrag brutto"
			Assert.Equal("Betrag brutto", TestApp.Control<Label>(table, "lbBetrag").Text);
			Assert.Equal(39.90m, Amount(table, "lbVerkaufspreis"));
			Assert.Equal(20.00m, Amount(table, "lbEinkaufskosten"));

			// the sums
			Assert.Equal(Amount(table, "lbVerkaufspreis") + Amount(table, "lbKäuferVersandkosten"), Amount(table, "lbSummeEinnahmen"));
			Assert.Equal(Amount(table, "lbEinkaufskosten") + Amount(table, "lbVersandkosten") + Amount(table, "lbVerpackung")
				+ Amount(table, "lbSonstigeKosten"), Amount(table, "lbSummeVerkäuferkosten"));
			Assert.Equal(Amount(table, "lbAngebotsgebühr") + Amount(table, "lbOptionsgebühr") + Amount(table, "lbProvision")
				+ Amount(table, "lbProvVersand") + Amount(table, "lbAnzeigenGebühr") + Amount(table, "lbIntGebühr")
				+ Amount(table, "lbPayPal"), Amount(table, "lbSummeVerkaufsgebühren"));
			Assert.Equal(Amount(table, "lbSummeEinnahmen") - Amount(table, "lbSummeVerkäuferkosten")
				- Amount(table, "lbSummeVerkaufsgebühren"), Amount(table, "lbSaldo"));

			// the same figures as the main window
			Assert.Equal(Amount(form, "tbProvision"), Amount(table, "lbProvision"));
			Assert.Equal(Amount(form, "tbGebühren"), Amount(table, "lbSummeVerkaufsgebühren"));
			Assert.Equal(Amount(form, "tbVerkaufserlös"), Amount(table, "lbSaldo"));

			// the open table follows the offer shown in the main window
			TestApp.Call(form, "toolStripButtonRight_Click", form, EventArgs.Empty);
			CalcFolderTests.Pump(5);
			Assert.Equal("Tisch", TestApp.Get<string>(form, "sName"));
			Assert.Equal(59.00m, Amount(table, "lbVerkaufspreis"));
			Assert.Equal(40.00m, Amount(table, "lbEinkaufskosten"));
			Assert.Equal(Amount(form, "tbVerkaufserlös"), Amount(table, "lbSaldo"));
			TestApp.Close(form);
		}

		/// <summary>
		/// A commercial offer with eBay's payment processing pays a fixed fee per order: the
		/// table counts it as the main window does, on eBay.de and on eBay.at.
		/// </summary>
		[Fact]
		public void TheTableCountsEbaysFixedFeePerOrder()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			foreach (string at in new[] { "", "Austria" })
			{
				if (at != "")
					EbayCalculationTests.Platform(form, "rbVerkaufskanalEbayAt", null);
				TestApp.Control<RadioButton>(form, "rbGewerblich" + at).Checked = true;
				TestApp.Control<ComboBox>(form, "cbKategorie1" + at).SelectedIndex = 1;
				CalcFolderTests.Type(form, "tbEinkaufskosten", "50,00");
				CalcFolderTests.Type(form, "tbEinstellpreis", "100,00");
				Assert.Equal("0,35", TestApp.Control<TextBox>(form, "tbProvisionFix").Text);

				TestApp.Call(form, "buttonTabelle_Click", form, EventArgs.Empty);
				CalcFolderTests.Pump(10);
				Charging table = TestApp.Get<Charging>(form, "cdlg");
				Assert.Equal(0.35m, Amount(table, "lbProvVersand"));
				Assert.Equal(Amount(form, "tbGebühren"), Amount(table, "lbSummeVerkaufsgebühren"));
				Assert.Equal(Amount(form, "tbVerkaufserlös"), Amount(table, "lbSaldo"));
				table.Close();
				CalcFolderTests.Pump(10);
			}
			TestApp.Close(form);
		}
	}
}
