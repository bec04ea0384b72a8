/*
 * Holds the shared plumbing for configuration objects: a parent link, per-property validation
 * errors and a character-cleaning helper for text values. Errors live in a dictionary keyed by
 * property name that is created on first use; SetItemError writes entries, and GetItemErrors,
 * IsItemInError and ClearItemErrors read or empty them. Collections registered through
 * CollectionInit forward their change events to ObservableCollectionHelper.ManageParent with this
 * object. The validation methods return no errors here and are meant to be overridden.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace EVRALIX.Common
{
	[Serializable]
	public class ConfigBase<T> : ObjectCloneNotifiableFields<T>, IParent, IValidateConfigItem
	{
		/// <summary>
		/// Marked NonSerialized, so the parent link is not carried through serialization.
		/// </summary>
		[NonSerialized]
		object parent;

		/// <summary>
		/// Created lazily by ItemErrors, so it is rebuilt on first use when it is null, such as
		/// after deserialization.
		/// </summary>
		[NonSerialized]
		System.Collections.Generic.Dictionary<string, ItemError> itemErrors;

		protected System.Collections.Generic.Dictionary<string, ItemError> ItemErrors => itemErrors ?? (itemErrors = new System.Collections.Generic.Dictionary<string, ItemError>());

		public bool IsIdentical(ConfigBase<T> rhs)
		{
			return ReflectionUtil.IsIdentical(this, rhs);
		}

		protected void CollectionInit(System.Collections.Specialized.INotifyCollectionChanged collection)
		{
			// Removing first means calling CollectionInit twice on the same collection still
			// leaves only one subscription.
			collection.CollectionChanged -= ObservableCollectionItemsChanged;
			collection.CollectionChanged += ObservableCollectionItemsChanged;
		}

		protected void CollectionDeInit(System.Collections.Specialized.INotifyCollectionChanged collection)
		{
			collection.CollectionChanged -= ObservableCollectionItemsChanged;
		}

		void ObservableCollectionItemsChanged(object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			ObservableCollectionHelper.ManageParent(this, e);
		}

		#region IParent Members

		[XmlIgnore]
		[Browsable(false)]
		public object Parent
		{
			get => parent;
			set => parent = value;
		}

		#endregion

		#region IValidateConfigItem Members

		public virtual System.Collections.Generic.IList<string> ValidateThisObject()
		{
			return new System.Collections.Generic.List<string>();
		}

		public virtual string ValidatePropertyValue(string propertyName, object value)
		{
			return null;
		}

		protected static string ReplaceInvalidCharacters(string text, out bool modified)
		{
			var sb = new System.Text.StringBuilder();
			var initial = text;
			// Angle brackets become parentheses and apostrophes are dropped before the
			// per-character pass; for example "a<b>'c" becomes "a(b)c".
			text = text.Replace('<', '(');
			text = text.Replace('>', ')');
			text = text.Replace("'", "");
			var invalidpathchars = System.IO.Path.GetInvalidPathChars();
			var invalidfilenamechars = System.IO.Path.GetInvalidFileNameChars();
			foreach (var ch in text)
			{
				char ch2 = ch;
				// A character outside printable ASCII 32 to 126, or rejected by Path, becomes 'x';
				// for example a tab becomes 'x'.
				if (ch2 < 32 || ch2 >= 127 || invalidpathchars.Contains(ch) ||
					invalidfilenamechars.Contains(ch))
				{
					ch2 = 'x';
				}
				sb.Append(ch2);
			}
			text = sb.ToString();
			// The result is compared with the untouched input, so removing an apostrophe alone
			// also sets modified.
			modified = initial != text;
			return text;
		}

		public virtual System.Collections.Generic.IList<ItemError> GetItemErrors()
		{
			// Entries whose Error is null, empty or whitespace stay stored but are left out here.
			return ItemErrors.Values.Where(c => !string.IsNullOrWhiteSpace(c.Error)).ToList();
		}

		public void ClearItemErrors()
		{
			ItemErrors.Clear();
		}

		public virtual void SetValueForComparisonValidatorsOnly(string propertyName, object inputValue)
		{
		}

		protected string SetItemError(string propertyName, object value, string fmt, params object[] args)
		{
			// The text is formatted only when args are given, so a message containing braces but
			// no args is kept as written.
			var msg = (args != null && args.Length > 0) ?
				string.Format(System.Globalization.CultureInfo.InvariantCulture, fmt, args) : fmt;
			var itemError = new ItemError
			{
				Error = msg,
				PropertyName = propertyName,
				Value = value,
			};
			// Assigning through the indexer replaces any earlier error, keeping one entry per
			// property name.
			ItemErrors[propertyName] = itemError;
			return msg;
		}

		protected bool IsItemInError(string propertyName)
		{
			// Unlike GetItemErrors, an empty or whitespace Error still counts as an error here.
			return ItemErrors.ContainsKey(propertyName) && ItemErrors[propertyName].Error != null;
		}

		#endregion
	}
}
