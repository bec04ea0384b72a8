/*
 * Keeps parent links in step with collection changes: removed items get a null parent and added
 * items get the given one.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;

namespace EVRALIX.Common
{
	public static class ObservableCollectionHelper
	{
		public static void ManageParent(object parent, NotifyCollectionChangedEventArgs e)
		{
			SetParent(e.OldItems, null);
			SetParent(e.NewItems, parent);
		}

		static void SetParent(IList items, object parent)
		{
			// Null lists, as on a reset, count as empty, and items that are not IParent are
			// skipped.
			foreach (var child in (items ?? new object[0]).OfType<IParent>())
			{
				child.Parent = parent;
			}
		}
	}
}
