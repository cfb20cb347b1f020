namespace eProCalc
{
	/// <summary>
	/// Names for the filter settings of the calculation list (CalcFolder.nFilterMode and
	/// CalcFolder.nFilterOp). The values are the item indexes of the combo boxes cbFilter and
	/// cbFilterOp in CalcFolder.Designer.cs, so they change together with those lists.
	/// </summary>
	public static class CalcFolderModel
	{
		/// <summary>
		/// Index into cbFilter. Modes 1 to 14 compare a value against limits: 6 (weight) in g,
		/// 13 and 14 in %, all others in €. 15 to 17 select a calculation base, a shipping profile
		/// and an Amazon weight range.
		/// </summary>
		public enum FilterMode
		{
			Einstellpreis = 1,
			Gewinn = 2,                 // "Break Even"
			ShowZeroWeight = 3,         // "Käufer-Versandkosten"
			Sonderertrag = 4,
			Einkaufskosten = 5,
			Gewicht = 6,
			LagergebuehrJeMonat = 7,    // "Amazon Lagergebühr"
			Versandkosten = 8,
			AnzeigenStück = 9,          // "Verpackungskosten"
			Sonstiges = 10,             // "Sonstige Kosten"
			Verkaufsgebühren = 11,
			Verkaufserlös = 12,
			Rendite = 13,               // "Umsatzrendite"
			Anzeigentarif = 14,         // "eBay Anzeigentarif"
			KalkulationsBasis = 15,     // "Vorgabe"
			VersandkostenProfil = 16,
			AmazonGewichtsbereich = 17
		}

		/// <summary>
		/// Index into cbFilterOp; 6 ("zwischen") is the only operator with a second limit.
		/// </summary>
		public enum FilterOperator
		{
			Intervall = 6
		}
	}
}
