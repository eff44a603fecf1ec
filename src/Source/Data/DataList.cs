/*
 * Holds an ordered list of data modules; Add builds each one from the type given to the
 * constructor, calls Initialize on it and appends it.
 */
using System;
using System.Collections;

namespace Lormebex {
	public class DataList {
		private Type itemType;
		private ArrayList items = new ArrayList();

		public DataList(Type itemType) {
			this.itemType = itemType;
		}

		public int Count {
			get { return items.Count; }
		}

		public AbstractDataModule this[int index] {
			get { return (AbstractDataModule) items[index]; }
		}

		public void Add() {
			// Activator.CreateInstance needs a public parameterless constructor on itemType, and
			// the cast fails unless that type derives from AbstractDataModule.
			AbstractDataModule item = (AbstractDataModule) Activator.CreateInstance(itemType);
			item.Initialize();
			items.Add(item);
		}

		public void RemoveAt(int index) {
			items.RemoveAt(index);
		}
	}
}
