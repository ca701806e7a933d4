/*
 * Compares two boxed field values for equality according to their FieldType. Each case casts both
 * values with as to the type that field type holds, so a value of any other runtime type behaves
 * like null. In the nullable, picklist and lookup cases, two nulls are equal and a null differs
 * from a value. Strings compare ordinally, picklists by Value and lookups by Id.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Helpers
{
    public static class FieldComparer
    {
        /// <summary>
        /// Both objects should hold the runtime type matching fieldType: int for Integer, decimal
        /// for Decimal, bool for Boolean, Guid for Uniqueidentifier, DateTime for DateTime, and
        /// string for the text kinds and Binary.
        /// </summary>
        public static bool AreEqual(object object1, object object2, FieldType fieldType)
        {
            switch (fieldType)
            {
                case FieldType.Integer:
                    // A boxed long 5 becomes null here, so it equals null and does not equal an
                    // int 5.
                    var integerValue1 = object1 as int?;
                    var integerValue2 = object2 as int?;
                    return integerValue1 == integerValue2;

                case FieldType.Date:
                    var dateValue1 = object1 as DateOnly;
                    var dateValue2 = object2 as DateOnly;
                    return dateValue1 == dateValue2;

                case FieldType.DateTime:
                    var dateTimeValue1 = object1 as DateTime?;
                    var dateTimeValue2 = object2 as DateTime?;

                    // Two missing values are equal and one missing value is unequal. The final ==
                    // compares ticks only, so the same clock time with a different DateTimeKind
                    // still counts as equal.
                    if(dateTimeValue1.HasValue != dateTimeValue2.HasValue)
                    {
                        return false;
                    }

                    if(!dateTimeValue1.HasValue)
                    {
                        return true;
                    }

                    return dateTimeValue1.Value == dateTimeValue2.Value;

                case FieldType.Decimal:
                    var decimalValue1 = object1 as decimal?;
                    var decimalValue2 = object2 as decimal?;
                    return decimalValue1 == decimalValue2;

                // String == is ordinal and case-sensitive, so Abc differs from abc and null
                // differs from an empty string; the same holds for Binary, String, HTML and
                // EntityName.
                case FieldType.Memo:
                    var memoValue1 = object1 as string;
                    var memoValue2 = object2 as string;
                    return memoValue1 == memoValue2;

                case FieldType.Binary:
                    var binaryValue1 = object1 as string;
                    var binaryValue2 = object2 as string;
                    return binaryValue1 == binaryValue2;
                    
                case FieldType.String:
                    var stringValue1 = object1 as string;
                    var stringValue2 = object2 as string;
                    return stringValue1 == stringValue2;

                case FieldType.HTML:
                    var htmlValue1 = object1 as string;
                    var htmlValue2 = object2 as string;
                    return htmlValue1 == htmlValue2;

                case FieldType.Boolean:
                    var booleanValue1 = object1 as bool?;
                    var booleanValue2 = object2 as bool?;
                    return booleanValue1 == booleanValue2;

                case FieldType.Picklist:
                    // Only Value decides equality; any other data the two PicklistValue objects
                    // carry is ignored.
                    var picklistValue1 = object1 as PicklistValue;
                    var picklistValue2 = object2 as PicklistValue;
                    if (picklistValue1 == null)
                    {
                        return picklistValue2 == null;
                    }
                    if (picklistValue2 == null)
                    {
                        return false;
                    }
                    return picklistValue1.Value == picklistValue2.Value;

                case FieldType.Lookup:
                case FieldType.MultiTypeLookup:
                    // Both lookup kinds match on Id alone, so no other ItemReference property
                    // affects the result.
                    var lookupValue1 = object1 as ItemReference;
                    var lookupValue2 = object2 as ItemReference;
                    if (lookupValue1 == null)
                    {
                        return lookupValue2 == null;
                    }
                    if (lookupValue2 == null)
                    {
                        return false;
                    }
                    return lookupValue1.Id == lookupValue2.Id;

                case FieldType.Uniqueidentifier:
                    // Null handling is the same as for DateTime; otherwise the two Guid values are
                    // compared.
                    var uniqueidentifierValue1 = object1 as Guid?;
                    var uniqueidentifierValue2 = object2 as Guid?;
                    if (uniqueidentifierValue1.HasValue != uniqueidentifierValue2.HasValue)
                    {
                        return false;
                    }
                    if (!uniqueidentifierValue1.HasValue)
                    {
                        return true;
                    }
                    return uniqueidentifierValue1.Value == uniqueidentifierValue2.Value;

                case FieldType.EntityName:
                    var entityNameValue1 = object1 as string;
                    var entityNameValue2 = object2 as string;
                    return entityNameValue1 == entityNameValue2;

                // Any FieldType without a case lands here and throws, so a newly added field type
                // needs its own case.
                default:
                    throw new InvalidOperationException($"Unexpected field type in Field Comparer");
            }
        }
    }
}
