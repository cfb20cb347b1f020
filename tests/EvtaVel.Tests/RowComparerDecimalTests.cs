using System.Windows.Forms;
using EvtaVel;
using Xunit;

namespace EvtaVel.Tests
{
	public class RowComparerDecimalTests
	{
		static DataGridViewRow Row(string value)
		{
			var row = new DataGridViewRow();
			var cell = new DataGridViewTextBoxCell();
			cell.Value = value;
			row.Cells.Add(cell);
			return row;
		}

		[Fact]
		public void SortsByAmountIgnoringUnitAndPutsTextBelowNumbersWhenDescending()
		{
			var rows = new[] { Row("5,00 €"), Row("abc"), Row("12,50 €"), Row("7 €") };
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			System.Array.Sort(rows, new RowComparerDecimal(0, " €", SortOrder.Descending));
			Assert.Equal(new[] { "12,50 €", "7 €", "5,00 €", "abc" },
				System.Array.ConvertAll(rows, r => (string)r.Cells[0].Value));
		}
	}
}
