/*
 * Tests how many items Item.Generate returns, the labels it gives them, and that a negative count
 * gives an empty result.
 */
using Xunit;

namespace WpfApplication28.Tests {
	public class ItemTests {
		[Fact]
		public void GenerateGivesCountItemsLabelledItemZeroToNinetyNine() {
			var items = Item.Generate(1000);
			Assert.Equal(1000, items.Count);
			foreach (Item item in items) {
				// Accepts Item0 through Item99 with no leading zero, so Item05 or Item100 fails.
				Assert.Matches("^Item([0-9]|[1-9][0-9])$", item.Prop1);
				Assert.Matches("^Item([0-9]|[1-9][0-9])$", item.Prop2);
			}
		}

		[Fact]
		public void GenerateWithCountBelowOneIsEmpty() {
			Assert.Empty(Item.Generate(-1));
		}
	}
}
