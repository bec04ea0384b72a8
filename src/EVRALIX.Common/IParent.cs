/*
 * Declares a settable, untyped parent link an object exposes to its container.
 */
namespace EVRALIX.Common
{
	public interface IParent
	{
		object Parent { get; set; }
	}
}
