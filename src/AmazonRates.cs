// EvtaVel


namespace EvtaVel
{
	/// <summary>
	/// Amazon Bemessung
	/// </summary>
	public class AmazonRates
	{
		public decimal Startbetrag;
		public decimal Bemessungsgrenze;
		public decimal ProvFix;
		public decimal ProvProzent;
		public bool CalcLimit = false;

		public AmazonRates()
		{
		}

		/// <summary>
		/// Copies every field from rts; when rts is null nothing is copied, so the decimals stay
		/// zero and CalcLimit stays false.
		/// </summary>
		public AmazonRates(AmazonRates rts)
		{
			if (rts != null)
			{
				Startbetrag = rts.Startbetrag;
				Bemessungsgrenze = rts.Bemessungsgrenze;
				ProvFix = rts.ProvFix;
				ProvProzent = rts.ProvProzent;
				CalcLimit = rts.CalcLimit;
			}
		}

		/// <summary>
		/// Arguments map in order s, bg, pf, pp, limit onto Startbetrag, Bemessungsgrenze, ProvFix,
		/// ProvProzent and CalcLimit.
		/// </summary>
		public AmazonRates(decimal s, decimal bg, decimal pf, decimal pp, bool limit)
		{
			Startbetrag = s;
			Bemessungsgrenze = bg;
			ProvFix = pf;
			ProvProzent = pp;
			CalcLimit = limit;
		}
	}
}
