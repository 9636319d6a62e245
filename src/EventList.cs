/*
 * A List<T> that raises events through its hiding Add, AddRange and Remove; calls made through a
 * List<T> or interface reference bypass these and raise nothing. Passing hide as true changes the
 * list silently.
 */
using System.Collections.Generic;

namespace APIchecker
{
	public class EventList<T> : List<T>
	{
		public event Util.DoubleParameterizedCallbackFunction OnAdd;
		public event Util.DoubleParameterizedCallbackFunction OnRemove;
		public event Util.ParameterizedCallbackFunction OnChange;

		public new void Add(T item) 
		{
			Add(item, false);
		}

		public new void Add(T item, bool hide) 
		{
			base.Add(item);
			if (hide)
				return;

			if (OnAdd != null)
				OnAdd(this, item);
			if (OnChange != null)
				OnChange(this);
		}

		public new void AddRange(IEnumerable<T> collection) 
		{
			AddRange(collection, false);
		}

		/// <summary>
		/// Raises only OnChange, once for the whole range, and never OnAdd per item.
		/// </summary>
		public new void AddRange(IEnumerable<T> collection, bool hide) 
		{
			base.AddRange(collection);
			if (hide)
				return;

			if (OnChange != null)
				OnChange(this);
		}

		public new void Remove(T item, bool hide = false)
		{
			// An item that was not in the list raises no events.
			if (!base.Remove(item))
				return;
			if (hide)
				return;

			if (OnRemove != null)
				OnRemove(this, item);
			if (OnChange != null)
				OnChange(this);
		}
	}
}
