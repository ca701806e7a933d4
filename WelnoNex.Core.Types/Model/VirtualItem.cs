using System;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Comprise a set of field/values that belong to a virtual entity. These items are used by query methods to return
    /// results from virtual entities intead of the WelnoNex core entities (strategy, organization, person etc.). For 
    /// example, a virtual item could be created to return a set of records from a database table that has no mapping in
    /// WelnoNex.  Virtual entities do not allow any operations to be performed using this interface; they only support
    /// querying.</para><para>All instances of virtual entity types are returned as FieldValues objects inside of a collection.</para></summary>
    public class VirtualItem
    {
        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VirtualItem"/> class.</para>
        /// </summary>
        public VirtualItem()
        {
            // Creating the collection here means every getter below works on a new instance before
            // any value is added. SourceItem stays null until it is set.
            FieldValues = new FieldValues();
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VirtualItem"/> class with the given virtual entity type.</para>
        /// </summary>
        public VirtualItem(VirtualEntityType type)
            : this()
        {
            // Chaining to this() creates FieldValues before Type is assigned. Without it, every
            // getter would hit a null collection.
            Type = type;
        }

        /// <summary><para>Gets or sets the virtual entity type.</para></summary>
        public VirtualEntityType Type { get; set; }

        /// <summary><para>Gets or sets the field values.</para></summary>
        public FieldValues FieldValues { get; set; }

        /// <summary>
        /// <para>Returns the name of the source item on if the virtual item was constituted from another item, like an organization, person as so on. If not 
        /// it will return null.</para>
        /// </summary>
        public EntityNameAndId SourceItem { get; set; }

        #region Get Field Value Methods

        /// <summary><para>Gets a field value from the field/value collection as a string.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public string GetStringFieldValue(string fieldName)
        {
            // Every getter in this region only forwards to FieldValues. Conversion and
            // missing-field handling are decided there. If FieldValues is set to null, every
            // getter throws NullReferenceException.
            return FieldValues.GetStringFieldValue(fieldName);
        }

        /// <summary><para>Gets a field value from the field/value collection as an integer.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to zero (0).</param>
        public int GetIntFieldValue(string fieldName, int defaultValue = 0)
        {
            // With the default of 0, an unset field and a stored 0 read the same. To tell them
            // apart, pass another default or use GetNullableIntFieldValue.
            return FieldValues.GetIntFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a nullable integer.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to null.</param>
        ///
        /// <returns>
        /// The value of the specified field as a nullable integer.
        /// </returns>
        public int? GetNullableIntFieldValue(string fieldName, int? defaultValue = null)
        {
            // Leaving defaultValue as null keeps "not set" distinct from every number.
            return FieldValues.GetNullableIntFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a boolean.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to false.</param>
        public bool GetBoolFieldValue(string fieldName, bool defaultValue = false)
        {
            // With the default of false, an unset field and a stored false both return false.
            // GetNullableBoolFieldValue keeps them apart.
            return FieldValues.GetBoolFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a nullable boolean.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to null.</param>
        public bool? GetNullableBoolFieldValue(string fieldName, bool? defaultValue = null)
        {
            return FieldValues.GetNullableBoolFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a decimal.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to zero (0).</param>
        public decimal GetDecimalFieldValue(string fieldName, decimal defaultValue = 0)
        {
            // As with the integer getter, the default of 0 hides the difference between unset and
            // a stored zero.
            return FieldValues.GetDecimalFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a nullable decimal.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to null.</param>
        ///
        /// <returns>
        /// The field value as a nullable decimal.
        /// </returns>
        public decimal? GetNullableDecimalFieldValue(string fieldName, decimal? defaultValue = null)
        {
            return FieldValues.GetNullableDecimalFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a reference to another item.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public ItemReference GetItemReferenceFieldValue(string fieldName)
        {
            return FieldValues.GetItemReferenceFieldValue(fieldName);
        }

        /// <summary><para>Gets the display name of a field value from the field/value collection as a reference to another item.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public string GetItemReferenceDisplayName(string fieldName)
        {
            return FieldValues.GetItemReferenceDisplayName(fieldName);
        }

        /// <summary><para>Gets the ID of the item referred to by a field value from the field/value collection.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public Guid GetItemReferenceId(string fieldName)
        {
            // The return type is a non-nullable Guid, so it cannot signal a missing reference with
            // null. Check FieldHasValue first when that matters.
            return FieldValues.GetItemReferenceId(fieldName);
        }

        /// <summary><para>Gets the value of a field as a Guid.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public Guid GetGuidFieldValue(string fieldName)
        {
            return FieldValues.GetGuidFieldValue(fieldName);
        }

        /// <summary><para>Gets the value of a field as the label for the picklist option.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The value to return if the field value is not set. Defaults to an empty string.</param>
        public string GetPicklistLabel(string fieldName, string defaultValue = "")
        {
            // This returns the option's label text. The picklist getters below return its integer
            // or enum value.
            return FieldValues.GetPicklistLabel(fieldName, defaultValue);
        }

        /// <summary><para>Gets a value from the field/value collection as a picklist type of value. All picklist values are integers, and are mapped directly to 
        /// C# enum types, so if you pass in such an enum, use that as the type parameter. For example, if the picklist page size
        /// is one of eight potential values (five, ten, 15, 20, 25, 50, 75, 100), use a PageSize enum type and pass that in the 
        /// generic type: GetPicklistFieldValue&lt;PageSize&gt;("PageSize").</para></summary>
        ///
        /// <typeparam name="T">
        /// The generic type can only be an enum type or integer type here.
        /// </typeparam>
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">Optionally a default value to return if the field has not been set.</param>
        public T GetPicklistFieldValue<T>(string fieldName, T defaultValue)
        {
            // T is unconstrained, so the compiler does not enforce the enum-or-integer rule. T is
            // inferred from defaultValue. For example, GetPicklistFieldValue("PageSize",
            // PageSize.Ten) yields a PageSize.
            return FieldValues.GetPicklistFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a value from the field/value collection as a C# enum/integer type. All picklist values are
        ///      integers, and they are mapped directly to C# enum types.</para></summary>
        ///
        /// <typeparam name="T">
        /// The generic type can only be an enum type or integer type here.
        /// This must be a value type.
        /// </typeparam>
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public T GetPicklistFieldValue<T>(string fieldName)
        {
            // No default argument can drive inference here, so T must be written out, as in
            // GetPicklistFieldValue<PageSize>("PageSize").
            return FieldValues.GetPicklistFieldValue<T>(fieldName);
        }

        /// <summary><para>Gets a value from the field/value collection as a C# nullable enum/integer type. All picklist values are
        /// integers, and they are mapped directly to C# enum types.</para></summary>
        ///
        /// <typeparam name="T">The generic type can only be an enum type or integer type here.</typeparam>
        /// <param name="fieldName">The name of the field whose value to return.</param>
        ///
        /// <returns>
        /// The picklist field value as a nullable type T.
        /// </returns>
        public T? GetNullablePicklistFieldValue<T>(string fieldName) where T : struct
        {
            // The struct constraint is what lets T? mean Nullable<T>. Without it, T? would not be
            // nullable for value types.
            return FieldValues.GetNullablePicklistFieldValue<T>(fieldName);
        }

        /// <summary><para>Gets a field value from the field/value collection as a nullable date/time.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to null.</param>
        public DateTime? GetNullableDateTimeFieldValue(string fieldName, DateTime? defaultValue = null)
        {
            return FieldValues.GetNullableDateTimeFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection as a date/time.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public DateTime GetDateTimeFieldValue(string fieldName)
        {
            // DateTime is non-nullable, so an unset field cannot come back as null. Use
            // GetNullableDateTimeFieldValue or FieldHasValue for that.
            return FieldValues.GetDateTimeFieldValue(fieldName);
        }

        /// <summary><para>Gets a field value from the field/value collection as a DateOnly instance.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        /// <param name="defaultValue">The default value to return if the field value is not set. Defaults to null.</param>
        public DateOnly GetDateOnlyFieldValue(string fieldName, DateOnly defaultValue = null)
        {
            return FieldValues.GetDateOnlyFieldValue(fieldName, defaultValue);
        }

        /// <summary><para>Gets a field value from the field/value collection.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        public object GetFieldValue(string fieldName)
        {
            // The result is typed as object, so callers cast it to the type the field holds.
            return FieldValues.GetFieldValue(fieldName);
        }

        /// <summary><para>Checks whether or not a field has a non-null value.</para></summary>
        ///
        /// <param name="fieldName">The name of the field whose value to return.</param>
        ///
        /// <returns>
        /// True if field has any value, false if field has a null value.
        /// </returns>
        public bool FieldHasValue(string fieldName)
        {
            // Use this before the non-nullable Guid and DateTime getters, whose return types
            // cannot express "no value".
            return FieldValues.FieldHasValue(fieldName);
        }

        #endregion
    }
}
