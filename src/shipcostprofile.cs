/*
 * Holds one named shipping cost profile: flags, surcharge values and an ArrayList of ShipCost
 * tiers, each with a maxWeight and a cost. The constructors differ only in which fields the caller
 * supplies and which tiers they seed, and they set every other numeric field to zero. After
 * construction, more tiers can be added with Add. The lookup methods scan List on every call, so
 * the tiers may be stored in any order. GetShipCost picks the tier with the smallest maxWeight
 * that still covers a given weight, and falls back to the heaviest tier when the weight is above
 * all of them.
 */
using System;
using System.Collections.Generic;
using EvtaVel;
using System.Collections;

namespace EvtaVel
{
    /// <summary>
    /// Every constructor creates a new List, so a profile never shares its tier list with the
    /// arrays or profiles passed in. The tier objects themselves are shared, except in the copy
    /// constructor.
    /// </summary>
    public class ShipCostProfile
    {
        public String Name;
        public String Note;
        /// <summary>
        /// The copy constructor always resets this to false, so a derived profile never inherits
        /// it.
        /// </summary>
        public bool protect = false;
        public bool taxfree;
        public bool pretax;
        /// <summary>
        /// The constructor taking bools stores these two as 1 or 0; the other constructors store
        /// the int they are given.
        /// </summary>
        public int fuelSurchargeBase;
        public int extraChargeBase;
        /// <summary>
        /// HasOverweightOption uses this together with OverweightBase, and reports an option only
        /// when both are nonzero.
        /// </summary>
        public decimal OverweightFees;
        public int OverweightBase;
        public decimal Toll;
        public int TollBase;
        public decimal FuelSurcharge;
        public decimal ExtraChargeEuro;
        public decimal ExtraChargeProcent;
        /// <summary>
        /// Holds ShipCost tiers as untyped objects. Every read in this class casts each element to
        /// ShipCost.
        /// </summary>
        public ArrayList List;        

        /// <summary>
        /// Sets every scalar field from its arguments and starts with no tiers.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb, decimal overweight, int overBase, decimal toll, int tollBase, decimal fuel, decimal extra_euro, decimal extra_procent)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = overweight;
            this.OverweightBase = overBase;
            this.Toll = toll;
            this.TollBase = tollBase;
            this.FuelSurcharge = fuel;
            this.ExtraChargeEuro = extra_euro;
            this.ExtraChargeProcent = extra_procent;
            List = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Seeds exactly one tier from weight and cost and zeroes all surcharge amounts.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb, int weight, decimal cost)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = 0;
            this.OverweightBase = 0;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();
            List.Add(new ShipCost(weight, cost));
        }


        /// <summary>
        /// Works like the int version, but maps each bool to a base value: true becomes 1 and false
        /// becomes 0.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, bool fsb, bool ecb, int weight, decimal cost)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb ? 1 : 0;
            this.extraChargeBase = ecb ? 1 : 0;
            this.OverweightFees = 0;
            this.OverweightBase = 0;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();
            List.Add(new ShipCost(weight, cost));
        }

        /// <summary>
        /// Sets the overweight pair from add and _base and seeds one tier. Toll and the other
        /// surcharges stay zero.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb, decimal add, int _base, int weight, decimal cost)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = add;
            this.OverweightBase = _base;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();
            List.Add(new ShipCost(weight, cost));
        }

        /// <summary>
        /// Copies the references in sca into List in the same order. Tiers with the same maxWeight
        /// are all kept.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb, decimal overweightFees, int overweightBase, ShipCost[] sca)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = overweightFees;
            this.OverweightBase = overweightBase;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();
            foreach (ShipCost sc in sca)
            {
                List.Add(sc);
            }
        }
        
        /// <summary>
        /// Stores the given ShipCost object as the only tier, without copying it.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb, ShipCost sc)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = 0;
            this.OverweightBase = 0;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();
            List.Add(sc);
        }


        /// <summary>
        /// Sets only names and flags and leaves List empty. GetShipCostMax and GetShipCost need at
        /// least one tier before they can be called.
        /// </summary>
        public ShipCostProfile(String name, String note, bool prot, bool taxf, bool ptax, int fsb, int ecb)
        {
            this.Name = name;
            this.Note = note;
            this.protect = prot;
            this.taxfree = taxf;
            this.pretax = ptax;
            this.fuelSurchargeBase = fsb;
            this.extraChargeBase = ecb;
            this.OverweightFees = 0;
            this.OverweightBase = 0;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            List = new System.Collections.ArrayList();           
        }

        /// <summary>
        /// Builds a deep copy of scp's values and tiers under a new name: each tier is rebuilt
        /// through new ShipCost(sc). Note is reset to an empty string and protect is reset to
        /// false.
        /// </summary>
        public ShipCostProfile(String name, ShipCostProfile scp)
        {
            this.Name = name;
            this.Note = "";
            this.protect = false;
            this.taxfree = scp.taxfree;
            this.pretax = scp.pretax;
            this.fuelSurchargeBase = scp.fuelSurchargeBase;
            this.extraChargeBase = scp.extraChargeBase;
            this.OverweightFees = scp.OverweightFees;
            this.OverweightBase = scp.OverweightBase;
            this.Toll = scp.Toll;
            this.TollBase = scp.TollBase;
            this.FuelSurcharge = scp.FuelSurcharge;
            this.ExtraChargeEuro = scp.ExtraChargeEuro;
            this.ExtraChargeProcent = scp.ExtraChargeProcent;
            this.List = new System.Collections.ArrayList();
            foreach (ShipCost sc in scp.List)
                this.Add(new ShipCost(sc));
        }

        /// <summary>
        /// Sets only Name. Note stays null, the flags stay false and both base fields stay 0.
        /// </summary>
        public ShipCostProfile(String name)
        {
            this.Name = name;
            
            this.OverweightFees = 0;
            this.OverweightBase = 0;
            this.Toll = 0;
            this.TollBase = 0;
            this.FuelSurcharge = 0;
            this.ExtraChargeEuro = 0;
            this.ExtraChargeProcent = 0;
            this.List = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Returns the position the tier took in List, as reported by ArrayList.Add.
        /// </summary>
        public int Add(ShipCost sc)
        {
            return this.List.Add(sc);
        }

        public void Clear()
        {
            this.List.Clear();
        }

        /// <summary>
        /// Returns 0 when List has been set to null, instead of reading Count on it.
        /// </summary>
        public int Count()
        {
            return this.List == null ? 0 : this.List.Count;
        }

        /// <summary>
        /// Writes through a raw pointer, so callers must be compiled as unsafe and pass a valid int
        /// address. On return the pointer holds the index of the heaviest tier.
        /// </summary>
        public unsafe int MaxWeight(int *index)
        {
            int w = 0;
            ShipCost sc = null;
            *index = -1;
            if (this.List != null)
            {
                for (int i = 0; i < this.List.Count; i++)
                {
                    sc = (ShipCost)this.List[i];
                    // The strict comparison keeps the first of several tiers that share the
                    // largest maxWeight. For example, with tiers 10, 20, 20 the index is 1.
                    if (sc.maxWeight > w)
                    {
                        w = sc.maxWeight;
                        *index = i;
                    }
                }
            }
            return w;
        }

        /// <summary>
        /// Gives the same weight as the pointer overload without reporting an index. Returns 0 for
        /// a null or empty List.
        /// </summary>
        public int MaxWeight()
        {
            int w = 0;
            if (this.List != null)
            {
                foreach (ShipCost s in this.List)
                {
                    if (s.maxWeight > w)
                    {
                        w = s.maxWeight;
                    }
                }
            }
            return w;
        }

        /// <summary>
        /// Returns the tier with the largest maxWeight, taking the first one on ties. It needs a
        /// non-null, non-empty List, because the final index step reads List[x] directly.
        /// </summary>
        public ShipCost GetShipCostMax()
        {
            ShipCost sc = null;
            int w = 0;
            // Starts at 0, so the first tier is returned when no maxWeight exceeds 0.
            int x = 0;
            if (this.List != null)
            {
                for (int i = 0; i < this.List.Count; i++)
                {
                    sc = (ShipCost)this.List[i];
                    if (sc.maxWeight > w)
                    {
                        w = sc.maxWeight;
                        x = i;
                    }
                }
            }
            return (ShipCost)this.List[x];
        }


        /// <summary>
        /// First takes the heaviest tier. When weight fits under it, the method scans for the tier
        /// with the smallest maxWeight that is still at least weight. When weight is heavier than
        /// every tier, the heaviest tier is returned unchanged.
        /// </summary>
        public ShipCost GetShipCost(int weight)
        {
            ShipCost sc = null;
            sc = GetShipCostMax();
            if (weight <= sc.maxWeight)
            {
                int index = 0;
                // Starting one above the maximum lets the heaviest tier itself qualify in the scan
                // below.
                int previous_weight = sc.maxWeight + 1;
                for (int i = 0; i < this.Count(); i++)
                {
                    sc = (ShipCost)this.List[i];
                    // Example with tiers 5, 10 and 20 and a weight of 7: previous_weight starts at
                    // 21. Tier 5 fails because 7 > 5, tier 10 is taken and previous_weight becomes
                    // 10, and tier 20 fails because 20 is not below 10. The result is tier 10.
                    if ((weight <= sc.maxWeight) && (sc.maxWeight < previous_weight))
                    {
                        previous_weight = sc.maxWeight;
                        index = i;
                    }                    
                }
                sc = (ShipCost)this.List[index];
            }
            // For weight 25 with the same tiers, the branch is skipped and tier 20 is returned.
            return sc;
        }

        /// <summary>
        /// Both values must be nonzero; a fee with a zero base, or a base with a zero fee, counts
        /// as no option.
        /// </summary>
        public bool HasOverweightOption()
        {
            return OverweightFees != 0 && OverweightBase != 0;
        }
    }
}
