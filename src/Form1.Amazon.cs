using System;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Amazon: Verkaufsgebühren je Marktplatz und Kategorie, Versand durch Amazon (FBA) und
	/// Multi-Channel-Versand (MCF) je Gewichtsbereich, und die Listen der Amazon-Auswahlfelder.
	/// Alle Beträge sind Nettobeträge (ohne USt), wie Amazon sie veröffentlicht; .co.uk in GBP
	/// (umgerechnet mit dGBP_EUR_ExchangeRate), .com und .ca in USD/CAD ohne Umrechnung.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Amazon Listen

		// cbAmazonKategorie (Marktplatz .de; MatchAmazonSiteCategories ersetzt die abweichenden
		// Einträge der anderen Marktplätze), Zeile -> Kategorienummer über AmazonCategoryIndex
		private static readonly string[] AmazonKategorieListe = {
			"--- bitte Kategorie wählen ---",
			"Additive Fertigung",
			"Alles Andere",
			"Amazon Geräte-Zubehör",
			"Automobil und Motorsport",
			"Baby",
			"Baumarkt",
			"Bekleidung",
			"Beleuchtung",
			"Bier, Wein und Spirituosen",
			"Brillen",
			"Bücher",
			"Büroartikel",
			"Computer",
			"Drogerie und Körperpflege",
			"Durchflussregelung & Filtration",
			"DVD & Blu-ray",
			"Elektrofahrzeuge",
			"Elektronik",
			"Elektronik-Zubehör",
			"Elektrowerkzeuge",
			"Flüssigkeitstransfer",
			"Garten",
			"Gepäck und Reisezubehör",
			"Geschenkgutscheine",
			"Großgeräte",
			"Handmade",
			"Handtaschen und Accessoires",
			"Haushalt und Küche",
			"Haustierbedarf",
			"Industrie und Wissenschaft",
			"Kamera und Foto",
			"Kompaktgeräte",
			"Kunst",
			"Lebensmittel und Getränke",
			"Luxus-Kosmetik",
			"Matratzen",
			"Möbel",
			"Mobiltelefone",
			"Musik",
			"Musikinstrumente und DJ-Equipment",
			"Reifen",
			"Sammlerstücke: Münzen",
			"Sammlerstücke: Sport",
			"Sammlerstücke: Unterhaltung",
			"Schmuck",
			"Schönheit, Gesundheit und Körperpflege",
			"Schuhe",
			"Software",
			"Spielzeug und Spiele",
			"Sport und Freizeit",
			"Uhren",
			"Videospiele",
			"Videospielkonsolen",
			"--- reserviert (Sonstiges) ---",
			"--- reserviert (Sonstiges) ---",
			"--- reserviert (Sonstiges) ---",
			"--- reserviert (Sonstiges) ---",
			"--- reserviert (Sonstiges) ---"
		};

		// cbAmazonGewichtsbereich, Zeile -> Gewichtsbereich über AmazonWeightRangeIndex
		private static readonly string[] AmazonGewichtsbereichListe = {
			"Kleiner Umschlag bis 80 g",
			"Standardumschlag bis 460 g",
			"Großer Umschlag bis 960 g",
			"Extragroßer Umschlag bis 960 g",
			"Kleines Paket bis 3,9 kg",
			"Standardpaket bis 11,9 kg",
			"Kleine Übergröße bis 1,76 kg",
			"Standard-Übergröße bis 29,76 kg",
			"Große Übergröße bis 31,5 kg",
			"Sondergröße bis 60 kg",
			"Kleiner Umschlag bis 80 g (Niedrigpreisversand)",
			"Standardumschlag bis 460 g (Niedrigpreisversand)",
			"Großer Umschlag bis 960 g (Niedrigpreisversand)",
			"Extragroßer Umschlag bis 960 g (Niedrigpreisversand)",
			"Kleines Paket bis 400 g (Niedrigpreisversand)",
			"Standardpaket bis 400 g (Niedrigpreisversand)" };

		// cbAmazonCountry (Versandziel der FBA-Sendung), Zeile -> Land über AmazonDispatchCountryIndex
		private static readonly string[] AmazonVersandlandListe = {
			"Großbritannien",
			"Deutschland",
			"Frankreich",
			"Italien",
			"Spanien",
			"Niederlande",
			"Polen",
			"Schweden",
			"Belgien",
			"Österreich",
			"Tschechien",
			"Dänemark",
			"Irland",
			"Luxemburg" };

		// cbAmazonGewichtsbereichMCF, Zeile -> Gewichtsbereich über AmazonDispatchMCFGewichtsbereich
		private static readonly string[] AmazonGewichtsbereichMCFListe = {
			"Kleiner Umschlag bis 80 g",
			"Standardumschlag bis 460 g",
			"Großer Umschlag bis 960 g",
			"Extragroßer Umschlag bis 960 g",
			"Kleines Paket bis 3,9 kg",
			"Standardpaket bis 11,9 kg",
			"Kleine Übergröße bis 1,76 kg",
			"Standard-Übergröße bis 29,76 kg",
			"Große Übergröße bis 31,5 kg" };

		// cbAmazonVersandwegMCF, Zeile -> Versandweg über AmazonDispatchMCFCountryIndex
		private static readonly string[] AmazonVersandwegMCFListe = {
			"Großbritannien (national)",
			"Deutschland (national)",
			"Frankreich (national)",
			"Italien (national)",
			"Spanien (national)",
			"Niederlande (national)",
			"Polen (national)",
			"Deutschland - Österreich",
			"Deutschland - Belgien",
			"Deutschland - Tschechien",
			"Deutschland - Schweden",
			"Deutschland - übrige EU" };

		#endregion

		#region Amazon Gebührentabellen

		// Verkaufsgebühr je Artikel (Tarif Einzelanbieter) und Abschlussgebühr (Medien) und
		// Mindestprovision je Marktplatz (Spalte = iAmazonSite: de, fr, it, es, co.uk, com, ca)
		private static readonly decimal[] AmazonEinzelanbieterGebühr = { 0.99m, 0.99m, 0.99m, 0.99m, 0.75m, 0.99m, 0.99m };
		private static readonly decimal[] AmazonAbschlussgebühr      = { 1.01m, 1.01m, 1.01m, 1.01m, 0.50m, 1.80m, 1.00m };
		private static readonly decimal[] AmazonMindestprovision     = { 0.30m, 0.30m, 0.30m, 0.30m, 0.25m, 0.30m, 1.00m };

		// Verkaufsprovision je Kategorienummer, je 6 Werte für Europa (de, fr, it, es, co.uk) und
		// für Nordamerika (com, ca): Modus (0 ein Satz, 1 Satz 2 für den ganzen Preis über der
		// Schwelle, 2 Satz 2 nur für den Teil über der Schwelle), Satz 1 %, Satz 2 %, Schwelle
		// (-1 = keine), Mindestprovision (1 = ja), Medien mit Abschlussgebühr (1 = ja)
		private static readonly decimal[,] AmazonProvisionstabelle = {
			{ 0m, 0m, 0m, -1m, 0m, 0m,   0m, 0m, 0m, -1m, 0m, 0m },	//  0 --- bitte Kategorie wählen ---
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	//  1 Alles Andere
			{ 0m, 15m, 0m, -1m, 0m, 1m,   0m, 15m, 0m, -1m, 0m, 1m },	//  2 Bücher
			{ 0m, 15m, 0m, -1m, 0m, 1m,   0m, 15m, 0m, -1m, 0m, 1m },	//  3 Musik
			{ 0m, 45m, 0m, -1m, 1m, 0m,   0m, 45m, 0m, -1m, 1m, 0m },	//  4 Amazon Geräte-Zubehör
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	//  5 --- reserviert (Sonstiges) ---
			{ 1m, 8m, 15m, 10m, 1m, 0m,   1m, 8m, 15m, 10m, 1m, 0m },	//  6 Baby
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	//  7 Baumarkt
			{ 0m, 15m, 0m, -1m, 0m, 1m,   0m, 15m, 0m, -1m, 0m, 1m },	//  8 DVD & Blu-ray
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 17m, 0m, -1m, 1m, 0m },	//  9 Bekleidung
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 10 Beleuchtung
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 11 Computer
			{ 0m, 15m, 0m, -1m, 0m, 1m,   0m, 15m, 0m, -1m, 0m, 1m },	// 12 Software
			{ 0m, 15m, 0m, -1m, 0m, 1m,   0m, 15m, 0m, -1m, 0m, 1m },	// 13 Videospiele
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 14 Elektronik
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 15 Automobil und Motorsport
			{ 2m, 15m, 8m, 100m, 1m, 0m,   2m, 15m, 8m, 100m, 1m, 0m },	// 16 Elektronik-Zubehör
			{ 0m, 15m, 0m, -1m, 1m, 0m,   2m, 15m, 8m, 100m, 1m, 0m },	// 17 --- reserviert (Sonstiges) ---
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 18 Kamera und Foto
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 19 Großgeräte
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 20 Handmade
			{ 1m, 8m, 15m, 10m, 1m, 0m,   1m, 8m, 15m, 15m, 1m, 0m },	// 21 Lebensmittel und Getränke
			{ 2m, 15m, 10m, 200m, 1m, 0m,   2m, 15m, 10m, 200m, 1m, 0m },	// 22 Möbel
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 23 Musikinstrumente und DJ-Equipment
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 10m, 0m, -1m, 1m, 0m },	// 24 Reifen
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 25 Additive Fertigung
			{ 2m, 20m, 5m, 250m, 1m, 0m,   2m, 20m, 5m, 250m, 1m, 0m },	// 26 Schmuck
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 27 Sport und Freizeit
			{ 2m, 15m, 5m, 250m, 1m, 0m,   2m, 16m, 3m, 1500m, 1m, 0m },	// 28 Uhren
			{ 0m, 8m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 29 Videospielkonsolen
			{ 1m, 8m, 15m, 10m, 1m, 0m,   1m, 8m, 15m, 10m, 1m, 0m },	// 30 Drogerie und Körperpflege
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 31 Industrie und Wissenschaft
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 32 Durchflussregelung & Filtration
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 33 Flüssigkeitstransfer
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 34 --- reserviert (Sonstiges) ---
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 35 Luxus-Kosmetik
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 36 Matratzen
			{ 1m, 8m, 15m, 10m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 37 Schönheit, Gesundheit und Körperpflege
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 38 Handtaschen und Accessoires
			{ 0m, 10m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 39 Bier, Wein und Spirituosen
			{ 0m, 12m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 40 Elektrowerkzeuge
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 41 Sammlerstücke: Münzen
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 42 Sammlerstücke: Unterhaltung
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 43 Sammlerstücke: Sport
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 44 --- reserviert (Sonstiges) ---
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 12m, 0m, -1m, 1m, 0m },	// 45 --- reserviert (Sonstiges) ---
			{ 0m, 20m, 0m, -1m, 1m, 0m,   0m, 20m, 0m, -1m, 1m, 0m },	// 46 Geschenkgutscheine
			{ 2m, 20m, 15m, 100m, 1m, 0m,   2m, 20m, 15m, 100m, 1m, 0m },	// 47 Kunst
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 48 Haushalt und Küche
			{ 0m, 8m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 49 Elektrofahrzeuge
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 50 Gepäck und Reisezubehör
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 51 Kompaktgeräte
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 52 Brillen
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 53 Schuhe
			{ 0m, 7m, 0m, -1m, 1m, 0m,   0m, 8m, 0m, -1m, 1m, 0m },	// 54 Mobiltelefone
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 55 Garten
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 56 Büroartikel
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 57 Haustierbedarf
			{ 0m, 15m, 0m, -1m, 1m, 0m,   0m, 15m, 0m, -1m, 1m, 0m },	// 58 Spielzeug und Spiele
		};

		// Versand durch Amazon (FBA): Gewichtsbereich, bis Gramm, Gebühr lokal auf .de, .fr, .it,
		// .es, .co.uk (GBP), Gebühr Europäisches Versandnetzwerk (EFN) in ein anderes EU-Land
		// (-1 = nicht angeboten)
		private static readonly decimal[,] AmazonFBAGebühren = {
			// Kleiner Umschlag (bis 20 x 15 x 1 cm)
			{  0,    80,  1.84m,  2.43m,  2.70m,  2.38m, 1.71m,  3.09m },
			// Standardumschlag (bis 33 x 23 x 2,5 cm)
			{  1,    60,  2.05m,  2.60m,  2.85m,  2.52m, 1.87m,  3.25m },
			{  1,   210,  2.19m,  2.85m,  3.03m,  2.67m, 2.04m,  3.51m },
			{  1,   460,  2.33m,  3.15m,  3.17m,  2.82m, 2.16m,  3.77m },
			// Großer Umschlag (bis 33 x 23 x 4 cm)
			{  2,   960,  2.70m,  3.46m,  3.52m,  3.17m, 2.42m,  4.73m },
			// Extragroßer Umschlag (bis 33 x 23 x 6 cm)
			{ 10,   960,  3.05m,  4.13m,  4.07m,  3.72m, 2.65m,  5.21m },
			// Kleines Paket (bis 35 x 25 x 12 cm)
			{ 11,   150,  3.08m,  4.25m,  4.09m,  3.79m, 2.68m,  5.55m },
			{ 11,   400,  3.20m,  4.48m,  4.36m,  4.04m, 2.84m,  5.72m },
			{ 11,   900,  3.48m,  4.79m,  4.84m,  4.38m, 3.03m,  6.41m },
			{ 11,  1400,  3.90m,  5.15m,  5.25m,  4.72m, 3.26m,  7.12m },
			{ 11,  1900,  4.17m,  5.40m,  5.45m,  5.00m, 3.39m,  7.63m },
			{ 11,  3900,  5.60m,  6.55m,  6.40m,  5.95m, 4.53m,  9.26m },
			// Standardpaket (bis 45 x 34 x 26 cm)
			{  3,   150,  3.10m,  4.28m,  4.12m,  3.82m, 2.69m,  5.57m },
			{  3,   400,  3.38m,  4.52m,  4.41m,  4.10m, 2.89m,  5.75m },
			{  3,   900,  3.62m,  4.89m,  4.95m,  4.49m, 3.12m,  6.46m },
			{  3,  1400,  4.05m,  5.26m,  5.37m,  4.82m, 3.35m,  7.18m },
			{  3,  1900,  4.33m,  5.50m,  5.56m,  5.10m, 3.49m,  7.70m },
			{  3,  2900,  5.05m,  6.27m,  6.08m,  5.65m, 4.33m,  8.53m },
			{  3,  3900,  5.80m,  6.69m,  6.54m,  6.08m, 4.66m,  9.31m },
			{  3,  5900,  6.04m,  6.79m,  7.04m,  6.24m, 4.87m, 10.03m },
			{  3,  8900,  7.07m,  8.03m,  8.28m,  7.44m, 5.88m, 11.56m },
			{  3, 11900,  7.62m,  8.60m,  9.07m,  7.99m, 6.34m, 12.41m },
			// Kleine Übergröße (bis 61 x 46 x 46 cm)
			{  4,   760,  5.87m,  6.84m,  6.86m,  6.59m, 3.97m,  9.58m },
			{  4,  1010,  6.26m,  7.06m,  7.41m,  6.93m, 4.48m, 10.02m },
			{  4,  1260,  6.33m,  7.08m,  7.49m,  6.97m, 4.61m, 10.11m },
			{  4,  1510,  6.38m,  7.11m,  7.57m,  7.02m, 4.72m, 10.19m },
			{  4,  1760,  6.42m,  7.14m,  7.68m,  7.07m, 4.83m, 10.27m },
			// Standard-Übergröße (bis 120 x 60 x 60 cm)
			{  5,   760,  6.45m,  7.20m,  7.35m,  6.83m, 4.43m, 10.31m },
			{  5,  1760,  7.36m,  8.21m,  7.78m,  7.48m, 5.43m, 10.44m },
			{  5,  2760,  7.72m,  8.86m,  8.52m,  7.96m, 5.73m, 11.04m },
			{  5,  3760,  7.77m,  8.93m,  8.66m,  8.02m, 5.78m, 11.31m },
			{  5,  4760,  7.89m,  9.01m,  8.74m,  8.08m, 5.83m, 11.60m },
			{  5,  9760,  9.14m,  9.90m, 10.07m,  8.96m, 6.84m, 13.36m },
			{  5, 14760,  9.77m, 10.51m, 10.43m,  9.24m, 7.49m, 14.64m },
			{  5, 19760, 10.39m, 11.10m, 10.91m,  9.65m, 7.93m, 15.93m },
			{  5, 24760, 11.68m, 12.37m, 11.38m, 10.65m, 8.77m, 18.03m },
			{  5, 29760, 12.08m, 12.77m, 11.64m, 10.87m, 9.10m, 19.46m },
			// Große Übergröße (über 120 x 60 x 60 cm)
			{  6,  4760,  9.84m, 10.90m, 10.44m,  9.54m, 7.47m, 16.31m },
			{  6,  9760, 11.23m, 12.07m, 11.42m, 10.69m, 8.56m, 18.98m },
			{  6, 14760, 11.99m, 12.69m, 12.10m, 11.19m, 9.11m, 20.40m },
			{  6, 19760, 12.34m, 13.05m, 12.57m, 11.80m, 9.44m, 21.79m },
			{  6, 24760, 13.76m, 14.47m, 13.23m, 12.45m,10.53m, 24.23m },
			{  6, 31500, 14.10m, 14.83m, 13.55m, 12.77m,10.81m, 26.02m },
			// Sondergröße (über 175 cm oder über 31,5 kg)
			{ 12, 20000, 11.93m, 19.72m, 18.60m, 13.60m,12.53m, -1m },
			{ 12, 30000, 14.18m, 22.46m, 20.71m, 15.38m,14.09m, -1m },
			{ 12, 40000, 15.94m, 24.69m, 22.36m, 16.77m,15.35m, -1m },
			{ 12, 50000, 35.95m, 45.36m, 41.20m, 37.82m,29.85m, -1m },
			{ 12, 60000, 37.93m, 47.71m, 43.48m, 39.90m,31.49m, -1m },
			// Niedrigpreisversand: Kleiner Umschlag
			{  7,    80,  1.46m,  1.89m,  2.30m,  2.06m, 1.22m, -1m },
			// Niedrigpreisversand: Standardumschlag
			{  8,    60,  1.61m,  2.05m,  2.46m,  2.21m, 1.31m, -1m },
			{  8,   210,  1.79m,  2.19m,  2.60m,  2.35m, 1.40m, -1m },
			{  8,   460,  1.91m,  2.36m,  2.74m,  2.51m, 1.55m, -1m },
			// Niedrigpreisversand: Großer Umschlag
			{  9,   960,  2.24m,  2.79m,  3.18m,  2.86m, 1.96m, -1m },
			// Niedrigpreisversand: Extragroßer Umschlag
			{ 13,   960,  2.58m,  3.33m,  3.51m,  3.22m, 2.06m, -1m },
			// Niedrigpreisversand: Kleines Paket
			{ 14,   150,  2.62m,  3.61m,  3.48m,  3.22m, 2.16m, -1m },
			{ 14,   400,  2.75m,  3.80m,  3.71m,  3.43m, 2.30m, -1m },
			// Niedrigpreisversand: Standardpaket
			{ 15,   150,  2.64m,  3.64m,  3.50m,  3.25m, 2.18m, -1m },
			{ 15,   400,  2.87m,  3.84m,  3.75m,  3.49m, 2.33m, -1m }
		};

		// Multi-Channel-Versand (MCF): Gewichtsbereich, bis Gramm, national GB (GBP), national EU,
		// grenzüberschreitend ab Deutschland, Expressversand national GB (GBP), Expressversand
		// national EU (-1 = nicht angeboten)
		private static readonly decimal[,] AmazonMCFGebühren = {
			// Kleiner Umschlag
			{ 0,    80, 2.84m,  3.48m,  5.10m,  5.14m,  6.98m },
			// Standardumschlag
			{ 1,    60, 2.95m,  3.62m,  5.31m,  5.25m,  7.12m },
			{ 1,   210, 3.08m,  3.77m,  5.59m,  5.38m,  7.27m },
			{ 1,   460, 3.23m,  3.96m,  5.87m,  5.53m,  7.46m },
			// Großer Umschlag
			{ 2,   960, 3.61m,  4.49m,  6.95m,  5.91m,  7.99m },
			// Extragroßer Umschlag
			{ 7,   960, 3.93m,  4.96m,  7.43m,  6.23m,  8.46m },
			// Kleines Paket
			{ 8,   150, 3.70m,  4.57m,  7.55m,  6.00m,  8.07m },
			{ 8,   400, 3.86m,  4.76m,  7.74m,  6.16m,  8.26m },
			{ 8,   900, 4.18m,  5.21m,  8.51m,  6.48m,  8.71m },
			{ 8,  1400, 4.52m,  5.66m,  9.27m,  6.82m,  9.16m },
			{ 8,  1900, 4.76m,  5.98m,  9.82m,  7.06m,  9.48m },
			{ 8,  3900, 5.97m,  7.48m, 11.60m,  8.27m, 10.98m },
			// Standardpaket
			{ 3,   150, 3.90m,  4.82m,  7.58m,  6.20m,  8.32m },
			{ 3,   400, 4.07m,  5.03m,  7.78m,  6.37m,  8.53m },
			{ 3,   900, 4.43m,  5.48m,  8.57m,  6.73m,  8.98m },
			{ 3,  1400, 4.79m,  5.93m,  9.34m,  7.09m,  9.43m },
			{ 3,  1900, 5.05m,  6.26m,  9.90m,  7.35m,  9.76m },
			{ 3,  2900, 5.62m,  6.97m, 10.84m,  7.92m, 10.47m },
			{ 3,  3900, 6.12m,  7.60m, 11.68m,  8.42m, 11.10m },
			{ 3,  5900, 6.49m,  8.06m, 12.50m,  8.79m, 11.56m },
			{ 3,  8900, 7.51m,  9.32m, 14.27m,  9.81m, 12.82m },
			{ 3, 11900, 8.07m, 10.02m, 15.26m, 10.37m, 13.52m },
			// Kleine Übergröße
			{ 4,   760, 5.98m,  7.48m, 12.19m,  8.28m, -1m },
			{ 4,  1760, 6.39m,  7.99m, 12.95m,  8.69m, -1m },
			// Standard-Übergröße
			{ 5,   760, 6.34m,  7.93m, 12.85m,  8.64m, -1m },
			{ 5,  1760, 7.06m,  8.83m, 13.68m,  9.36m, -1m },
			{ 5,  2760, 7.46m,  9.33m, 14.43m,  9.76m, -1m },
			{ 5,  3760, 7.57m,  9.47m, 14.77m,  9.87m, -1m },
			{ 5,  4760, 7.70m,  9.63m, 15.13m, 10.00m, -1m },
			{ 5,  9760, 9.00m, 11.26m, 17.33m, 11.30m, -1m },
			{ 5, 14760, 9.64m, 12.05m, 18.93m, 11.94m, -1m },
			{ 5, 19760,10.30m, 12.88m, 20.54m, 12.60m, -1m },
			{ 5, 24760,11.44m, 14.31m, 23.16m, 13.74m, -1m },
			{ 5, 29760,11.87m, 14.84m, 24.95m, 14.17m, -1m },
			// Große Übergröße
			{ 6,  4760, 9.87m, 12.34m, 20.91m, -1m, -1m },
			{ 6,  9760,11.23m, 14.04m, 24.30m, -1m, -1m },
			{ 6, 14760,12.05m, 15.06m, 26.12m, -1m, -1m },
			{ 6, 19760,12.54m, 15.68m, 27.89m, -1m, -1m },
			{ 6, 24760,13.99m, 17.49m, 31.02m, -1m, -1m },
			{ 6, 31500,14.42m, 18.02m, 33.30m, -1m, -1m }
		};

		#endregion

		#region Amazon Index-Zuordnung

		/// <summary>
		/// Maps a cbAmazonKategorie row to a category number. AmazonListboxIndex is its inverse.
		/// </summary>
		private int AmazonCategoryIndex( int idx )
		{
			byte[] index = null;

			// array: idx=row <- category number
			index = new byte[59]
			{
				0,	// --- bitte Kategorie wählen ---
				25,	// Additive Fertigung
				1,	// Alles Andere
				4,	// Amazon Geräte-Zubehör
				15,	// Automobil und Motorsport
				6,	// Baby
				7,	// Baumarkt
				9,	// Bekleidung
				10,	// Beleuchtung
				39,	// Bier, Wein und Spirituosen
				52,	// Brillen
				2,	// Bücher
				56,	// Büroartikel
				11,	// Computer
				30,	// Drogerie und Körperpflege
				32,	// Durchflussregelung & Filtration
				8,	// DVD & Blu-ray
				49,	// Elektrofahrzeuge
				14,	// Elektronik
				16,	// Elektronik-Zubehör
				40,	// Elektrowerkzeuge
				33,	// Flüssigkeitstransfer
				55,	// Garten
				50,	// Gepäck und Reisezubehör
				46,	// Geschenkgutscheine
				19,	// Großgeräte
				20,	// Handmade
				38,	// Handtaschen und Accessoires
				48,	// Haushalt und Küche
				57,	// Haustierbedarf
				31,	// Industrie und Wissenschaft
				18,	// Kamera und Foto
				51,	// Kompaktgeräte
				47,	// Kunst
				21,	// Lebensmittel und Getränke
				35,	// Luxus-Kosmetik
				36,	// Matratzen
				22,	// Möbel
				54,	// Mobiltelefone
				3,	// Musik
				23,	// Musikinstrumente und DJ-Equipment
				24,	// Reifen
				41,	// Sammlerstücke: Münzen
				43,	// Sammlerstücke: Sport
				42,	// Sammlerstücke: Unterhaltung
				26,	// Schmuck
				37,	// Schönheit, Gesundheit und Körperpflege
				53,	// Schuhe
				12,	// Software
				58,	// Spielzeug und Spiele
				27,	// Sport und Freizeit
				28,	// Uhren
				13,	// Videospiele
				29,	// Videospielkonsolen
				5,	// --- reserviert (Sonstiges) ---
				17,	// --- reserviert (Sonstiges) ---
				34,	// --- reserviert (Sonstiges) ---
				44,	// --- reserviert (Sonstiges) ---
				45,	// --- reserviert (Sonstiges) ---
			};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}

		private int AmazonListboxIndex( int idx )
		{
			byte[] index = null;

			// array: idx=category number <- row
			index = new byte[59]
			{
				0,	// 0 --- bitte Kategorie wählen ---
				2,	// 1 Alles Andere
				11,	// 2 Bücher
				39,	// 3 Musik
				3,	// 4 Amazon Geräte-Zubehör
				54,	// 5 --- reserviert (Sonstiges) ---
				5,	// 6 Baby
				6,	// 7 Baumarkt
				16,	// 8 DVD & Blu-ray
				7,	// 9 Bekleidung
				8,	// 10 Beleuchtung
				13,	// 11 Computer
				48,	// 12 Software
				52,	// 13 Videospiele
				18,	// 14 Elektronik
				4,	// 15 Automobil und Motorsport
				19,	// 16 Elektronik-Zubehör
				55,	// 17 --- reserviert (Sonstiges) ---
				31,	// 18 Kamera und Foto
				25,	// 19 Großgeräte
				26,	// 20 Handmade
				34,	// 21 Lebensmittel und Getränke
				37,	// 22 Möbel
				40,	// 23 Musikinstrumente und DJ-Equipment
				41,	// 24 Reifen
				1,	// 25 Additive Fertigung
				45,	// 26 Schmuck
				50,	// 27 Sport und Freizeit
				51,	// 28 Uhren
				53,	// 29 Videospielkonsolen
				14,	// 30 Drogerie und Körperpflege
				30,	// 31 Industrie und Wissenschaft
				15,	// 32 Durchflussregelung & Filtration
				21,	// 33 Flüssigkeitstransfer
				56,	// 34 --- reserviert (Sonstiges) ---
				35,	// 35 Luxus-Kosmetik
				36,	// 36 Matratzen
				46,	// 37 Schönheit, Gesundheit und Körperpflege
				27,	// 38 Handtaschen und Accessoires
				9,	// 39 Bier, Wein und Spirituosen
				20,	// 40 Elektrowerkzeuge
				42,	// 41 Sammlerstücke: Münzen
				44,	// 42 Sammlerstücke: Unterhaltung
				43,	// 43 Sammlerstücke: Sport
				57,	// 44 --- reserviert (Sonstiges) ---
				58,	// 45 --- reserviert (Sonstiges) ---
				24,	// 46 Geschenkgutscheine
				33,	// 47 Kunst
				28,	// 48 Haushalt und Küche
				17,	// 49 Elektrofahrzeuge
				23,	// 50 Gepäck und Reisezubehör
				32,	// 51 Kompaktgeräte
				10,	// 52 Brillen
				47,	// 53 Schuhe
				38,	// 54 Mobiltelefone
				22,	// 55 Garten
				12,	// 56 Büroartikel
				29,	// 57 Haustierbedarf
				49,	// 58 Spielzeug und Spiele
			};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}

		/// <summary>
		/// Maps a cbAmazonGewichtsbereichMCF row to a weight range. The MCF list has no low-price
		/// ranges, so the extra large envelope and the small parcel have codes 7 and 8 here
		/// (PanEuropaSurchargeMCF and AmazonExtraServiceFeesMCF read them so).
		/// AmazonDispatchMCFGewichtsbereichListboxIndex is its inverse.
		/// </summary>
		internal static int AmazonDispatchMCFGewichtsbereich( int idx )
		{
			byte[] index = null;

			// array: idx=row <- weight range
			index = new byte[9]
			{
				0,	// Kleiner Umschlag
				1,	// Standardumschlag
				2,	// Großer Umschlag
				7,	// Extragroßer Umschlag
				8,	// Kleines Paket
				3,	// Standardpaket
				4,	// Kleine Übergröße
				5,	// Standard-Übergröße
				6	// Große Übergröße
			};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}

		internal static int AmazonDispatchMCFGewichtsbereichListboxIndex( int idx )
		{
			byte[] index = null;

			// array: idx=weight range <- row
			index = new byte[9]
			{
				0,	// Kleiner Umschlag
				1,	// Standardumschlag
				2,	// Großer Umschlag
				5,	// Standardpaket
				6,	// Kleine Übergröße
				7,	// Standard-Übergröße
				8,	// Große Übergröße
				3,	// Extragroßer Umschlag
				4	// Kleines Paket
			};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}

		#endregion

		#region Amazon Gebühren

		/// <summary>
		/// Sets the referral fee parameters read by Rendite and AmazonRateTable
		/// (nAmazonProvMode, dAmazonProvRate1/2, dAmazonThreshold, dAmazonProvMin) and the gross
		/// per-item fee (dAngebotsgebühr, tariff Einzelanbieter only) and closing fee
		/// (dOptionsgebühr, media only) for a marketplace and a category number.
		/// </summary>
		private void AmazonProvisionParameter(int site, int kategorie, bool power)
		{
			int spalte = (site >= 5) ? 6 : 0;
			decimal faktor = (site == 4) ? dGBP_EUR_ExchangeRate : 1m;
			decimal ust = (100m + dUStVerkaufsgebühr) / 100m;
			// No category (0) or an unknown one takes the zero row.
			if (kategorie < 0 || kategorie >= AmazonProvisionstabelle.GetLength(0))
				kategorie = 0;
			if (site < 0 || site >= AmazonEinzelanbieterGebühr.Length)
				site = 0;

			nAmazonProvMode  = (int)AmazonProvisionstabelle[kategorie, spalte];
			dAmazonProvRate1 = AmazonProvisionstabelle[kategorie, spalte + 1];
			dAmazonProvRate2 = AmazonProvisionstabelle[kategorie, spalte + 2];
			dAmazonThreshold = AmazonProvisionstabelle[kategorie, spalte + 3];
			// The threshold is a price in the marketplace currency.
			if (dAmazonThreshold > 0m)
				dAmazonThreshold *= faktor;
			dAmazonProvMin   = (AmazonProvisionstabelle[kategorie, spalte + 4] != 0m) ? AmazonMindestprovision[site] * faktor : 0m;

			// Both fixed fees are gross here, as Rendite adds no tax to them.
			dAngebotsgebühr = (power || kategorie == 0) ? 0m : AmazonEinzelanbieterGebühr[site] * faktor * ust;
			dOptionsgebühr  = (AmazonProvisionstabelle[kategorie, spalte + 5] != 0m) ? AmazonAbschlussgebühr[site] * faktor * ust : 0m;
		}

		/// <summary>
		/// Fees of the offer on the form: referral and fixed fees for the chosen marketplace,
		/// category and tariff, the curve table, and with FBA on the Amazon shipping fees by
		/// weight range and dispatch country, which become the shipping cost. Berechnung is left
		/// to the caller.
		/// </summary>
		private void AmazonFees()
		{
			int zero = 0;
			decimal y;
			decimal result;

			AmazonProvisionParameter(iAmazonSite, iAmazonKategorieIndex, rbAmazonPower.Checked);
			tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
			tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
			ratesAmazon = AmazonRateTable();

			// Low-price FBA ranges and their price limit, as in the mass calculation.
			bLowPriceFBA = (iAmazonWeightIndex >= 7 && iAmazonWeightIndex <= 9) || (iAmazonWeightIndex >= 13 && iAmazonWeightIndex <= 15);
			switch (iAmazonSite)
			{
			case 0:
				dLowPriceFBALimit = 11m;
				break;
			case 4:
				dLowPriceFBALimit = 10m * dGBP_EUR_ExchangeRate;
				break;
			default:
				dLowPriceFBALimit = 12m;
				break;
			}

			if (!cbAmazonVersand.Checked)
				return;

			if (iAmazonWeightIndex == -1)
				result = -2;
			else
				result = AmazonVersandgebühr(iAmazonSite, iCountryIndex, iAmazonWeightIndex, dGewicht, bPanEU, bNetto);
			// Negative results are status codes, as in AmazonMultichannelFees.
			if (result < zero)
			{
				if (iAmazonWeightIndex == -1)
					fbaMessage = "Bitte Amazon Gewichtsbereich wählen!";
				else if (result == -1)
					fbaMessage = "Maximalgewicht für FBA Gewichtsbereich überschritten!";
				else
					fbaMessage = "FBA Gewichtsbereich für Versandland nicht verfügbar!";
				dVersandkosten = (result == -1) ? -1 : -2;
				tbVersandgebühr.Text = "";
				tbDienstleistung.Text = "";
				tbEuropazuschlag.Text = "";
				tbSumFeesFBA.Text = "";
				tbVersandkosten.TextChanged -= tbVersandkosten_TextChanged;
				tbVersandkosten.Text = "";
				tbVersandkosten.TextChanged += tbVersandkosten_TextChanged;
				tbProvision.Text = "";
				tbPayPal.Text = "";
				return;
			}
			dGewichtsgebühr = result;
			tbVersandgebühr.Text = StringConvert(result);
			y = result;
			result = AmazonExtraServiceFees(iAmazonSite, dGewicht, iAmazonWeightIndex, iCountryIndex, bNetto);
			tbDienstleistung.Text = StringConvert(result);
			y += result;
			result = 0;
			if (bPanEU)
			{
				result = PanEuropaOversizeSurcharge(iCountryIndex, iAmazonWeightIndex, dGewicht);
				y += result;
			}
			tbEuropazuschlag.Text = StringConvert(result);
			y += dLagergebühr;
			tbSumFeesFBA.Text = StringConvert(y);
			if (sVersandkostenProfil == "Amazon Versand" || sVersandkostenProfil == "Amazon FBA Versand")
			{
				tbVersandkosten.Text = tbSumFeesFBA.Text;
				dVersandkosten = y;
			}
		}

		/// <summary>
		/// The per-data-set twin of AmazonFees for the mass calculation: referral and fixed fees
		/// of the data set's marketplace, category and tariff. The FBA shipping fees come from
		/// MassCalcFBAFees.
		/// </summary>
		private void MassCalcAmazonFees(Dataset ds)
		{
			AmazonProvisionParameter(ds.AmazonVersandziel, ds.AmazonKategorie, ds.AmazonPowerAnbieter);
			ratesAmazon = AmazonRateTable();
		}

		/// <summary>
		/// FBA fee of one unit, net or gross. Returns -1 if the weight exceeds the weight range,
		/// -2 if the range is not offered for the marketplace and dispatch country (no FBA on .com
		/// and .ca here, no EFN to or from Great Britain, no EFN for low-price and special sizes).
		/// Local fees apply in the marketplace's own country, with Pan-EU also in the other EU
		/// marketplace countries; other EU countries pay the EFN fee.
		/// </summary>
		private decimal AmazonVersandgebühr(int iSite, int idxCountry, int idxWeight, decimal weight, bool panEU, bool netto)
		{
			// country code of the marketplaces .de, .fr, .it, .es, .co.uk and their fee column
			int[] siteCountry = { 1, 2, 3, 4, 0 };
			int[] countryColumn = { 6, 2, 3, 4, 5 };
			int column;
			if (iSite < 0 || iSite > 4 || idxCountry < 0)
				return -2;
			if (idxCountry == siteCountry[iSite])
				column = countryColumn[idxCountry];
			else if (iSite == 4 || idxCountry == 0)
				return -2;
			else if (panEU && idxCountry <= 4)
				column = countryColumn[idxCountry];
			else
				column = 7;

			bool found = false;
			for (int i = 0; i < AmazonFBAGebühren.GetLength(0); i++)
			{
				if (AmazonFBAGebühren[i, 0] != idxWeight)
					continue;
				found = true;
				if (weight <= AmazonFBAGebühren[i, 1])
				{
					decimal fee = AmazonFBAGebühren[i, column];
					if (fee < 0m)
						return -2;
					if (column == 6)
						fee *= dGBP_EUR_ExchangeRate;
					if (!netto)
						fee *= (100m + dUStVerkaufsgebühr) / 100m;
					return fee;
				}
			}
			return found ? -1 : -2;
		}

		/// <summary>
		/// Surcharge for oversize units (ranges 4 to 6 and 12) stored through Pan-EU and sent to
		/// an EU marketplace country (1 to 6); the amount of the oversize rows of
		/// PanEuropaSurchargeMCF. Gross unless bNetto.
		/// </summary>
		private decimal PanEuropaOversizeSurcharge(int idxCountry, int idxWeight, decimal weight)
		{
			decimal surcharge = 0m;
			if (idxCountry >= 1 && idxCountry <= 6 && (idxWeight >= 4 && idxWeight <= 6 || idxWeight == 12))
			{
				surcharge = 2m;
				if (!bNetto)
					surcharge *= (100m + dUStVerkaufsgebühr) / 100m;
			}
			return surcharge;
		}

		/// <summary>
		/// MCF fee of one shipment, standard delivery.
		/// </summary>
		private decimal AmazonVersandgebührMCF(int idxRoute, int idxWeight, decimal weight, bool panEU, bool netto)
		{
			return AmazonMCFGebühr(idxRoute, idxWeight, weight, panEU, netto, false);
		}

		/// <summary>
		/// MCF fee of one shipment, express delivery (national routes only).
		/// </summary>
		private decimal AmazonVersandgebührMCFexpress(int idxRoute, int idxWeight, decimal weight, bool panEU, bool netto)
		{
			return AmazonMCFGebühr(idxRoute, idxWeight, weight, panEU, netto, true);
		}

		/// <summary>
		/// Returns the MCF fee, or the status codes read by AmazonMultichannelFees and
		/// MassCalcMCFFees: -1 weight above the range, -2 no weight range, -3 express not offered
		/// on the route (or for the range), -4 Pan-EU not offered on the route, -5 no route.
		/// Routes: 0 Great Britain (GBP), 1 to 5 and 12 national EU, 7 to 11 from Germany to
		/// another EU country; Pan-EU on the routes of PanEuropaSurchargeMCF (1 to 5, 12).
		/// </summary>
		private decimal AmazonMCFGebühr(int idxRoute, int idxWeight, decimal weight, bool panEU, bool netto, bool express)
		{
			if (idxWeight < 0 || idxWeight > 8)
				return -2;
			if (idxRoute < 0 || idxRoute > 12 || idxRoute == 6)
				return -5;
			bool national = (idxRoute <= 5 || idxRoute == 12);
			if (express && !national)
				return -3;
			if (panEU && !(idxRoute >= 1 && idxRoute <= 5 || idxRoute == 12))
				return -4;
			int column;
			if (idxRoute == 0)
				column = express ? 5 : 2;
			else if (national)
				column = express ? 6 : 3;
			else
				column = 4;

			for (int i = 0; i < AmazonMCFGebühren.GetLength(0); i++)
			{
				if (AmazonMCFGebühren[i, 0] == idxWeight && weight <= AmazonMCFGebühren[i, 1])
				{
					decimal fee = AmazonMCFGebühren[i, column];
					if (fee < 0m)
						return -3;
					if (idxRoute == 0)
						fee *= dGBP_EUR_ExchangeRate;
					if (!netto)
						fee *= (100m + dUStVerkaufsgebühr) / 100m;
					return fee;
				}
			}
			return -1;
		}

		/// <summary>
		/// An older data set (from before the MCF fields) gets the current Amazon fields: codes
		/// that today's lists do not hold are reset to none (weight range) or to the default
		/// country 1, and Version 0 makes it be recalculated with the current fees.
		/// </summary>
		private void UpdateAmazonFBAParameters(Dataset ds)
		{
			if (ds.AmazonGewichtsbereich < -1 || ds.AmazonGewichtsbereich > 15)
				ds.AmazonGewichtsbereich = -1;
			if (ds.EuropaVersandland < 0 || AmazonDispatchCountryListboxIndex(ds.EuropaVersandland) == -1)
				ds.EuropaVersandland = 1;
			if (ds.EuropaBestellherkunft < 0 || AmazonDispatchMCFCountryListboxIndex(ds.EuropaBestellherkunft) == -1)
				ds.EuropaBestellherkunft = 1;
			ds.Version = 0;
		}

		#endregion

		#region Amazon Handler

		private void cbEuropazuschlag_CheckedChanged(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			if (cbEuropazuschlag.Focused)
			{
				bPanEU = cbEuropazuschlag.Checked;
				AmazonFees();
				Berechnung();
				SetUpdate(sender);
			}
		}

		private void cbEuropazuschlagMCF_CheckedChanged(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			if (cbEuropazuschlagMCF.Focused)
			{
				bPanEU = cbEuropazuschlagMCF.Checked;
				AmazonMultichannelFees();
				Berechnung();
				SetUpdate(sender);
			}
		}

		private void tbLagergebühr_TextChanged(object sender, EventArgs e)
		{
			int nTest = 0;
			decimal dNewValue;

			if (tbLagergebühr.Focused)
			{
				try
				{
					dNewValue = (string.IsNullOrEmpty(tbLagergebühr.Text)) ? nTest : Convert.ToDecimal(tbLagergebühr.Text.Replace(".", ""));
				}
				catch (Exception)
				{
					return;
				}
				if (dNewValue != dLagergebühr)
				{
					dLagergebühr = dNewValue;
					tbLagergebührMCF.Text = StringConvert(dLagergebühr);
					AmazonFees();
					Berechnung();
					SetUpdate(sender);
				}
			}
		}

		private void tbLagergebührMCF_TextChanged(object sender, EventArgs e)
		{
			int nTest = 0;
			decimal dNewValue;

			if (tbLagergebührMCF.Focused)
			{
				try
				{
					dNewValue = (string.IsNullOrEmpty(tbLagergebührMCF.Text)) ? nTest : Convert.ToDecimal(tbLagergebührMCF.Text.Replace(".", ""));
				}
				catch (Exception)
				{
					return;
				}
				if (dNewValue != dLagergebühr)
				{
					dLagergebühr = dNewValue;
					tbLagergebühr.Text = StringConvert(dLagergebühr);
					AmazonMultichannelFees();
					Berechnung();
					SetUpdate(sender);
				}
			}
		}

		#endregion
	}
}
