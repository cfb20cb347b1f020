using System.Windows.Forms;
using System.Xml.Xsl;
using System.Security.Cryptography;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Chooses the fee tables for both selected categories. It writes rates1 from
		/// iKategorie1Index and rates2 from iKategorie2Index. The service level decides between the
		/// "Bad" tables and the plain ones: iServicestatus 2 takes the "Bad" tables and every other
		/// value takes the plain ones. The shop setting then decides between the shop and no-shop
		/// variants. Along the way it raises per-category flags and the classified-ad markers, and
		/// it ends by working out whether marketplace payment handling stays on. This method only
		/// ever sets flags to true and never clears any of them. A flag or bInserat left true by an
		/// earlier call therefore stays true unless something outside this method resets it before
		/// the call.
		/// </summary>
		private void EbayDeRateTables()
		{
			// Only the exact value 2 selects the "Bad" tables. Any other service level, including
			// zero or a negative value, falls through to the plain tables in the else branch.
			if (iServicestatus == 2)
			{
				// Any non-zero shop index counts as having a shop, so every shop type shares one
				// set of tables. Only index 0 selects the no-shop tables.
				if (iShopIndex != 0)
				{
					// The combo index is shifted down by one before the switch, so category index
					// 1 matches case 0. Index 0 becomes -1 and matches no case, so it lands in the
					// default branch and gets the default table. That is also true of any index
					// above 114 (case 113 + 1). The case lists in this switch and the one for the
					// second category are kept identical. A category added to one switch but not
					// the other would be priced differently depending on which slot the seller
					// picked it in.
					switch (iKategorie1Index - 1)
					{
						case 0:	// Elektro & Technik
						case 16:	// Baby
						case 19:	// Computer & Zubehör
						case 21:	// Digitalkameras
						case 23:	// Elektronik-Sets
						case 34:	// Fotografie & Optik-Sets
						case 38:	// Handy & Telefon
						case 46:	// Kameras
						case 49:	// Multimedia & Elektronik
						case 63:	// Navigation
						case 65:	// PC-Systeme
						case 68:	// Photo-, Video-, Camcorder-Taschen
						case 74:	// Radio, CD & MP3
						case 78:	// Spielkonsolen
						case 79:	// Telekomzubehör
						case 83:	// TV, Audio & Video
						case 91:	// Tragbare Audio-Geräte
						case 96:	// Analoge Camcorder
						case 97:	// Digitale Camcorder
						case 98:	// Fotozubehör
							// In the service-level-2 shop branch, the shop-specific tables are
							// paired with bTernaryRate1. The matching no-shop branch never sets
							// this flag, and neither do any of the tables outside service level 2.
							rates1 = techRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 1:	// Auto & Motorrad
						case 2:	// Autos
						case 3:	// Motorräder
						case 4:	// Boote
						case 5:	// Wohnmobile & -caravans
						case 6:	// Nutzfahrzeuge & Anhänger
						case 81:	// Sonstiges
							// This table does not depend on the shop setting; the no-shop branch
							// assigns the same one. bAutoSport1 is one of the four flags read on
							// the last line to switch off marketplace payment handling.
							rates1 = autoSportRatesBad;
							bAutoSport1 = true;
							break;
						case 7:	// Autoteile
							// bAutoTeile1 is raised for this category only. It is kept apart from
							// the vehicle flags, so it does not affect payment handling.
							rates1 = carPartsRatesAllBad;
							bAutoTeile1 = true;
							break;
						case 8:	// Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates1 = carAccRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 9:	// Bücher
						case 10:	// Bücher, Zeitschriften & Comics
						case 11:	// Zeitschriften
						case 12:	// Schulungsmaterial
						case 13:	// Bücher
						case 14:	// Comics
							rates1 = defRatesAllBad;
							break;
						case 15:	// Business & Industrie
							rates1 = businessRatesAllBad;
							break;
						case 17:	// Ebook-Reader
							rates1 = defRatesAllBad;
							break;
						case 18:	// Filme
						case 27:	// Filme & Serien
						case 31:	// Hörbücher
							rates1 = mediaRatesAllBad;
							bMedien1 = true;
							break;
						case 20:	// Garten
							rates1 = gardenRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							// This is a classified-ad category. rates1 is not assigned here and
							// keeps whatever value it held before the call. bInserat and nInserat
							// are shared by both category slots. If both categories are ads, the
							// second switch runs later and its nInserat overwrites the first.
							bInserat = true;
							// The same nInserat value 4 is used by this category and case 69. The
							// ad categories differ only by this number, so changing a value moves
							// a category onto another ad price.
							nInserat = 4;
							break;
						case 24:	// Modellbau
							rates1 = amateurRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							// This is the only ad category that also sets bImmobilien, so it alone
							// is told apart from the other code-4 real-estate categories.
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates1 = fashRatesAllBad;
							break;
						case 28:	// Film
						case 29:	// Zeichentricks
							rates1 = defRatesAllBad;
							break;
						case 30:	// Münzen
							rates1 = coinRatesAllBad;
							break;
						case 32:	// Musikinstrumente
							rates1 = instrumentRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 33:	// PC-Spiele
							rates1 = mediaRatesAllBad;
							bPCGames1 = true;
							break;
						case 35:	// Schmuck & Uhren-Sets
						case 57:	// Fahrrad
						case 58:	// Fahrzeugteile
						case 59:	// Handy & Telefon
						case 60:	// Hi-Fi & Car-Hi-Fi
						case 61:	// Motorräder
						case 62:	// Navigation
						case 64:	// Outdoor-Artikel
						case 66:	// PC- und Netzwerkkomponenten
						case 67:	// Radio & Handempfänger
						case 75:	// Rucksäcke
						case 76:	// Taschen
						case 77:	// Wanderschuhe
						case 80:	// Spiegelreflexkameras
						case 92:	// Vintage & Antiquitäten
							rates1 = techAccRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 36:	// Schmuck & Uhren
						case 37:	// Briefmarken
						case 39:	// Spielzeugautos
						case 40:	// Weinaufbewahrung
						case 48:	// Gebrauchte Autoreifen
							rates1 = defRatesAllBad;
							break;
						case 41:	// Bootszubehör
						case 42:	// Motorroller & Zubehör
						case 43:	// Motorrad
						case 44:	// Bootsmotoren
						case 45:	// Bootsmotoren & -zubehör
							rates1 = boatRatesBad;
							// This sets the second vehicle-type flag checked at the end. Boat
							// categories turn off marketplace payment handling just like the
							// vehicle categories above.
							bSportBoote1 = true;
							break;
						case 47:	// Tickets & Gutscheine
							rates1 = mediaRatesAllBad;
							bTickets1 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates1 = jewelRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 51:	// Reifen
							rates1 = tireRatesAllBad;
							bReifen1 = true;
							break;
						case 52:	// Auto-Teile
							rates1 = defRatesAllBad;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates1 = watchRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates1 = mediaRatesAllBad;
							bPCGamesEx1 = true;
							break;
						case 82:	// Musical Instruments
							// This ad category also leaves rates1 untouched.
							bInserat = true;
							nInserat = 2;
							break;
						case 84:	// Kameras
						case 86:	// Sound & Vision
							rates1 = defRatesAllBad;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates1 = carSafetyRatesAllBad;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates1 = wallboxRatesShopBad;
							bTernaryRate1 = true;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates1 = fashRatesAllBad;
							// The sneaker categories share the fashion table under service level 2
							// and are marked only by bSneaker1. Outside service level 2 they get
							// their own table instead.
							bSneaker1 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates1 = nftRatesAllBad;
							// Case 113 is kept with the NFT group even though 110 to 112 sit in
							// between. The highest index handled is therefore 113, and anything
							// above it reaches the default branch.
							bNFT1 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						// This branch catches index 0 (-1 after the shift), any number not listed,
						// and out-of-range values. These all receive the default table and raise
						// no flags, so an unknown category is still priced rather than left
						// without a table.
						default:	// Alles Andere
							rates1 = defRatesAllBad;
							break;
					}
					// This is the second category slot. It follows the same mapping as the first
					// switch but writes rates2 and the flags ending in 2. The ad markers bInserat,
					// nInserat and bImmobilien are shared with the first slot.
					switch (iKategorie2Index - 1)
					{
						case 0:	// Elektro & Technik
						case 16:	// Baby
						case 19:	// Computer & Zubehör
						case 21:	// Digitalkameras
						case 23:	// Elektronik-Sets
						case 34:	// Fotografie & Optik-Sets
						case 38:	// Handy & Telefon
						case 46:	// Kameras
						case 49:	// Multimedia & Elektronik
						case 63:	// Navigation
						case 65:	// PC-Systeme
						case 68:	// Photo-, Video-, Camcorder-Taschen
						case 74:	// Radio, CD & MP3
						case 78:	// Spielkonsolen
						case 79:	// Telekomzubehör
						case 83:	// TV, Audio & Video
						case 91:	// Tragbare Audio-Geräte
						case 96:	// Analoge Camcorder
						case 97:	// Digitale Camcorder
						case 98:	// Fotozubehör
							rates2 = techRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 1:	// Auto & Motorrad
						case 2:	// Autos
						case 3:	// Motorräder
						case 4:	// Boote
						case 5:	// Wohnmobile & -caravans
						case 6:	// Nutzfahrzeuge & Anhänger
						case 81:	// Sonstiges
							rates2 = autoSportRatesBad;
							bAutoSport2 = true;
							break;
						case 7:	// Autoteile
							rates2 = carPartsRatesAllBad;
							bAutoTeile2 = true;
							break;
						case 8:	// Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates2 = carAccRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 9:	// Bücher
						case 10:	// Bücher, Zeitschriften & Comics
						case 11:	// Zeitschriften
						case 12:	// Schulungsmaterial
						case 13:	// Bücher
						case 14:	// Comics
							rates2 = defRatesAllBad;
							break;
						case 15:	// Business & Industrie
							rates2 = businessRatesAllBad;
							break;
						case 17:	// Ebook-Reader
							rates2 = defRatesAllBad;
							break;
						case 18:	// Filme
						case 27:	// Filme & Serien
						case 31:	// Hörbücher
							rates2 = mediaRatesAllBad;
							bMedien2 = true;
							break;
						case 20:	// Garten
							rates2 = gardenRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							// Because this switch runs after the first, this nInserat value wins
							// over one set for the first category.
							bInserat = true;
							nInserat = 4;
							break;
						case 24:	// Modellbau
							rates2 = amateurRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates2 = fashRatesAllBad;
							break;
						case 28:	// Film
						case 29:	// Zeichentricks
							rates2 = defRatesAllBad;
							break;
						case 30:	// Münzen
							rates2 = coinRatesAllBad;
							break;
						case 32:	// Musikinstrumente
							rates2 = instrumentRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 33:	// PC-Spiele
							rates2 = mediaRatesAllBad;
							bPCGames2 = true;
							break;
						case 35:	// Schmuck & Uhren-Sets
						case 57:	// Fahrrad
						case 58:	// Fahrzeugteile
						case 59:	// Handy & Telefon
						case 60:	// Hi-Fi & Car-Hi-Fi
						case 61:	// Motorräder
						case 62:	// Navigation
						case 64:	// Outdoor-Artikel
						case 66:	// PC- und Netzwerkkomponenten
						case 67:	// Radio & Handempfänger
						case 75:	// Rucksäcke
						case 76:	// Taschen
						case 77:	// Wanderschuhe
						case 80:	// Spiegelreflexkameras
						case 92:	// Vintage & Antiquitäten
							rates2 = techAccRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 36:	// Schmuck & Uhren
						case 37:	// Briefmarken
						case 39:	// Spielzeugautos
						case 40:	// Weinaufbewahrung
						case 48:	// Gebrauchte Autoreifen
							rates2 = defRatesAllBad;
							break;
						case 41:	// Bootszubehör
						case 42:	// Motorroller & Zubehör
						case 43:	// Motorrad
						case 44:	// Bootsmotoren
						case 45:	// Bootsmotoren & -zubehör
							rates2 = boatRatesBad;
							bSportBoote2 = true;
							break;
						case 47:	// Tickets & Gutscheine
							rates2 = mediaRatesAllBad;
							bTickets2 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates2 = jewelRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 51:	// Reifen
							rates2 = tireRatesAllBad;
							bReifen2 = true;
							break;
						case 52:	// Auto-Teile
							rates2 = defRatesAllBad;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates2 = watchRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates2 = mediaRatesAllBad;
							bPCGamesEx2 = true;
							break;
						case 82:	// Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 84:	// Kameras
						case 86:	// Sound & Vision
							rates2 = defRatesAllBad;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates2 = carSafetyRatesAllBad;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates2 = wallboxRatesShopBad;
							bTernaryRate2 = true;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates2 = fashRatesAllBad;
							bSneaker2 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates2 = nftRatesAllBad;
							bNFT2 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates2 = defRatesAllBad;
							break;
					}
				}
				else
				{
					// No shop
					switch (iKategorie1Index - 1)
					{
						case 0:	// Elektro & Technik
						case 16:	// Baby
						case 19:	// Computer & Zubehör
						case 21:	// Digitalkameras
						case 23:	// Elektronik-Sets
						case 34:	// Fotografie & Optik-Sets
						case 38:	// Handy & Telefon
						case 46:	// Kameras
						case 49:	// Multimedia & Elektronik
						case 63:	// Navigation
						case 65:	// PC-Systeme
						case 68:	// Photo-, Video-, Camcorder-Taschen
						case 74:	// Radio, CD & MP3
						case 78:	// Spielkonsolen
						case 79:	// Telekomzubehör
						case 83:	// TV, Audio & Video
						case 91:	// Tragbare Audio-Geräte
						case 96:	// Analoge Camcorder
						case 97:	// Digitale Camcorder
						case 98:	// Fotozubehör
							rates1 = techRatesNoShopBad;
							break;
						case 1:	// Auto & Motorrad
						case 2:	// Autos
						case 3:	// Motorräder
						case 4:	// Boote
						case 5:	// Wohnmobile & -caravans
						case 6:	// Nutzfahrzeuge & Anhänger
						case 81:	// Sonstiges
							rates1 = autoSportRatesBad;
							bAutoSport1 = true;
							break;
						case 7:	// Autoteile
							rates1 = carPartsRatesAllBad;
							bAutoTeile1 = true;
							break;
						case 8:	// Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates1 = carAccRatesNoShopBad;
							break;
						case 9:	// Bücher
						case 10:	// Bücher, Zeitschriften & Comics
						case 11:	// Zeitschriften
						case 12:	// Schulungsmaterial
						case 13:	// Bücher
						case 14:	// Comics
							rates1 = defRatesAllBad;
							break;
						case 15:	// Business & Industrie
							rates1 = businessRatesAllBad;
							break;
						case 17:	// Ebook-Reader
							rates1 = defRatesAllBad;
							break;
						case 18:	// Filme
						case 27:	// Filme & Serien
						case 31:	// Hörbücher
							rates1 = mediaRatesAllBad;
							bMedien1 = true;
							break;
						case 20:	// Garten
						// Garden and model building share one no-shop table here. With a shop,
						// they have separate tables.
						case 24:	// Modellbau
							rates1 = gardenAmateurRatesNoShopBad;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates1 = fashRatesAllBad;
							break;
						case 28:	// Film
						case 29:	// Zeichentricks
							rates1 = defRatesAllBad;
							break;
						case 30:	// Münzen
							rates1 = coinRatesAllBad;
							break;
						case 32:	// Musikinstrumente
							rates1 = instrumentRatesNoShopBad;
							break;
						case 33:	// PC-Spiele
							rates1 = mediaRatesAllBad;
							bPCGames1 = true;
							break;
						case 35:	// Schmuck & Uhren-Sets
						case 57:	// Fahrrad
						case 58:	// Fahrzeugteile
						case 59:	// Handy & Telefon
						case 60:	// Hi-Fi & Car-Hi-Fi
						case 61:	// Motorräder
						case 62:	// Navigation
						case 64:	// Outdoor-Artikel
						case 66:	// PC- und Netzwerkkomponenten
						case 67:	// Radio & Handempfänger
						case 75:	// Rucksäcke
						case 76:	// Taschen
						case 77:	// Wanderschuhe
						case 80:	// Spiegelreflexkameras
						case 92:	// Vintage & Antiquitäten
							rates1 = techAccRatesNoShopBad;
							break;
						case 36:	// Schmuck & Uhren
						case 37:	// Briefmarken
						case 39:	// Spielzeugautos
						case 40:	// Weinaufbewahrung
						case 48:	// Gebrauchte Autoreifen
							rates1 = defRatesAllBad;
							break;
						case 41:	// Bootszubehör
						case 42:	// Motorroller & Zubehör
						case 43:	// Motorrad
						case 44:	// Bootsmotoren
						case 45:	// Bootsmotoren & -zubehör
							rates1 = boatRatesBad;
							bSportBoote1 = true;
							break;
						case 47:	// Tickets & Gutscheine
							rates1 = mediaRatesAllBad;
							bTickets1 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates1 = jewelRatesNoShopBad;
							break;
						case 51:	// Reifen
							rates1 = tireRatesAllBad;
							bReifen1 = true;
							break;
						case 52:	// Auto-Teile
							rates1 = defRatesAllBad;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates1 = watchRatesNoShopBad;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates1 = mediaRatesAllBad;
							bPCGamesEx1 = true;
							break;
						case 82:	// Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 84:	// Kameras
						case 86:	// Sound & Vision
							rates1 = defRatesAllBad;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates1 = carSafetyRatesAllBad;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates1 = wallboxRatesNoShopBad;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates1 = fashRatesAllBad;
							bSneaker1 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates1 = nftRatesAllBad;
							bNFT1 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates1 = defRatesAllBad;
							break;
					}
					// This is the no-shop mapping for the second category, kept case for case in
					// line with the switch above.
					switch (iKategorie2Index - 1)
					{
						case 0:	// Elektro & Technik
						case 16:	// Baby
						case 19:	// Computer & Zubehör
						case 21:	// Digitalkameras
						case 23:	// Elektronik-Sets
						case 34:	// Fotografie & Optik-Sets
						case 38:	// Handy & Telefon
						case 46:	// Kameras
						case 49:	// Multimedia & Elektronik
						case 63:	// Navigation
						case 65:	// PC-Systeme
						case 68:	// Photo-, Video-, Camcorder-Taschen
						case 74:	// Radio, CD & MP3
						case 78:	// Spielkonsolen
						case 79:	// Telekomzubehör
						case 83:	// TV, Audio & Video
						case 91:	// Tragbare Audio-Geräte
						case 96:	// Analoge Camcorder
						case 97:	// Digitale Camcorder
						case 98:	// Fotozubehör
							rates2 = techRatesNoShopBad;
							break;
						case 1:	// Auto & Motorrad
						case 2:	// Autos
						case 3:	// Motorräder
						case 4:	// Boote
						case 5:	// Wohnmobile & -caravans
						case 6:	// Nutzfahrzeuge & Anhänger
						case 81:	// Sonstiges
							rates2 = autoSportRatesBad;
							bAutoSport2 = true;
							break;
						case 7:	// Autoteile
							rates2 = carPartsRatesAllBad;
							bAutoTeile2 = true;
							break;
						case 8:	// Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates2 = carAccRatesNoShopBad;
							break;
						case 9:	// Bücher
						case 10:	// Bücher, Zeitschriften & Comics
						case 11:	// Zeitschriften
						case 12:	// Schulungsmaterial
						case 13:	// Bücher
						case 14:	// Comics
							rates2 = defRatesAllBad;
							break;
						case 15:	// Business & Industrie
							rates2 = businessRatesAllBad;
							break;
						case 17:	// Ebook-Reader
							rates2 = defRatesAllBad;
							break;
						case 18:	// Filme
						case 27:	// Filme & Serien
						case 31:	// Hörbücher
							rates2 = mediaRatesAllBad;
							bMedien2 = true;
							break;
						case 20:	// Garten
						case 24:	// Modellbau
							rates2 = gardenAmateurRatesNoShopBad;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates2 = fashRatesAllBad;
							break;
						case 28:	// Film
						case 29:	// Zeichentricks
							rates2 = defRatesAllBad;
							break;
						case 30:	// Münzen
							rates2 = coinRatesAllBad;
							break;
						case 32:	// Musikinstrumente
							rates2 = instrumentRatesNoShopBad;
							break;
						case 33:	// PC-Spiele
							rates2 = mediaRatesAllBad;
							bPCGames2 = true;
							break;
						case 35:	// Schmuck & Uhren-Sets
						case 57:	// Fahrrad
						case 58:	// Fahrzeugteile
						case 59:	// Handy & Telefon
						case 60:	// Hi-Fi & Car-Hi-Fi
						case 61:	// Motorräder
						case 62:	// Navigation
						case 64:	// Outdoor-Artikel
						case 66:	// PC- und Netzwerkkomponenten
						case 67:	// Radio & Handempfänger
						case 75:	// Rucksäcke
						case 76:	// Taschen
						case 77:	// Wanderschuhe
						case 80:	// Spiegelreflexkameras
						case 92:	// Vintage & Antiquitäten
							rates2 = techAccRatesNoShopBad;
							break;
						case 36:	// Schmuck & Uhren
						case 37:	// Briefmarken
						case 39:	// Spielzeugautos
						case 40:	// Weinaufbewahrung
						case 48:	// Gebrauchte Autoreifen
							rates2 = defRatesAllBad;
							break;
						case 41:	// Bootszubehör
						case 42:	// Motorroller & Zubehör
						case 43:	// Motorrad
						case 44:	// Bootsmotoren
						case 45:	// Bootsmotoren & -zubehör
							rates2 = boatRatesBad;
							bSportBoote2 = true;
							break;
						case 47:	// Tickets & Gutscheine
							rates2 = mediaRatesAllBad;
							bTickets2 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates2 = jewelRatesNoShopBad;
							break;
						case 51:	// Reifen
							rates2 = tireRatesAllBad;
							bReifen2 = true;
							break;
						case 52:	// Auto-Teile
							rates2 = defRatesAllBad;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates2 = watchRatesNoShopBad;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates2 = mediaRatesAllBad;
							bPCGamesEx2 = true;
							break;
						case 82:	// Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 84:	// Kameras
						case 86:	// Sound & Vision
							rates2 = defRatesAllBad;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates2 = carSafetyRatesAllBad;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates2 = wallboxRatesNoShopBad;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates2 = fashRatesAllBad;
							bSneaker2 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates2 = nftRatesAllBad;
							bNFT2 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates2 = defRatesAllBad;
							break;
					}
				}
			}
			else
			{
				// This covers every service level except 2. The table names carry no "Bad" suffix,
				// and no branch here sets a bTernaryRate flag.
				if (iShopIndex != 0)
				{
					// Is Shop
					switch (iKategorie1Index - 1)
					{
						// Outside service level 2 the technology categories are split into two
						// groups. Only these four use techRatesShop; the rest of the group uses
						// techRatesShop400 further down.
						case 0:	// (02) Elektro & Technik
						case 38:	// (40) Handy & Telefon
						case 46:	// (52) Kameras
						case 91:	// (165) Tragbare Audio
							rates1 = techRatesShop;
							break;
						case 1:	// (03) Auto & Motorrad
						case 2:	// (04) Autos
						case 3:	// (05) Motorräder
						case 4:	// (06) Boote
						case 5:	// (07) Wohnmobile & -caravans
						case 6:	// (08) Nutzfahrzeuge & Anhänger
						case 81:	// (112) Sonstiges
							rates1 = autoSportRates;
							bAutoSport1 = true;
							break;
						case 7:	// Autoteile
							rates1 = carPartsRatesAll;
							bAutoTeile1 = true;
							break;
						case 8:	// (11) Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates1 = carAccRatesShop;
							break;
						// Many categories that have their own cases under service level 2 are
						// merged into this single default-table group here. The resulting table is
						// the same as in the default branch.
						case 9:	// (13) Bücher
						case 10:	// (14) Bücher, Zeitschriften & Comics
						case 11:	// (15) Zeitschriften
						case 12:	// (16) Schulungsmaterial
						case 13:	// (22) Bücher
						case 14:	// (23) Comics
						case 17:	// (26) Ebook-Reader
						case 28:	// (57) Film
						case 29:	// (58) Zeichentricks
						case 36:	// (69) Schmuck & Uhren
						case 37:	// (70) Briefmarken
						case 39:	// (73) Spielzeugautos
						case 40:	// (75) Weinaufbewahrung
						case 48:	// (83) Gebrauchte Autoreifen
						case 52:	// (91) Auto-Teile
						case 84:	// (158) Kameras
						case 86:	// (164) Sound & Vision
							rates1 = defRatesAll;
							break;
						case 41:	// (76) Bootszubehör
						case 42:	// (77) DVD
						case 43:	// (78) Motorrad
						case 44:	// (79) Bootsmotoren
						case 45:	// (80) Bootsmotoren & -zubehör
							rates1 = boatRates;
							bSportBoote1 = true;
							break;
						case 15:	// (21) Business & Industrie
							rates1 = businessRatesAll;
							break;
						case 16:	// (24) Baby
						case 19:	// (27) Computer & Zubehör
						case 21:	// (29) Digitalkameras
						case 23:	// (31) Elektronik-Sets
						case 34:	// (54) Fotografie & Optik-Sets
						case 49:	// (93) Multimedia & Elektronik
						case 63:	// (68) Navigation
						case 65:	// (109) PC-Systeme
						case 68:	// (111) Photo-, Video-, Camcorder-Taschen
						case 74:	// (125) Radio, CD & MP3
						case 78:	// (129) Spielkonsolen
						case 79:	// (130) Telekomzubehör
						case 83:	// (139) TV, Audio & Video
						case 96:	// (144) Analoge Camcorder
						case 97:	// (145) Digitale Camcorder
						case 98:	// (157) Fotozubehör
							// This is the second technology table for shops, used for the
							// categories taken out of the group at case 0.
							rates1 = techRatesShop400;
							break;
						case 18:	// (27) Filme
						case 27:	// (39) Filme & Serien
						case 31:	// (48) Hörbücher
							rates1 = mediaRatesAll;
							bMedien1 = true;
							break;
						case 20:	// (38) Garten
							// With a shop, garden and model building use different tables here as
							// well. The no-shop branch merges them.
							rates1 = gardenAmateurRatesShop;
							break;
						case 24:	// (47) Modellbau
							rates1 = handymanRatesShop;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Kleidung, Schuhe & Accessoires
							rates1 = fashRatesAll;
							break;
						case 30:	// (63) Münzen
							rates1 = coinRatesAll;
							break;
						case 32:	// (66) Musikinstrumente
							rates1 = instrumentRatesShop;
							break;
						case 33:	// (67) PC-Spiele
							rates1 = mediaRatesAll;
							bPCGames1 = true;
							break;
						case 35:	// (70) Schmuck & Uhren-Sets
						case 57:	// (97) Fahrrad
						case 58:	// (106) Fahrzeugteile
						case 59:	// (110) Handy & Telefon
						case 60:	// (115) Hi-Fi & Car-Hi-Fi
						case 61:	// (116) Motorräder
						case 62:	// (117) Navigation
						case 64:	// (120) Outdoor-Artikel
						case 66:	// (123) PC- und Netzwerkkomponenten
						case 67:	// (126) Radio & Handempfänger
						case 75:	// (136) Rucksäcke
						case 76:	// (137) Taschen
						case 77:	// (138) Wanderschuhe
						case 80:	// (153) Spiegelreflexkameras
						case 92:	// (162) Vintage & Antiquitäten
							rates1 = techAccRatesShop;
							break;
						case 47:	// (82) Tickets & Gutscheine
							rates1 = mediaRatesAll;
							bTickets1 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates1 = jewelRatesShop;
							break;
						case 51:	// Reifen
							rates1 = tireRatesAll;
							bReifen1 = true;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates1 = watchRatesShop;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates1 = mediaRatesAll;
							bPCGamesEx1 = true;
							break;
						case 82:	// (113) Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates1 = carSafetyRatesAll;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates1 = wallboxRatesShop;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							// This sneaker table is used both with and without a shop under these
							// service levels.
							rates1 = sneakerRatesCompaign100;
							bSneaker1 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates1 = nftRatesAll;
							bNFT1 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							// The default here is the plain default table, matching the
							// default-table group above.
							rates1 = defRatesAll;
							break;
					}
					// This is the second-category counterpart for shop sellers outside service
					// level 2, with the same case lists as the switch above.
					switch (iKategorie2Index - 1)
					{
						case 0:	// (02) Elektro & Technik
						case 38:	// (40) Handy & Telefon
						case 46:	// (52) Kameras
						case 91:	// (165) Tragbare Audio
							rates2 = techRatesShop;
							break;
						case 1:	// (03) Auto & Motorrad
						case 2:	// (04) Autos
						case 3:	// (05) Motorräder
						case 4:	// (06) Boote
						case 5:	// (07) Wohnmobile & -caravans
						case 6:	// (08) Nutzfahrzeuge & Anhänger
						case 81:	// (112) Sonstiges
							rates2 = autoSportRates;
							bAutoSport2 = true;
							break;
						case 7:	// Autoteile
							rates2 = carPartsRatesAll;
							bAutoTeile2 = true;
							break;
						case 8:	// (11) Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates2 = carAccRatesShop;
							break;
						case 9:	// (13) Bücher
						case 10:	// (14) Bücher, Zeitschriften & Comics
						case 11:	// (15) Zeitschriften
						case 12:	// (16) Schulungsmaterial
						case 13:	// (22) Bücher
						case 14:	// (23) Comics
						case 17:	// (26) Ebook-Reader
						case 28:	// (57) Film
						case 29:	// (58) Zeichentricks
						case 36:	// (69) Schmuck & Uhren
						case 37:	// (70) Briefmarken
						case 39:	// (73) Spielzeugautos
						case 40:	// (75) Weinaufbewahrung
						case 48:	// (83) Gebrauchte Autoreifen
						case 52:	// (91) Auto-Teile
						case 84:	// (158) Kameras
						case 86:	// (164) Sound & Vision
							rates2 = defRatesAll;
							break;
						case 41:	// (76) Bootszubehör
						case 42:	// (77) DVD
						case 43:	// (78) Motorrad
						case 44:	// (79) Bootsmotoren
						case 45:	// (80) Bootsmotoren & -zubehör
							rates2 = boatRates;
							bSportBoote2 = true;
							break;
						case 15:	// (21) Business & Industrie
							rates2 = businessRatesAll;
							break;
						case 16:	// (24) Baby
						case 19:	// (27) Computer & Zubehör
						case 21:	// (29) Digitalkameras
						case 23:	// (31) Elektronik-Sets
						case 34:	// (54) Fotografie & Optik-Sets
						case 49:	// (93) Multimedia & Elektronik
						case 63:	// (68) Navigation
						case 65:	// (109) PC-Systeme
						case 68:	// (111) Photo-, Video-, Camcorder-Taschen
						case 74:	// (125) Radio, CD & MP3
						case 78:	// (129) Spielkonsolen
						case 79:	// (130) Telekomzubehör
						case 83:	// (139) TV, Audio & Video
						case 96:	// (144) Analoge Camcorder
						case 97:	// (145) Digitale Camcorder
						case 98:	// (157) Fotozubehör
							rates2 = techRatesShop400;
							break;
						case 18:	// (27) Filme
						case 27:	// (39) Filme & Serien
						case 31:	// (48) Hörbücher
							rates2 = mediaRatesAll;
							bMedien2 = true;
							break;
						case 20:	// (38) Garten
							rates2 = gardenAmateurRatesShop;
							break;
						case 24:	// (47) Modellbau
							rates2 = handymanRatesShop;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates2 = fashRatesAll;
							break;
						case 30:	// (63) Münzen
							rates2 = coinRatesAll;
							break;
						case 32:	// (66) Musikinstrumente
							rates2 = instrumentRatesShop;
							break;
						case 33:	// (67) PC-Spiele
							rates2 = mediaRatesAll;
							bPCGames2 = true;
							break;
						case 35:	// (70) Schmuck & Uhren-Sets
						case 57:	// (97) Fahrrad
						case 58:	// (106) Fahrzeugteile
						case 59:	// (110) Handy & Telefon
						case 60:	// (115) Hi-Fi & Car-Hi-Fi
						case 61:	// (116) Motorräder
						case 62:	// (117) Navigation
						case 64:	// (120) Outdoor-Artikel
						case 66:	// (123) PC- und Netzwerkkomponenten
						case 67:	// (126) Radio & Handempfänger
						case 75:	// (136) Rucksäcke
						case 76:	// (137) Taschen
						case 77:	// (138) Wanderschuhe
						case 80:	// (153) Spiegelreflexkameras
						case 92:	// (162) Vintage & Antiquitäten
							rates2 = techAccRatesShop;
							break;
						case 47:	// (82) Tickets & Gutscheine
							rates2 = mediaRatesAll;
							bTickets2 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates2 = jewelRatesShop;
							break;
						case 51:	// Reifen
							rates2 = tireRatesAll;
							bReifen2 = true;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates2 = watchRatesShop;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates2 = mediaRatesAll;
							bPCGamesEx2 = true;
							break;
						case 82:	// (113) Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates2 = carSafetyRatesAll;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates2 = wallboxRatesShop;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates2 = sneakerRatesCompaign100;
							bSneaker2 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates2 = nftRatesAll;
							bNFT2 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates2 = defRatesAll;
							break;
					}
				}
				else
				{
					// No shop
					switch (iKategorie1Index - 1)
					{
						case 0:	// (02) Elektro & Technik
						case 38:	// (40) Handy & Telefon
						case 46:	// (52) Kameras
						case 91:	// (165) Tragbare Audio
							rates1 = techRatesNoShop;
							break;
						case 1:	// (03) Auto & Motorrad
						case 2:	// (04) Autos
						case 3:	// (05) Motorräder
						case 4:	// (06) Boote
						case 5:	// (07) Wohnmobile & -caravans
						case 6:	// (08) Nutzfahrzeuge & Anhänger
						case 81:	// (112) Sonstiges
							rates1 = autoSportRates;
							bAutoSport1 = true;
							break;
						case 7:	// Autoteile
							rates1 = carPartsRatesAll;
							bAutoTeile1 = true;
							break;
						case 8:	// (11) Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates1 = carAccRatesNoShop;
							break;
						case 9:	// (13) Bücher
						case 10:	// (14) Bücher, Zeitschriften & Comics
						case 11:	// (15) Zeitschriften
						case 12:	// (16) Schulungsmaterial
						case 13:	// (22) Bücher
						case 14:	// (23) Comics
						case 17:	// (26) Ebook-Reader
						case 28:	// (57) Film
						case 29:	// (58) Zeichentricks
						case 36:	// (69) Schmuck & Uhren
						case 37:	// (70) Briefmarken
						case 39:	// (73) Spielzeugautos
						case 40:	// (75) Weinaufbewahrung
						case 48:	// (83) Gebrauchte Autoreifen
						case 52:	// (91) Auto-Teile
						case 84:	// (158) Kameras
						case 86:	// (164) Sound & Vision
							rates1 = defRatesAll;
							break;
						case 41:	// (76) Bootszubehör
						case 42:	// (77) DVD
						case 43:	// (78) Motorrad
						case 44:	// (79) Bootsmotoren
						case 45:	// (80) Bootsmotoren & -zubehör
							rates1 = boatRates;
							bSportBoote1 = true;
							break;
						case 15:	// (21) Business & Industrie
							rates1 = businessRatesAll;
							break;
						case 16:	// (24) Baby
						case 19:	// (27) Computer & Zubehör
						case 21:	// (29) Digitalkameras
						case 23:	// (31) Elektronik-Sets
						case 34:	// (54) Fotografie & Optik-Sets
						case 49:	// (93) Multimedia & Elektronik
						case 63:	// (68) Navigation
						case 65:	// (109) PC-Systeme
						case 68:	// (111) Photo-, Video-, Camcorder-Taschen
						case 74:	// (125) Radio, CD & MP3
						case 78:	// (129) Spielkonsolen
						case 79:	// (130) Telekomzubehör
						case 83:	// (139) TV, Audio & Video
						case 96:	// (144) Analoge Camcorder
						case 97:	// (145) Digitale Camcorder
						case 98:	// (157) Fotozubehör
							rates1 = techRatesNoShop;
							break;
						case 18:	// (27) Filme
						case 27:	// (39) Filme & Serien
						case 31:	// (48) Hörbücher
							rates1 = mediaRatesAll;
							bMedien1 = true;
							break;
						case 20:	// (38) Garten
						case 24:	// (47) Modellbau
							rates1 = gardenAmateurRatesNoShop;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates1 = fashRatesAll;
							break;
						case 30:	// (63) Münzen
							rates1 = coinRatesAll;
							break;
						case 32:	// (66) Musikinstrumente
							rates1 = instrumentRatesNoShop;
							break;
						case 33:	// (67) PC-Spiele
							rates1 = mediaRatesAll;
							bPCGames1 = true;
							break;
						case 35:	// (70) Schmuck & Uhren-Sets
						case 57:	// (97) Fahrrad
						case 58:	// (106) Fahrzeugteile
						case 59:	// (110) Handy & Telefon
						case 60:	// (115) Hi-Fi & Car-Hi-Fi
						case 61:	// (116) Motorräder
						case 62:	// (117) Navigation
						case 64:	// (120) Outdoor-Artikel
						case 66:	// (123) PC- und Netzwerkkomponenten
						case 67:	// (126) Radio & Handempfänger
						case 75:	// (136) Rucksäcke
						case 76:	// (137) Taschen
						case 77:	// (138) Wanderschuhe
						case 80:	// (153) Spiegelreflexkameras
						case 92:	// (162) Vintage & Antiquitäten
							rates1 = techAccRatesNoShop;
							break;
						case 47:	// (82) Tickets & Gutscheine
							rates1 = mediaRatesAll;
							bTickets1 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates1 = jewelRatesNoShop;
							break;
						case 51:	// Reifen
							rates1 = tireRatesAll;
							bReifen1 = true;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates1 = watchRatesNoShop;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates1 = mediaRatesAll;
							bPCGamesEx1 = true;
							break;
						case 82:	// (113) Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates1 = carSafetyRatesAll;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates1 = wallboxRatesNoShop;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates1 = sneakerRatesCompaign100;
							bSneaker1 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates1 = nftRatesAll;
							bNFT1 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates1 = defRatesAll;
							break;
					}
					// This is the second-category counterpart for no-shop sellers. It writes
					// rates2 and overrides the shared ad markers set by the first switch.
					switch (iKategorie2Index - 1)
					{
						case 0:	// (02) Elektro & Technik
						case 38:	// (40) Handy & Telefon
						case 46:	// (52) Kameras
						case 91:	// (165) Tragbare Audio
							rates2 = techRatesNoShop;
							break;
						case 1:	// (03) Auto & Motorrad
						case 2:	// (04) Autos
						case 3:	// (05) Motorräder
						case 4:	// (06) Boote
						case 5:	// (07) Wohnmobile & -caravans
						case 6:	// (08) Nutzfahrzeuge & Anhänger
						case 81:	// (112) Sonstiges
							rates2 = autoSportRates;
							bAutoSport2 = true;
							break;
						case 7:	// Autoteile
							rates2 = carPartsRatesAll;
							bAutoTeile2 = true;
							break;
						case 8:	// (11) Auto-Hifi & Navigation
						case 87:	// Innenausstattung
						case 88:	// Außenausstattung, Anhänger
						case 89:	// Mobiles Büro
						case 90:	// Tuning
							rates2 = carAccRatesNoShop;
							break;
						case 9:	// (13) Bücher
						case 10:	// (14) Bücher, Zeitschriften & Comics
						case 11:	// (15) Zeitschriften
						case 12:	// (16) Schulungsmaterial
						case 13:	// (22) Bücher
						case 14:	// (23) Comics
						case 17:	// (26) Ebook-Reader
						case 28:	// (57) Film
						case 29:	// (58) Zeichentricks
						case 36:	// (69) Schmuck & Uhren
						case 37:	// (70) Briefmarken
						case 39:	// (73) Spielzeugautos
						case 40:	// (75) Weinaufbewahrung
						case 48:	// (83) Gebrauchte Autoreifen
						case 52:	// (91) Auto-Teile
						case 84:	// (158) Kameras
						case 86:	// (164) Sound & Vision
							rates2 = defRatesAll;
							break;
						case 41:	// (76) Bootszubehör
						case 42:	// (77) DVD
						case 43:	// (78) Motorrad
						case 44:	// (79) Bootsmotoren
						case 45:	// (80) Bootsmotoren & -zubehör
							rates2 = boatRates;
							bSportBoote2 = true;
							break;
						case 15:	// (21) Business & Industrie
							rates2 = businessRatesAll;
							break;
						case 16:	// (24) Baby
						case 19:	// (27) Computer & Zubehör
						case 21:	// (29) Digitalkameras
						case 23:	// (31) Elektronik-Sets
						case 34:	// (54) Fotografie & Optik-Sets
						case 49:	// (93) Multimedia & Elektronik
						case 63:	// (68) Navigation
						case 65:	// (109) PC-Systeme
						case 68:	// (111) Photo-, Video-, Camcorder-Taschen
						case 74:	// (125) Radio, CD & MP3
						case 78:	// (129) Spielkonsolen
						case 79:	// (130) Telekomzubehör
						case 83:	// (139) TV, Audio & Video
						case 96:	// (144) Analoge Camcorder
						case 97:	// (145) Digitale Camcorder
						case 98:	// (157) Fotozubehör
							rates2 = techRatesNoShop;
							break;
						case 18:	// (27) Filme
						case 27:	// (39) Filme & Serien
						case 31:	// (48) Hörbücher
							rates2 = mediaRatesAll;
							bMedien2 = true;
							break;
						case 20:	// (38) Garten
						case 24:	// (47) Modellbau
							rates2 = gardenAmateurRatesNoShop;
							break;
						case 22:	// Immobilien ...(außer Auslandsimmobilien)
							bInserat = true;
							nInserat = 4;
							break;
						case 25:	// Auslandsimmobilien
							bInserat = true;
							nInserat = 1;
							bImmobilien = true;
							break;
						case 26:	// Mode
							rates2 = fashRatesAll;
							break;
						case 30:	// (63) Münzen
							rates2 = coinRatesAll;
							break;
						case 32:	// (66) Musikinstrumente
							rates2 = instrumentRatesNoShop;
							break;
						case 33:	// (67) PC-Spiele
							rates2 = mediaRatesAll;
							bPCGames2 = true;
							break;
						case 35:	// (70) Schmuck & Uhren-Sets
						case 57:	// (97) Fahrrad
						case 58:	// (106) Fahrzeugteile
						case 59:	// (110) Handy & Telefon
						case 60:	// (115) Hi-Fi & Car-Hi-Fi
						case 61:	// (116) Motorräder
						case 62:	// (117) Navigation
						case 64:	// (120) Outdoor-Artikel
						case 66:	// (123) PC- und Netzwerkkomponenten
						case 67:	// (126) Radio & Handempfänger
						case 75:	// (136) Rucksäcke
						case 76:	// (137) Taschen
						case 77:	// (138) Wanderschuhe
						case 80:	// (153) Spiegelreflexkameras
						case 92:	// (162) Vintage & Antiquitäten
							rates2 = techAccRatesNoShop;
							break;
						case 47:	// (82) Tickets & Gutscheine
							rates2 = mediaRatesAll;
							bTickets2 = true;
							break;
						case 50:	// Uhren & Schmuck
							rates2 = jewelRatesNoShop;
							break;
						case 51:	// Reifen
							rates2 = tireRatesAll;
							bReifen2 = true;
							break;
						case 53:	// Herrenuhren
						case 54:	// Uhren-Sets
						case 55:	// Uhrenzubehör
						case 56:	// Damenuhren
						case 85:	// Taschenuhren
							rates2 = watchRatesNoShop;
							break;
						case 69:	// Gewerbeimmobilien
							bInserat = true;
							nInserat = 4;
							break;
						case 70:	// Gamecodes
						case 71:	// Digital-Code
						case 72:	// Downloadcode
						case 73:	// Gameboy, -spiele
							rates2 = mediaRatesAll;
							bPCGamesEx2 = true;
							break;
						case 82:	// (113) Musical Instruments
							bInserat = true;
							nInserat = 2;
							break;
						case 93:	// Kindersitz
						case 94:	// Reflektoren
						case 95:	// Seitenairbags
							rates2 = carSafetyRatesAll;
							break;
						case 99:	// Home PLUG
						case 100:	// Wallbox
							rates2 = wallboxRatesNoShop;
							break;
						case 101:	// Modische Sneaker Frauen
						case 102:	// Modische Sneaker Männer
							rates2 = sneakerRatesCompaign100;
							bSneaker2 = true;
							break;
						case 103:   // NFT Bilder
						case 104:   // NFT Kunst
						case 105:   // NFT Foto
						case 106:   // NFT Videos
						case 107:   // NFT Gaming
						case 108:   // NFT Sport
						case 109:   // NFT Fashion
						case 113:   // NFT Bundles & Sammlungen
							rates2 = nftRatesAll;
							bNFT2 = true;
							break;
						case 110:   // Kfz-Anhänger Innenausstattung
							bInserat = true;
							nInserat = 3;
							break;
                        case 111:   // Live-Datenschutz - Sicherheitskamera
							bInserat = true;
							nInserat = 5;
							break;
						case 112:   // Wohnmobile & Wohnwagen
							bInserat = true;
							nInserat = 6;
							break;
						default:	// Alles Andere
							rates2 = defRatesAll;
							break;
					}
				}
			}
			// Marketplace payment handling is switched off as soon as either category is in the
			// vehicle group or the boat group, whatever the other category is. For example, if
			// category 1 is Autos and category 2 is Bücher, bAutoSport1 is true and the result is
			// false. Ad categories, car parts and tyres leave it on. This must run after both
			// switches, because it reads flags that they set. Flags left true from an earlier call
			// also count here, since this method never clears them.
			bEnableEbayPayProc = !(bAutoSport1 || bSportBoote1 || bAutoSport2 || bSportBoote2);
		}
	}
}
