/*
 * Picks a fee rate table for each of two chosen categories, stores them in rates1 and rates2, and
 * then derives bEnableEbayPayProc from per-category flags. iServicestatus picks the "Bad" or the
 * plain table family first. iShopIndex then picks NoShop or Shop within that family, and each
 * combo index minus one picks the category group, giving four branches of two parallel switches
 * each. Every switch has a default, so each call assigns both rates fields. The flags,
 * bConstEbayProvRate and the rbInseratAustria radio button are form state shared with the rest of
 * Form1, and this method writes them only in the true direction.
 */
using System.Printing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Picks the fee tables for both chosen categories from three inputs: iServicestatus,
		/// iShopIndex and the two category indexes. It never sets any flag to false, so the caller
		/// must reset them before each call. Otherwise a category chosen earlier keeps its flag and
		/// skews the result.
		/// </summary>
		private void EbayAtRateTables()
		{
			// Status 2 selects the tables whose names end in "Bad". Here the shop choice only
			// swaps the NoShop and Shop tables. Any other status uses the plain tables in the two
			// branches below.
			if (iServicestatus == 2)
			{
				// Index 0 means no shop subscription, so the NoShop tables apply. Any other index
				// counts as a shop, whichever subscription level it stands for.
				if (iShopIndex == 0)
				{
					// The combo index is shifted down by one, so the first entry (index 0) becomes
					// -1. That value matches no case and falls to the default table. Case numbers
					// are therefore one below the list position: case 20 is list entry 21.
					switch (iKategorie1Index - 1)
					{
					// Example with iServicestatus 2 and iShopIndex 0: combo index 25 gives case 24
					// and selects gardenAmateurRatesNoShopPaymentAustriaBad, the same table that
					// combo index 21 reaches through case 20.
					case 20:
					case 24:
						rates1 = gardenAmateurRatesNoShopPaymentAustriaBad;
						break;
					// The fashion group keeps fashRatesAllPaymentAustriaBad in both status-2
					// branches, so the shop index has no effect on it. Only the status switches it
					// to fashRatesAllPaymentAustria.
					case 26:
					case 101:
					case 102:
						rates1 = fashRatesAllPaymentAustriaBad;
						break;
					// bConstEbayProvRate has no 1 or 2 suffix, so both switches write the same
					// field. It ends up true when either category lands in this group, and the
					// other category landing elsewhere does not clear it.
					case 25:
					case 82:
					case 110:
					case 111:
					case 112:
						rates1 = defRatesAllAustria;
						// These categories use one fixed table regardless of status or shop. They
						// also check the Austrian listing-fee option and set bConstEbayProvRate.
						// Setting Checked in code can raise the radio button's CheckedChanged
						// handler while the tables are still being chosen.
						rbInseratAustria.Checked = true;
						// The radio button is set before this flag. A CheckedChanged handler
						// raised by that change therefore still sees bConstEbayProvRate as it was
						// before this case ran. WinForms raises CheckedChanged only when the value
						// actually changes, so a button that is already checked fires nothing.
						bConstEbayProvRate = true;
						break;
					// Case labels within one switch must be distinct or the code does not compile,
					// so each number belongs to exactly one group. Moving a category means
					// removing its label from the old group in all eight switches, not only adding
					// it to the new one.
					case 35:
					case 57:
					case 58:
					case 59:
					case 60:
					case 61:
					case 62:
					case 64:
					case 66:
					case 67:
					case 75:
					case 76:
					case 77:
					case 80:
					case 92:
						rates1 = techAccRatesNoShopPaymentAustriaBad;
						break;
					// Single-label groups such as case 32 and case 50 each have their own NoShop
					// and Shop table pair. In these groups iShopIndex changes the result.
					case 32:
						rates1 = instrumentRatesNoShopPaymentAustriaBad;
						break;
					case 50:
						rates1 = jewelRatesNoShopPaymentAustriaBad;
						break;
					// Cases 7 and 8 are neighbours but land in different groups. Combo index 8
					// gives case 7, carPartsRates and bAutoTeile1, while combo index 9 gives case
					// 8 and carAccRates with no flag.
					case 7:
					case 99:
					case 100:
						rates1 = carPartsRatesAllPaymentAustriaBad;
						// The category flags set here are read after both switches to decide the
						// payment processing fee. They also pass the category kind to later fee
						// steps.
						bAutoTeile1 = true;
						break;
					case 51:
						rates1 = tireRatesAllPaymentAustriaBad;
						// Of the flags raised in this method, the closing bEnableEbayPayProc test
						// reads only bAutoSport, bMotorrad and bSportBoote. bAutoTeile, bReifen,
						// bNFT and bMedien are not read anywhere in this method.
						bReifen1 = true;
						break;
					case 53:
					case 54:
					case 55:
					case 56:
					case 85:
						rates1 = watchRatesNoShopPaymentAustriaBad;
						break;
					case 8:
					case 87:
					case 88:
					case 89:
					case 90:
						rates1 = carAccRatesNoShopPaymentAustriaBad;
						break;
					// The car safety group uses an "All" table and raises no flag. Unlike the car
					// parts group at case 7, it leaves every category flag untouched.
					case 93:
					case 94:
					case 95:
						rates1 = carSafetyRatesAllPaymentAustriaBad;
						break;
					// Cases 103 to 109 and 113 form the NFT group and raise bNFT1. Cases 110 to
					// 112 sit numerically between them but belong to the defRatesAllAustria group
					// with case 25.
					case 103:
					case 104:
					case 105:
					case 106:
					case 107:
					case 108:
					case 109:
					case 113:
						rates1 = nftRatesAllAustriaBad;
						bNFT1 = true;
						break;
					// Case 0 is the first real list entry. Combo index 1 gives case 0 and the tech
					// table, whereas combo index 0 gives -1 and the default table.
					case 0:
					case 16:
					case 19:
					case 21:
					case 22:
					case 23:
					case 34:
					case 38:
					case 46:
					case 49:
					case 63:
					case 65:
					case 68:
					case 69:
					case 74:
					case 78:
					case 79:
					case 83:
					case 91:
					case 96:
					case 97:
					case 98:
						rates1 = techRatesNoShopPaymentAustriaBad;
						break;
					// The labels here are out of numeric order. C# matches switch labels by value,
					// so the order inside a group has no effect and only membership does.
					case 47:
					case 70:
					case 71:
					case 72:
					case 73:
					case 31:
					case 33:
					case 27:
					case 18:
						rates1 = mediaRatesAllPaymentAustriaBad;
						bMedien1 = true;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						// Vehicle, motorcycle and boat categories all share autoSportRatesAustria
						// in every branch. Only the flag tells them apart, so the flag must stay
						// with its case when cases are moved.
						rates1 = autoSportRatesAustria;
						bAutoSport1 = true;
						break;
					// Case 6 gets the same autoSportRatesAustria table as cases 1 to 5 but raises
					// bMotorrad1 instead of bAutoSport1. Both flags turn the payment fee off at
					// the end, so they differ only for code that reads the flags themselves.
					case 6:
						rates1 = autoSportRatesAustria;
						bMotorrad1 = true;
						break;
					// Cases 41 to 45 and 81 also get autoSportRatesAustria, marked with
					// bSportBoote1. Example: combo index 82 gives case 81, this table, and a false
					// bEnableEbayPayProc.
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 81:
						rates1 = autoSportRatesAustria;
						bSportBoote1 = true;
						break;
					// Case 15 alone uses the business table. Cases 9 to 14 around it have no label
					// and fall to the default.
					case 15:
						rates1 = businessRatesAllPaymentAustriaBad;
						break;
					// Unlisted indexes, including the empty selection (-1), fall back to the
					// default table rather than leaving the old rates in place.
					default:
						// Gaps in the numbering land here as well. Cases 9 to 14, 17, 28 to 30,
						// 36, 37, 39, 40, 48, 52, 84 and 86 have no label, and neither does
						// anything above 113. For example, combo index 10 gives case 9 and
						// defRatesAllPaymentAustriaBad. The default assigns a table but raises no
						// flag.
						rates1 = defRatesAllPaymentAustriaBad;
						break;
					}
					// The second category goes through the same mapping as the first. Any case
					// added to or moved in one switch must be repeated in the matching switch and
					// in all three branches, or the two categories will price differently.
					switch (iKategorie2Index - 1)
					{
					case 20:
					case 24:
						rates2 = gardenAmateurRatesNoShopPaymentAustriaBad;
						break;
					case 26:
					case 101:
					case 102:
						rates2 = fashRatesAllPaymentAustriaBad;
						break;
					case 25:
					case 82:
					case 110:
					case 111:
					case 112:
						// This writes the same shared bConstEbayProvRate as the first switch.
						// Checking the radio button again raises no second CheckedChanged if the
						// first category already checked it.
						rates2 = defRatesAllAustria;
						rbInseratAustria.Checked = true;
						bConstEbayProvRate = true;
						break;
					case 35:
					case 57:
					case 58:
					case 59:
					case 60:
					case 61:
					case 62:
					case 64:
					case 66:
					case 67:
					case 75:
					case 76:
					case 77:
					case 80:
					case 92:
						rates2 = techAccRatesNoShopPaymentAustriaBad;
						break;
					case 32:
						rates2 = instrumentRatesNoShopPaymentAustriaBad;
						break;
					case 50:
						rates2 = jewelRatesNoShopPaymentAustriaBad;
						break;
					case 7:
					case 99:
					case 100:
						rates2 = carPartsRatesAllPaymentAustriaBad;
						// The suffix-2 flags mirror the suffix-1 flags of the first switch. Each
						// category keeps its own flag set, and the final test combines both sets.
						bAutoTeile2 = true;
						break;
					case 51:
						rates2 = tireRatesAllPaymentAustriaBad;
						bReifen2 = true;
						break;
					case 53:
					case 54:
					case 55:
					case 56:
					case 85:
						rates2 = watchRatesNoShopPaymentAustriaBad;
						break;
					case 8:
					case 87:
					case 88:
					case 89:
					case 90:
						rates2 = carAccRatesNoShopPaymentAustriaBad;
						break;
					case 93:
					case 94:
					case 95:
						rates2 = carSafetyRatesAllPaymentAustriaBad;
						break;
					case 103:
					case 104:
					case 105:
					case 106:
					case 107:
					case 108:
					case 109:
					case 113:
						rates2 = nftRatesAllAustriaBad;
						bNFT2 = true;
						break;
					case 0:
					case 16:
					case 19:
					case 21:
					case 22:
					case 23:
					case 34:
					case 38:
					case 46:
					case 49:
					case 63:
					case 65:
					case 68:
					case 69:
					case 74:
					case 78:
					case 79:
					case 83:
					case 91:
					case 96:
					case 97:
					case 98:
						// Example: combo index 1 for the second category gives case 0 and
						// techRatesNoShopPaymentAustriaBad, the same result the first switch gives
						// for that index.
						rates2 = techRatesNoShopPaymentAustriaBad;
						break;
					case 47:
					case 70:
					case 71:
					case 72:
					case 73:
					case 31:
					case 33:
					case 27:
					case 18:
						rates2 = mediaRatesAllPaymentAustriaBad;
						bMedien2 = true;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						rates2 = autoSportRatesAustria;
						bAutoSport2 = true;
						break;
					case 6:
						rates2 = autoSportRatesAustria;
						bMotorrad2 = true;
						break;
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 81:
						rates2 = autoSportRatesAustria;
						bSportBoote2 = true;
						break;
					case 15:
						rates2 = businessRatesAllPaymentAustriaBad;
						break;
					default:
						rates2 = defRatesAllPaymentAustriaBad;
						break;
					}
				}
				else
				{
					// Same mapping as the NoShop switch above. Only the garden, tech, accessory,
					// instrument, jewellery, watch and car accessory groups switch to Shop tables.
					// The "All" tables (fashion, car parts, tires, car safety, NFT, media,
					// business, default) stay the same whether or not there is a shop.
					switch (iKategorie1Index - 1)
					{
					// Example: iServicestatus 2, iShopIndex 3 and combo index 33 give case 32 and
					// instrumentRatesShopPaymentAustriaBad. With iShopIndex 0, the same index
					// picks instrumentRatesNoShopPaymentAustriaBad.
					case 20:
					case 24:
						rates1 = gardenAmateurRatesShopPaymentAustriaBad;
						break;
					case 26:
					case 101:
					case 102:
						rates1 = fashRatesAllPaymentAustriaBad;
						break;
					case 25:
					case 82:
					case 110:
					case 111:
					case 112:
						rates1 = defRatesAllAustria;
						rbInseratAustria.Checked = true;
						bConstEbayProvRate = true;
						break;
					case 35:
					case 57:
					case 58:
					case 59:
					case 60:
					case 61:
					case 62:
					case 64:
					case 66:
					case 67:
					case 75:
					case 76:
					case 77:
					case 80:
					case 92:
						// The tech accessory group at cases 35, 57 to 62 and similar labels
						// switches to its Shop variant here. Its labels must stay identical to the
						// NoShop switch.
						rates1 = techAccRatesShopPaymentAustriaBad;
						break;
					case 32:
						rates1 = instrumentRatesShopPaymentAustriaBad;
						break;
					case 50:
						rates1 = jewelRatesShopPaymentAustriaBad;
						break;
					case 7:
					case 99:
					case 100:
						rates1 = carPartsRatesAllPaymentAustriaBad;
						bAutoTeile1 = true;
						break;
					case 51:
						rates1 = tireRatesAllPaymentAustriaBad;
						bReifen1 = true;
						break;
					case 53:
					case 54:
					case 55:
					case 56:
					case 85:
						rates1 = watchRatesShopPaymentAustriaBad;
						break;
					case 8:
					case 87:
					case 88:
					case 89:
					case 90:
						rates1 = carAccRatesShopPaymentAustriaBad;
						break;
					case 93:
					case 94:
					case 95:
						rates1 = carSafetyRatesAllPaymentAustriaBad;
						break;
					case 103:
					case 104:
					case 105:
					case 106:
					case 107:
					case 108:
					case 109:
					case 113:
						rates1 = nftRatesAllAustriaBad;
						bNFT1 = true;
						break;
					case 0:
					case 16:
					case 19:
					case 21:
					case 22:
					case 23:
					case 34:
					case 38:
					case 46:
					case 49:
					case 63:
					case 65:
					case 68:
					case 69:
					case 74:
					case 78:
					case 79:
					case 83:
					case 91:
					case 96:
					case 97:
					case 98:
						rates1 = techRatesShopPaymentAustriaBad;
						break;
					case 47:
					case 70:
					case 71:
					case 72:
					case 73:
					case 31:
					case 33:
					case 27:
					case 18:
						rates1 = mediaRatesAllPaymentAustriaBad;
						bMedien1 = true;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						rates1 = autoSportRatesAustria;
						bAutoSport1 = true;
						break;
					case 6:
						rates1 = autoSportRatesAustria;
						bMotorrad1 = true;
						break;
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 81:
						rates1 = autoSportRatesAustria;
						bSportBoote1 = true;
						break;
					case 15:
						rates1 = businessRatesAllPaymentAustriaBad;
						break;
					default:
						// This default is the same defRatesAllPaymentAustriaBad as in the NoShop
						// branch, because the fallback table is an "All" table.
						rates1 = defRatesAllPaymentAustriaBad;
						break;
					}
					// The second category also uses the Shop Bad tables. The shop choice applies
					// to both categories together, never to one alone.
					switch (iKategorie2Index - 1)
					{
					case 20:
					case 24:
						rates2 = gardenAmateurRatesShopPaymentAustriaBad;
						break;
					case 26:
					case 101:
					case 102:
						rates2 = fashRatesAllPaymentAustriaBad;
						break;
					case 25:
					case 82:
					case 110:
					case 111:
					case 112:
						rates2 = defRatesAllAustria;
						rbInseratAustria.Checked = true;
						bConstEbayProvRate = true;
						break;
					case 35:
					case 57:
					case 58:
					case 59:
					case 60:
					case 61:
					case 62:
					case 64:
					case 66:
					case 67:
					case 75:
					case 76:
					case 77:
					case 80:
					case 92:
						rates2 = techAccRatesShopPaymentAustriaBad;
						break;
					case 32:
						rates2 = instrumentRatesShopPaymentAustriaBad;
						break;
					case 50:
						rates2 = jewelRatesShopPaymentAustriaBad;
						break;
					case 7:
					case 99:
					case 100:
						rates2 = carPartsRatesAllPaymentAustriaBad;
						bAutoTeile2 = true;
						break;
					case 51:
						rates2 = tireRatesAllPaymentAustriaBad;
						bReifen2 = true;
						break;
					case 53:
					case 54:
					case 55:
					case 56:
					case 85:
						rates2 = watchRatesShopPaymentAustriaBad;
						break;
					case 8:
					case 87:
					case 88:
					case 89:
					case 90:
						rates2 = carAccRatesShopPaymentAustriaBad;
						break;
					case 93:
					case 94:
					case 95:
						rates2 = carSafetyRatesAllPaymentAustriaBad;
						break;
					case 103:
					case 104:
					case 105:
					case 106:
					case 107:
					case 108:
					case 109:
					case 113:
						rates2 = nftRatesAllAustriaBad;
						bNFT2 = true;
						break;
					case 0:
					case 16:
					case 19:
					case 21:
					case 22:
					case 23:
					case 34:
					case 38:
					case 46:
					case 49:
					case 63:
					case 65:
					case 68:
					case 69:
					case 74:
					case 78:
					case 79:
					case 83:
					case 91:
					case 96:
					case 97:
					case 98:
						rates2 = techRatesShopPaymentAustriaBad;
						break;
					case 47:
					case 70:
					case 71:
					case 72:
					case 73:
					case 31:
					case 33:
					case 27:
					case 18:
						rates2 = mediaRatesAllPaymentAustriaBad;
						bMedien2 = true;
						break;
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						rates2 = autoSportRatesAustria;
						bAutoSport2 = true;
						break;
					case 6:
						rates2 = autoSportRatesAustria;
						bMotorrad2 = true;
						break;
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 81:
						rates2 = autoSportRatesAustria;
						bSportBoote2 = true;
						break;
					case 15:
						rates2 = businessRatesAllPaymentAustriaBad;
						break;
					default:
						rates2 = defRatesAllPaymentAustriaBad;
						break;
					}
				}
			}
			else if (iShopIndex != 0)
			{
				// Plain Shop tables. The "All" groups use the plain tables here, not the "Bad"
				// ones.
				switch (iKategorie1Index - 1)
				{
				// Example: iServicestatus 1 and iShopIndex 2 reach this branch, and combo index 52
				// gives case 51, tireRatesAllPaymentAustria and bReifen1. The status is tested
				// first, so with status 2 this branch is never reached, whatever the shop index.
				case 20:
				case 24:
					rates1 = gardenAmateurRatesShopPaymentAustria;
					break;
				case 26:
				case 101:
				case 102:
					rates1 = fashRatesAllPaymentAustria;
					break;
				case 25:
				case 82:
				case 110:
				case 111:
				case 112:
					// defRatesAllAustria and autoSportRatesAustria are the only tables that appear
					// unchanged in all four branches. Neither the status nor the shop index moves
					// these groups.
					rates1 = defRatesAllAustria;
					rbInseratAustria.Checked = true;
					bConstEbayProvRate = true;
					break;
				case 35:
				case 57:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 64:
				case 66:
				case 67:
				case 75:
				case 76:
				case 77:
				case 80:
				case 92:
					rates1 = techAccRatesShopPaymentAustria;
					break;
				case 32:
					rates1 = instrumentRatesShopPaymentAustria;
					break;
				case 50:
					rates1 = jewelRatesShopPaymentAustria;
					break;
				case 7:
				case 99:
				case 100:
					rates1 = carPartsRatesAllPaymentAustria;
					bAutoTeile1 = true;
					break;
				case 51:
					rates1 = tireRatesAllPaymentAustria;
					bReifen1 = true;
					break;
				case 53:
				case 54:
				case 55:
				case 56:
				case 85:
					rates1 = watchRatesShopPaymentAustria;
					break;
				case 8:
				case 87:
				case 88:
				case 89:
				case 90:
					rates1 = carAccRatesShopPaymentAustria;
					break;
				case 93:
				case 94:
				case 95:
					rates1 = carSafetyRatesAllPaymentAustria;
					break;
				case 103:
				case 104:
				case 105:
				case 106:
				case 107:
				case 108:
				case 109:
				case 113:
					// Outside status 2, the NFT group uses nftRatesAllAustria and still raises
					// bNFT1.
					rates1 = nftRatesAllAustria;
					bNFT1 = true;
					break;
				case 0:
				case 16:
				case 19:
				case 21:
				case 22:
				case 23:
				case 34:
				case 38:
				case 46:
				case 49:
				case 63:
				case 65:
				case 68:
				case 69:
				case 74:
				case 78:
				case 79:
				case 83:
				case 91:
				case 96:
				case 97:
				case 98:
					rates1 = techRatesShopPaymentAustria;
					break;
				case 47:
				case 70:
				case 71:
				case 72:
				case 73:
				case 31:
				case 33:
				case 27:
				case 18:
					rates1 = mediaRatesAllPaymentAustria;
					bMedien1 = true;
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					rates1 = autoSportRatesAustria;
					bAutoSport1 = true;
					break;
				case 6:
					rates1 = autoSportRatesAustria;
					bMotorrad1 = true;
					break;
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 81:
					rates1 = autoSportRatesAustria;
					bSportBoote1 = true;
					break;
				case 15:
					// The business group takes its plain "All" table here, just as it does in the
					// plain NoShop branch.
					rates1 = businessRatesAllPaymentAustria;
					break;
				default:
					rates1 = defRatesAllPaymentAustria;
					break;
				}
				// The second switch mirrors the first with the plain Shop tables. A label change
				// made only in one of them prices the two categories differently.
				switch (iKategorie2Index - 1)
				{
				case 20:
				case 24:
					rates2 = gardenAmateurRatesShopPaymentAustria;
					break;
				case 26:
				case 101:
				case 102:
					rates2 = fashRatesAllPaymentAustria;
					break;
				case 25:
				case 82:
				case 110:
				case 111:
				case 112:
					rates2 = defRatesAllAustria;
					rbInseratAustria.Checked = true;
					bConstEbayProvRate = true;
					break;
				case 35:
				case 57:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 64:
				case 66:
				case 67:
				case 75:
				case 76:
				case 77:
				case 80:
				case 92:
					rates2 = techAccRatesShopPaymentAustria;
					break;
				case 32:
					rates2 = instrumentRatesShopPaymentAustria;
					break;
				case 50:
					rates2 = jewelRatesShopPaymentAustria;
					break;
				case 7:
				case 99:
				case 100:
					rates2 = carPartsRatesAllPaymentAustria;
					bAutoTeile2 = true;
					break;
				case 51:
					rates2 = tireRatesAllPaymentAustria;
					bReifen2 = true;
					break;
				case 53:
				case 54:
				case 55:
				case 56:
				case 85:
					rates2 = watchRatesShopPaymentAustria;
					break;
				case 8:
				case 87:
				case 88:
				case 89:
				case 90:
					rates2 = carAccRatesShopPaymentAustria;
					break;
				case 93:
				case 94:
				case 95:
					rates2 = carSafetyRatesAllPaymentAustria;
					break;
				case 103:
				case 104:
				case 105:
				case 106:
				case 107:
				case 108:
				case 109:
				case 113:
					rates2 = nftRatesAllAustria;
					bNFT2 = true;
					break;
				case 0:
				case 16:
				case 19:
				case 21:
				case 22:
				case 23:
				case 34:
				case 38:
				case 46:
				case 49:
				case 63:
				case 65:
				case 68:
				case 69:
				case 74:
				case 78:
				case 79:
				case 83:
				case 91:
				case 96:
				case 97:
				case 98:
					rates2 = techRatesShopPaymentAustria;
					break;
				case 47:
				case 70:
				case 71:
				case 72:
				case 73:
				case 31:
				case 33:
				case 27:
				case 18:
					rates2 = mediaRatesAllPaymentAustria;
					bMedien2 = true;
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					rates2 = autoSportRatesAustria;
					bAutoSport2 = true;
					break;
				case 6:
					rates2 = autoSportRatesAustria;
					bMotorrad2 = true;
					break;
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 81:
					rates2 = autoSportRatesAustria;
					bSportBoote2 = true;
					break;
				case 15:
					rates2 = businessRatesAllPaymentAustria;
					break;
				default:
					rates2 = defRatesAllPaymentAustria;
					break;
				}
			}
			else
			{
				// Plain NoShop tables. Reached only when the status is not 2 and iShopIndex is 0.
				switch (iKategorie1Index - 1)
				{
				// Example: iServicestatus 0, iShopIndex 0 and combo index 1 give case 0 and
				// techRatesNoShopPaymentAustria.
				case 20:
				case 24:
					rates1 = gardenAmateurRatesNoShopPaymentAustria;
					break;
				case 26:
				case 101:
				case 102:
					rates1 = fashRatesAllPaymentAustria;
					break;
				case 25:
				case 82:
				case 110:
				case 111:
				case 112:
					rates1 = defRatesAllAustria;
					rbInseratAustria.Checked = true;
					bConstEbayProvRate = true;
					break;
				case 35:
				case 57:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 64:
				case 66:
				case 67:
				case 75:
				case 76:
				case 77:
				case 80:
				case 92:
					rates1 = techAccRatesNoShopPaymentAustria;
					break;
				case 32:
					rates1 = instrumentRatesNoShopPaymentAustria;
					break;
				case 50:
					rates1 = jewelRatesNoShopPaymentAustria;
					break;
				case 7:
				case 99:
				case 100:
					rates1 = carPartsRatesAllPaymentAustria;
					bAutoTeile1 = true;
					break;
				case 51:
					rates1 = tireRatesAllPaymentAustria;
					bReifen1 = true;
					break;
				case 53:
				case 54:
				case 55:
				case 56:
				case 85:
					rates1 = watchRatesNoShopPaymentAustria;
					break;
				case 8:
				case 87:
				case 88:
				case 89:
				case 90:
					rates1 = carAccRatesNoShopPaymentAustria;
					break;
				case 93:
				case 94:
				case 95:
					rates1 = carSafetyRatesAllPaymentAustria;
					break;
				case 103:
				case 104:
				case 105:
				case 106:
				case 107:
				case 108:
				case 109:
				case 113:
					rates1 = nftRatesAllAustria;
					bNFT1 = true;
					break;
				case 0:
				case 16:
				case 19:
				case 21:
				case 22:
				case 23:
				case 34:
				case 38:
				case 46:
				case 49:
				case 63:
				case 65:
				case 68:
				case 69:
				case 74:
				case 78:
				case 79:
				case 83:
				case 91:
				case 96:
				case 97:
				case 98:
					rates1 = techRatesNoShopPaymentAustria;
					break;
				case 47:
				case 70:
				case 71:
				case 72:
				case 73:
				case 31:
				case 33:
				case 27:
				case 18:
					rates1 = mediaRatesAllPaymentAustria;
					bMedien1 = true;
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					rates1 = autoSportRatesAustria;
					bAutoSport1 = true;
					break;
				case 6:
					rates1 = autoSportRatesAustria;
					bMotorrad1 = true;
					break;
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 81:
					rates1 = autoSportRatesAustria;
					bSportBoote1 = true;
					break;
				case 15:
					rates1 = businessRatesAllPaymentAustria;
					break;
				// This is the plain fallback for the first category. Like every default, it keeps
				// rates1 from holding a table left over from an earlier call.
				default:
					rates1 = defRatesAllPaymentAustria;
					break;
				}
				// This is the last of the eight switches. Its results and flags feed the
				// payment-fee test that follows.
				switch (iKategorie2Index - 1)
				{
				case 20:
				case 24:
					rates2 = gardenAmateurRatesNoShopPaymentAustria;
					break;
				case 26:
				case 101:
				case 102:
					rates2 = fashRatesAllPaymentAustria;
					break;
				case 25:
				case 82:
				case 110:
				case 111:
				case 112:
					rates2 = defRatesAllAustria;
					rbInseratAustria.Checked = true;
					bConstEbayProvRate = true;
					break;
				case 35:
				case 57:
				case 58:
				case 59:
				case 60:
				case 61:
				case 62:
				case 64:
				case 66:
				case 67:
				case 75:
				case 76:
				case 77:
				case 80:
				case 92:
					rates2 = techAccRatesNoShopPaymentAustria;
					break;
				case 32:
					rates2 = instrumentRatesNoShopPaymentAustria;
					break;
				case 50:
					rates2 = jewelRatesNoShopPaymentAustria;
					break;
				case 7:
				case 99:
				case 100:
					rates2 = carPartsRatesAllPaymentAustria;
					bAutoTeile2 = true;
					break;
				case 51:
					rates2 = tireRatesAllPaymentAustria;
					bReifen2 = true;
					break;
				case 53:
				case 54:
				case 55:
				case 56:
				case 85:
					rates2 = watchRatesNoShopPaymentAustria;
					break;
				case 8:
				case 87:
				case 88:
				case 89:
				case 90:
					rates2 = carAccRatesNoShopPaymentAustria;
					break;
				case 93:
				case 94:
				case 95:
					rates2 = carSafetyRatesAllPaymentAustria;
					break;
				case 103:
				case 104:
				case 105:
				case 106:
				case 107:
				case 108:
				case 109:
				case 113:
					rates2 = nftRatesAllAustria;
					bNFT2 = true;
					break;
				case 0:
				case 16:
				case 19:
				case 21:
				case 22:
				case 23:
				case 34:
				case 38:
				case 46:
				case 49:
				case 63:
				case 65:
				case 68:
				case 69:
				case 74:
				case 78:
				case 79:
				case 83:
				case 91:
				case 96:
				case 97:
				case 98:
					rates2 = techRatesNoShopPaymentAustria;
					break;
				case 47:
				case 70:
				case 71:
				case 72:
				case 73:
				case 31:
				case 33:
				case 27:
				case 18:
					rates2 = mediaRatesAllPaymentAustria;
					bMedien2 = true;
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					// Example: the second category at combo index 3 gives case 2 and bAutoSport2.
					// That flag alone makes the closing test false, whatever the first category
					// is.
					rates2 = autoSportRatesAustria;
					bAutoSport2 = true;
					break;
				case 6:
					rates2 = autoSportRatesAustria;
					bMotorrad2 = true;
					break;
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 81:
					rates2 = autoSportRatesAustria;
					bSportBoote2 = true;
					break;
				case 15:
					rates2 = businessRatesAllPaymentAustria;
					break;
				// This is the last assignment before the closing test. An unlisted second category
				// ends here with no flag, so it cannot by itself turn the payment fee off.
				default:
					rates2 = defRatesAllPaymentAustria;
					break;
				}
			}
			// This must run after both switches, because it reads the flags they set. The payment
			// processing fee is enabled only when neither category is a vehicle, motorcycle or
			// boat category. A single such category disables it. For example, category 1 at list
			// entry 7 (case 6, motorcycle) sets bMotorrad1, so the fee is off even if category 2
			// is ordinary. The flags carry over between calls unless cleared, so a stale true also
			// turns the fee off.
			bEnableEbayPayProc = ((!bAutoSport1 && !bMotorrad1 && !bSportBoote1 && !bAutoSport2 && !bMotorrad2 && !bSportBoote2) ? true : false);
		}
	}
}
