/*
 * Defines the validation contract: whole-object checks, per-property checks and access to the
 * stored item errors.
 */
using System.Collections.Generic;

namespace EVRALIX.Common
{
	public interface IValidateConfigItem
	{
		IList<string> ValidateThisObject();

		string ValidatePropertyValue(string propertyName, object value);

		IList<ItemError> GetItemErrors();

		void ClearItemErrors();

		void SetValueForComparisonValidatorsOnly(string propertyName, object inputValue);
	}
}
