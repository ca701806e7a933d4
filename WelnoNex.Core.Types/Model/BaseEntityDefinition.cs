/*
 * Describes an entity's metadata and the layout of its forms as plain data objects.
 * BaseEntityDefinition pairs an EntitySummary with its field and index lists, and its lookup
 * methods search Fields and throw InvalidOperationException rather than return null when nothing
 * matches. A BaseForm for one entity holds a BaseFormDetail, which nests pages and tabs, then
 * columns, sections, rows and finally cells, while navigation groups hold the navigation items.
 * The file also holds small value holders for buttons, cache and user id pairs, and card scan
 * settings and status.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Groups an entity's summary with its fields and indexes; the lookup methods below need Fields
    /// to be set before they are called.
    /// </summary>
    public class BaseEntityDefinition
    {
        #region Public Properties

        /// <summary>
        /// Reads through to EntitySummary, so it throws NullReferenceException while EntitySummary
        /// is unset and changes whenever the summary's name changes.
        /// </summary>
        public string Name
        {
            get { return EntitySummary.Name; }
        }

        public EntitySummary EntitySummary { get; set; }
        public List<BaseFieldDefinition> Fields { get; set; }
        public List<IndexDefinition> Indexes { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Finds a field by name ignoring case, so "AccountName" matches a field named
        /// "accountname"; if two fields differ only in case, the first one in Fields wins.
        /// </summary>
        public BaseFieldDefinition GetFieldDefinition(string fieldName)
        {
            // Both sides are lowered with the current culture, so a null fieldName, or a field
            // whose Name is null, throws NullReferenceException here before the not-found check
            // runs.
            var field = Fields.FirstOrDefault(f => f.Name.ToLower() == fieldName.ToLower());
            // Turns a missing field into an exception that names both the field and the entity, so
            // callers never receive null.
            if (field == null) throw new InvalidOperationException("Field: " + fieldName + " not found on entity: " + EntitySummary.Name);
            return field;
        }

        /// <summary>
        /// Returns the first field flagged IsPrimaryKey; if several fields carry the flag, the
        /// later ones are ignored.
        /// </summary>
        public BaseFieldDefinition GetPrimaryKeyField()
        {
            var pkField = Fields.FirstOrDefault(f => f.IsPrimaryKey);
            // Missing key metadata throws rather than returning null, so callers can use the
            // result without a null check.
            if (pkField == null) throw new InvalidOperationException("Missing primary key field on entity: " + EntitySummary.Name);
            return pkField;
        }

        /// <summary>
        /// Works the same way as GetPrimaryKeyField but uses the IsPrimaryName flag, and throws if
        /// no field carries it.
        /// </summary>
        public BaseFieldDefinition GetPrimaryNameField()
        {
            var nameField = Fields.FirstOrDefault(f => f.IsPrimaryName);
            if (nameField == null) throw new InvalidOperationException("Missing primary name field on entity: " + EntitySummary.Name);
            return nameField;
        }
        #endregion
    }

    /// <summary>
    /// Metadata for one field: its type, its flags and optional limits. Length, Precision, Minimum,
    /// Maximum and StringType are nullable, so null means no value was given.
    /// </summary>
    public class BaseFieldDefinition
    {
        #region Public Properties

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string EntityName { get; set; }
        public FieldType Type { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsPrimaryName { get; set; }
        public bool IsRequired { get; set; }
        public bool IsSecurityEnabled { get; set; }
        public int? Length { get; set; }
        public int? Precision { get; set; }
        public long? Minimum { get; set; }
        public long? Maximum { get; set; }
        public StringType? StringType { get; set; }
        public List<string> ParentNames { get; set; }
        public DateTime CreatedDateUtc { get; set; }

        #endregion
    }

    /// <summary>
    /// A complete form for one entity. It is matched by EntityName, target platform and usage, and
    /// its layout lives in FormDetail.
    /// </summary>
    public class BaseForm
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string EntityName { get; set; }
        public FormTargetPlatform TargetPlatform { get; set; }
        public FormUsage Usage { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public BaseFormDetail FormDetail { get; set; }
        public Guid VersionStamp { get; set; }

        #endregion
    }

    /// <summary>
    /// The innermost layout unit of a form. Only the properties object that fits its Type is
    /// expected to be filled in; this class does not check that.
    /// </summary>
    public class BaseFormCell
    {
        #region Public Properties

        public FormCellType Type { get; set; }
        public string Name { get; set; }
        public int ColumnSpan { get; set; }
        public int RowSpan { get; set; }
        public bool IsReadOnly { get; set; }
        public bool ShowLabel { get; set; }
        public bool AutoHeight { get; set; }
        public SubGridProperties SubGridProperties { get; set; }
        public ControlProperties ControlProperties { get; set; }
        public LookupProperties LookupProperties { get; set; }

        #endregion
    }

    public class BaseFormColumn
    {
        #region Public Properties

        public int RelativeWidth { get; set; }
        public List<BaseFormSection> Sections { get; set; }

        #endregion
    }

    /// <summary>
    /// Holds both Pages, each with its own Tabs, and a top-level Tabs list, together with
    /// navigation groups and the form and picklist rules.
    /// </summary>
    public class BaseFormDetail
    {
        #region Public Properties

        public FormPagingType PagingType { get; set; }
        public List<BaseFormPage> Pages { get; set; }
        public List<BaseFormTab> Tabs { get; set; }
        public List<BaseFormNavGroup> NavigationGroups { get; set; }
        public bool ShowNavigation { get; set; }
        public FormLayoutType LayoutType { get; set; }
        public List<FormRule> FormRules { get; set; }
        public List<PicklistRule> PicklistRules { get; set; }
        public FormStyle FormStyle { get; set; }
        public FormEditMode EditMode { get; set; }

        #endregion
    }

    /// <summary>
    /// Order holds the group's position; the items inside carry their own Order values.
    /// </summary>
    public class BaseFormNavGroup
    {
        #region Public Properties

        public string DisplayName { get; set; }
        public List<BaseFormNavItem> Items { get; set; }
        public int Order { get; set; }

        #endregion
    }

    /// <summary>
    /// One navigation entry. Its report, view, relationship and target field properties describe
    /// what the entry opens, and which of them apply depends on Type.
    /// </summary>
    public class BaseFormNavItem
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public int Order { get; set; }
        public NavigationItemType Type { get; set; }
        public string ControlName { get; set; }
        public Guid? ReportId { get; set; }
        public string EntityType { get; set; }
        public EntityLevel EntityLevel { get; set; }
        public BaseRelationshipType RelationshipType { get; set; }
        public Guid ViewId { get; set; }
        public string TargetFieldName { get; set; }
        public string TargetField2Name { get; set; }
        public ManyToManyRelationship ManyToManyRelationship { get; set; }

        #endregion
    }

    public class BaseFormPage
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string Label { get; set; }
        public List<BaseFormTab> Tabs { get; set; }
        public FormLayoutType LayoutType { get; set; }

        #endregion
    }

    public class BaseFormRow
    {
        #region Public Properties

        public List<BaseFormCell> Cells { get; set; }

        #endregion
    }

    /// <summary>
    /// Holds the rows of cells placed inside one column of a tab; ColumnCount and LabelWidth
    /// control its inner layout.
    /// </summary>
    public class BaseFormSection
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string Label { get; set; }
        public bool ShowLabel { get; set; }
        public int LabelWidth { get; set; }
        public int ColumnCount { get; set; }
        public bool IsHidden { get; set; }
        public List<BaseFormRow> FormRows { get; set; }

        #endregion
    }

    /// <summary>
    /// A light version of BaseForm without the layout details, with a Deactivated flag added.
    /// </summary>
    public class BaseFormSummary
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string Name { get; set; }
        public FormTargetPlatform TargetPlatform { get; set; }
        public FormUsage Usage { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public bool Deactivated { get; set; }

        #endregion
    }

    public class BaseFormTab
    {
        #region Public Properties

        public List<BaseFormColumn> Columns { get; set; }
        public Guid Id { get; set; }
        public string Label { get; set; }
        public bool ShowLabel { get; set; }
        public bool Collapsed { get; set; }

        #endregion
    }

    public class ButtonDefinition
    {
        public string Label { get; set; }
        public ButtonTargetType TargetType { get; set; }
        public string Target { get; set; }
    }
    /// <summary>
    /// Pairs a cache id with a user id in one object.
    /// </summary>
    public class CacheIdAndUserId
    {
        #region Public Properties

        public Guid CacheId { get; set; }
        public Guid UserId { get; set; }

        #endregion
    }

    public class CardScanSettings
    {
        public bool IsEnabled { get; set; }
    }

    /// <summary>
    /// Pairs a scan status with the scanned card; Card may be unset when the status carries no
    /// result.
    /// </summary>
    public class CardScanStatusInfo
    {
        public CardScanStatus Status { get; set; }
        public ScannedBusinessCard Card { get; set; }
    }
}
