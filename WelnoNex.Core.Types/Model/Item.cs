/*
 * Represents one record of a named entity type as an identifier plus a FieldValues container, and
 * offers typed accessors for reading fields by name. Each accessor forwards the field name and any
 * default to the matching FieldValues method and returns its result unchanged, so the conversion
 * and missing-field rules live in FieldValues. Both constructors create the container, so the
 * accessors can be used on a new Item. If FieldValues is later assigned null, every accessor
 * throws a NullReferenceException.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Item
    {
        /// <summary>
        /// Creates the container but leaves Id at Guid.Empty and EntityTypeName null.
        /// </summary>
        public Item()
        {
            FieldValues = new FieldValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the FieldValues container exists before the
        /// type name is set.
        /// </summary>
        public Item(string entityTypeName) : this()
        {
            EntityTypeName = entityTypeName;
        }


        public Guid Id { get; set; }
        public string EntityTypeName { get; set; }
        public FieldValues FieldValues { get; set; }

        public string GetStringFieldValue(string fieldName)
        {
            return FieldValues.GetStringFieldValue(fieldName);
        }

        /// <summary>
        /// The default, 0 unless given, is passed on to FieldValues for it to use when it cannot
        /// supply a value.
        /// </summary>
        public int GetIntFieldValue(string fieldName, int defaultValue = 0)
        {
            return FieldValues.GetIntFieldValue(fieldName, defaultValue);
        }

        /// <summary>
        /// The nullable variants default to null, letting a caller tell an absent value from a real
        /// 0 or false.
        /// </summary>
        public int? GetNullableIntFieldValue(string fieldName, int? defaultValue = null)
        {
            return FieldValues.GetNullableIntFieldValue(fieldName, defaultValue);
        }

        public bool GetBoolFieldValue(string fieldName, bool defaultValue = false)
        {
            return FieldValues.GetBoolFieldValue(fieldName, defaultValue);
        }

        public bool? GetNullableBoolFieldValue(string fieldName, bool? defaultValue = null)
        {
            return FieldValues.GetNullableBoolFieldValue(fieldName, defaultValue);
        }

        public decimal GetDecimalFieldValue(string fieldName, decimal defaultValue = 0)
        {
            return FieldValues.GetDecimalFieldValue(fieldName, defaultValue);
        }

        public decimal? GetNullableDecimalFieldValue(string fieldName, decimal? defaultValue = null)
        {
            return FieldValues.GetNullableDecimalFieldValue(fieldName, defaultValue);
        }

        public ItemReference GetItemReferenceFieldValue(string fieldName)
        {
            return FieldValues.GetItemReferenceFieldValue(fieldName);
        }

        public string GetItemReferenceDisplayName(string fieldName)
        {
            return FieldValues.GetItemReferenceDisplayName(fieldName);
        }

        public Guid GetItemReferenceId(string fieldName)
        {
            return FieldValues.GetItemReferenceId(fieldName);
        }

        public Guid GetGuidFieldValue(string fieldName)
        {
            return FieldValues.GetGuidFieldValue(fieldName);
        }

        /// <summary>
        /// The label default is an empty string, passed on unchanged.
        /// </summary>
        public string GetPicklistLabel(string fieldName, string defaultValue = "")
        {
            return FieldValues.GetPicklistLabel(fieldName, defaultValue);
        }
        /// <summary>
        /// Three picklist readers: this one passes a caller-chosen default of type T, the next
        /// passes none, and the third returns the raw PicklistValue.
        /// </summary>
        public T GetPicklistFieldValue<T>(string fieldName, T defaultValue)
        {
            return FieldValues.GetPicklistFieldValue<T>(fieldName, defaultValue);
        }

        public T GetPicklistFieldValue<T>(string fieldName)
        {
            return FieldValues.GetPicklistFieldValue<T>(fieldName);
        }

        public PicklistValue GetPicklistFieldValue(string fieldName)
        {
            return FieldValues.GetPicklistFieldValue(fieldName);
        }


        /// <summary>
        /// Restricted to value types so the result can be T?, e.g. an enum that comes back null
        /// when FieldValues supplies no value.
        /// </summary>
        public T? GetNullablePicklistFieldValue<T>(string fieldName) where T : struct
        {
            return FieldValues.GetNullablePicklistFieldValue<T>(fieldName);
        }

        public DateTime? GetNullableDateTimeFieldValue(string fieldName, DateTime? defaultValue = null)
        {
            return FieldValues.GetNullableDateTimeFieldValue(fieldName, defaultValue);
        }

        public DateTime GetDateTimeFieldValue(string fieldName)
        {
            return FieldValues.GetDateTimeFieldValue(fieldName);
        }

        /// <summary>
        /// DateOnly accepts a null default here, so it is a reference type in this model; the
        /// default is passed on unchanged.
        /// </summary>
        public DateOnly GetDateOnlyFieldValue(string fieldName, DateOnly defaultValue = null)
        {
            return FieldValues.GetDateOnlyFieldValue(fieldName, defaultValue);
        }



        /// <summary>
        /// Returns the stored value as an untyped object, for callers that need no conversion.
        /// </summary>
        public object GetFieldValue(string fieldName)
        {
            return FieldValues.GetFieldValue(fieldName);
        }

        public bool FieldHasValue(string fieldName)
        {
            return FieldValues.FieldHasValue(fieldName);
        }

    }
}
