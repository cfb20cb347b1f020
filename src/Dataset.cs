/*
 * Holds the input and result fields of one offer calculation as plain public fields, together with
 * the folder it belongs to and a note. The parameterless constructor sets the default of every
 * field. The named constructors chain to it and then overwrite the name, folder and note. The
 * Clone overloads copy every field and then apply the same overrides. Every field is a value type
 * or a string, so a clone shares no mutable state with its source.
 */
using System;

namespace EvtaVel
{
	public class Dataset
	{
		public string Name;
		public string Notiz;
		public int FolderID;
		public bool Netto;
		public decimal KäuferVersandkosten, Sonderertrag;
		public bool ErlösVorgabe, RenditeVorgabe, RetroCalc;
		public decimal Einkaufskosten, Versandkosten;
		public int Gewicht;
		public string VersandkostenProfil;
		/// <summary>
		/// These tax flags all default to true in a new dataset.
		/// </summary>
		public bool UStEinkaufskosten, UStVersandkosten, UStVerpackung, UStSonstigeKosten, UStAuktionsgebühr, UStSonderertrag;
		public decimal Verpackung, SonstigeKosten, Angebotsgebühr, Optionsgebühr, Verkaufsgebühren;
		public bool PayPal, Kat2Provision;
		public decimal Einstellpreis, Verkaufserlös, Umsatzrendite, BreakEven;
		/// <summary>
		/// Defaults to 10, unlike the other numeric fields, which start at 0.
		/// </summary>
		public int RefRendite;
		public int Version;
		/// <summary>
		/// Kategorie1 and Kategorie2 default to -1, AnzahlArtikel and Bilder to 1, and the others
		/// here to 0.
		/// </summary>
		public int Kategorie1, Kategorie2, Shop, ShopLaufzeit, Servicestatus, Lieferland, AnzahlArtikel, Bilder;
		public bool Gewerblich, Festpreis, Inserat, Untertitel, Premium, Startzeit, Vorlagen, Privatliste, OptionMindestpreis, Basispaket, Bilderpaket, XXL_Foto; 
		public string Galeriebild;
		public bool KeineAngebotsgebühr, KeinGarantieRabatt, EbayPlusAngebot, EbayPayProc;
		public decimal Startpreis, Mindestpreis;
		public bool Anzeigen;
		public decimal Anzeigentarif, Lagergebühr;
		public int AmazonKategorie, AmazonVersandziel, AmazonGewichtsbereich, EuropaBestellherkunft, EuropaVersandland;
		public bool AmazonPowerAnbieter, PrimeSales, AmazonVersand, Multichannel, EuropaNetzwerk, PremiumVersand, AmazonRücksendung, AmazonEntsorgung, AmazonFolienbeutel, AmazonLuftpolsterfolie, AmazonKlebeband, AmazonUndurchsichtigerFB, AmazonEtikettierservice;

		/// <summary>
		/// The constructors that take a name start from the defaults of a new offer (below).
		/// </summary>
		public Dataset(string name, int fid, string note) : this()
		{
			// constructor
			this.Name = name;
			this.FolderID = fid;
			this.Notiz = note;
		}

		public Dataset(string name, int fid) : this()
		{
			// constructor
			this.Name = name;
			this.FolderID = fid;
		}

		public Dataset(string name) : this()
		{
			// constructor
			this.Name = name;
		}

		public Dataset()
		{
			// Standardwerte setzen.
			
			int x = 0;	
			// Name and Notiz start as empty strings, not null, so callers can use them without a
			// null check.
			this.Name = "";
			this.Notiz = "";
			this.FolderID = 0;
			this.Netto = false;
			this.ErlösVorgabe = false;
			this.RenditeVorgabe = false;
			this.RetroCalc = false;
			this.UStEinkaufskosten = true;
			this.UStVersandkosten = true;
			this.UStVerpackung = true;
			this.UStSonstigeKosten = true;
			this.UStAuktionsgebühr = true;
			this.UStSonderertrag = true;
			this.PayPal = false;
			this.EbayPayProc = true;
			// Every decimal amount starts at zero through the int x.
			this.KäuferVersandkosten = (decimal)x;
			this.Sonderertrag = (decimal)x;
			this.Einkaufskosten = (decimal)x;
			this.Versandkosten = (decimal)x;
			this.Gewicht = 0;
			this.VersandkostenProfil = "";
			this.Verpackung = (decimal)x;
			this.SonstigeKosten = (decimal)x;
			this.Angebotsgebühr = (decimal)x;
			this.Optionsgebühr = (decimal)x;
			this.Verkaufsgebühren = (decimal)x;
			this.Einstellpreis = (decimal)x;
			this.Verkaufserlös = (decimal)x;
			this.Umsatzrendite = (decimal)x;
			this.BreakEven = (decimal)x;
			this.RefRendite = 10;
			this.Version = 0;
			this.Kategorie1 = -1;
			this.Kategorie2 = -1;
			this.Shop = 0;
			this.ShopLaufzeit = 0;
			this.Servicestatus = 0;
			this.Lieferland = 0;
			this.AnzahlArtikel = 1;
			this.Bilder = 1;
			this.Gewerblich = false;
			this.Festpreis = true;
			this.Inserat = false;
			this.Untertitel = false;
			this.Premium = false;
			this.Startzeit = false;
			this.Vorlagen = false;
			this.Privatliste = false;
			this.OptionMindestpreis = false;
			// Galeriebild is a string field and defaults to the literal "nein" rather than empty.
			this.Galeriebild = "nein";
			this.Basispaket = false;
			this.Bilderpaket = false;
			this.XXL_Foto = false;
			this.KeineAngebotsgebühr = false;
			this.KeinGarantieRabatt = false;
			this.Startpreis = (decimal)x;
			this.Mindestpreis = (decimal)x;
			this.Anzeigen = false;
			this.Anzeigentarif = (decimal)x;
			this.Lagergebühr = (decimal)x;
			this.AmazonKategorie = 0;
			this.AmazonVersandziel = 0;
			this.AmazonGewichtsbereich = 0;
			// These two fields default to 1, while the other Amazon integer fields default to 0.
			this.EuropaBestellherkunft = 1;
			this.EuropaVersandland = 1;
			this.AmazonPowerAnbieter = false;
			this.PrimeSales = false;
			this.AmazonVersand = false;
			this.Multichannel = false;
			this.EuropaNetzwerk = false;
			this.PremiumVersand = false;
			this.AmazonRücksendung = false;
			this.AmazonEntsorgung = false;
			this.AmazonFolienbeutel = false;
			this.AmazonLuftpolsterfolie = false;
			this.AmazonKlebeband = false;
			this.AmazonUndurchsichtigerFB = false;
			this.AmazonEtikettierservice = false;
		}

		public Dataset Clone()
		{
			Dataset ds = new Dataset();	
			// MemberwiseClone copies every field value; as strings cannot be changed in place,
			// editing the clone never affects the source.
			ds = (Dataset)this.MemberwiseClone();
			return ds;
		}

		public Dataset Clone(string name)
		{
			Dataset ds = new Dataset();	
			ds = (Dataset)this.MemberwiseClone();
			// The name is overwritten after copying, so every other field keeps the source's
			// value.
			ds.Name = name;
			return ds;
		}

		public Dataset Clone(string name, int fid)
		{
			Dataset ds = new Dataset();	
			ds = (Dataset)this.MemberwiseClone();
			ds.Name = name;
			ds.FolderID = fid;
			return ds;
		}

		public Dataset Clone(string name, int fid, string note)
		{
			Dataset ds = new Dataset();	
			ds = (Dataset)this.MemberwiseClone();
			ds.Name = name;
			ds.FolderID = fid;
			ds.Notiz = note;
			return ds;
		}
	}
}
