/*
 * Sorts DataGridView rows by the decimal value of column1 after removing the ignore substring from
 * the text. Cells that cannot be parsed count as non-numeric and are grouped together. Equal
 * numbers fall back to an ordinal-free String.Compare of column2. Settings are static, so each new
 * comparer replaces them for all instances.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace EvtaVel
{
	public class RowComparerDecimal : IComparer
	{
		/// <summary>
		/// Shared by all instances; a later constructor call changes the order used by any comparer
		/// still in use.
		/// </summary>
		private static int sortOrderModifier = 1;
		private static int column1;
		private static int column2;
		private static string ignore;

		public RowComparerDecimal(int col1, int col2, string ignore, SortOrder sortOrder)
		{
			column1 = col1;
			column2 = col2;
			RowComparerDecimal.ignore = ignore;

			// SortOrder.None leaves the modifier at whatever value the previous comparer set.
			if (sortOrder == SortOrder.Descending) sortOrderModifier = -1;
			else if (sortOrder == SortOrder.Ascending) sortOrderModifier = 1;
		}

		public RowComparerDecimal(int col, string ignore, SortOrder sortOrder)
		{
			column1 = col;
			// The single-column constructor breaks ties on column 0.
			column2 = 0;
			RowComparerDecimal.ignore = ignore;
			
			if (sortOrder == SortOrder.Descending) sortOrderModifier = -1;
			else if (sortOrder == SortOrder.Ascending) sortOrderModifier = 1;

		}
				
		public virtual int Compare(object x, object y)
		{
			DataGridViewRow rx = (DataGridViewRow)x;
			DataGridViewRow ry = (DataGridViewRow)y;
			decimal decimal1 = 0, decimal2 = 0;
			int result;
			bool boolDecimal1 = true;
			bool boolDecimal2 = true;
			string s = null;

			try {
				// A null cell Value throws here and is caught, so the row counts as non-numeric;
				// Convert.ToDecimal uses the current culture's number format.
				s = rx.Cells[column1].Value.ToString();
				if(ignore != null)
					s = s.Replace(ignore, "");
				decimal1 = Convert.ToDecimal(s);
			}
			catch (Exception) {
				boolDecimal1 = false;
			}

			try {
				s = ry.Cells[column1].Value.ToString();
				if(ignore != null)
					s = s.Replace(ignore, "");
				decimal2 = Convert.ToDecimal(s);
			}
			catch (Exception) {
				boolDecimal2 = false;
			}

			// evtl. leere Zeilen nach unten sortieren
			if(boolDecimal1 == false && boolDecimal2 == false)
				result = 0;
			else if(boolDecimal1 == false)
				result = -sortOrderModifier;
			else if(boolDecimal2 == false)
				result = sortOrderModifier;
			else if (decimal1 == decimal2)
				result = String.Compare(Convert.ToString(rx.Cells[column2].Value), Convert.ToString(ry.Cells[column2].Value));
			else if(decimal1 > decimal2)
				result = 1 * sortOrderModifier;
			else
				result = -1 * sortOrderModifier;

			return result;
		}
	}
}
