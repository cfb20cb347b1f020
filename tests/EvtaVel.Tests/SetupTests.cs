/*
 * Opens the setup dialog through the main window's menu handler, fills it through a timer-based
 * answer, and then reads the main window's result box. The checks cover how the VAT rate, the
 * PayPal fee and the sales channel change the calculation. One test starts the program again in
 * the same home folder to see that the settings were kept.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// The setup dialog (Einstellungen > Einstellungen...), answered through its own fields and
	/// its OK handler, and the main window's calculation afterwards.
	/// </summary>
	public class SetupTests
	{
		/// <summary>
		/// The answer is registered before the menu handler runs, because the dialog opens modally
		/// inside that call. Disposing the answer afterwards stops the timer, so later dialogs are
		/// not filled.
		/// </summary>
		static void Setup(Form1 form, Action<SetupDialog> fill, bool ok = true)
		{
			using (TestApp.Answer<SetupDialog>(d =>
			{
				fill(d);
				// With ok set, the dialog's own OK handler runs as a click would. Otherwise Cancel
				// is set, and the tests expect the settings to stay as they were.
				if (ok)
					TestApp.Call(d, "buttonOkay_Click", d, EventArgs.Empty);
				else
					d.DialogResult = DialogResult.Cancel;
			}))
				TestApp.Call(form, "toolStripItemSetup_Click", TestApp.Get<object>(form, "toolStripItemSetup"), EventArgs.Empty);
		}

		static string Profit(Form1 form)
		{
			return TestApp.Control<TextBox>(form, "tbVerkaufserlös").Text;
		}

		/// <summary>Web shop, net calculation with PayPal: purchase cost 10, listing price 20.</summary>
		static Form1 StartWebshopOffer()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			Setup(form, d => TestApp.Control<RadioButton>(d, "rbAnderePlattform").Checked = true);
			TestApp.Control<RadioButton>(form, "rbNetto").Checked = true;
			TestApp.Control<CheckBox>(form, "cbEnablePayPal").Checked = true;
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			TestApp.Control<RadioButton>(form, "rbEinstellpreis").Checked = true;
			TestApp.Control<TextBox>(form, "tbEinstellpreis").Text = "20,00";
			// With no VAT and no fee yet, 20 less the purchase cost of 10 leaves 10,00, the
			// baseline that the tests change.
			Assert.Equal("10,00", Profit(form));
			return form;
		}

		[Fact]
		public void VatRateAndPayPalFeeSetInTheDialogChangeTheNextCalculation()
		{
			Form1 form = StartWebshopOffer();

			// 20 gross at 19 % VAT is 16,81 net, less the purchase cost of 10
			Setup(form, d => TestApp.Control<ComboBox>(d, "cbUStVerkauf").Text = "19");
			Assert.Equal("6,81", Profit(form));

			// PayPal 2,49 % of 20 plus 0,35 = 0,85
			Setup(form, d =>
			{
				TestApp.Control<ComboBox>(d, "cbPayPalPercent").Text = "2,49";
				TestApp.Control<TextBox>(d, "tbPayPalFix").Text = "0,35";
			});
			Assert.Equal("0,85", TestApp.Control<TextBox>(form, "tbPayPal").Text);
			// This is 6,81 less the 0,85 fee: unrounded, 16,807 - 0,848 - 10 = 5,959, shown as
			// 5,96.
			Assert.Equal("5,96", Profit(form));
			TestApp.Close(form);
		}

		[Fact]
		public void CancelAndANonNumericRateLeaveTheCalculationAsItWas()
		{
			Form1 form = StartWebshopOffer();
			Setup(form, d => TestApp.Control<ComboBox>(d, "cbUStVerkauf").Text = "19");
			Assert.Equal("6,81", Profit(form));

			Setup(form, d => TestApp.Control<ComboBox>(d, "cbUStVerkauf").Text = "7", false);
			Assert.Equal("6,81", Profit(form));

			string shown = null;
			Setup(form, d =>
			{
				ComboBox rate = TestApp.Control<ComboBox>(d, "cbUStVerkauf");
				rate.Text = "neunzehn";
				shown = rate.Text;
			});
			// The combo box does not keep the word and still shows the 19 saved before, so OK
			// leaves the rate unchanged.
			Assert.Equal("19", shown);
			Assert.Equal("6,81", Profit(form));
			TestApp.Close(form);
		}

		[Fact]
		public void TheSalesChannelChosenInTheDialogShowsItsPanelAndSurvivesARestart()
		{
			TestApp.NewHome();
			Form1 form = TestApp.Start();
			// A fresh home starts on the eBay channel, whose panel is shown.
			Assert.True(TestApp.Control<GroupBox>(form, "groupBoxEbayDE").Visible);

			Setup(form, d => TestApp.Control<RadioButton>(d, "rbVerkaufskanalAmazon").Checked = true);
			Assert.EndsWith("für Amazon", form.Text);
			Assert.True(TestApp.Control<GroupBox>(form, "groupBoxAmazon").Visible);
			Assert.False(TestApp.Control<GroupBox>(form, "groupBoxEbayDE").Visible);

			Setup(form, d =>
			{
				TestApp.Control<RadioButton>(d, "rbAnderePlattform").Checked = true;
				TestApp.Control<ComboBox>(d, "cbUStVerkauf").Text = "19";
			});
			Assert.EndsWith("für Webshop", form.Text);
			Assert.True(TestApp.Control<GroupBox>(form, "groupBoxMCFVersand").Visible);
			Assert.False(TestApp.Control<GroupBox>(form, "groupBoxAmazon").Visible);
			TestApp.Close(form);

			// The environment still points at the same home, so this start reads the channel and
			// rate saved by the close above.
			Form1 again = TestApp.Start();
			Assert.EndsWith("für Webshop", again.Text);
			Assert.True(TestApp.Control<GroupBox>(again, "groupBoxMCFVersand").Visible);
			// The check runs inside the answer while the dialog is open, and the dialog is then
			// cancelled so nothing changes.
			Setup(again, d => Assert.Equal("19", TestApp.Control<ComboBox>(d, "cbUStVerkauf").Text), false);
			TestApp.Close(again);
		}
	}
}
