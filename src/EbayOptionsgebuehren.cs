using System;

namespace EvtaVel
{
	/// <summary>
	/// The eBay listing options and their fees (net, per category), read by the option fee of the
	/// calculation (Form1.EbayOptionsFee) and by its itemisation (OptionsDetail). Form1.iOptionen1
	/// / iOptionen2 / iOptionen3 hold the options as bits of this table (bit i = row i).
	/// </summary>
	internal static class EbayOptionsgebühren
	{
		public const int Untertitel = 1;
		public const int Startzeit = 2;
		public const int Privatliste = 4;
		public const int GaleriePlus = 8;
		public const int Vorlagen = 16;
		public const int XXL = 32;
		/// <summary>More pictures than FreieBilder.</summary>
		public const int Bilder = 64;

		public static readonly string[] Namen = new string[]
		{
			"Untertitel",
			"Startzeit planen",
			"Privates Angebot",
			"Galerie Plus",
			"Angebotsvorlagen",
			"XXL-Foto",
		};

		/// <summary>Fee of each option for auctions.</summary>
		public static readonly decimal[] GebührAuktion = new decimal[] { 0.50m, 0.10m, 0.10m, 0.50m, 0.10m, 0.50m };

		/// <summary>Fee of each option for fixed price offers.</summary>
		public static readonly decimal[] GebührFestpreis = new decimal[] { 1.00m, 0.10m, 0.10m, 1.00m, 0.10m, 0.50m };

		/// <summary>Pictures free of charge; each further picture costs GebührBild.</summary>
		public const int FreieBilder = 12;
		public const decimal GebührBild = 0.15m;

		/// <summary>Reserve price fee: percent of the reserve price, at least / at most.</summary>
		public const decimal MindestpreisProzent = 4m;
		public const decimal MindestpreisMin = 2m;
		public const decimal MindestpreisMax = 200m;

		public static int Maske(bool untertitel, bool startzeit, bool privatliste, bool galeriePlus, bool vorlagen, bool xxl, int bilder)
		{
			return (untertitel ? Untertitel : 0) | (startzeit ? Startzeit : 0) | (privatliste ? Privatliste : 0)
				| (galeriePlus ? GaleriePlus : 0) | (vorlagen ? Vorlagen : 0) | (xxl ? XXL : 0)
				| (bilder > FreieBilder ? Bilder : 0);
		}

		public static decimal Gebühr(int index, bool festpreis)
		{
			return festpreis ? GebührFestpreis[index] : GebührAuktion[index];
		}

		/// <summary>Sum of the options in maske for one category (Bilder: the pictures beyond the free ones).</summary>
		public static decimal Summe(int maske, bool festpreis, int bilder)
		{
			decimal fee = 0m;
			for (int i = 0; i < Namen.Length; i++)
			{
				if ((maske & (1 << i)) != 0)
				{
					fee += Gebühr(i, festpreis);
				}
			}
			if ((maske & Bilder) != 0)
			{
				fee += BilderGebühr(bilder);
			}
			return fee;
		}

		public static decimal BilderGebühr(int bilder)
		{
			return bilder > FreieBilder ? (bilder - FreieBilder) * GebührBild : 0m;
		}

		/// <summary>Reserve price fee; fix: the fee is the minimum or maximum amount, not the percentage.</summary>
		public static decimal Mindestpreisgebühr(decimal mindestpreis, out bool fix)
		{
			decimal fee = mindestpreis * MindestpreisProzent / 100m;
			fix = fee <= MindestpreisMin || fee >= MindestpreisMax;
			return Math.Max(MindestpreisMin, Math.Min(fee, MindestpreisMax));
		}
	}
}
