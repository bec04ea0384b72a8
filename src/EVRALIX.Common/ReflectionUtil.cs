/*
 * Compares two object graphs structurally, recursing throughout: nulls by reference, strings and
 * value types by Equals, collections element by element, and other objects by their public
 * properties.
 */
using System.Collections;
using System.Linq;
using System.Xml.Serialization;

namespace EVRALIX.Common
{
	public static class ReflectionUtil
	{
		public static bool IsIdentical(object lhs, object rhs)
		{
			if (lhs == null || rhs == null)
			{
				return lhs == rhs;
			}
			var type = lhs.GetType();
			// Different runtime types are never identical, so the cast of rhs below cannot fail.
			if (type != rhs.GetType())
			{
				return false;
			}
			if (lhs is string || type.IsValueType)
			{
				return lhs.Equals(rhs);
			}
			if (lhs is ICollection items)
			{
				var others = (ICollection)rhs;
				return items.Count == others.Count && items.Cast<object>().Zip(others.Cast<object>(), IsIdentical).All(same => same);
			}
			// Indexers and XmlIgnore-marked properties are skipped, so values left out of XML
			// don't affect the result.
			return type.GetProperties()
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(XmlIgnoreAttribute), true))
				.All(p => IsIdentical(p.GetValue(lhs), p.GetValue(rhs)));
		}
	}
}
