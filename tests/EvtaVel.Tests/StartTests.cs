/*
 * Saves an offer under a name through the save dialog, closes the program and starts it again in
 * the same home folder. It checks that a data file was written and that the offer's name and
 * purchase cost come back.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	public class StartTests
	{
		[Fact]
		public void AnOfferSavedBeforeTheCloseIsShownAgainAfterTheNextStart()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			Assert.True(form.Visible);
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			// The save handler asks for a name in a NewDialog, which the answer fills in and
			// confirms.
			using (TestApp.Answer<NewDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbNewName").Text = "Testangebot";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
			TestApp.Close(form);
			Assert.NotEmpty(Directory.GetFiles(home, "*_data.xml", SearchOption.AllDirectories));

			Form1 again = TestApp.Start();
			Assert.Equal("Testangebot", TestApp.Get<string>(again, "sName"));
			Assert.Equal("10,00", TestApp.Control<TextBox>(again, "tbEinkaufskosten").Text);
			TestApp.Close(again);
		}
	}
}
