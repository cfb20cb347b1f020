/*
 * Reads and writes the form's settings files: XML label replacements, form state, shipping
 * profiles and mass-calculation data, plus CSV shipping-cost tables. Each XML reader builds an
 * XmlSerializer for one root type, deserializes inside a try, passes the result to a Load...
 * method, shows an error box on failure and then closes the reader; DeserializeForm also falls
 * back to a second root type. CSV import first checks that the file can be opened, then picks the
 * "#profilname" format or the older two-column format and marks the offers dirty afterwards. CSV
 * export writes the same "#key" lines followed by weight/cost rows. These methods share form
 * state: importFieldDelimiter, ShipCostProfileArray, Angebote and the sReplace... label fields.
 */
namespace EvtaVel
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Media;
	using System.Printing;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Serialize

		/// <summary>
		/// Copies the current replacement labels into a new OrderedReplaceItems and writes it to
		/// filename as XML, overwriting the file. The writer is opened before the try, so a failure
		/// to open the file is not turned into the E025 box. The close after the catch runs whether
		/// or not serialization succeeded.
		/// </summary>
		private void SerializeReplace(string filename)
		{
			System.Xml.Serialization.XmlSerializer overWriter = null;
			System.IO.TextWriter ExportFile = null;

			OrderedReplaceItems ori = null;
			Exception ex = null;

			overWriter = new System.Xml.Serialization.XmlSerializer(typeof(OrderedReplaceItems));
			ExportFile = new System.IO.StreamWriter(filename);
			
			ori = new OrderedReplaceItems();
			
			try
			{
				this.SaveReplacements(ori);
				overWriter.Serialize(ExportFile, ori);
			}
			catch (Exception e)
			{
				ex = e;
				
				MessageBox.Show("E025: " +
					ex.Message,
					"EvtaVel",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			
			ExportFile.Close();
		}
		
		/// <summary>
		/// Copies all thirteen sReplace... fields into ori; DeserializeReplace reads the same
		/// thirteen properties back.
		/// </summary>
		private void SaveReplacements(OrderedReplaceItems ori)
		{
			ori.ReplaceEinstellpreis = sReplaceEinstellpreis;
			ori.ReplaceVerkaufserloes = sReplaceVerkaufserlös;
			ori.ReplaceUmsatzrendite = sReplaceUmsatzrendite;
			ori.ReplaceSonstigeKosten = sReplaceSonstigeKosten;
			ori.ReplacePayPal = sReplacePayPal;
			ori.ReplaceSonderertrag = sReplaceSonderertrag;
			ori.ReplaceBreakEven = sReplaceBreakEven;
			ori.ReplaceWeitereKosten1 = sReplaceWeitereKosten1;
			ori.ReplaceWeitereKosten2 = sReplaceWeitereKosten2;
			ori.ReplaceNotiz = sReplaceNotiz;
			ori.ReplaceAnderePlattform = sReplaceAnderePlattform;
			ori.ReplaceAngebotsgebühr = sReplaceAngebotsgebühr;
			ori.ReplaceOptionsgebühr = sReplaceOptionsgebühr;
		}
		
		#endregion
		#region Deserialize

		/// <summary>
		/// Tries OrderedItems first, with classic passed on to LoadOrderedItems. Any exception,
		/// including one thrown inside LoadOrderedItems, makes it retry the file as
		/// OrderedFolderItems.
		/// </summary>
		void DeserializeForm(string filename, bool classic)
		{
			System.Xml.Serialization.XmlSerializer overReader = null;
			System.IO.TextReader ImportFile = null;

			OrderedItems oi = null;
			OrderedFolderItems foi = null;
		 	
			string strAll;

			oi = new OrderedItems();
			overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedItems));
			ImportFile = new System.IO.StreamReader(filename);
			try
			{
				oi = overReader.Deserialize(ImportFile) as OrderedItems;
				LoadOrderedItems(oi, classic);
			}
			catch (Exception)
			{
				// The first Deserialize has already consumed part of the stream, so the file is
				// reopened so the second serializer starts at the beginning.
				ImportFile.Close();
				ImportFile = new System.IO.StreamReader(filename);

				overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedFolderItems));
				try
				{
					foi = new OrderedFolderItems();
					foi = overReader.Deserialize(ImportFile) as OrderedFolderItems;

					LoadOrderedFolderItems(foi);
				}
				catch (Exception)
				{
					MessageBox.Show("E026: Fehler im Dokument\n" +
									Path.GetFileName(filename),
									"EvtaVel",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
				}
			}
			
			// The file is read a third time as raw text. This happens even when both
			// deserialization attempts failed.
			ImportFile.Close();

			ImportFile = new System.IO.StreamReader(filename);

			strAll = ImportFile.ReadToEnd();

			ImportFile.Close();
			
			// This is a plain substring test on the raw text, so the tag counts wherever it
			// appears in the file.
			if (strAll.Contains("<SearchField>") == false)
				bNoXmlSearchField = true;
			else
				bNoXmlSearchField = false;
			
			// Only for files without the element is bSearchField switched on, and only when the
			// PremiumVersion key has a non-empty value; otherwise it keeps whatever value loading
			// gave it.
			if (bNoXmlSearchField && !string.IsNullOrEmpty(GetPritatraCalcKeyValue("PremiumVersion")))
				bSearchField = true;

			// Each dialog location whose element is absent is set to (-1000, -1000), overwriting
			// whatever value the field held after loading.
			if (strAll.Contains("<ChargeWndLocation>") == false)
				ChargeWndLocation = new Point(-1000, -1000);

			if (strAll.Contains("<MassCalcDlgLocation>") == false)
				MassCalcDlgLocation = new Point(-1000, -1000);

			if (strAll.Contains("<CalcExportDlgLocation>") == false)
				CalcExportDlgLocation = new Point(-1000, -1000);

			if (strAll.Contains("<FieldSelectDlgLocation>") == false)
				FieldSelectDlgLocation = new Point(-1000, -1000);

			if (strAll.Contains("<CalcStatusDlgLocation>") == false)
				CalcStatusDlgLocation = new Point(-1000, -1000);
		}

		/// <summary>
		/// Uses the same serialize-then-load pattern for OrderedItemsShipProfiles and shares the
		/// E026 message with form loading.
		/// </summary>
		private void DeserializeXmlShipProfiles(string filename)
		{
			System.Xml.Serialization.XmlSerializer overReader = null;
			System.IO.TextReader ImportFile = null;

			OrderedItemsShipProfiles ois = null;
			
			ois = new OrderedItemsShipProfiles();
			
			overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedItemsShipProfiles));
			ImportFile = new System.IO.StreamReader(filename);
			
			try
			{
				ois = overReader.Deserialize(ImportFile) as OrderedItemsShipProfiles;
				LoadOrderedItemsShipProfiles(ois);
			}
			catch (Exception)
			{
				MessageBox.Show("E026: Fehler im Dokument\n" +
					Path.GetFileName(filename),
					"EvtaVel",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			
			ImportFile.Close();
		}

		/// <summary>
		/// Checks the header of a two-column CSV and appends each data row to scp, returning false
		/// after showing an error box. The header is trimmed of ';', ':' and spaces, and the
		/// delimiter detected from it is stored in the shared importFieldDelimiter. The header must
		/// split into exactly two fields: the first containing "gewicht" or "gramm" and the second
		/// "preis", ignoring case. For example, "Gewicht;Preis" passes, but "Gewicht;Preis;Notiz"
		/// fails.
		/// </summary>
		private bool LoadCsvShipProfile(string filename, ShipCostProfile scp)
		{
			bool error;

			System.IO.StreamReader sr = null;
			string[] fieldsHeader;
			char[] c = {';',':',' '};
			string[] fieldsLine;
			string s = null;

			fieldsHeader = null;
			fieldsLine = null;

			sr = new System.IO.StreamReader(filename, System.Text.Encoding.Default);

			error = false;
			s = sr.ReadLine().Trim(c);
			
			importFieldDelimiter = ImportFieldDelimiter(s);

            char delimiter = (char)importFieldDelimiter;
            fieldsHeader = s.Split(delimiter);
			if (fieldsHeader.Length == 2)
			{
				if (!fieldsHeader[0].ToLower().Contains("gewicht") && !fieldsHeader[0].ToLower().Contains("gramm"))
					error = true;
				else if (!fieldsHeader[1].ToLower().Contains("preis"))
					error = true;
			}
			else
			{
				error = true;
			}

			if (error)
			{
				System.Windows.Forms.MessageBox.Show("Ungültige CSV Kopfzeile:\n" + s,
					"Lade Versandkostenprofil",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);

				return false;
			}

			// Peek returns -1 at the end of the stream, which ends the loop.
			while(sr.Peek() > 0)
			{
                char[] c1 = new char[1];
                c1[0] = delimiter;
                // Delimiters at either end of the line are removed before whitespace, so
                // "500;3,50;" becomes two fields.
                s = sr.ReadLine().Trim(c1).Trim();

                // A blank line ends reading. It is an error only if any character follows it, so
                // one trailing blank line is accepted, but two are not, because the second line
                // break is still pending.
                if (s == "")
				{
					if (sr.Peek() > 0)
						error = true;

					break;
				}

                c1 = new char[1];
                c1[0] = delimiter;
                fieldsLine = s.Split(c1);
                
                // Each row needs exactly an integer weight and a decimal cost, and both are parsed
                // with the current culture. Rows are added in file order, and rows added before a
                // bad row stay in scp.
                if (fieldsLine.Length == 2)
				{
					try
					{
						int maxWeight = Convert.ToInt32(fieldsLine[0]);
						decimal cost = Convert.ToDecimal(fieldsLine[1]);
					
						scp.Add(new ShipCost(maxWeight, cost));
					}
					catch (Exception)
					{
						error = true;
						break;
					}
				}
				else
				{
					error = true;
					break;
				}
			}
			
			sr.Close();

			if (error)
			{
				System.Windows.Forms.MessageBox.Show("Ungültiges Staffelformat!",
					"Lade Versandkostenprofil",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);

				return false;
			}

			return true;
		}

		/// <summary>
		/// Retries opening the file until it succeeds or the user cancels, because a file held open
		/// elsewhere cannot be read. Both import branches reopen the file themselves.
		/// </summary>
		void LoadCsvShipProfile(string filename)
		{
			string s = null;
			System.IO.StreamReader sr = null;
			
			// datei ohne gesperrt prüfen

			while (true)
			{
				try
				{
					sr = new System.IO.StreamReader(filename, System.Text.Encoding.Default);
					
					break;
				}
				catch (Exception)
				{
					DialogResult dr;
					dr = System.Windows.Forms.MessageBox.Show("Lesezugriff verweigert - " + Path.GetFileName(filename) +
									"\nDatei bitte schließen!",
									"Versandkostenprofil importieren",
									System.Windows.Forms.MessageBoxButtons.RetryCancel,
									System.Windows.Forms.MessageBoxIcon.Error);
					
					if (dr == DialogResult.Cancel)
						return;
				}
			}
	
			// The lowercased text is used only for detection: to choose the delimiter and to find
			// "#profilname" regardless of case.
			s = sr.ReadToEnd().ToLower();
			
			sr.Close();
			
			importFieldDelimiter = ImportFieldDelimiter(s);
			
			if (s.IndexOf("#profilname") != -1)
			{
				LoadCsvShipProfileAdvanced(filename);
			}
			else
			{
				LoadCsvShipProfileObsolete(filename);
			}

			// The offers are marked dirty and ClearUpdate is called whichever branch ran and
			// whether or not it succeeded.
			bAngeboteDirty = true;
			ClearUpdate();
		}

		/// <summary>
		/// Imports the older CSV format as a profile named after the file name without its
		/// extension. If a profile with that name already exists, Yes clears that same object and
		/// refills it, so anything holding a reference to it sees the new rows. No returns at once,
		/// without opening the editor or resetting offer versions.
		/// </summary>
		private void LoadCsvShipProfileObsolete(string filename)
		{
			int i;
			string name = null;
			ShipCostProfile scp = null;
			
			name = Path.GetFileNameWithoutExtension(filename);

			scp = new ShipCostProfile(name);

			if (LoadCsvShipProfile(filename, scp))
			{
				ShipCostProfile sProfile = null;
				ShipCostProfile dProfile = null;

				ShipCost myShipCost = null;
				
				for (i = 0; i < ShipCostProfileArray.Count; ++i)
				{
					if (((ShipCostProfile)ShipCostProfileArray[i]).Name == name)
					{
						if (MessageBox.Show("Das Versandkostenprofil '" + name +
										"'\nexistiert bereits! Überschreiben?",
											"Versandkostenprofile importieren",
											MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
							== DialogResult.Yes)
						{
							dProfile = (ShipCostProfile)ShipCostProfileArray[i];

							dProfile.Clear();
							foreach (ShipCost sc in scp.List)
							{
								myShipCost = (ShipCost)sc;

								dProfile.Add(myShipCost);
							}

							break;
						}
						else
						{
							return;
						}
					}
				}

				// i reaches Count only when the search ran to the end without a name match; the
				// break after an overwrite leaves i smaller, so nothing is added then.
				if (i == ShipCostProfileArray.Count)
				{
					ShipCostProfileArray.Add(scp);
				}

				// Versandkostenprofiltabelle starten

				using (ShippingCost shippingCost = new ShippingCost())
				{
					// The editor receives every profile, and nIndex is set to the position of the
					// imported profile so it is preselected.
					for (i = 0; i < ShipCostProfileArray.Count; ++i)
					{
						sProfile = (ShipCostProfile)ShipCostProfileArray[i];
						shippingCost.ShipCostProfileArray.Add(sProfile);

						if (sProfile.Name == scp.Name)
							shippingCost.nIndex = i;
					}

					// UsedProfiles holds one profile name per offer, in the same order as
					// Angebote.
					shippingCost.UsedProfiles = new string[this.Angebote.Count];
					for (i = 0; i < this.Angebote.Count; ++i)
					{
						shippingCost.UsedProfiles[i] = ((Dataset)Angebote[i]).VersandkostenProfil;
					}

					shippingCost.sReplaceWeitereKosten1 = sReplaceWeitereKosten1;
					shippingCost.sReplaceWeitereKosten2 = sReplaceWeitereKosten2;

					shippingCost.bPrintLandscape = this.bPrintLandscape;
					
					shippingCost.bToolTips = bToolTips;

					shippingCost.ShowDialog();

					// alle profile ersetzen

					name = cbVersandkostenprofil.Text;

					// After the dialog closes, the form's profile list is replaced by the editor's
					// list whatever the dialog result was. The combo box is then refilled from it
					// in the same order and its previous text restored, so combo-box indices match
					// positions in ShipCostProfileArray.
					this.ShipCostProfileArray.Clear();
					foreach (ShipCostProfile sc in shippingCost.ShipCostProfileArray)
					{
						this.ShipCostProfileArray.Add(sc);
					}
						
					this.cbVersandkostenprofil.Items.Clear();
					foreach (ShipCostProfile sc in this.ShipCostProfileArray)
					{
						this.cbVersandkostenprofil.Items.Add(sc.Name);
					}

					cbVersandkostenprofil.Text = name;
					
					// Only selections from index 2 onward, the same range the CSV export walks,
					// are reapplied, and only when the selected profile is not protected.
					if (cbVersandkostenprofil.SelectedIndex >= 2)
					{
						scp = (ShipCostProfile)ShipCostProfileArray[cbVersandkostenprofil.SelectedIndex];
						
						if (!scp.protect)
						{
							cbVersandkostenprofil_SelectedIndexChanged(null, null);

							SummeVerkäuferKosten();
							Berechnung();

							ClearUpdate();
						}
					}
				}
			}

			// scp here is the imported profile, or the combo-box selection if it was reassigned
			// above. Each offer using that profile name gets Version 0, and this also runs when
			// the CSV load returned false.
			foreach (Dataset d in Angebote)
			{
                if (d.VersandkostenProfil == scp.Name)
                    d.Version = 0;
			}
		}

		/// <summary>
		/// mode 0 exports every profile from index 2 on, mode 1 skips protected ones, and any other
		/// mode writes only scp. The file is overwritten in the system default encoding, using the
		/// delimiter text for csvFieldDelimiter.
		/// </summary>
		private void SaveCsvShipProfile(string filename, int mode, ShipCostProfile scp)
		{
			int i;

			ShipCostProfile sp = null;
			
			string s = null;

			System.IO.StreamWriter sw = null;

			s = DelimiterString(csvFieldDelimiter);

			sw = new System.IO.StreamWriter(filename, false, System.Text.Encoding.Default);

			if (mode == 0)
			{
				for (i = 2; i < ShipCostProfileArray.Count; ++i)
				{
					sp = (ShipCostProfile)ShipCostProfileArray[i];
					ExportProfile(sw, sp, s);
				}
			}
			else if (mode == 1)
			{
				for (i = 2; i < ShipCostProfileArray.Count; ++i)
				{
					sp = (ShipCostProfile)ShipCostProfileArray[i];
					
					if (sp.protect)
						continue;

					ExportProfile(sw, sp, s);
				}
			}
			else
			{
				ExportProfile(sw, scp, s);
			}

			sw.Close();
		}

		/// <summary>
		/// Writes thirteen "#key" lines and then one weight/cost row per ShipCost, all joined by
		/// fd. When bCSVdelimiter is set, "n2" and "n0" apply the current culture's group and
		/// decimal separators; for example, 1234.5 with "n2" under en-US gives "1,234.50".
		/// Otherwise values use plain ToString.
		/// </summary>
		private void ExportProfile(StreamWriter sw, ShipCostProfile scp, string fd)
		{
			if (bCSVdelimiter)
			{
				sw.WriteLine("#profilname" + fd + scp.Name);
				sw.WriteLine("#beschreibung" + fd + scp.Note);
				sw.WriteLine("#gewichtsaufpreis" + fd + scp.OverweightFees.ToString("n2"));
				sw.WriteLine("#aufpreis_basis" + fd + scp.OverweightBase.ToString("n0"));

				sw.WriteLine("#maut" + fd + scp.Toll.ToString("n2"));
				sw.WriteLine("#maut_basis" + fd + scp.TollBase.ToString("n0"));
				sw.WriteLine("#treibstoff" + fd + scp.FuelSurcharge.ToString("n2"));
				sw.WriteLine("#treibstoff_basis" + fd + scp.fuelSurchargeBase.ToString());
				sw.WriteLine("#weitere_kosten1" + fd + scp.ExtraChargeEuro.ToString("n2"));
				sw.WriteLine("#weitere_kosten2" + fd + scp.ExtraChargeProcent.ToString());
				sw.WriteLine("#kosten2_basis" + fd + scp.extraChargeBase.ToString());
				sw.WriteLine("#steuerfrei" + fd + scp.taxfree.ToString());
				sw.WriteLine("#brutto" + fd + scp.pretax.ToString());
				
				foreach (ShipCost sc in scp.List)
				{
					sw.WriteLine(sc.maxWeight.ToString("n0") + fd + sc.Cost.ToString("n2"));
				}
			}
			else
			{
				sw.WriteLine("#profilname" + fd + scp.Name);
				sw.WriteLine("#beschreibung" + fd + scp.Note);
				sw.WriteLine("#gewichtsaufpreis" + fd + scp.OverweightFees.ToString());
				sw.WriteLine("#aufpreis_basis" + fd + scp.OverweightBase.ToString());

				sw.WriteLine("#maut" + fd + scp.Toll.ToString());
				sw.WriteLine("#maut_basis" + fd + scp.TollBase.ToString());
				sw.WriteLine("#treibstoff" + fd + scp.FuelSurcharge.ToString());
				sw.WriteLine("#treibstoff_basis" + fd + scp.fuelSurchargeBase.ToString());
				sw.WriteLine("#weitere_kosten1" + fd + scp.ExtraChargeEuro.ToString());
				sw.WriteLine("#weitere_kosten2" + fd + scp.ExtraChargeProcent.ToString());
				sw.WriteLine("#kosten2_basis" + fd + scp.extraChargeBase.ToString());
				sw.WriteLine("#steuerfrei" + fd + scp.taxfree.ToString());
				sw.WriteLine("#brutto" + fd + scp.pretax.ToString());

                foreach (ShipCost sc in scp.List)
                {
                    sw.WriteLine(sc.maxWeight.ToString() + fd + Convert.ToString(sc.Cost));
				}
			}
		}

		/// <summary>
		/// Uses the same serialize-then-load pattern for OrderedItemsMassCalc.
		/// </summary>
		private void DeserializeMassCalc(string filename)
		{
			System.Xml.Serialization.XmlSerializer overReader = null;
			System.IO.TextReader ImportFile = null;

			OrderedItemsMassCalc oimc = null;
			
			oimc = new OrderedItemsMassCalc();
			
			overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedItemsMassCalc));
			ImportFile = new System.IO.StreamReader(filename);
			
			try
			{
				oimc = overReader.Deserialize(ImportFile) as OrderedItemsMassCalc;
				LoadItemsMassCalc(oimc);
			}
			catch (Exception)
			{
				MessageBox.Show("E026: Fehler im Dokument\n" +
					Path.GetFileName(filename),
					"EvtaVel",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			
			ImportFile.Close();
		}

		/// <summary>
		/// Only non-empty values override the current labels, so an element that is absent or empty
		/// keeps the existing text. The first six replacements also update visible controls, while
		/// the rest are only stored. Failures report E028.
		/// </summary>
		private void DeserializeReplace(string filename)
		{
			OrderedReplaceItems ori = null;
			System.IO.TextReader ImportFile = null;
			System.Xml.Serialization.XmlSerializer overReader = null;
			
			string s;
			
			ImportFile = null;

			ori = new OrderedReplaceItems();
			
			overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedReplaceItems));
			ImportFile = new System.IO.StreamReader(filename);
			try
			{
				ori = overReader.Deserialize(ImportFile) as OrderedReplaceItems;

				if (!string.IsNullOrEmpty(ori.ReplaceEinstellpreis))
				{
					sReplaceEinstellpreis = ori.ReplaceEinstellpreis;
					lbEinstellpreis.Text = sReplaceEinstellpreis;
				}

				if (!string.IsNullOrEmpty(ori.ReplaceVerkaufserloes))
				{
					sReplaceVerkaufserlös = ori.ReplaceVerkaufserloes;
					lbVerkaufserlös.Text = sReplaceVerkaufserlös;
				}

				if (!string.IsNullOrEmpty(ori.ReplaceUmsatzrendite))
				{
					sReplaceUmsatzrendite = ori.ReplaceUmsatzrendite;
					lbUmsatzrendite.Text = sReplaceUmsatzrendite;
				}

				if (!string.IsNullOrEmpty(ori.ReplaceSonstigeKosten))
				{
					sReplaceSonstigeKosten = ori.ReplaceSonstigeKosten;
					lbSonstigeKosten.Text = sReplaceSonstigeKosten;
				}

				if (!string.IsNullOrEmpty(ori.ReplacePayPal))
				{
					// Every exact "Gebühr" is removed for the stored label, and the shown text
					// gets " Gebühr" appended unless the rest still contains it in another case.
					// For example, "PayPal Gebühr" is stored as "PayPal" and shown as "PayPal
					// Gebühr"; "PayPal gebühr" is not matched by Replace and is stored and shown
					// unchanged.
					sReplacePayPal = ori.ReplacePayPal.Replace("Gebühr",  "").Trim();

					if (sReplacePayPal.ToLower().Contains("gebühr"))
						s = sReplacePayPal;
					else
						s = sReplacePayPal + " Gebühr";

					cbEnablePayPal.Text = s;
				}

				if (!string.IsNullOrEmpty(ori.ReplaceSonderertrag))
				{
					sReplaceSonderertrag = ori.ReplaceSonderertrag;
					lbSonderertrag.Text = sReplaceSonderertrag;
				}

				if (!string.IsNullOrEmpty(ori.ReplaceBreakEven))
					sReplaceBreakEven = ori.ReplaceBreakEven;

				if (!string.IsNullOrEmpty(ori.ReplaceWeitereKosten1))
					sReplaceWeitereKosten1 = ori.ReplaceWeitereKosten1;

				if (!string.IsNullOrEmpty(ori.ReplaceWeitereKosten2))
					sReplaceWeitereKosten2 = ori.ReplaceWeitereKosten2;

				if (!string.IsNullOrEmpty(ori.ReplaceNotiz))
					sReplaceNotiz = ori.ReplaceNotiz;

				if (!string.IsNullOrEmpty(ori.ReplaceAnderePlattform))
					sReplaceAnderePlattform = ori.ReplaceAnderePlattform;
				
				if (!string.IsNullOrEmpty(ori.ReplaceAngebotsgebühr))
					sReplaceAngebotsgebühr = ori.ReplaceAngebotsgebühr;
				
				if (!string.IsNullOrEmpty(ori.ReplaceOptionsgebühr))
					sReplaceOptionsgebühr = ori.ReplaceOptionsgebühr;

				// The formula text is rebuilt from the labels as they stand after this load.
				ShowFormula(sReplaceUmsatzrendite + 
								"  =  " + sReplaceVerkaufserlös +
								" / Umsatz" +
								"\nmit Umsatz = Artikelpreis + Käufer-Versandkosten");
			}
			catch (Exception)
			{
				MessageBox.Show("E028: Fehler im Dokument\n" +
					Path.GetFileName(filename),
					"EvtaVel",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			
			ImportFile.Close();
		}
		
		#endregion
	}
}
