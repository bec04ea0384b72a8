/*
 * Declares an empty serializable generic class that has no members of its own.
 */
using System;

namespace EVRALIX.Common
{
	[Serializable]
	public class ObjectCloneNotifiableFields<T>
	{
	}
}
