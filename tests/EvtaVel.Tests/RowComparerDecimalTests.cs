/*
 * Sorts grid rows with RowComparerDecimal and checks the order that results, once by an amount
 * with a unit suffix in German number format and once by a tie-break column that holds an empty
 * cell.
 */
using System.Windows.Forms;
using EvtaVel;
using Xunit;

namespace EvtaVel.Tests
{
	public class RowComparerDecimalTests
	{
		/// <summary>
		/// Builds a row that belongs to no grid, with one text cell per value in the order given,
		/// so column i holds values[i].
		/// </summary>
		static DataGridViewRow Row(params string[] values)
		{
			var row = new DataGridViewRow();
			foreach (string value in values)
			{
				var cell = new DataGridViewTextBoxCell();
				cell.Value = value;
				row.Cells.Add(cell);
			}
			return row;
		}

		[Fact]
		public void SortsByAmountIgnoringUnitAndPutsTextBelowNumbersWhenDescending()
		{
			var rows = new[] { Row("5,00 €"), Row("abc"), Row("12,50 €"), Row("7 €") };
			// German culture makes the comma the decimal mark, so "12,50" reads as 12.5 and ranks
			// above 7 and 5.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			System.Array.Sort(rows, new RowComparerDecimal(0, " €", SortOrder.Descending));
			Assert.Equal(new[] { "12,50 €", "7 €", "5,00 €", "abc" },
				System.Array.ConvertAll(rows, r => (string)r.Cells[0].Value));
		}

		/// <summary>Equal amounts are ordered by the second column, an empty cell there first.</summary>
		[Fact]
		public void EqualAmountsWithAnEmptyTieBreakCellAreSortedWithoutError()
		{
			var rows = new[] { Row("5", "b"), Row("5", null), Row("5", "a") };
			System.Array.Sort(rows, new RowComparerDecimal(0, 1, null, SortOrder.Ascending));
			Assert.Equal(new[] { null, "a", "b" },
				System.Array.ConvertAll(rows, r => (string)r.Cells[1].Value));
		}
	}
}
