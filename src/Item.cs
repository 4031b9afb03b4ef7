/*
 * Produces sample rows: Generate returns an observable collection of count new items, and a zero
 * or negative count gives an empty one.
 */
using System;
using System.Collections.ObjectModel;

namespace WpfApplication28 {
	public class Item {
		public string Prop1 {
			get;
			set;
		}
		public string Prop2 {
			get;
			set;
		}

		public Item() {
			// Each property gets its own draw from 0 to 99, giving text such as Item42.
			this.Prop1 = string.Format("Item{0}", rnd.Next(100));
			this.Prop2 = string.Format("Item{0}", rnd.Next(100));
		}

		static Random rnd = new Random();
		public static ObservableCollection<Item> Generate(int count) {
			ObservableCollection<Item> items = new ObservableCollection<Item>();
			for (int i = 0; i < count; i++) {
				items.Add(new Item());
			}
			return items;
		}
	}
}
