using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		#region Dataset aus Formular speichern

		/// <summary>
		/// Writes the form's inputs and results into ds, the inverse of LoadDataset(Dataset). The
		/// name is left alone. As in LoadDataset, the platform fields are written only for the
		/// platform that is enabled, so the other platform's values in ds stay as they were.
		/// </summary>
		private void SaveDatasetNoName(Dataset ds)
		{
			string sNoteHlp = "--" + sReplaceNotiz + "--";

			ds.FolderID = iFolderID;
			// The placeholder in the note box stands for an empty note. Line breaks are stored as
			// a literal backslash-n, as ShowData expects.
			ds.Notiz = (tbNote.Text == sNoteHlp) ? "" : tbNote.Text.Replace("\r\n", "\\n");
			ds.Netto = bNetto;
			ds.PayPal = bEnablePayPal;
			ds.EbayPayProc = bEnableEbayPayProc;
			ds.ErlösVorgabe = bErlösVorgabe;
			ds.RenditeVorgabe = bRenditeVorgabe;
			ds.RetroCalc = bRetroCalc;

			ds.UStEinkaufskosten = bUStEinkaufskosten;
			ds.UStVersandkosten = bUStVersandkosten;
			ds.UStVerpackung = bUStVerpackung;
			ds.UStSonstigeKosten = bUStSonstigeKosten;
			ds.UStAuktionsgebühr = bUStAuktionsgebühr;
			ds.UStSonderertrag = bUStSonderertrag;

			ds.KäuferVersandkosten = dKäuferVersandkosten;
			ds.Sonderertrag = dSonderertrag;
			ds.Einkaufskosten = dEinkaufskosten;
			ds.Versandkosten = dVersandkosten;
			ds.VersandkostenProfil = sVersandkostenProfil;
			ds.Gewicht = dGewicht;
			ds.Verpackung = dVerpackung;
			ds.SonstigeKosten = dSonstigeKosten;
			ds.Angebotsgebühr = dAngebotsgebühr;
			ds.Optionsgebühr = dOptionsgebühr;
			ds.Verkaufsgebühren = dVerkaufsgebühren;
			ds.BreakEven = dBreakEven;

			// Rounded as in UpdateDataset.
			ds.Einstellpreis = Decimal.Round(dEinstellpreis, 6);
			ds.Verkaufserlös = Decimal.Round(dVerkaufserlös, 6);
			ds.Umsatzrendite = Decimal.Round(dUmsatzrendite, 6);
			ds.RefRendite = iRefRendite;
			// The values were calculated by this program version.
			ds.Version = nProgVersion;

			if (bEnableEbay || bEnableEbayAustria)
			{
				ds.Kategorie1 = iKategorie1Index;
				ds.Kategorie2 = iKategorie2Index;
				ds.Shop = iShopIndex;
				ds.ShopLaufzeit = iShopLaufzeitIndex;
				ds.Servicestatus = iServicestatus;
				ds.Lieferland = iLieferlandIndex;
				ds.AnzahlArtikel = iArtikel;
				ds.Bilder = iBilder;
				ds.Gewerblich = bGewerblich;
				ds.Festpreis = bFestpreis;
				if (bEnableEbayAustria)
					ds.Inserat = bInserat;
				ds.Untertitel = bUntertitel;
				ds.Premium = bPremium;
				ds.Startzeit = bStartzeit;
				ds.Vorlagen = bVorlagen;
				ds.Privatliste = bPrivatliste;
				ds.OptionMindestpreis = bMindestpreis;
				if (bGaleriePlus)
					ds.Galeriebild = "GaleriePlus";
				else if (bGaleriebild)
					ds.Galeriebild = "ja";
				else
					ds.Galeriebild = "nein";
				ds.Basispaket = bBasispaket;
				ds.XXL_Foto = bXXL;
				ds.Startpreis = dStartpreis;
				ds.Mindestpreis = dMindestpreis;
				ds.Anzeigen = bAnzeigen;
				ds.Anzeigentarif = dAnzeigenTarif;
				ds.KeineAngebotsgebühr = bKeineAngebotsgebühr;
				ds.KeinGarantieRabatt = bKeinPowersellerRabatt;
				ds.EbayPlusAngebot = bEbayPlusAngebot;
			}

			if (bEnableAmazon)
			{
				ds.AmazonKategorie = iAmazonKategorieIndex;
				ds.AmazonVersandziel = iAmazonSite;
				ds.EuropaNetzwerk = bPanEU;
				ds.AmazonPowerAnbieter = rbAmazonPower.Checked;
				ds.AmazonRücksendung = cbRücksendung.Checked;
				ds.AmazonEntsorgung = cbEntsorgung.Checked;
				ds.AmazonFolienbeutel = cbFolienbeutel.Checked;
				ds.AmazonLuftpolsterfolie = cbLuftpolsterfolie.Checked;
				ds.AmazonKlebeband = cbKlebeband.Checked;
				ds.AmazonUndurchsichtigerFB = cbUndurchsichtigerFB.Checked;
				ds.AmazonEtikettierservice = cbEtikettierservice.Checked;
				ds.Lagergebühr = dLagergebühr;
				ds.PrimeSales = cbPrimeSales.Checked;
				ds.AmazonVersand = cbAmazonVersand.Checked;
				ds.PremiumVersand = bExpressversand;
				ds.AmazonGewichtsbereich = iAmazonWeightIndex;
				ds.EuropaBestellherkunft = iVersandwegIndex;
				ds.EuropaVersandland = iCountryIndex;
			}
			else if (bAmazonMCF)
			{
				ds.AmazonRücksendung = cbRücksendungMCF.Checked;
				ds.AmazonEntsorgung = cbEntsorgungMCF.Checked;
				ds.AmazonFolienbeutel = cbFolienbeutelMCF.Checked;
				ds.AmazonLuftpolsterfolie = cbLuftpolsterfolieMCF.Checked;
				ds.AmazonKlebeband = cbKlebebandMCF.Checked;
				ds.AmazonUndurchsichtigerFB = cbUndurchsichtigerBeutelMCF.Checked;
				ds.AmazonEtikettierservice = cbEtikettierserviceMCF.Checked;
				ds.Lagergebühr = dLagergebühr;
				ds.PremiumVersand = bExpressversand;
				ds.AmazonGewichtsbereich = iAmazonWeightIndex;
				ds.EuropaBestellherkunft = iVersandwegIndex;
			}

			bAngeboteDirty = true;
		}

		/// <summary>
		/// Gives the shipping profile of ds under its current name. Older data sets name the
		/// profile "DP Warensendung Maxi", which is now "DP Warensendung Groß"; the data set is
		/// renamed as the other loaders do.
		/// </summary>
		private string ProfileUpdate(Dataset ds)
		{
			if (ds.VersandkostenProfil == "DP Warensendung Maxi") ds.VersandkostenProfil = "DP Warensendung Groß";
			return ds.VersandkostenProfil;
		}

		#endregion

		#region Angebotsliste

		/// <summary>
		/// Builds InFolder, the names of the offers in folder folderId (sorted when bSortList is
		/// set and there are at most 5,000), and fills the offer combo box or, past its 32767
		/// items, the list window. With bShowAngebot the combo box then shows the current offer
		/// sName when it is in the folder, else the "new / search" entry; without it the shown
		/// text is kept, and the caller sets the offer itself.
		/// </summary>
		private void LoadToolstripAngebote(int folderId, bool bShowAngebot)
		{
			bool bLoadExternOld;
			string sShown;
			int n;

			bLoadExternOld = bLoadExtern;
			bLoadExtern = true;
			sShown = toolStripAngebot.Text;

			n = 0;
			foreach (Dataset ds in Angebote)
			{
				if (ds.FolderID == folderId) n++;
			}
			InFolder = new String[n];
			n = 0;
			foreach (Dataset ds in Angebote)
			{
				if (ds.FolderID == folderId) InFolder[n++] = ds.Name;
			}
			// kann bei großen Mengen lange dauern, daher nur bis 5.000 sortieren
			if (bSortList && InFolder.Length <= 5000)
			{
				Array.Sort(InFolder);
			}

			toolStripAngebot.Items.Clear();
			toolStripSearchAngebot.AutoCompleteCustomSource.Clear();
			toolStripSearchAngebot.AutoCompleteCustomSource.AddRange(InFolder);
			toolStripAngebot.AutoCompleteCustomSource.Clear();
			toolStripAngebot.AutoCompleteCustomSource.AddRange(InFolder);

			// Adds the "new / search" entry and the names, or places the list window for long
			// lists.
			DoComboBoxAddRange();
			LoadListBoxAngebote();

			if (bShowAngebot)
			{
				sShown = (!String.IsNullOrEmpty(sName) && Array.IndexOf(InFolder, sName) >= 0) ? sName : "";
			}

			if (String.IsNullOrEmpty(sShown) || sShown == "--- Neues Angebot / Suchen ---" || Array.IndexOf(InFolder, sShown) < 0)
			{
				if (toolStripAngebot.Items.Count == 0)
					toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
				toolStripAngebot.SelectedIndex = 0;
			}
			else
			{
				// A long list holds only the "new / search" entry, so the name is added alone.
				if (InFolder.Length > 32767)
					toolStripAngebot.Items.Add(sShown);
				toolStripAngebot.Text = sShown;
			}

			bLoadExtern = bLoadExternOld;
		}

		/// <summary>
		/// Switches the offer combo box between typing (DropDown: a new name or a search) and
		/// choosing (DropDownList), keeping its text. The typing style completes from the names of
		/// the folder.
		/// </summary>
		private void SelectDropDownStyleAngebot(ComboBoxStyle style)
		{
			bool bLoadExternOld;
			string text;

			if (toolStripAngebot.DropDownStyle == style) return;

			bLoadExternOld = bLoadExtern;
			bLoadExtern = true;
			text = toolStripAngebot.Text;
			if (style == ComboBoxStyle.DropDownList)
			{
				// A DropDownList only completes from its items.
				toolStripAngebot.AutoCompleteMode = AutoCompleteMode.None;
				toolStripAngebot.DropDownStyle = style;
			}
			else
			{
				toolStripAngebot.DropDownStyle = style;
				toolStripAngebot.AutoCompleteSource = AutoCompleteSource.CustomSource;
				toolStripAngebot.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			}
			toolStripAngebot.Text = text;
			bLoadExtern = bLoadExternOld;
		}

		/// <summary>
		/// Reloads the offer names of the folder chosen in the toolbar into InFolder and into the
		/// list window, which stands in for the combo box's drop-down when a folder holds more than
		/// 32767 offers and for the search field. Row 0 is the "new / search" entry.
		/// </summary>
		private void LoadListBoxAngebote()
		{
			int n;

			foreach (FolderDS fds in Angebotsordner)
			{
				if (fds.FolderName == toolStripAngebotsordner.Text)
				{
					n = 0;
					foreach (Dataset ds in Angebote)
					{
						if (ds.FolderID == fds.FolderID) n++;
					}
					// Unchanged when InFolder already holds this folder's names, so a sorted or
					// just built list stays as it is.
					if (InFolder == null || InFolder.Length != n)
					{
						InFolder = new String[n];
						n = 0;
						foreach (Dataset ds in Angebote)
						{
							if (ds.FolderID == fds.FolderID) InFolder[n++] = ds.Name;
						}
						if (bSortList && InFolder.Length <= 5000)
						{
							Array.Sort(InFolder);
						}
					}
					break;
				}
			}
			if (InFolder == null)
			{
				InFolder = new String[0];
			}

			listbox.InFolder = InFolder;
			listbox.ExtraItem = "--- Neues Angebot / Suchen ---";
			listbox.bShowNew = true;
			listbox.myEvent = new EventHandler(this.listbox_AngebotSelected);
			listbox.dgvAngebot.RowCount = InFolder.Length + 1;
			listbox.dgvAngebot.Invalidate();
		}

		/// <summary>
		/// Places the list window under the offer combo box (or the search field, whichever the
		/// toolbar shows), 24 rows high at most, one row more than the names for the "new /
		/// search" entry.
		/// </summary>
		private void PositionListBoxAngebote()
		{
			int height;
			ToolStripItem item;

			item = bSearchField ? (ToolStripItem)toolStripSearchAngebot : (ToolStripItem)toolStripAngebot;
			Point pp = new Point(0, 0);
			Point p = toolStrip1.PointToScreen(pp);

			p.X += item.Bounds.Location.X;
			p.Y += item.Bounds.Location.Y + item.Bounds.Height;
			listbox.Location = p;

			int rows = (InFolder != null) ? InFolder.Length : 0;
			if (rows < 23) //refers to rows here, not pixels
			{
				height = (rows + 1) * listbox.dgvAngebot.RowTemplate.Height;
			}
			else
			{
				height = listbox.dgvAngebot.RowTemplate.Height * 24;
			}
			listbox.Height = height + 2;   //Actual Form
		}

		/// <summary>
		/// A row clicked in the list window: row 0 starts a new offer or a search, as entry 0 of
		/// the combo box does; any other row loads that offer.
		/// </summary>
		private void listbox_AngebotSelected(object sender, EventArgs e)
		{
			int row = listbox.rowIndex;

			listbox.Visible = false;
			bListboxOpen = false;
			if (row < 0 || row > InFolder.Length) return;

			if (!ServeUpdateRequest(true)) return;

			bLoadExtern = true;
			if (row == 0)
			{
				if (!bNewAngebot)
				{
					bNewAngebot = true;
					oldAngebot = (InFolder.Length > 0) ? sName : "";
				}
				toolStripSearchAngebot.Text = "";
				toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
				SelectDropDownStyleAngebot(ComboBoxStyle.DropDown);
				ShowHint("Bitte Angebotsnamen eingeben!");
				if (bSearchField) toolStripSearchAngebot.Focus(); else toolStripAngebot.Focus();
			}
			else
			{
				bNewAngebot = false;
				toolStripSearchAngebot.Text = InFolder[row - 1];
				LoadSearchTextAngebot();
				oldAngebot = InFolder[row - 1];
			}
			UpdateNaviPos();
			bLoadExtern = false;
		}

		#endregion

		#region Suchfeld und Angebotsauswahl in der Werkzeugleiste

		/// <summary>
		/// The search field holds the name of the current offer. Without the search field the
		/// combo box shows the same name. In the search field, a typed name that is in the folder
		/// loads that offer; texts set by the program (bLoadExtern) load nothing.
		/// </summary>
		private void toolStripSearchAngebot_TextChanged(object sender, EventArgs e)
		{
			bool bLoadExternOld;
			string text = toolStripSearchAngebot.Text;

			if (!bSearchField)
			{
				bLoadExternOld = bLoadExtern;
				bLoadExtern = true;
				if (String.IsNullOrEmpty(text))
				{
					if (toolStripAngebot.Items.Count == 0)
						toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
					toolStripAngebot.SelectedIndex = 0;
				}
				else
				{
					// A long list holds only the "new / search" entry, so the name is added alone.
					if (InFolder != null && InFolder.Length > 32767)
					{
						toolStripAngebot.Items.Clear();
						toolStripAngebot.Items.Add(text);
					}
					toolStripAngebot.Text = text;
				}
				bLoadExtern = bLoadExternOld;
			}
			else if (!bLoadExtern && !String.IsNullOrEmpty(text) && InFolder != null && Array.IndexOf(InFolder, text) >= 0 && text != sName)
			{
				bLoadExtern = true;
				bNewAngebot = false;
				LoadSearchTextAngebot();
				oldAngebot = text;
				UpdateNaviPos();
				bLoadExtern = false;
			}
		}

		/// <summary>
		/// A click in the search field opens the list window with the folder's offers below it,
		/// the current offer selected.
		/// </summary>
		private void toolStripSearchAngebot_Click(object sender, EventArgs e)
		{
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html");
				bHelpRequest = false;
				return;
			}
			if (bListboxOpen) return;

			LoadListBoxAngebote();
			PositionListBoxAngebote();
			bListboxOpen = true;
			listbox.OpenBox(toolStripSearchAngebot.Text);
		}

		/// <summary>
		/// A left click on the offer combo box opens its list: the list window for folders over
		/// the combo box's 32767 items, else the combo box's own drop-down (the mouse opens it
		/// itself, a call from another control opens it here).
		/// </summary>
		private void toolStripAngebot_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;

			if (InFolder != null && InFolder.Length > 32767)
			{
				if (bListboxOpen) return;
				LoadListBoxAngebote();
				PositionListBoxAngebote();
				bListboxOpen = true;
				listbox.OpenBox(toolStripSearchAngebot.Text);
			}
			else if (sender != toolStripAngebot && sender != toolStripAngebot.ComboBox)
			{
				toolStripAngebot.Focus();
				toolStripAngebot.DroppedDown = true;
			}
		}

		#endregion
	}
}
