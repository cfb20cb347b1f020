using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace EvtaVel.Tests
{
	/// <summary>
	/// Helpers of the import, export and mass calculation tests: the file dialogs and message
	/// boxes of Mono's Windows Forms answered, offers entered in the main window as a user does.
	/// </summary>
	public static class IoHelp
	{
		static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>The texts ("title: text") of the message boxes answered by Messages.</summary>
		public static readonly List<string> Shown = new List<string>();

		static IDisposable AnswerWhere(Func<Form, bool> match, Action<Form> answer)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Visible && f.Tag == null && match(f))
					{
						f.Tag = "answered";
						answer(f);
						break;
					}
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>Mono's file dialog tells when the folder it last showed (e.g. the Desktop) is missing.</summary>
		static bool MissingFolderNotice(Form f)
		{
			return f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm"
				&& ((string)f.GetType().GetField("msgbox_text", All).GetValue(f)).Contains("does not exist");
		}

		/// <summary>
		/// Like AnswerWhere, but a window that is still open a second after its answer is answered
		/// again: Mono's file dialog may clear the entered name while it is still being set up.
		/// </summary>
		static IDisposable AnswerAgain(Func<Form, bool> match, Action<Form> answer)
		{
			Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					DateTime last;
					if (f.Visible && match(f) && (!answered.TryGetValue(f, out last) || DateTime.Now - last > TimeSpan.FromSeconds(1)))
					{
						answered[f] = DateTime.Now;
						answer(f);
						break;
					}
				}
			};
			timer.Start();
			return timer;
		}

		static FileDialog Owner(Form f)
		{
			if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
				return null;
			return f.GetType().GetField("owner", All).GetValue(f) as FileDialog;
		}

		/// <summary>Every open or save file dialog is answered with path.</summary>
		public static IDisposable File(string path)
		{
			return AnswerAgain(f => Owner(f) != null || MissingFolderNotice(f), f =>
			{
				if (MissingFolderNotice(f))
				{
					f.DialogResult = DialogResult.OK;
					return;
				}
				FileDialog fd = Owner(f);
				// posted, so that this timer can answer a message box that the click opens
				f.BeginInvoke((MethodInvoker)delegate
				{
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(fd)).Text = path;
					typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(fd, new object[] { null, EventArgs.Empty });
				});
			});
		}

		/// <summary>Every message box is noted in Shown and answered with result.</summary>
		public static IDisposable Messages(DialogResult result)
		{
			return AnswerWhere(f => f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm", f =>
			{
				Shown.Add(f.Text + ": " + (string)f.GetType().GetField("msgbox_text", All).GetValue(f));
				f.DialogResult = result;
				f.Close();
			});
		}

		/// <summary>Keeps the window responsive until no worker of form runs any more.</summary>
		public static void WaitForWorkers(Form form)
		{
			for (int i = 0; i < 2000; i++)
			{
				bool busy = false;
				foreach (FieldInfo f in form.GetType().GetFields(All))
				{
					System.ComponentModel.BackgroundWorker w = f.FieldType == typeof(System.ComponentModel.BackgroundWorker) ? (System.ComponentModel.BackgroundWorker)f.GetValue(form) : null;
					busy |= w != null && w.IsBusy;
				}
				Application.DoEvents();
				if (!busy && i > 20)
					return;
				Thread.Sleep(10);
			}
		}

		static void Type(Form1 form, string box, string text)
		{
			TextBox tb = TestApp.Control<TextBox>(form, box);
			tb.Focus();
			Application.DoEvents();
			tb.Text = text;
			TestApp.Call(form, box + "_Leave", form, EventArgs.Empty);
		}

		/// <summary>
		/// An eBay offer for a commercial seller (category row 2) calculated from a target return
		/// and saved under name in folder, which is created first where it does not exist.
		/// </summary>
		public static void Offer(Form1 form, string name, string folder, string cost, string shipping, string weight, string rendite)
		{
			using (Messages(DialogResult.Yes))
			{
				if (!TestApp.Control<ToolStripComboBox>(form, "toolStripAngebotsordner").Items.Contains(folder))
				{
					using (TestApp.Answer<NewFolderDialog>(d =>
					{
						TestApp.Control<TextBox>(d, "tbName").Text = folder;
						d.DialogResult = DialogResult.OK;
						TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
					}))
						TestApp.Call(form, "toolStripMenuItemNewFolder_Click", form, EventArgs.Empty);
				}
				TestApp.Control<RadioButton>(form, "rbGewerblich").Checked = true;
				TestApp.Control<ComboBox>(form, "cbKategorie1").SelectedIndex = 2;
				Type(form, "tbEinkaufskosten", cost);
				Type(form, "tbVersandkosten", shipping);
				Type(form, "tbGewicht", weight);
				TestApp.Control<RadioButton>(form, "rbUmsatzrendite").Checked = true;
				Type(form, "tbUmsatzrendite", rendite);
				using (TestApp.Answer<NewDialog>(d =>
				{
					TestApp.Control<TextBox>(d, "tbNewName").Text = name;
					TestApp.Control<ComboBox>(d, "cbFolder").Text = folder;
					d.DialogResult = DialogResult.OK;
					TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
				}))
					TestApp.Call(form, "buttonSpeichern_Click", form, EventArgs.Empty);
			}
		}

		public static ArrayList Offers(Form1 form)
		{
			return TestApp.Get<ArrayList>(form, "Angebote");
		}

		public static Dataset Offer(Form1 form, string name)
		{
			foreach (Dataset ds in Offers(form))
				if (ds.Name == name)
					return ds;
			return null;
		}

		public static string FolderOf(Form1 form, Dataset ds)
		{
			foreach (FolderDS f in TestApp.Get<ArrayList>(form, "Angebotsordner"))
				if (f.FolderID == ds.FolderID)
					return f.FolderName;
			return null;
		}

		/// <summary>Every value of the offer (its folder by name), as the data file keeps it.</summary>
		public static string Values(Form1 form, Dataset ds)
		{
			Dataset copy = ds.Clone();
			copy.FolderID = 0;
			StringWriter sw = new StringWriter();
			new XmlSerializer(typeof(Dataset)).Serialize(sw, copy);
			return FolderOf(form, ds) + "\n" + sw.ToString();
		}
	}

	public class ImportExportTests
	{
		static void Export(Form1 form, string folderItem, string path)
		{
			using (TestApp.Answer<SaveFolderDialog>(d =>
			{
				ComboBox cb = TestApp.Control<ComboBox>(d, "cbFolder");
				cb.SelectedIndex = cb.Items.IndexOf(folderItem);
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (IoHelp.File(path))
			using (IoHelp.Messages(DialogResult.OK))
			{
				TestApp.Call(form, "toolStripItemExport_Click", form, EventArgs.Empty);
				IoHelp.WaitForWorkers(form);
			}
		}

		/// <summary>File, Import: the file chosen, the import filter answered by filter and OK.</summary>
		static string Import(Form1 form, string path, Action<ImportFilter> filter)
		{
			string summary = null;
			using (IoHelp.File(path))
			using (IoHelp.Messages(DialogResult.OK))
			using (TestApp.Answer<ImportFilter>(d =>
			{
				filter(d);
				d.DialogResult = DialogResult.OK;
				TestApp.Call(d, "buttonOK_Click", d, EventArgs.Empty);
			}))
			using (TestApp.Answer<ImportList>(d => { summary = Texts(d); d.Close(); }))
			// a file with field names that the program does not know is not imported
			using (TestApp.Answer<CsvImportConfirm>(d => d.DialogResult = DialogResult.Cancel))
			{
				TestApp.Call(form, "toolStripItemImport_Click", form, EventArgs.Empty);
				IoHelp.WaitForWorkers(form);
			}
			return summary;
		}

		static string Texts(Control c)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Control x in c.Controls)
				sb.Append(x.Text).Append('|').Append(Texts(x));
			return sb.ToString();
		}

		[Fact]
		public void BackupOfAllFoldersAsXmlAndOfOneFolderAsCsvImportsIntoAFreshStartWithTheSameOffers()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			IoHelp.Offer(form, "Artikel A", "Allgemeine Angebote", "10,00", "4,90", "300", "20");
			IoHelp.Offer(form, "Artikel B", "Zweiter Ordner", "25,50", "5,99", "800", "15");
			IoHelp.Offer(form, "Artikel C", "Zweiter Ordner", "7,00", "2,50", "200", "30");
			Dictionary<string, string> before = new Dictionary<string, string>();
			foreach (Dataset ds in IoHelp.Offers(form))
				before[ds.Name] = IoHelp.Values(form, ds);
			Assert.Equal(3, before.Count);
			Assert.NotEqual("0", IoHelp.Offer(form, "Artikel B").Einstellpreis.ToString());

			string xml = Path.Combine(home, "alle.xml"), csv = Path.Combine(home, "zweiter.csv");
			Export(form, "-- Alle Ordner sichern --", xml);
			Export(form, "Zweiter Ordner", csv);
			TestApp.Close(form);
			Assert.StartsWith("Name;Notiz;FolderName;", System.IO.File.ReadAllLines(csv, Encoding.Default)[0]);

			foreach (string file in new string[] { xml, csv })
			{
				TestApp.NewHome();
				Form1 fresh = TestApp.Start();
				Assert.Empty(IoHelp.Offers(fresh));
				Import(fresh, file, d => { });
				string[] expected = file == xml ? new string[] { "Artikel A", "Artikel B", "Artikel C" } : new string[] { "Artikel B", "Artikel C" };
				Assert.Equal(expected.Length, IoHelp.Offers(fresh).Count);
				foreach (string name in expected)
					Assert.Equal(before[name], IoHelp.Values(fresh, IoHelp.Offer(fresh, name)));
				TestApp.Close(fresh);
			}
		}

		[Fact]
		public void AHandWrittenCsvImportsIntoANewFolderAndThenSkipsOrOverwritesTheOffersThere()
		{
			string home = TestApp.NewHome();
			string first = Path.Combine(home, "kerzen.csv"), second = Path.Combine(home, "kerzen2.csv");
			System.IO.File.WriteAllText(first, "Name;FolderName;Einkaufskosten;Versandkosten\r\nKerze;Deko;3,50;1,80\r\nVase;Deko;12,00;4,90\r\n", Encoding.Default);
			System.IO.File.WriteAllText(second, "Name;FolderName;Einkaufskosten;Versandkosten\r\nKerze;Deko;4,00;1,80\r\nTeller;Deko;8,00;4,90\r\n", Encoding.Default);
			Form1 form = TestApp.Start();

			// into a folder made in the import filter
			Import(form, first, d =>
			{
				using (TestApp.Answer<NewFolderDialog>(n =>
				{
					TestApp.Control<TextBox>(n, "tbName").Text = "Kerzen";
					n.DialogResult = DialogResult.OK;
					TestApp.Call(n, "buttonOK_Click", n, EventArgs.Empty);
				}))
					TestApp.Call(d, "buttonNewFolder_Click", d, EventArgs.Empty);
			});
			Assert.Equal("Kerzen", IoHelp.FolderOf(form, IoHelp.Offer(form, "Kerze")));
			Assert.Equal("Kerzen", IoHelp.FolderOf(form, IoHelp.Offer(form, "Vase")));
			Assert.Equal(3.50m, IoHelp.Offer(form, "Kerze").Einkaufskosten);
			Assert.Equal(4.90m, IoHelp.Offer(form, "Vase").Versandkosten);

			// skip: the offer of the same name stays, the new one comes
			Import(form, second, d =>
			{
				TestApp.Control<ComboBox>(d, "cbFolder").Text = "Kerzen";
				TestApp.Control<RadioButton>(d, "rbOverwriteNo").Checked = true;
			});
			Assert.Equal(3, IoHelp.Offers(form).Count);
			Assert.Equal(3.50m, IoHelp.Offer(form, "Kerze").Einkaufskosten);
			Assert.Equal("Kerzen", IoHelp.FolderOf(form, IoHelp.Offer(form, "Teller")));

			// overwrite: the offer of the same name takes the file's values
			string summary = Import(form, second, d =>
			{
				TestApp.Control<ComboBox>(d, "cbFolder").Text = "Kerzen";
				TestApp.Control<RadioButton>(d, "rbOverwriteYes").Checked = true;
			});
			Assert.Equal(3, IoHelp.Offers(form).Count);
			Assert.Equal(4.00m, IoHelp.Offer(form, "Kerze").Einkaufskosten);
			Assert.Contains("2 Datensätze überschrieben", summary);
			TestApp.Close(form);
		}

		[Fact]
		public void OffersOfACsvWithSomeColumnsGetANewOffersDefaultsAndLoadAndCalculate()
		{
			string home = TestApp.NewHome();
			string path = Path.Combine(home, "teile.csv");
			System.IO.File.WriteAllText(path, "Name;FolderName;Einkaufskosten\r\nKerze;Deko;3,50\r\nVase;Deko;12,00\r\n", Encoding.Default);
			Form1 form = TestApp.Start();
			Import(form, path, d => { });
			// the offer edited is not saved when the next one is chosen
			using (TestApp.Answer<StoreRequest>(r => TestApp.Control<Button>(r, "buttonRejectBack").PerformClick()))
			{
				TestApp.Control<ToolStripComboBox>(form, "toolStripAngebotsordner").SelectedItem = "Deko";
				foreach (string[] offer in new[] { new[] { "Kerze", "3,50", "14,50" }, new[] { "Vase", "12,00", "6,00" } })
				{
					TestApp.Control<ToolStripComboBox>(form, "toolStripAngebot").SelectedItem = offer[0];
					Assert.Equal(offer[0], TestApp.Get<string>(form, "sName"));
					Assert.Equal(offer[1], TestApp.Control<TextBox>(form, "tbEinkaufskosten").Text);
					// a file without a profile column leaves the profile to be chosen, as the list tells
					TestApp.Control<ComboBox>(form, "cbVersandkostenprofil").SelectedIndex = 0;
					TestApp.Control<ComboBox>(form, "cbKategorie1").SelectedIndex = 3;
					CalcFolderTests.Type(form, "tbEinstellpreis", "20,00");
					Assert.Equal(offer[2], TestApp.Control<TextBox>(form, "tbVerkaufserlös").Text);
				}
				TestApp.Close(form);
			}
		}

		[Fact]
		public void ACsvWithoutTheNameOrFolderColumnIsRefusedWithTheProgramsMessage()
		{
			string home = TestApp.NewHome();
			string noName = Path.Combine(home, "ohne-name.csv"), noFolder = Path.Combine(home, "ohne-ordner.csv");
			System.IO.File.WriteAllText(noName, "Artikel;FolderName;Einkaufskosten\r\nKerze;Deko;3,50\r\n", Encoding.Default);
			System.IO.File.WriteAllText(noFolder, "Name;Einkaufskosten\r\nKerze;3,50\r\n", Encoding.Default);
			Form1 form = TestApp.Start();
			IoHelp.Shown.Clear();
			Import(form, noName, d => { });
			Import(form, noFolder, d => { });
			Assert.Equal(new string[] {
				"Angebotsdaten importieren: Die csv-Datei enthält kein Feld [Name]\nEs wurden keine Daten importiert!",
				"Angebotsdaten importieren: Die csv-Datei enthält kein Feld [FolderName]\nEs wurden keine Daten importiert!" },
				IoHelp.Shown.ToArray());
			Assert.Empty(IoHelp.Offers(form));
			TestApp.Close(form);
		}

		/// <summary>File, Import of a backup CSV with the lines it writes for empty folders: the folders and the offer come in.</summary>
		[Fact]
		public void ABackupCsvWithEmptyFolderLinesImportsTheEmptyFoldersAndTheOffers()
		{
			string home = TestApp.NewHome();
			string path = Path.Combine(home, "leer.csv");
			System.IO.File.WriteAllText(path, "Name;FolderName;Einkaufskosten\r\n;Leer A;\r\n;Leer B;\r\nKerze;Deko;3,50\r\n", Encoding.Default);
			Form1 form = TestApp.Start();
			IoHelp.Shown.Clear();
			Import(form, path, d => { });
			Assert.Empty(IoHelp.Shown);
			List<string> folders = new List<string>();
			foreach (FolderDS f in TestApp.Get<ArrayList>(form, "Angebotsordner"))
				folders.Add(f.FolderName);
			Assert.Subset(new HashSet<string>(folders), new HashSet<string> { "Leer A", "Leer B", "Deko" });
			Assert.Equal("Deko", IoHelp.FolderOf(form, IoHelp.Offer(form, "Kerze")));
			TestApp.Close(form);
		}

		/// <summary>File, Export of all folders to a path that is a folder: the program's E036 message, and the main window usable again.</summary>
		[Fact]
		public void ABackupOfAllFoldersThatCannotBeWrittenShowsTheErrorAndUnlocksTheWindow()
		{
			string home = TestApp.NewHome();
			Form1 form = TestApp.Start();
			IoHelp.Offer(form, "Artikel A", "Allgemeine Angebote", "10,00", "4,90", "300", "20");
			foreach (string ext in new string[] { ".csv", ".xml" })
			{
				// a folder of the file's name; the save dialog adds the extension of its first file type
				Directory.CreateDirectory(Path.Combine(home, "ziel" + ext));
				TestApp.Set(form, "bCsvImportPref", ext == ".csv");
				IoHelp.Shown.Clear();
				Export(form, "-- Alle Ordner sichern --", Path.Combine(home, "ziel"));
				Assert.Single(IoHelp.Shown);
				Assert.StartsWith("Angebotsdaten sichern (" + ext + "): E036: ", IoHelp.Shown[0]);
				Assert.True(TestApp.Control<Button>(form, "buttonSpeichern").Enabled);
			}
			TestApp.Close(form);
		}

		[Fact]
		public void TheFieldExportWritesTheChosenColumnsOfTheOffersThatPassTheFilter()
		{
			string home = TestApp.NewHome();
			string path = Path.Combine(home, "felder.csv");
			Form1 form = TestApp.Start();
			IoHelp.Offer(form, "Artikel A", "Allgemeine Angebote", "30,00", "4,90", "300", "20");
			IoHelp.Offer(form, "Artikel B", "Zweiter Ordner", "25,50", "5,99", "800", "15");
			IoHelp.Offer(form, "Artikel C", "Zweiter Ordner", "7,00", "2,50", "200", "30");
			IoHelp.Offer(form, "Artikel D", "Zweiter Ordner", "12,00", "2,50", "500", "10");

			TestApp.Call(form, "toolStripItemSaveAsCSV_Click", form, EventArgs.Empty);
			SaveCalculationList list = TestApp.Get<SaveCalculationList>(form, "elist");
			Application.DoEvents();
			TestApp.Control<ComboBox>(list, "cbAngebotsordner").Text = "Zweiter Ordner";
			// purchase cost above 8,00
			TestApp.Control<ComboBox>(list, "cbFilter").SelectedIndex = 5;
			TestApp.Control<ComboBox>(list, "cbFilterOp").SelectedIndex = 2;
			TestApp.Control<TextBox>(list, "tbFilterLimit1").Text = "8";
			TestApp.Control<CheckBox>(list, "cbAddCsvHeader").Checked = true;

			// fields: all, then all but name, price and purchase cost taken away again
			TestApp.Call(list, "buttonFields_Click", list, EventArgs.Empty);
			FieldSelect fields = TestApp.Get<FieldSelect>(list, "fieldDlg");
			Application.DoEvents();
			TestApp.Call(fields, "buttonAddAll_Click", fields, EventArgs.Empty);
			ListBox chosen = TestApp.Control<ListBox>(fields, "listBoxOut");
			chosen.ClearSelected();
			for (int i = 0; i < chosen.Items.Count; i++)
			{
				string n = (string)chosen.Items[i];
				if (n != "Name" && n != "Einstellpreis" && n != "Einkaufskosten")
					chosen.SetSelected(i, true);
			}
			TestApp.Call(fields, "buttonRemove_Click", fields, EventArgs.Empty);
			TestApp.Call(fields, "buttonOK_Click", fields, EventArgs.Empty);

			using (IoHelp.File(path))
			using (IoHelp.Messages(DialogResult.OK))
			{
				TestApp.Call(list, "buttonExport_Click", list, EventArgs.Empty);
				IoHelp.WaitForWorkers(form);
			}
			Assert.Null(TestApp.Get<SaveCalculationList>(form, "elist"));
			Assert.True(TestApp.Control<Button>(form, "buttonSpeichern").Enabled);

			string b = IoHelp.Offer(form, "Artikel B").Einstellpreis.ToString("n2");
			string d2 = IoHelp.Offer(form, "Artikel D").Einstellpreis.ToString("n2");
			Assert.Equal(new string[] { "Angebotsname;Einstellpreis;Einkaufskosten", "Artikel B;" + b + ";25,50", "Artikel D;" + d2 + ";12,00" },
				System.IO.File.ReadAllLines(path, Encoding.Default));
			TestApp.Close(form);
		}
	}
}
