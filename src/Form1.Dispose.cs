using System;
using System.ComponentModel; // für Close Event von Hauptfenster
using System.Windows.Forms;
// for Process.Start Mails
using System.Diagnostics;
// für binärdateien (und anderes)
// für DataSet Ebay-Artikel
using System.Data;
// für XML Export (ausblenden nach XML-Umstellung)
using System.Security.Cryptography;
// for printing
using System.Globalization; // für Drucklayout
using System.Drawing.Printing;
// für MRU List Variablen
// für Treeview Items
namespace EvtaVel
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
	{
		 protected override void Dispose(bool disposing)
		 {
			 // Each disposal sits in the finally of the one before, so every step still runs when
			 // an earlier one throws; a later exception then replaces the earlier one.
			 if (disposing)
			 {
				 try
				 {
					 ReleaseResources();
				 }
				 finally
				 {
					 try
					 {
						 base.Dispose(true);
					 }
					 finally
					 {
						 try
						 {
							 ((IDisposable)info).Dispose();
						 }
						 finally
						 {
							 try
							 {
								 ((IDisposable)memUsage).Dispose();
							 }
							 finally
							 {
								 ((IDisposable)wm).Dispose();
							 }
						 }
					 }
				 }
			 }
			 else
			 {
				 // Finalizer path: only the base class is told, and info, memUsage and wm are not
				 // touched.
				 base.Dispose(false);
			 }
		 }
        #region MRU Struct
        private class MemoryRange
        {
            public MemoryRange(int b)
            {
                band = b;
                index = 0;
            }
            /// <summary>
            /// The one-argument constructor leaves index at 0.
            /// </summary>
            public MemoryRange(int b, int i)
            {
                band = b;
                index = i;
            }
            public int band;
            public int index;
        }
        #endregion
         private class ImportArgs
        {
            /// <summary>
            /// Bundles the import values so they pass as the single argument FilterDlg takes.
            /// </summary>
            public ImportArgs(string file, int f, int d, int c, bool r)
            {
                filename = file;
                folders = f;
                datasets = d;
                inputCount = c;
                redirect = r;
            }
            public string filename;
            public int folders;
            public int datasets;
            public int inputCount;
            public bool redirect;
        }

        // zum thread der bei mru-auswahl im filter noch gstartet wird
        private delegate bool FilterDlg(ImportArgs args);
        private delegate void NewRange(MemoryRange p0);
		private delegate void NewValues(Dataset ds);
		private delegate void NewValuesSerialize(string filename);
       
        public class OrderedFolderItems
		{
			public string Angebotsordner;
			public Dataset[] Angebote;
		}
		public class OrderedDataItems
		{
			public FolderDS[] Angebotsordner;
			public Dataset[] Angebote;
		}
	}
}
