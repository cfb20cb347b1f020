using System;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// One offer calculated for eBay.de, eBay.at and the web shop (other platform) in each input
	/// mode, the choice of the eBay fee table and the bounds of the price-from-return solver. The
	/// expected amounts are worked out by hand from the fee tables of Form1 (a fresh data folder
	/// has all tax rates 0 unless a test sets them in the setup dialog).
	/// </summary>
	public class EbayCalculationTests
	{
		/// <summary>Types into a box as the user does (the box has the focus).</summary>
		static void Type(Form1 form, string box, string text)
		{
			TextBox tb = TestApp.Control<TextBox>(form, box);
			tb.Focus();
			Application.DoEvents();
			tb.Text = text;
			Application.DoEvents();
		}

		static void Choose(Form1 form, string list, int row)
		{
			ComboBox cb = TestApp.Control<ComboBox>(form, list);
			cb.Focus();
			Application.DoEvents();
			cb.SelectedIndex = row;
			Application.DoEvents();
		}

		static void Click(Form1 form, string button)
		{
			ButtonBase b = TestApp.Control<ButtonBase>(form, button);
			b.Focus();
			Application.DoEvents();
			if (b is RadioButton)
				((RadioButton)b).Checked = true;
			else
				((CheckBox)b).Checked = !((CheckBox)b).Checked;
			Application.DoEvents();
		}

		static string Text(Form1 form, string box)
		{
			return TestApp.Control<TextBox>(form, box).Text;
		}

		static string Hint(Form1 form)
		{
			return TestApp.Control<Label>(form, "lbHints").Text;
		}

		/// <summary>
		/// Chooses the platform (and a tax rate for all amounts) in the setup dialog as the user
		/// does: channel button, OK.
		/// </summary>
		internal static void Platform(Form1 form, string channel, string tax, Action<SetupDialog> more = null)
		{
			using (TestApp.Answer<SetupDialog>(d =>
			{
				TestApp.Control<RadioButton>(d, channel).Checked = true;
				if (tax != null)
					TestApp.Control<ComboBox>(d, "cbUStAll").Text = tax;
				if (more != null)
					more(d);
				TestApp.Call(d, "buttonOkay_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "toolStripItemSetup_Click", TestApp.Get<object>(form, "toolStripItemSetup"), EventArgs.Empty);
			Application.DoEvents();
		}

		/// <summary>Commercial seller, fixed price, category "Alles Andere" on eBay.de.</summary>
		static Form1 StartEbayDe()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Click(form, "rbGewerblich");
			Click(form, "rbFestpreis");
			Choose(form, "cbKategorie1", 1);
			return form;
		}

		[Fact]
		public void EbayDePriceGivenShowsFeesProfitAndReturnAndRefusesNoPrice()
		{
			Form1 form = StartEbayDe();
			Type(form, "tbKäuferVersandkosten", "5");
			Type(form, "tbEinkaufskosten", "50");
			Type(form, "tbEinstellpreis", "100");
			// 11 % of price + buyer shipping (105), fee per order 0,35, listing fee 0,35
			Assert.Equal("11,55", Text(form, "tbProvision"));
			Assert.Equal("0,35", Text(form, "tbProvisionFix"));
			Assert.Equal("0,35", Text(form, "tbAngebotsgebühr"));
			Assert.Equal("12,25", Text(form, "tbGebühren"));
			Assert.Equal("42,75", Text(form, "tbVerkaufserlös"));   // 105 - 50 - 12,25
			Assert.Equal("40,71", Text(form, "tbUmsatzrendite"));   // 42,75 / 105

			// net, 19 % tax, eBay fees net: the same fees net, revenue 105 / 1,19, purchase cost
			// 50 / 1,19
			Platform(form, "rbVerkaufskanalEbayDe", "19", d => TestApp.Control<CheckBox>(d, "cbEbayNetto").Checked = true);
			Click(form, "rbNetto");
			Assert.Equal("0,35", Text(form, "tbProvisionFix"));
			Assert.Equal("12,25", Text(form, "tbGebühren"));
			Assert.Equal("33,97", Text(form, "tbVerkaufserlös"));   // 88,24 - 42,02 - 12,25

			// a key that is no digit is refused; an empty price is asked for
			KeyPressEventArgs key = new KeyPressEventArgs('x');
			TestApp.Call(form, "tbEinstellpreis_KeyPress", TestApp.Control<TextBox>(form, "tbEinstellpreis"), key);
			Assert.True(key.Handled);
			Type(form, "tbEinstellpreis", "");
			Assert.Contains("> 0 eingeben", Hint(form));
			Assert.Equal("", Text(form, "tbProvision"));
			TestApp.Close(form);
		}

		[Fact]
		public void EbayAtTargetProfitGivesThePriceWithTaxAndOperatingCost()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Platform(form, "rbVerkaufskanalEbayAt", "20");
			Click(form, "rbGewerblichAustria");
			Click(form, "rbFestpreisAustria");
			Choose(form, "cbKategorie1Austria", 1);
			Type(form, "tbKäuferVersandkosten", "5");
			Type(form, "tbEinkaufskosten", "50");
			Type(form, "tbEinstellpreis", "100");
			Click(form, "rbVerkaufserlös");
			Type(form, "tbVerkaufserlös", "20");
			// T = price + 5: T - 50 - (11 % + 0,35 % operating cost) * 1,2 * T - 2 * 0,35 * 1,2 = 20
			// => 0,8638 T = 70,84 => T = 82,01
			Assert.Equal("77,01", Text(form, "tbEinstellpreis"));
			Assert.Equal("10,83", Text(form, "tbProvision"));
			Assert.Equal("0,34", Text(form, "tbBetriebskosten"));
			Assert.Equal("0,42", Text(form, "tbProvisionFix"));
			Assert.Equal("12,01", Text(form, "tbGebühren"));        // 82,01 - 50 - 12,01 = 20
			Assert.Equal("24,39", Text(form, "tbUmsatzrendite"));
			Click(form, "rbUmsatzrendite");
			Type(form, "tbUmsatzrendite", "20");
			Assert.Equal("71,59", Text(form, "tbEinstellpreis"));   // 0,6638 T = 50,84
			TestApp.Call(form, "toolStripItemRetroCalc_Click", TestApp.Get<object>(form, "toolStripItemRetroCalc"), EventArgs.Empty);
			Type(form, "tbEinstellpreis", "100");
			Assert.Equal("15,14", Text(form, "tbGebühren"));
			Assert.Equal("68,86", Text(form, "tbEinkaufskosten"));  // 105 - 15,14 - 21
			TestApp.Close(form);
		}

		[Fact]
		public void WebShopTargetReturnGivesThePriceAtTheMinimumAndAtTheRate()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Platform(form, "rbAnderePlattform", null, d =>
			{
				TestApp.Control<TextBox>(d, "tbAndereProvRate").Text = "5";
				TestApp.Control<TextBox>(d, "tbAndereProvMin").Text = "0,50";
			});
			Type(form, "tbEinkaufskosten", "50");
			Type(form, "tbEinstellpreis", "100");
			Assert.Equal("5,00", Text(form, "tbProvision"));
			Click(form, "rbUmsatzrendite");
			Type(form, "tbUmsatzrendite", "20");
			Assert.Equal("66,67", Text(form, "tbEinstellpreis"));   // 0,75 p = 50
			Assert.Equal("13,34", Text(form, "tbVerkaufserlös"));
			Type(form, "tbEinkaufskosten", "5");
			Assert.Equal("6,88", Text(form, "tbEinstellpreis"));    // minimum 0,50: 0,8 p = 5,50
			Assert.Equal("0,50", Text(form, "tbProvision"));
			TestApp.Close(form);
		}

		[Fact]
		public void EbayDeRetrogradeGivesThePurchaseCostOfPriceAndReturn()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Click(form, "rbPrivat");
			Click(form, "rbFestpreis");
			Choose(form, "cbKategorie1", 1);
			TestApp.Call(form, "toolStripItemRetroCalc_Click", TestApp.Get<object>(form, "toolStripItemRetroCalc"), EventArgs.Empty);
			Type(form, "tbEinstellpreis", "100");
			Type(form, "tbUmsatzrendite", "20");
			// private seller with eBay's payment processing: 11 % of the total
			Assert.Equal("11,00", Text(form, "tbProvision"));
			Assert.Equal("69,00", Text(form, "tbEinkaufskosten"));  // 100 - 11 - 20
			Assert.Equal("20,00", Text(form, "tbVerkaufserlös"));
			TestApp.Close(form);
		}

		[Fact]
		public void EbayDeFeeTableFollowsSellerShopAndServiceStatus()
		{
			Form1 form = StartEbayDe();
			Choose(form, "cbKategorie1", 2);                        // Elektro & Technik
			Type(form, "tbEinstellpreis", "1000");
			// up to 990 the rate of the table, above it 2 %
			Assert.Equal("69,50", Text(form, "tbProvision"));       // 7 %, no shop
			Choose(form, "cbShop", 1);
			Assert.Equal("64,55", Text(form, "tbProvision"));       // 6,5 % with shop
			Assert.Equal("", Text(form, "tbAngebotsgebühr"));       // no listing fee with shop
			Choose(form, "cbServicestatus", 2);
			Assert.Equal("104,15", Text(form, "tbProvision"));      // 10,5 % below standard, shop
			Choose(form, "cbShop", 0);
			Assert.Equal("109,10", Text(form, "tbProvision"));      // 11 % below standard, no shop
			Click(form, "rbPrivat");
			Assert.Equal("110,00", Text(form, "tbProvision"));      // private: 11 % of the total
			TestApp.Close(form);
		}

		[Fact]
		public void EbayAtFeeTableFollowsSeller()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Platform(form, "rbVerkaufskanalEbayAt", null);
			Click(form, "rbGewerblichAustria");
			Click(form, "rbFestpreisAustria");
			Choose(form, "cbKategorie1Austria", 2);                 // 7 % without shop
			Type(form, "tbEinstellpreis", "100");
			Assert.Equal("7,00", Text(form, "tbProvision"));
			Assert.Equal("0,35", Text(form, "tbBetriebskosten"));   // 0,35 %
			Choose(form, "cbShopAustria", 1);
			Assert.Equal("6,50", Text(form, "tbProvision"));
			Choose(form, "cbServicestatusAustria", 2);
			Assert.Equal("10,50", Text(form, "tbProvision"));
			Click(form, "rbPrivatAustria");
			Assert.Equal("11,35", Text(form, "tbProvision"));       // 11 % + 0,35 per order
			Assert.Equal("0,42", Text(form, "tbBetriebskosten"));   // 0,42 %
			TestApp.Close(form);
		}

		/// <summary>Text that cannot be read (a lone ',', a weight too large) keeps the earlier amount, without error.</summary>
		[Fact]
		public void AmountBoxesKeepTheirValueWhenTheTypedTextCannotBeRead()
		{
			Form1 form = StartEbayDe();
			Type(form, "tbEinkaufskosten", "50");
			Type(form, "tbEinstellpreis", "100");
			Type(form, "tbKäuferVersandkosten", "1,");
			Type(form, "tbKäuferVersandkosten", ",");
			Assert.Equal(1m, TestApp.Get<decimal>(form, "dKäuferVersandkosten"));
			Click(form, "rbVerkaufserlös");
			Type(form, "tbVerkaufserlös", "1,");
			Type(form, "tbVerkaufserlös", ",");
			Assert.Equal(1m, TestApp.Get<decimal>(form, "dVerkaufserlös"));
			Type(form, "tbGewicht", "500");
			Type(form, "tbGewicht", "99999999999");
			Assert.Equal(500, TestApp.Get<int>(form, "dGewicht"));
			TestApp.Close(form);
		}

		/// <summary>eBay.at: a second category of the fixed-table group leaves the fee table of a 15 % first category.</summary>
		[Fact]
		public void EbayAtSecondCategoryKeepsTheFeeTableOfTheFirst()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Platform(form, "rbVerkaufskanalEbayAt", null);
			Click(form, "rbGewerblichAustria");
			Click(form, "rbFestpreisAustria");
			Choose(form, "cbKategorie1Austria", 52);                // Uhren & Schmuck, 15 %
			Type(form, "tbEinstellpreis", "100");
			Assert.Equal("15,00", Text(form, "tbProvision"));
			object first = TestApp.Get<object>(form, "rates1");
			Choose(form, "cbKategorie2Austria", 27);                // Auslandsimmobilien, 11 %
			Assert.Same(first, TestApp.Get<object>(form, "rates1"));
			TestApp.Close(form);
		}

		[Fact]
		public void PriceFromReturnCrossesTheTableLimitAndRefusesAnUnreachableReturn()
		{
			Form1 form = StartEbayDe();
			Type(form, "tbEinkaufskosten", "800");
			Type(form, "tbEinstellpreis", "1000");
			Click(form, "rbUmsatzrendite");
			// below 990: 0,89 p - 800,70 = r p; from 990: 0,98 p - 889,80 = r p
			Type(form, "tbUmsatzrendite", "0");
			Assert.Equal("899,66", Text(form, "tbEinstellpreis"));
			Type(form, "tbUmsatzrendite", "10");
			Assert.Equal("1.011,14", Text(form, "tbEinstellpreis"));
			Type(form, "tbUmsatzrendite", "97,9");
			Assert.Equal("889.800,00", Text(form, "tbEinstellpreis"));
			Type(form, "tbUmsatzrendite", "98");
			Assert.Equal("", Text(form, "tbEinstellpreis"));
			Assert.Contains("kann nicht erreicht werden", Hint(form));
			Type(form, "tbUmsatzrendite", "20");
			Assert.Equal("1.140,77", Text(form, "tbEinstellpreis"));
			TestApp.Close(form);
		}

		[Fact]
		public void PackagingAndOtherCostsCountAndComeBackWithTheSavedOffer()
		{
			Form1 form = StartEbayDe();
			Type(form, "tbEinkaufskosten", "50");
			Type(form, "tbEinstellpreis", "100");
			Assert.Equal("38,30", Text(form, "tbVerkaufserlös"));   // 100 - 50 - 11,70
			CalcFolderTests.Type(form, "tbVerpackung", "1,20");
			CalcFolderTests.Type(form, "tbSonstigeKosten", "2");
			Assert.Equal("53,20", Text(form, "tbSummeVerkäuferKosten"));
			Assert.Equal("35,10", Text(form, "tbVerkaufserlös"));
			Save(form, "A");
			TestApp.Close(form);

			Form1 again = TestApp.Start();
			Assert.Equal("1,20", Text(again, "tbVerpackung"));
			Assert.Equal("2,00", Text(again, "tbSonstigeKosten"));
			Assert.Equal("35,10", Text(again, "tbVerkaufserlös"));
			TestApp.Close(again);
		}

		/// <summary>
		/// A private offer with an own shipping profile and a commercial one without, on eBay.de
		/// and eBay.at: each shows its own buyer shipping and profit when navigated to.
		/// </summary>
		[Fact]
		public void NavigationShowsEachOffersOwnBuyerShippingAndProfit()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			ShipCostProfile paket = new ShipCostProfile("Paket", "", false, false, false, 0, 0);
			paket.Add(new ShipCost(1000, 4.00m));
			ShippingTests.AddProfile(form, paket);
			foreach (string at in new[] { "", "Austria" })
			{
				string n = at == "" ? "A" : "B";
				if (at != "")
					Platform(form, "rbVerkaufskanalEbayAt", null);
				Click(form, "rbGewerblich" + at);
				Click(form, "rbFestpreis" + at);
				Choose(form, "cbKategorie1" + at, 1);
				Type(form, "tbKäuferVersandkosten", "4,90");
				Type(form, "tbEinstellpreis", "100");
				Save(form, n + "1 Gewerblich");
				Click(form, "rbPrivat" + at);
				Choose(form, "cbVersandkostenprofil", 2);
				Type(form, "tbGewicht", "500");
				Type(form, "tbKäuferVersandkosten", "6,00");
				Save(form, n + "2 Privat");
				foreach (string button in new[] { "toolStripButtonLeft_Click", "toolStripButtonRight_Click" })
				{
					TestApp.Call(form, button, form, EventArgs.Empty);
					Dataset shown = IoHelp.Offer(form, TestApp.Get<string>(form, "sName"));
					Assert.Equal(shown.KäuferVersandkosten.ToString("n2"), Text(form, "tbKäuferVersandkosten"));
					Assert.Equal(shown.Verkaufserlös.ToString("n2"), Text(form, "tbVerkaufserlös"));
				}
			}
			TestApp.Close(form);
		}

		internal static void Save(Form1 form, string name)
		{
			using (TestApp.Answer<NewDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbNewName").Text = name;
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
		}

		[Fact]
		public void StartAndReservePriceAreTakenAndAnOfferKeepsItsShopWhenLoaded()
		{
			Form1 form = StartEbayDe();
			Type(form, "tbEinstellpreis", "100");
			Save(form, "A");
			Click(form, "rbAuktion");
			Choose(form, "cbKategorie1", 2);                        // Elektro & Technik
			Choose(form, "cbShop", 2);
			Type(form, "tbStartpreis", "5");
			Click(form, "cbMindestpreis");
			Type(form, "tbMindestpreis", "100");
			Type(form, "tbEinstellpreis", "200");
			Assert.Equal("4,00", Text(form, "tbOptionsgebühr"));    // reserve price fee 4 % of 100
			Assert.Equal("13,00", Text(form, "tbProvision"));       // 6,5 % with shop
			Save(form, "B");

			TestApp.Call(form, "toolStripButtonLeft_Click", form, EventArgs.Empty);
			Assert.Equal("A", TestApp.Get<string>(form, "sName"));
			Assert.Equal(0, TestApp.Control<ComboBox>(form, "cbShop").SelectedIndex);
			Assert.Equal("11,00", Text(form, "tbProvision"));
			TestApp.Call(form, "toolStripButtonRight_Click", form, EventArgs.Empty);
			Assert.Equal("B", TestApp.Get<string>(form, "sName"));
			Assert.Equal(2, TestApp.Control<ComboBox>(form, "cbShop").SelectedIndex);
			Assert.Equal("5,00", Text(form, "tbStartpreis"));
			Assert.Equal("100,00", Text(form, "tbMindestpreis"));
			Assert.Equal("13,00", Text(form, "tbProvision"));
			Assert.Equal("", Text(form, "tbAngebotsgebühr"));       // no listing fee with shop
			TestApp.Close(form);
		}
	}
}
