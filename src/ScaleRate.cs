/*
 * Defines one tier of a scale rate, a threshold with its price and an enable flag, and a named
 * list of such tiers with a note and a reference value.
 */
namespace EvtaVel {
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

	public class ScaleRate	{
		public bool		enable;
		public decimal	threshold;			// Schwellenwert
		public decimal	rate;				// Preis

		/// <summary>
		/// The MarshalAs attribute makes the flag marshal as a one-byte value in interop calls.
		/// </summary>
		public ScaleRate(
				[MarshalAs(UnmanagedType.U1)]bool e,
				decimal 
				t,
				decimal r) 	{
			enable		= e;
			threshold	= t;
			rate		= r;
		}

		public ScaleRate() 	{ ; }

	}

	public class ScaleRateArray {

		public	string			Name;
		public	string			Note;	// Bemerkungen
		public	string			Reference; // Beispiel für ein Wert für welchen Einheit die Staffelung geplant wurde, zu Informationszwecken
		/// <summary>
		/// This list is untyped: Add puts ScaleRate items in, but the field is public and accepts
		/// any object.
		/// </summary>
		public ArrayList		List;

					#region Constructors
		public ScaleRateArray(string name, string note) {
			Name = name;
			Note = note;
			List = new ArrayList();
		}

		public ScaleRateArray(string name) {
			Name = name;
			List = new ArrayList();
		}

		public ScaleRateArray() {
			List = new ArrayList();
		}
					#endregion

					#region Methods
		public int Add(ScaleRate sr) {
			int i = List.Add(sr);		
			return i;
		}
		public void Clear() {
			List.Clear();
		}

		/// <summary>
		/// Returns 0, instead of throwing, when List has been set to null.
		/// </summary>
		public int Count() {
			int n;

			if (List == null) n = 0;
			else n = List.Count;
			
			return n;
		}

					#endregion
	}
}
