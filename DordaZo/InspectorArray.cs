/*
 * Keeps a resizable array of T that an inspector edits in two ways. The queued path records add,
 * remove, move-up and move-down requests, and InspectorUpdate then applies them in one pass. The
 * Immediate methods change the array at once instead. Each add or remove replaces the array with a
 * new one that is one element longer or shorter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DordaZo
{
	[Serializable]
	public class InspectorArray<T> : InspectorArrayHandler, IEnumerable, IEnumerable<T> where T : new()
	{
		protected bool dirty;

		protected bool inspectorAddItem;

		/// <summary>
		/// A value of -1 means no request is pending. Any other value holds the queued index until
		/// InspectorUpdate uses it.
		/// </summary>
		protected int inspectorRemoveItem = -1;

		protected int inspectorUpItem = -1;

		protected int inspectorDownItem = -1;

		[InspectorArrayElements]
		public T[] array = new T[0];

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			foreach (T item in this.array)
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			foreach (T item in this.array)
			{
				yield return item;
			}
		}

		public T this[int index]
		{
			get
			{
				return this.array[index];
			}
			set
			{
				this.array[index] = value;
			}
		}

		public override IEnumerable InspectorEnumerable()
		{
			return this;
		}

		public override object InspectorAddImmediate()
		{
			return this.AddItem();
		}

		public override void InspectorRemoveImmediate(int nIndex)
		{
			this.RemoveItem(nIndex);
		}

		public override void InspectorAdd()
		{
			this.inspectorAddItem = true;
		}

		public override void InspectorRemove(int nIndex)
		{
			this.inspectorRemoveItem = nIndex;
			this.dirty = true;
		}

		public override void InspectorUp(int nIndex)
		{
			this.inspectorUpItem = nIndex;
			this.dirty = true;
		}

		public override void InspectorDown(int nIndex)
		{
			this.inspectorDownItem = nIndex;
			this.dirty = true;
		}

		public override bool InspectorUpdate()
		{
			bool applied = false;
			// Pending requests run in a fixed order: remove, move up, move down, then add. So an
			// up or down index refers to positions after the removal. For example, on [a,b,c,d],
			// removing index 0 and moving index 2 up gives [b,c,d] and then [b,d,c].
			if (this.inspectorRemoveItem != -1)
			{
				this.RemoveItem(this.inspectorRemoveItem);
				this.inspectorRemoveItem = -1;
				applied = true;
			}
			// Index 0 has nothing above it, so only indices above 0 are swapped with the previous
			// element.
			if (this.inspectorUpItem > 0)
			{
				T item = this.array[this.inspectorUpItem];
				this.array[this.inspectorUpItem] = this.array[this.inspectorUpItem - 1];
				this.array[this.inspectorUpItem - 1] = item;
				this.inspectorUpItem = -1;
				applied = true;
			}
			// The last element cannot move down. The pending down index is cleared below whether
			// or not the swap happened.
			if (this.inspectorDownItem >= 0 && this.inspectorDownItem < this.array.Length - 1)
			{
				T item = this.array[this.inspectorDownItem];
				this.array[this.inspectorDownItem] = this.array[this.inspectorDownItem + 1];
				this.array[this.inspectorDownItem + 1] = item;
				applied = true;
			}
			this.inspectorDownItem = -1;
			if (this.inspectorAddItem)
			{
				this.AddItem();
				this.inspectorAddItem = false;
				applied = true;
			}
			return applied;
		}

		/// <summary>
		/// Copies the old items into an array one element longer, fills the last slot with new T()
		/// and returns that item. For example, length 3 becomes 4 and the new item sits at index 3.
		/// </summary>
		public T AddItem()
		{
			T[] array = this.array;
			this.array = new T[array.Length + 1];
			Array.Copy(array, 0, this.array, 0, array.Length);
			this.array[array.Length] = new T();
			return this.array[array.Length];
		}

		/// <summary>
		/// Copies the items before nIndex, then copies the items after it shifted down by one. For
		/// example, with length 4 and nIndex 1, it copies [0] and then moves [2..3] to [1..2].
		/// </summary>
		public void RemoveItem(int nIndex)
		{
			T[] array = this.array;
			this.array = new T[array.Length - 1];
			Array.Copy(array, 0, this.array, 0, nIndex);
			Array.Copy(array, nIndex + 1, this.array, nIndex, array.Length - (nIndex + 1));
		}
	}
}
