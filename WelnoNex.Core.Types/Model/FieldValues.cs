/*
 * Carries an entity's field values as a list of name/value pairs and offers typed reads over them.
 * Every getter goes through the name indexer, which takes the first entry whose name matches
 * ignoring case, and then converts or casts the boxed value. A missing field, a null value and,
 * for the converting getters, an empty string all fall back to the supplied default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// The KnownType list lets the DataContract serializer round-trip the object-typed Value when
    /// it holds one of these types.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PicklistValue))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(List<Guid>))]
    public class FieldValue
    {
        public FieldValue()
        {
        }

        public FieldValue(string fieldName, object value)
        {
            FieldName = fieldName;
            Value = value;
        }

        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public object Value { get; set; }
    }

    public class FieldValues : List<FieldValue>
    {
        public FieldValues()
        {
        }

        public FieldValues(FieldValues fieldValues) : base(fieldValues)
        {
        }

        public FieldValues(List<FieldValue> fieldValues) : base(fieldValues)
        {
        }

        /// <summary>
        /// Add does not reject duplicate names, so with two "Name" entries this returns the first;
        /// it returns null when no entry matches.
        /// </summary>
        public FieldValue this[string fieldName]
        {
            get { return this.FirstOrDefault(f => string.Equals(f.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(string fieldName, object value)
        {
            Add(new FieldValue(fieldName, value));
        }

        /// <summary>
        /// Returns true even when the entry's value is null, unlike FieldHasValue.
        /// </summary>
        public bool Contains(string fieldName)
        {
            return this[fieldName] != null;
        }

        public object GetFieldValue(string fieldName)
        {
            var fieldValue = this[fieldName];
            return fieldValue == null ? null : fieldValue.Value;
        }

        public bool FieldHasValue(string fieldName)
        {
            var value = GetFieldValue(fieldName);
            // Only null and the exact empty string count as no value, so " " counts as set.
            return value != null && !(value is string && (string)value == string.Empty);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            // Nullable targets convert to their underlying type, so int? uses int.
            // Convert.ChangeType rounds halfway decimals to even, so 2.5 read as int gives 2 and
            // 3.5 gives 4. The string "12" gives 12, and text that is not a number throws
            // FormatException.
            return FieldHasValue(fieldName) ? (T)Convert.ChangeType(GetFieldValue(fieldName), Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)) : defaultValue;
        }

        public string GetStringFieldValue(string fieldName)
        {
            var value = GetFieldValue(fieldName);
            // Unlike the converting getters, this returns an empty string as "" rather than
            // falling back.
            return value == null ? null : value.ToString();
        }

        public int GetIntFieldValue(string fieldName, int defaultValue = 0)
        {
            return GetValue(fieldName, defaultValue);
        }

        public int? GetNullableIntFieldValue(string fieldName, int? defaultValue = null)
        {
            return GetValue(fieldName, defaultValue);
        }

        public bool GetBoolFieldValue(string fieldName, bool defaultValue = false)
        {
            return GetValue(fieldName, defaultValue);
        }

        public bool? GetNullableBoolFieldValue(string fieldName, bool? defaultValue = null)
        {
            return GetValue(fieldName, defaultValue);
        }

        public decimal GetDecimalFieldValue(string fieldName, decimal defaultValue = 0)
        {
            return GetValue(fieldName, defaultValue);
        }

        public decimal? GetNullableDecimalFieldValue(string fieldName, decimal? defaultValue = null)
        {
            return GetValue(fieldName, defaultValue);
        }

        public DateTime GetDateTimeFieldValue(string fieldName)
        {
            // An absent or empty field gives DateTime.MinValue.
            return GetValue(fieldName, DateTime.MinValue);
        }

        public DateTime? GetNullableDateTimeFieldValue(string fieldName, DateTime? defaultValue = null)
        {
            return GetValue(fieldName, defaultValue);
        }

        public DateOnly GetDateOnlyFieldValue(string fieldName, DateOnly defaultValue = null)
        {
            // Casts rather than converts, so a DateTime stored here yields the default.
            return GetFieldValue(fieldName) as DateOnly ?? defaultValue;
        }

        public ItemReference GetItemReferenceFieldValue(string fieldName)
        {
            return GetFieldValue(fieldName) as ItemReference;
        }

        public string GetItemReferenceDisplayName(string fieldName)
        {
            var itemReference = GetItemReferenceFieldValue(fieldName);
            return itemReference == null ? null : itemReference.DisplayName;
        }

        public Guid GetItemReferenceId(string fieldName)
        {
            var itemReference = GetItemReferenceFieldValue(fieldName);
            return itemReference == null ? Guid.Empty : itemReference.Id;
        }

        public Guid GetGuidFieldValue(string fieldName)
        {
            var value = GetFieldValue(fieldName);
            // Only a boxed Guid counts; a Guid held as a string gives Guid.Empty.
            return value is Guid ? (Guid)value : Guid.Empty;
        }

        public PicklistValue GetPicklistFieldValue(string fieldName)
        {
            return GetFieldValue(fieldName) as PicklistValue;
        }

        public string GetPicklistLabel(string fieldName, string defaultValue = "")
        {
            var picklistValue = GetPicklistFieldValue(fieldName);
            return picklistValue == null ? defaultValue : picklistValue.Label;
        }

        public T GetPicklistFieldValue<T>(string fieldName, T defaultValue)
        {
            var picklistValue = GetPicklistFieldValue(fieldName);
            if (picklistValue == null) { return defaultValue; }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Enums go through Enum.ToObject, so Value 2 maps to 2 of T even when T names no such
            // member. Other types use Convert.ChangeType, so a string T gives "2".
            return (T)(type.IsEnum ? Enum.ToObject(type, picklistValue.Value) : Convert.ChangeType(picklistValue.Value, type));
        }

        public T GetPicklistFieldValue<T>(string fieldName)
        {
            return GetPicklistFieldValue(fieldName, default(T));
        }

        public T? GetNullablePicklistFieldValue<T>(string fieldName) where T : struct
        {
            // Returns null when the field holds no PicklistValue.
            return GetPicklistFieldValue<T?>(fieldName, null);
        }
    }
}
