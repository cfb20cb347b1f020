/*
 * Menu handlers that copy one setting, taken from the current form controls or fields, onto every
 * offer in the folder named in toolStripAngebotsordner. Each handler follows the same path: it
 * shows a help topic if the context menu is in help mode, finds the folder ID by name in
 * Angebotsordner, and counts the matching offers in Angebote. It then settles any pending edit
 * through ServeUpdateRequest and asks for confirmation. Only after OK does it write the value into
 * each matching offer and reset that offer's Version to 0. Last, it calls ClearUpdate, sets
 * bAngeboteDirty and calls ConfirmPresetFolder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel {
	public partial class Form1 : Form {
		/// <summary>
		/// Applies the eBay shop combo box's selected index as Shop to every offer of the opened
		/// folder, after confirmation.
		/// </summary>
		private void toolStripItemPresetEbayShop_Click (object sender, System.EventArgs e)
		{
			int nArtikel;
			Dataset Angebot = null;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			// When the context menu is in help mode, the click only opens the help topic and
			// clears bHelpRequest; no offer is changed.
			if (this.contextMenuPresetEbayShop.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			// If no folder name matches, folderIDFilter stays 0, so the later loops work on offers
			// whose FolderID is 0.
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					// The loop breaks at the first match, so if two folders share a name, the
					// first one in Angebotsordner wins.
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				// Disposing the enumerator in finally, when it implements IDisposable, matches
				// what a foreach loop would do even if a cast throws.
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// The first pass only counts; nothing is written until the user has confirmed the
			// count in the dialog.
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			// With zero or one matching offer the handler returns silently, without a dialog.
			if (nAnzahl <= 1)
			{
				return;
			}
			// A pending edit on a control other than cbShop, or more than one pending update, must
			// be resolved first; if ServeUpdateRequest returns false, the whole preset is
			// abandoned.
			if (nUpdateCount > 1 || objUpdate != this.cbShop)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			// The count is formatted with "n0", so 1234 offers appear with a culture-specific
			// group separator, for example 1.234 under German settings.
			if (MessageBox.Show("Soll die Einstellung" + "\n\teBay Shop = " + this.cbShop.Text + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				// The stored value is the list position, not the displayed text, so the item order
				// of cbShop must match the values Shop expects.
				nArtikel = this.cbShop.SelectedIndex;
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							Angebot.Shop = nArtikel;
							// Version is reset to 0 on each offer that received the new value;
							// offers in other folders keep theirs.
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				// These three calls run only after OK; on Cancel the offers, the update state and
				// the dirty flag stay as they were.
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Same flow as the shop preset, but takes the index from cbShopAustria and writes it to
		/// the same Shop property.
		/// </summary>
		private void toolStripItemPresetEbayAustriaShop_Click (object sender, System.EventArgs e)
		{
			int nArtikel;
			Dataset Angebot = null;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			// Help mode is read from this handler's own context menu,
			// contextMenuPresetEbayAustriaShop.
			if (this.contextMenuPresetEbayAustriaShop.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			// Here the pending-update check passes only when the recorded update object is
			// cbShopAustria.
			if (nUpdateCount > 1 || objUpdate != this.cbShopAustria)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			if (MessageBox.Show("Soll die Einstellung" + "\n\teBay Shop = " + this.cbShopAustria.Text + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				// As with cbShop, the selected index is what ends up in Shop; an index of -1 would
				// be written as is.
				nArtikel = this.cbShopAustria.SelectedIndex;
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							Angebot.Shop = nArtikel;
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Copies the service status index onto all offers of the opened folder; the source combo
		/// box depends on bEnableEbayAustria.
		/// </summary>
		private void toolStripItemPresetServiceStatus_Click (object sender, System.EventArgs e)
		{
			int nArtikel;
			Dataset Angebot = null;
			ComboBox cb;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			// Help mode is read from contextMenuPresetServicestatus, whichever combo box is used
			// later.
			if (this.contextMenuPresetServicestatus.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			// The pending-update test compares against cbServicestatus even when the Austria combo
			// box supplies the value.
			if (nUpdateCount > 1 || objUpdate != this.cbServicestatus)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			// When bEnableEbayAustria is true, both the dialog text and the written index come
			// from cbServicestatusAustria.
			cb = bEnableEbayAustria ? this.cbServicestatusAustria : this.cbServicestatus;
			if (MessageBox.Show("Soll die Einstellung" + "\n\tServicestatus = " + cb.Text + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				nArtikel = cb.SelectedIndex;
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							// Only Servicestatus and Version are touched; other offer fields are
							// left unchanged.
							Angebot.Servicestatus = nArtikel;
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Sets the menu item caption from the current label text, so the caption follows
		/// lbRuntime, then runs the shared opening handler.
		/// </summary>
		private void contextMenuPresetRuntime_Opening (object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.toolStripItemPresetRuntime.Text = this.lbRuntime.Text + " ordnerweit übernehmen...";
			this.contextMenuStrip_Opening(sender, e);
		}
		/// <summary>
		/// Copies the runtime combo box index into ShopLaufzeit for every offer of the opened
		/// folder.
		/// </summary>
		private void toolStripItemPresetRuntime_Click (object sender, System.EventArgs e)
		{
			int nArtikel;
			Dataset Angebot = null;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			if (this.contextMenuPresetRuntime.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			if (nUpdateCount > 1 || objUpdate != this.cbRuntime)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			// The index is read before the dialog opens; the value written is the one the dialog
			// showed.
			nArtikel = this.cbRuntime.SelectedIndex;
			// The setting name in the dialog comes from lbRuntime, matching the menu caption set
			// when the menu opened.
			if (MessageBox.Show("Soll die Einstellung" + "\n\t" + this.lbRuntime.Text + " = " + this.cbRuntime.Text + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							Angebot.ShopLaufzeit = nArtikel;
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Austria counterpart of the runtime opening handler, taking its caption from
		/// lbRuntimeAustria.
		/// </summary>
		private void contextMenuPresetRuntimeAustria_Opening (object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.toolStripItemPresetRuntimeAustria.Text = this.lbRuntimeAustria.Text + " ordnerweit übernehmen...";
			this.contextMenuStrip_Opening(sender, e);
		}
		/// <summary>
		/// Same flow as the runtime preset, but the value comes from cbRuntimeAustria.
		/// </summary>
		private void toolStripItemPresetRuntimeAustria_Click (object sender, System.EventArgs e)
		{
			int nArtikel;
			Dataset Angebot = null;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			if (this.contextMenuPresetRuntimeAustria.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			if (nUpdateCount > 1 || objUpdate != this.cbRuntimeAustria)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			if (MessageBox.Show("Soll die Einstellung" + "\n\t" + this.lbRuntimeAustria.Text + " = " + this.cbRuntimeAustria.Text + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				nArtikel = this.cbRuntimeAustria.SelectedIndex;
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							// Both runtime handlers write the same ShopLaufzeit property; the one
							// clicked last decides the stored index.
							Angebot.ShopLaufzeit = nArtikel;
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Copies the item count held in the iArtikel field, not read from the control, into
		/// AnzahlArtikel for every offer in the folder.
		/// </summary>
		private void toolStripItemPresetStückzahl_Click (object sender, System.EventArgs e)
		{
			Dataset Angebot = null;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable;
			IDisposable disposable2;
			IDisposable disposable3;
			Dataset Angebot2 = null;
			enumAngebote = null;
			enumerator = null;
			if (this.contextMenuPresetStückzahl.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				// This handler also clears bHelpFlag when it shows the help topic.
				bHelpFlag = false;
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable2 = enumAngebote as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			// The pending-update test is tied to numArtikelUpDown, so an edit still pending there
			// does not force ServeUpdateRequest by itself.
			if (nUpdateCount > 1 || objUpdate != this.numArtikelUpDown)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			// The dialog shows iArtikel without grouping, while the offer count uses "n0".
			if (MessageBox.Show("Soll die Einstellung" + "\n\tVerkaufte Stückzahl = " + iArtikel.ToString() + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?", "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							Angebot.AnzahlArtikel = iArtikel;
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Entry from the display-options context menu; in help mode it shows help, otherwise it
		/// runs PresetEbayOptions.
		/// </summary>
		private void toolStripItemPresetEbayOptions_Click (object sender, System.EventArgs e)
		{
			if (this.contextMenuPresetAnzeigen.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			this.PresetEbayOptions();
		}
		/// <summary>
		/// Second entry into the same preset, from contextMenuPresetEbayOptions; only the menu
		/// whose cursor is checked differs.
		/// </summary>
		private void toolStripItemPresetEbayOptions2_Click (object sender, System.EventArgs e)
		{
			if (this.contextMenuPresetEbayOptions.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			this.PresetEbayOptions();
		}
		/// <summary>
		/// Builds one confirmation message listing the current eBay options and, after OK, copies
		/// the option fields onto every offer of the opened folder. It has no help check of its
		/// own; both callers handle that before calling.
		/// </summary>
		private void PresetEbayOptions ()
		{
			Dataset Angebot = null;
			string msg;
			IEnumerator enumAngebote;
			IEnumerator enumerator;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable2;
			IDisposable disposable3;
			IDisposable disposable4;
			Dataset Angebot2 = null;
			msg = null;
			enumAngebote = null;
			enumerator = null;
			Angebot = null;
			folderIDFilter = 0;
			enumerator = Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Ordner = (FolderDS)enumerator.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable3 = enumerator as IDisposable;
				if (disposable3 != null)
				{
					disposable3.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable4 = enumAngebote as IDisposable;
				if (disposable4 != null)
				{
					disposable4.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			// The pending-update test is tied to cbUntertitel.
			if (nUpdateCount > 1 || objUpdate != this.cbUntertitel)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			msg = "Sollen die eBay.de Zusatzoptionen";
			// The minimum-price lines appear only while cbMindestpreis is enabled; the same test
			// later decides whether the minimum-price fields are written.
			if (this.cbMindestpreis.Enabled)
			{
				msg += "\n     Option Mindestpreis = ";
				if (bMindestpreis)
				{
					msg += "ein";
				}
				else
				{
					msg += "aus";
				}
				// The dialog shows the raw text box content, while the offers receive the
				// dMindestpreis field.
				if (this.tbMindestpreis.Text != "")
				{
					msg = msg + "\n     Mindestpreis = " + this.tbMindestpreis.Text + " €";
				}
			}
			msg = msg + "\n     Untertitel = " + (bUntertitel ? "ein" : "aus");
			msg = msg + "\n     Startzeitplanung = " + (bStartzeit ? "ein" : "aus") + "\n     Nicht-öffentliche Bieter-/Käuferliste = " + (bPrivatliste ? "ein" : "aus");
			// The ad lines are listed only when cbAnzeigen is enabled, but the ad fields are
			// written in the loop whatever its state.
			if (this.cbAnzeigen.Enabled)
			{
				string text;
				// An empty rate box is shown as 0,00 in the dialog; the value written is
				// dAnzeigenTarif, not this text.
				if (this.tbAnzeigentarif.Text == "")
				{
					text = "0,00";
				}
				else
				{
					text = this.tbAnzeigentarif.Text;
				}
				string sAnzeigen;
				if (bAnzeigen)
				{
					sAnzeigen = "ein";
				}
				else
				{
					sAnzeigen = "aus";
				}
				msg = msg + "\n     Anzeigen = " + sAnzeigen + " und Anzeigentarif = " + text + "%";
			}
			// The offer count is joined to the message only after all option lines are added, so
			// it always comes last.
			msg = msg + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten\nOrdners übernommen werden?";
			if (MessageBox.Show(msg, "eBay.de Zusatzoptionen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							// Basispaket and Vorlagen are copied as well, although the dialog does
							// not list them.
							Angebot.Basispaket = bBasispaket;
							if (this.cbMindestpreis.Enabled)
							{
								// The flag and the amount are written together, so an offer never
								// gets only one of the two from this preset.
								Angebot.OptionMindestpreis = bMindestpreis;
								Angebot.Mindestpreis = dMindestpreis;
							}
							Angebot.Untertitel = bUntertitel;
							Angebot.Startzeit = bStartzeit;
							Angebot.Vorlagen = bVorlagen;
							Angebot.Privatliste = bPrivatliste;
							// Ad settings are skipped for Inserat offers and for those whose
							// Kategorie1 lies in 2..7, in 42..46 or equals 82. For example,
							// Kategorie1 44 keeps its old values, while 10 receives bAnzeigen and
							// dAnzeigenTarif.
							if (!Angebot.Inserat)
							{
								if (Angebot.Kategorie1 < 2 || Angebot.Kategorie1 > 7)
								{
									if (Angebot.Kategorie1 < 42 || Angebot.Kategorie1 > 46)
									{
										if (Angebot.Kategorie1 != 82)
										{
											Angebot.Anzeigen = bAnzeigen;
											Angebot.Anzeigentarif = dAnzeigenTarif;
										}
									}
								}
							}
							// Version is reset on every offer of the folder, including those whose
							// ad fields were skipped.
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable2 = enumerator as IDisposable;
					if (disposable2 != null)
					{
						disposable2.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
		/// <summary>
		/// Copies gallery mode, picture count and XXL flag onto all offers of the opened folder,
		/// after a confirmation that shows the gallery mode and picture count.
		/// </summary>
		private void toolStripItemPresetEbayPictService_Click (object sender, System.EventArgs e)
		{
			Dataset Angebot;
			IEnumerator enumerator;
			string galeriebild;
			string galerieText;
			string msg;
			IEnumerator enumAngebote;
			IEnumerator enumOrdner;
			int folderIDFilter;
			FolderDS Ordner = null;
			int nAnzahl;
			IDisposable disposable3;
			IDisposable disposable4;
			IDisposable disposable5;
			Dataset Angebot2 = null;
			msg = null;
			enumAngebote = null;
			enumOrdner = null;
			Angebot = null;
			enumerator = null;
			if (this.contextMenuPresetEbayPictService.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			folderIDFilter = 0;
			enumOrdner = Angebotsordner.GetEnumerator();
			try
			{
				while (enumOrdner.MoveNext())
				{
					Ordner = (FolderDS)enumOrdner.Current;
					if (Ordner.FolderName == this.toolStripAngebotsordner.Text)
					{
						folderIDFilter = Ordner.FolderID;
						break;
					}
				}
			}
			finally
			{
				disposable4 = enumOrdner as IDisposable;
				if (disposable4 != null)
				{
					disposable4.Dispose();
				}
			}
			nAnzahl = 0;
			enumAngebote = Angebote.GetEnumerator();
			try
			{
				while (enumAngebote.MoveNext())
				{
					Angebot2 = (Dataset)enumAngebote.Current;
					if (Angebot2.FolderID == folderIDFilter)
					{
						nAnzahl++;
					}
				}
			}
			finally
			{
				disposable5 = enumAngebote as IDisposable;
				if (disposable5 != null)
				{
					disposable5.Dispose();
				}
			}
			if (nAnzahl <= 1)
			{
				return;
			}
			// The pending-update test is tied to the rbGaleriebild radio button.
			if (nUpdateCount > 1 || objUpdate != this.rbGaleriebild)
			{
				if (!this.ServeUpdateRequest(true))
					return;
			}
			// bGaleriebild takes precedence over bGaleriePlus; when both are false the text shows
			// no gallery picture.
			if (bGaleriebild)
			{
				galerieText = "Galeriebild";
			}
			else if (bGaleriePlus)
			{
				galerieText = "Galerie Plus";
			}
			else
			{
				galerieText = "kein Galeriebild";
			}
			msg = "Sollen die eBay.de Bilder-Service Optionen" + "\n     " + galerieText + "\n     Anzahl Bilder = " + iBilder.ToString() + "\nfür alle " + nAnzahl.ToString("n0") + " Angebote des geöffneten\nOrdners übernommen werden?";
			if (MessageBox.Show(msg, "eBay.de Bilder-Service", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				// The stored value uses the same priority: ja if bGaleriebild, GaleriePlus if only
				// bGaleriePlus, otherwise nein.
				galeriebild = "nein";
				if (bGaleriebild)
				{
					galeriebild = "ja";
				}
				else if (bGaleriePlus)
				{
					galeriebild = "GaleriePlus";
				}
				enumerator = Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Angebot = (Dataset)enumerator.Current;
						if (Angebot.FolderID == folderIDFilter)
						{
							Angebot.Galeriebild = galeriebild;
							Angebot.Bilder = iBilder;
							// XXL_Foto is written from bXXL even though the dialog does not
							// mention it.
							Angebot.XXL_Foto = bXXL;
							// Without a plain gallery picture, Basispaket is switched off on
							// offers that had it. This also applies when Galerie Plus is chosen,
							// since only bGaleriebild is tested.
							if (!bGaleriebild && Angebot.Basispaket)
							{
								Angebot.Basispaket = false;
							}
							Angebot.Version = 0;
						}
					}
				}
				finally
				{
					disposable3 = enumerator as IDisposable;
					if (disposable3 != null)
					{
						disposable3.Dispose();
					}
				}
				this.ClearUpdate();
				bAngeboteDirty = true;
				this.ConfirmPresetFolder();
			}
		}
	}
}
