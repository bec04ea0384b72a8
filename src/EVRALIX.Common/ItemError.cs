/*
 * Carries one validation message with its property name and value.
 */
namespace EVRALIX.Common
{
	public class ItemError
	{
		public string Error { get; set; }
		public string PropertyName { get; set; }
		public object Value { get; set; }
	}
}
