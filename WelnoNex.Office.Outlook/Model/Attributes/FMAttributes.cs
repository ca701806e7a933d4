using WelnoNex.Core.Types;

namespace WelnoNex.Office.Outlook.Model.Attributes
{
    /// <summary>The WelnoNex entity a view model class stands for.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FMEntityAttribute : Attribute
    {
        /// <summary>
        /// Name is the entity's stored name, for example "base_contact" on Contact.
        /// </summary>
        public FMEntityAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>The WelnoNex field a view model property is read from.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FMFieldAttribute : Attribute
    {
        /// <summary>
        /// A field name may be mapped by more than one property. Contact maps base_company to both
        /// CompanyName and CompanyId.
        /// </summary>
        public FMFieldAttribute(string name, FieldType fieldType)
        {
            Name = name;
            FieldType = fieldType;
        }

        public string Name { get; }

        public FieldType FieldType { get; }
    }
}
