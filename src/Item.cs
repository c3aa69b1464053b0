/*
 * Loads item rows (type, name, value) once into a static table keyed by type, then copies a row's
 * fields into an item instance, found by type or by a linear search on name. Copying also resets
 * stack, buyOnce and material, and unless skipped re-derives material by scanning Main.recipe, so
 * material is only right once recipes are set up.
 */
using System.Collections.Generic;

namespace Toparia
{
	public class Item
	{
		private static Dictionary<int, Item> table = new Dictionary<int, Item>();

		public int type;
		public int stack;
		public string name = "";
		public int value;
		public bool buyOnce;
		public bool material;

		public static void LoadTable()
		{
			foreach (string[] row in Main.ReadTable("Items.tsv"))
			{
				Item item = new Item();
				item.type = int.Parse(row[0]);
				item.name = row[1];
				item.value = int.Parse(row[2]);
				// A repeated type overwrites the earlier row.
				Item.table[item.type] = item;
			}
		}

		public object Clone()
		{
			return base.MemberwiseClone();
		}

		public void SetDefaults(int Type, bool noMatCheck = false)
		{
			Item row;
			if (!Item.table.TryGetValue(Type, out row))
			{
				// Unknown types fall back to a blank row: type 0, empty name, value 0 and so stack
				// 0.
				row = new Item();
			}
			this.type = row.type;
			this.name = row.name;
			this.value = row.value;
			this.stack = row.type > 0 ? 1 : 0;
			this.buyOnce = false;
			this.material = false;
			if (!noMatCheck)
			{
				this.checkMat();
			}
		}

		public void SetDefaults(string ItemName)
		{
			foreach (Item row in Item.table.Values)
			{
				if (row.name == ItemName)
				{
					this.SetDefaults(row.type);
					return;
				}
			}
			this.SetDefaults(0);
		}

		public bool IsTheSameAs(Item compareItem)
		{
			return this.type == compareItem.type;
		}

		// Marks the item as a material when some recipe requires it.
		public void checkMat()
		{
			this.material = false;
			for (int i = 0; i < Recipe.numRecipes; i++)
			{
				int k = 0;
				while (Main.recipe[i].requiredItem[k].type > 0)
				{
					if (this.IsTheSameAs(Main.recipe[i].requiredItem[k]))
					{
						this.material = true;
						return;
					}
					k++;
				}
			}
		}
	}
}
