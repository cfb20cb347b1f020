using System;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// One offer calculated for Amazon (referral and closing fees, FBA) and with Amazon
	/// Multi-Channel shipping (MCF) on eBay.de. Every expected value is a hand calculation from the
	/// fee tables of Form1.Amazon.cs, with 19 % VAT on the fees and 1 GBP = 1,15 EUR.
	/// </summary>
	public class AmazonTests
	{
		/// <summary>
		/// Starts the program in a new home and chooses the sales channel in the setup dialog as
		/// the user does: VAT 19 % for all positions, exchange rate 1,15, and Amazon, or eBay.de
		/// with the Multi-Channel option.
		/// </summary>
		static Form1 Start(bool amazon)
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			using (TestApp.Answer<SetupDialog>(d =>
			{
				TestApp.Control<ComboBox>(d, "cbUStAll").Text = "19";
				TestApp.Control<TextBox>(d, "tbExchangeRate").Text = "1,15";
				if (amazon)
				{
					TestApp.Control<RadioButton>(d, "rbVerkaufskanalAmazon").Checked = true;
				}
				else
				{
					TestApp.Control<RadioButton>(d, "rbVerkaufskanalEbayDe").Checked = true;
					TestApp.Control<CheckBox>(d, "cbAmazonMCF").Checked = true;
				}
				TestApp.Call(d, "buttonOkay_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemSetup_Click", TestApp.Get<object>(form, "toolStripItemSetup"), EventArgs.Empty);
			return form;
		}

		// The main window's handlers act on user input only, that is while the control has the focus.
		static void Pick(Form1 form, string name, int row)
		{
			ComboBox c = TestApp.Control<ComboBox>(form, name);
			c.Focus();
			Application.DoEvents();
			c.SelectedIndex = row;
			Application.DoEvents();
		}

		static void Type(Form1 form, string name, string text)
		{
			Control c = TestApp.Control<Control>(form, name);
			c.Focus();
			Application.DoEvents();
			c.Text = text;
			Application.DoEvents();
		}

		static void Check(Form1 form, string name)
		{
			ButtonBase c = TestApp.Control<ButtonBase>(form, name);
			c.Focus();
			Application.DoEvents();
			if (c is CheckBox)
				((CheckBox)c).Checked = true;
			else
				((RadioButton)c).Checked = true;
			Application.DoEvents();
		}

		static string Text(Form1 form, string name)
		{
			return TestApp.Control<Control>(form, name).Text;
		}

		/// <summary>Category "Alles Andere" on amazon.de, purchase cost 10,00, listing price 20,00.</summary>
		static Form1 StartOffer()
		{
			Form1 form = Start(true);
			Pick(form, "cbAmazonKategorie", 2);
			Type(form, "tbEinkaufskosten", "10,00");
			Check(form, "rbEinstellpreis");
			Type(form, "tbEinstellpreis", "20,00");
			return form;
		}

		/// <summary>FBA on, small parcel (Kleines Paket), sent in Germany, 300 g.</summary>
		static void FBA(Form1 form)
		{
			Check(form, "cbAmazonVersand");
			Pick(form, "cbAmazonGewichtsbereich", 4);
			Pick(form, "cbAmazonCountry", 1);
			Type(form, "tbGewichtFBA", "300");
		}

		[Fact]
		public void AmazonOfferGivesFeesProfitAndReturnAndThePriceForATargetReturn()
		{
			Form1 form = StartOffer();
			// Referral 15 % of 20,00 = 3,00 and per-item fee 0,99 (Einzelanbieter), each + 19 %.
			Assert.Equal("3,57", Text(form, "tbProvision"));
			Assert.Equal("1,18", Text(form, "tbAngebotsgebühr"));
			Assert.Equal("4,75", Text(form, "tbGebühren"));
			Assert.Equal("5,25", Text(form, "tbVerkaufserlös"));
			Assert.Equal("26,25", Text(form, "tbUmsatzrendite"));

			// Return 20 %: 0,8 P - 10 - 1,1781 = 0,1785 P, so P = 11,1781 / 0,6215 = 17,99.
			Check(form, "rbUmsatzrendite");
			Type(form, "tbUmsatzrendite", "20");
			Assert.Equal("17,99", Text(form, "tbEinstellpreis"));
			Assert.Equal("3,60", Text(form, "tbVerkaufserlös"));
			TestApp.Close(form);
		}

		[Fact]
		public void FbaFeeOfTheWeightRangeIsTheShippingCostOfTheOffer()
		{
			Form1 form = StartOffer();
			FBA(form);
			// Small parcel up to 400 g in Germany: 3,20 + 19 % = 3,81.
			Assert.Equal("3,81", Text(form, "tbVersandgebühr"));
			Assert.Equal("3,81", Text(form, "tbSumFeesFBA"));
			Assert.Equal("3,81", Text(form, "tbVersandkosten"));
			Assert.Equal("13,81", Text(form, "tbSummeVerkäuferKosten"));
			// 20,00 - 13,81 - 4,75 = 1,44.
			Assert.Equal("1,44", Text(form, "tbVerkaufserlös"));
			Assert.Equal("7,20", Text(form, "tbUmsatzrendite"));
			TestApp.Close(form);
		}

		[Fact]
		public void McfFeeOnEbayIsTheShippingCostOfTheOffer()
		{
			Form1 form = Start(false);
			Check(form, "rbGewerblich");
			Check(form, "rbFestpreis");
			Pick(form, "cbKategorie1", 2);
			Type(form, "tbEinkaufskosten", "10,00");
			Check(form, "rbEinstellpreis");
			Type(form, "tbEinstellpreis", "20,00");
			Pick(form, "cbVersandkostenprofil", 1);
			Assert.True(TestApp.Control<GroupBox>(form, "groupBoxMCFVersand").Visible);
			Pick(form, "cbAmazonGewichtsbereichMCF", 4);
			Pick(form, "cbAmazonVersandwegMCF", 1);
			Type(form, "tbGewichtMCF", "300");
			// Small parcel up to 400 g, national in Germany: 4,76 + 19 % = 5,66.
			Assert.Equal("5,66", Text(form, "tbVersandgebührMCF"));
			Assert.Equal("5,66", Text(form, "tbVersandkosten"));
			Assert.Equal("15,66", Text(form, "tbSummeVerkäuferKosten"));
			decimal gebühren = Convert.ToDecimal(Text(form, "tbGebühren"));
			Assert.Equal(20m - 15.66m - gebühren, Convert.ToDecimal(Text(form, "tbVerkaufserlös")));

			// Express is offered on national routes only: from Germany to Austria it is refused.
			Pick(form, "cbAmazonVersandwegMCF", 7);
			Assert.Equal("9,21", Text(form, "tbVersandgebührMCF"));
			Check(form, "cbExpressversand");
			Assert.Equal("", Text(form, "tbVersandkosten"));
			Assert.Equal("", Text(form, "tbVerkaufserlös"));
			Assert.Contains("Expressversand auf Versandweg nicht verfügbar", Text(form, "lbHints"));
			TestApp.Close(form);
		}

		[Fact]
		public void FeesFollowMarketplaceCategoryAndTariff()
		{
			Form1 form = StartOffer();
			// amazon.co.uk: per-item fee 0,75 GBP * 1,15 + 19 % = 1,03.
			Pick(form, "cbAmazonSite", 4);
			Assert.Equal("1,03", Text(form, "tbAngebotsgebühr"));
			Pick(form, "cbAmazonSite", 0);
			Assert.Equal("1,18", Text(form, "tbAngebotsgebühr"));

			// Books pay the closing fee 1,01 + 19 % = 1,20.
			Pick(form, "cbAmazonKategorie", 11);
			Assert.Equal("1,20", Text(form, "tbOptionsgebühr"));
			// Electronics: 7 % of 20,00 + 19 % = 1,67, no closing fee.
			Pick(form, "cbAmazonKategorie", 18);
			Assert.Equal("1,67", Text(form, "tbProvision"));
			Assert.Equal("", Text(form, "tbOptionsgebühr"));
			// Furniture: 15 % up to 200, 10 % above: (30 + 10) + 19 % = 47,60 at 300,00.
			Pick(form, "cbAmazonKategorie", 37);
			Type(form, "tbEinstellpreis", "300,00");
			Assert.Equal("47,60", Text(form, "tbProvision"));
			// Baby: 8 % up to 10, 15 % of the whole price above.
			Pick(form, "cbAmazonKategorie", 5);
			Type(form, "tbEinstellpreis", "9,00");
			Assert.Equal("0,86", Text(form, "tbProvision"));
			Type(form, "tbEinstellpreis", "12,00");
			Assert.Equal("2,14", Text(form, "tbProvision"));

			// The professional tariff pays no per-item fee.
			Check(form, "rbAmazonBasis");
			Check(form, "rbAmazonPower");
			Assert.Equal("", Text(form, "tbAngebotsgebühr"));
			Assert.Equal("2,14", Text(form, "tbGebühren"));
			TestApp.Close(form);
		}

		[Fact]
		public void NetTargetsGiveThePriceWhoseResultIsTheTarget()
		{
			Form1 form = StartOffer();
			Check(form, "rbNetto");
			// Net: revenue P / 1,19; a new offer's purchase cost holds 19 % VAT: 10,00 / 1,19 = 8,40;
			// fees 0,99 + 15 % of P. Profit 5: P = 14,39 / (1/1,19 - 0,15) = 20,84.
			Assert.Equal("8,40", Text(form, "tbSummeVerkäuferKosten"));
			Check(form, "rbVerkaufserlös");
			Type(form, "tbVerkaufserlös", "5,00");
			Assert.Equal("20,84", Text(form, "tbEinstellpreis"));
			Assert.Equal("3,13", Text(form, "tbProvision"));
			// (17,52 - 8,40 - 4,12) / 17,52 with the fees rounded to cents.
			Assert.Equal("28,53", Text(form, "tbUmsatzrendite"));
			// Return 20 %: P = 9,39 / (0,8/1,19 - 0,15) = 17,98, profit 0,2 * 15,11 = 3,02.
			Check(form, "rbUmsatzrendite");
			Type(form, "tbUmsatzrendite", "20");
			Assert.Equal("17,98", Text(form, "tbEinstellpreis"));
			Assert.Equal("2,70", Text(form, "tbProvision"));
			Assert.Equal("3,02", Text(form, "tbVerkaufserlös"));
			TestApp.Close(form);
		}

		[Fact]
		public void FbaFeeFollowsDestinationPanEuOversizeAndWeightLimit()
		{
			Form1 form = StartOffer();
			FBA(form);
			// To France from the German marketplace: EFN fee 5,72 + 19 % = 6,81.
			Pick(form, "cbAmazonCountry", 2);
			Assert.Equal("6,81", Text(form, "tbVersandgebühr"));
			// Pan-EU stock: the local French fee 4,48 + 19 % = 5,33.
			Check(form, "cbEuropazuschlag");
			Assert.Equal("5,33", Text(form, "tbVersandgebühr"));
			// Small oversize, 1000 g: 7,06 + 19 % = 8,40 and the Pan-EU surcharge 2,00 + 19 % = 2,38.
			Pick(form, "cbAmazonGewichtsbereich", 6);
			Type(form, "tbGewichtFBA", "1000");
			Assert.Equal("8,40", Text(form, "tbVersandgebühr"));
			Assert.Equal("2,38", Text(form, "tbEuropazuschlag"));
			Assert.Equal("10,78", Text(form, "tbVersandkosten"));

			// A weight above the range's limit (1,76 kg) leaves no fee and no result.
			Type(form, "tbGewichtFBA", "2000");
			Assert.Equal("", Text(form, "tbVersandgebühr"));
			Assert.Equal("", Text(form, "tbVerkaufserlös"));
			Assert.Contains("Maximalgewicht für FBA Gewichtsbereich überschritten", Text(form, "lbHints"));
			// No FBA from the German marketplace to Great Britain.
			Type(form, "tbGewichtFBA", "1000");
			Pick(form, "cbAmazonCountry", 0);
			Assert.Equal("", Text(form, "tbVersandkosten"));
			Assert.Contains("FBA Gewichtsbereich für Versandland nicht verfügbar", Text(form, "lbHints"));
			TestApp.Close(form);
		}

		[Fact]
		public void SavedFbaOfferIsShownAgainAfterTheNextStart()
		{
			Form1 form = StartOffer();
			FBA(form);
			using (TestApp.Answer<NewDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbNewName").Text = "FBA-Angebot";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal("Alles Andere", Text(again, "cbAmazonKategorie"));
			Assert.Equal("www.amazon.de", Text(again, "cbAmazonSite"));
			Assert.Equal("Kleines Paket bis 3,9 kg", Text(again, "cbAmazonGewichtsbereich"));
			Assert.Equal("Deutschland", Text(again, "cbAmazonCountry"));
			Assert.Equal("3,81", Text(again, "tbVersandkosten"));
			Assert.Equal("1,44", Text(again, "tbVerkaufserlös"));
			TestApp.Close(again);
		}
	}
}
