using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EvtaVel.Tests
{
	/// <summary>
	/// Starts the program's main window as Program.Main does, in a data folder of its own, and
	/// reaches its private members and its dialogs.
	/// </summary>
	public static class TestApp
	{
		static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>A fresh, empty home folder, so that the program finds no data of an earlier run.</summary>
		public static string NewHome()
		{
			string home = Path.Combine(Path.GetTempPath(), "evtavel-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			UseHome(home);
			return home;
		}

		public static void UseHome(string home)
		{
			Environment.SetEnvironmentVariable("HOME", home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, ".local", "share"));
			// Mono's file dialogs start in the Desktop folder of the home that the process started
			// with, and stop with a message where it is missing.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			CultureInfo de = new CultureInfo("de-DE");
			Thread.CurrentThread.CurrentCulture = de;
			Thread.CurrentThread.CurrentUICulture = de;
		}

		/// <summary>
		/// Creates and shows Form1 in the current home folder and waits until its start-up is done.
		/// The trial notice that a start shows is answered "register later".
		/// </summary>
		public static Form1 Start()
		{
			using (Answer<TestlizenzDialog>(d => d.DialogResult = DialogResult.Cancel))
			{
				Form1 form = new Form1();
				form.Show();
				for (int i = 0; i < 500 && !Get<bool>(form, "bStarted") && !form.IsDisposed; i++)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
				return form;
			}
		}

		/// <summary>Closes the main window as the user does, which saves the data.</summary>
		public static void Close(Form1 form)
		{
			form.Close();
			Application.DoEvents();
			form.Dispose();
		}

		/// <summary>
		/// While the result is not disposed, every window of type T that opens (a modal dialog
		/// included) is handed to answer once, which fills it and closes it.
		/// </summary>
		public static IDisposable Answer<T>(Action<T> answer) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					T t = f as T;
					if (t != null && t.Visible && t.Tag == null)
					{
						t.Tag = "answered";
						answer(t);
						break;
					}
				}
			};
			timer.Start();
			return timer;
		}

		public static T Get<T>(object o, string name)
		{
			Type type = o as Type ?? o.GetType();
			object target = o is Type ? null : o;
			for (; type != null; type = type.BaseType)
			{
				FieldInfo f = type.GetField(name, All);
				if (f != null) return (T)f.GetValue(target);
				PropertyInfo p = type.GetProperty(name, All);
				if (p != null) return (T)p.GetValue(target, null);
			}
			throw new MissingMemberException(name);
		}

		public static void Set(object o, string name, object value)
		{
			for (Type type = o.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo f = type.GetField(name, All);
				if (f != null) { f.SetValue(o, value); return; }
				PropertyInfo p = type.GetProperty(name, All);
				if (p != null) { p.SetValue(o, value, null); return; }
			}
			throw new MissingMemberException(name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			for (Type type = o.GetType(); type != null; type = type.BaseType)
			{
				foreach (MethodInfo m in type.GetMethods(All))
				{
					if (m.Name == name && m.GetParameters().Length == args.Length && m.DeclaringType == type)
					{
						try { return m.Invoke(o, args); }
						catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
					}
				}
			}
			throw new MissingMethodException(name);
		}

		/// <summary>
		/// Prints a report dialog (EndPriceRule, EndCalcResult) whose text box holds as many lines
		/// as a page takes, ending in a line break as the reports do, page by page as the print
		/// document calls the page handler, on A4 into a picture. Returns the pages and the line
		/// after the last one printed; the text's lines are 0 to linesPerPage - 1.
		/// </summary>
		public static int[] PrintOnePageOfLines(Form report, string box)
		{
			// Mono reads page settings only for an installed printer and the test machine has
			// none: a name is entered in Mono's printer list for the time of the call.
			Type unix = typeof(PageSettings).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
			FieldInfo cups = unix.GetField("cups_installed", BindingFlags.Static | BindingFlags.NonPublic);
			System.Collections.Hashtable printers = (System.Collections.Hashtable)unix.GetField("installed_printers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			object cupsBefore = cups.GetValue(null);
			cups.SetValue(null, true);
			printers["EvtaVel-Test"] = null;
			PrinterSettings printer = new PrinterSettings();
			Set(printer, "printer_name", "EvtaVel-Test");
			PageSettings settings = new PageSettings(printer);
			settings.PaperSize = new PaperSize("A4", 827, 1169);
			settings.Landscape = false;
			try
			{
				using (Bitmap page = new Bitmap(827, 1169))
				using (Graphics g = Graphics.FromImage(page))
				{
					Func<string, int> print = text =>
					{
						Control<RichTextBox>(report, box).Text = text;
						Set(report, "printFromPage", 1);
						Set(report, "printToPage", 9);
						Set(report, "printCopies", 1);
						Set(report, "bFirstPrintPage", true);
						int pages = 0;
						PrintPageEventArgs e;
						do
						{
							e = new PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), settings);
							Call(report, "pd_PrintPage", report, e);
							pages++;
						} while (e.HasMorePages && pages < 9);
						return pages;
					};
					print("Zeile\n");
					int lines = Get<int>(report, "linesPerPage");
					int printed = print(string.Concat(System.Linq.Enumerable.Repeat("Zeile\n", lines)));
					return new[] { printed, Get<int>(report, "printLine"), lines };
				}
			}
			finally
			{
				printers.Remove("EvtaVel-Test");
				cups.SetValue(null, cupsBefore);
			}
		}

		/// <summary>The control field of the given name, e.g. a text box of the main window.</summary>
		public static T Control<T>(object o, string name) where T : class
		{
			return Get<T>(o, name);
		}
	}
}
