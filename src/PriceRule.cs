/*
 * Holds four decimal settings of a price rule, which the four-argument constructor fills in
 * parameter order.
 */
namespace EvtaVel
{
    public class PriceRule
    {
        public decimal thresholdPrice = 0m;
        public decimal roundPrice;
        public decimal roundUpLimit;
        public decimal correction = 0m;

        public PriceRule(decimal threshold, decimal round, decimal limit, decimal corr)
        {
            thresholdPrice = threshold;
            roundPrice = round;
            roundUpLimit = limit;
            correction = corr;
        }

        /// <summary>
        /// Leaves all four fields at zero.
        /// </summary>
        public PriceRule()
        {
        }
    }
}
