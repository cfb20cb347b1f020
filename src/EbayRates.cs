// EvtaVel


namespace EvtaVel
{
	/// <summary>
	/// Ebay Bemessung
	/// </summary>
	public class EbayRates
	{
		public decimal Startbetrag;
		public decimal Bemessungsgrenze;
		public decimal ProvFix;
		public decimal ProvProzent;
		public decimal ProvProzentKVK;
		public bool CalcBase2 = false;
		public bool CalcLimit = false;

		public EbayRates()
		{
		}

		/// <summary>
		/// Takes the four decimal rates from rts but ProvProzentKVK, CalcBase2 and CalcLimit from
		/// the arguments; if rts is null the arguments are ignored too, so every field keeps its
		/// default of zero or false.
		/// </summary>
		public EbayRates(EbayRates rts, decimal ppv, bool calc2, bool limit)
		{
			if (rts != null)
			{
				Startbetrag = rts.Startbetrag;
				Bemessungsgrenze = rts.Bemessungsgrenze;
				ProvFix = rts.ProvFix;
				ProvProzent = rts.ProvProzent;
				ProvProzentKVK = ppv;
				CalcBase2 = calc2;
				CalcLimit = limit;
			}
		}

		/// <summary>
		/// Copies all seven fields; a null rts leaves the same all-default state as the
		/// parameterless constructor.
		/// </summary>
		public EbayRates(EbayRates rts)
		{
			if (rts != null)
			{
				Startbetrag = rts.Startbetrag;
				Bemessungsgrenze = rts.Bemessungsgrenze;
				ProvFix = rts.ProvFix;
				ProvProzent = rts.ProvProzent;
				ProvProzentKVK = rts.ProvProzentKVK;
				CalcBase2 = rts.CalcBase2;
				CalcLimit = rts.CalcLimit;
			}
		}

		/// <summary>
		/// Sets only Startbetrag and the two flags; the other four decimals are set to zero
		/// explicitly.
		/// </summary>
		public EbayRates(decimal s, bool calc2, bool limit)
		{
			Startbetrag = s;
			Bemessungsgrenze = (decimal)0;
			ProvFix = (decimal)0;
			ProvProzent = (decimal)0;
			ProvProzentKVK = (decimal)0;
			CalcBase2 = calc2;
			CalcLimit = limit;
		}

		/// <summary>
		/// ProvProzentKVK is zero and CalcBase2 is false here; only CalcLimit comes from the
		/// caller.
		/// </summary>
		public EbayRates(decimal s, decimal bg, decimal pf, decimal pp, bool limit)
		{
			Startbetrag = s;
			Bemessungsgrenze = bg;
			ProvFix = pf;
			ProvProzent = pp;
			ProvProzentKVK = (decimal)0;
			CalcBase2 = false;
			CalcLimit = limit;
		}

		/// <summary>
		/// Both flags are false and ProvProzentKVK is zero.
		/// </summary>
		public EbayRates(decimal s, decimal bg, decimal pf, decimal pp)
		{
			Startbetrag = s;
			Bemessungsgrenze = bg;
			ProvFix = pf;
			ProvProzent = pp;
			ProvProzentKVK = (decimal)0;
			CalcBase2 = false;
			CalcLimit = false;
		}

		/// <summary>
		/// Sets ProvProzentKVK from ppv; a decimal or integer fifth argument selects this overload,
		/// while a bool selects the limit overload above.
		/// </summary>
		public EbayRates(decimal s, decimal bg, decimal pf, decimal pp, decimal ppv)
		{
			Startbetrag = s;
			Bemessungsgrenze = bg;
			ProvFix = pf;
			ProvProzent = pp;
			ProvProzentKVK = ppv;
			CalcBase2 = false;
			CalcLimit = false;
		}

		public EbayRates(decimal s, decimal bg, decimal pf, decimal pp, decimal ppv, bool calc2, bool limit)
		{
			Startbetrag = s;
			Bemessungsgrenze = bg;
			ProvFix = pf;
			ProvProzent = pp;
			ProvProzentKVK = ppv;
			CalcBase2 = calc2;
			CalcLimit = limit;
		}
	}
}
