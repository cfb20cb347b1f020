/*
 * Tests the trial and registration flow of Form1. Each test first gets a fresh home through
 * TestApp.NewHome, then starts the window with the local Start helper, which captures the text of
 * the trial notice. InstalledDaysAgo ages the installation by having Form1's own
 * EncryptRegistrationData write a date some days back, and then closes the window. The next Start
 * reads that date, so the steps always run in the order start, age, close, start again. The
 * refused-key tests answer the registration dialog with one fixed key and check that its result
 * label reports the refusal.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// Trial and registration of an unregistered copy: the installation date is moved back by
	/// rewriting the registration data through the program's own writer.
	/// </summary>
	public class LicenceTests
	{
		/// <summary>Starts Form1 as TestApp.Start does and returns the trial notice's text.</summary>
		static Form1 Start(out string notice)
		{
			// Stays null when no trial notice opens, as after expiry, where the registration
			// dialog comes instead and the test asserts a null notice.
			string text = null;
			Form1 form;
			// The answer is in place before Form1 is created, because the notice opens while the
			// window starts up; Cancel closes the notice.
			using (TestApp.Answer<TestlizenzDialog>(d =>
			{
				text = TestApp.Control<Label>(d, "lbRestzeit").Text;
				d.DialogResult = DialogResult.Cancel;
			}))
			{
				form = new Form1();
				form.Show();
				// Pumps events for at most 500 × 10 ms, about five seconds, until bStarted is set
				// or the form is disposed. An expired copy never sets bStarted, so that start
				// waits for the full count unless the form is disposed.
				for (int i = 0; i < 500 && !TestApp.Get<bool>(form, "bStarted") && !form.IsDisposed; i++)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			// An out parameter cannot be used inside an anonymous method, so the lambda writes to
			// the local and the value is copied out here.
			notice = text;
			return form;
		}

		/// <summary>Writes the registration data of an unregistered copy installed days ago.</summary>
		static void InstalledDaysAgo(Form1 form, int days)
		{
			// Writes today minus days as the installation date. With 3 days, the next notice reads
			// 7 − 3 = 4 days. Each call counts from today, not from the previous date.
			TestApp.Call(form, "EncryptRegistrationData", DateTime.Today.AddDays(-days));
			TestApp.Close(form);
		}

		/// <summary>Answers the registration dialog with a key and returns what it says.</summary>
		static Action<RegisterDialog> EnterKey(Action<string> said)
		{
			// The same action serves two tests: it enters the key, presses register, hands the
			// result label's text to said, and cancels the dialog.
			return d =>
			{
				TestApp.Control<TextBox>(d, "tbSchlüssel").Text = "ABCD-EFGH-1234-5678";
				TestApp.Call(d, "buttonRegistrieren_Click", d, EventArgs.Empty);
				said(TestApp.Control<Label>(d, "lbErgebnis").Text);
				d.DialogResult = DialogResult.Cancel;
			};
		}

		/// <summary>
		/// 0 days back gives 7 days left, 3 back gives 4, and 6 back gives one day, which the
		/// notice words as "morgen".
		/// </summary>
		[Fact]
		public void TheTrialNoticeCountsTheDaysLeftFromTheInstallationDate()
		{
			TestApp.NewHome();
			string notice;
			Form1 form = Start(out notice);
			Assert.Equal("Ihre Testlizenz läuft in 7 Tagen ab!", notice);
			InstalledDaysAgo(form, 3);

			form = Start(out notice);
			Assert.Equal("Ihre Testlizenz läuft in 4 Tagen ab!", notice);
			InstalledDaysAgo(form, 6);

			form = Start(out notice);
			Assert.Equal("Ihre Testlizenz läuft morgen ab!", notice);
			Assert.True(form.Visible);
			TestApp.Close(form);
		}

		/// <summary>
		/// After 7 days no trial notice opens. The registration dialog shows the expiry caption,
		/// the key is refused, bExpired is set, and the window is never shown, so it is disposed
		/// directly.
		/// </summary>
		[Fact]
		public void AfterSevenDaysTheRefusedKeyEndsTheProgram()
		{
			TestApp.NewHome();
			string notice;
			InstalledDaysAgo(Start(out notice), 7);

			string caption = null, said = null;
			Form1 form;
			using (TestApp.Answer<RegisterDialog>(d =>
			{
				caption = TestApp.Control<Label>(d, "lbCaption").Text;
				EnterKey(s => said = s)(d);
			}))
				form = Start(out notice);
			Assert.Null(notice);
			Assert.StartsWith("Ihre Testzeit ist abgelaufen", caption);
			Assert.Contains("abgelehnt", said);
			Assert.True(TestApp.Get<bool>(form, "bExpired"));
			Assert.False(TestApp.Get<bool>(form, "bStarted"));
			Assert.False(form.Visible);
			form.Dispose();
		}

		/// <summary>
		/// A key refused through the Help menu writes nothing that changes the trial: the next
		/// start still counts 7 days and bRegistrated stays false.
		/// </summary>
		[Fact]
		public void HelpRegistrationRefusesTheKeyAndTheCopyStaysInItsTrial()
		{
			TestApp.NewHome();
			string notice;
			Form1 form = Start(out notice);
			string said = null;
			using (TestApp.Answer<RegisterDialog>(EnterKey(s => said = s)))
				TestApp.Call(form, "toolStripItemRegistration_Click", form, EventArgs.Empty);
			Assert.Contains("abgelehnt", said);
			Assert.False(TestApp.Get<bool>(form, "bRegistrated"));
			TestApp.Close(form);

			form = Start(out notice);
			Assert.Equal("Ihre Testlizenz läuft in 7 Tagen ab!", notice);
			Assert.False(TestApp.Get<bool>(form, "bRegistrated"));
			TestApp.Close(form);
		}

		/// <summary>
		/// The licence label shows the installation date as dd.MM.yyyy, here three days back.
		/// Unlike the other handlers, this one is called with the toolStripItemInfo item as its
		/// sender.
		/// </summary>
		[Fact]
		public void InfoShowsTheTrialWithItsInstallationDate()
		{
			TestApp.NewHome();
			string notice;
			InstalledDaysAgo(Start(out notice), 3);
			Form1 form = Start(out notice);
			string licence = null;
			using (TestApp.Answer<InfoDialog>(d =>
			{
				licence = TestApp.Control<Label>(d, "lbLizenz").Text;
				d.DialogResult = DialogResult.Cancel;
			}))
				TestApp.Call(form, "toolStripInfo_Click", TestApp.Get<object>(form, "toolStripItemInfo"), EventArgs.Empty);
			Assert.Equal("Testlizenz - " + DateTime.Today.AddDays(-3).ToString("dd.MM.yyyy"), licence);
			TestApp.Close(form);
		}

		/// <summary>
		/// One offer is saved in the default folder, so the offers in the folder, all offers and
		/// all folders each count 1.
		/// </summary>
		[Fact]
		public void TheMemoryWindowCountsFoldersAndOffers()
		{
			TestApp.NewHome();
			string notice;
			Form1 form = Start(out notice);
			TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text = "10,00";
			using (TestApp.Answer<NewDialog>(d =>
			{
				TestApp.Control<TextBox>(d, "tbNewName").Text = "Speichertest";
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
				TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);

			TestApp.Call(form, "toolStripItemMemoryUsage_Click", form, EventArgs.Empty);
			MemoryUsage memory = TestApp.Get<MemoryUsage>(form, "memUsage");
			Assert.True(memory.Visible);
			Assert.Equal("1", TestApp.Control<Label>(memory, "lbDSFolder").Text);
			Assert.Equal("1", TestApp.Control<Label>(memory, "lbTotalDS").Text);
			Assert.Equal("1", TestApp.Control<Label>(memory, "lbTotalFolder").Text);
			Assert.EndsWith("KB", TestApp.Control<Label>(memory, "lbTotal").Text);
			TestApp.Close(form);
		}
	}
}
