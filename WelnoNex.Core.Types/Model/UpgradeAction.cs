using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>Represents an action to be applied to an instrument or custom entity object by the upgrade process.</summary>
    [XmlInclude(typeof(CreateEntityParams))]
    [XmlInclude(typeof(EntitySummary))]
    [XmlInclude(typeof(BaseForm))]
    [XmlInclude(typeof(MobileForm))]
    [XmlInclude(typeof(ViewInfo))]
    [XmlInclude(typeof(Role))]
    [XmlInclude(typeof(Report))]
    [XmlInclude(typeof(PicklistSummary))]
    [XmlInclude(typeof(PicklistValueDetails))]
    [XmlInclude(typeof(BaseFieldDefinition))]
    [XmlInclude(typeof(IndexDefinition))]
    [XmlInclude(typeof(EntityNameAndFieldName))]
    [XmlInclude(typeof(NavigationSet))]
    [XmlInclude(typeof(OfflineProfile))]
    [XmlInclude(typeof(ReportResource))]
    public class UpgradeAction
    {
        /// <summary>&lt;para&gt;Instantiates an instance of the &lt;see cref = "UpgradeAction" /&gt; class.&lt;/para&gt;<para>The set of upgrade actions includes specification of the upgrade type, the item being upgraded, and the artifact (field, entity, view etc.) to be upgraded.</para></summary>
        ///
        /// <param name="actionType">The <see cref="WelnoNex.Core.Types.Model.UpgradeActionType"/> to perform.</param>
        /// <param name="itemType"> The <see cref="WelnoNex.Core.Types.Model.UpgradeItemType">item</see> being upgraded.</param>
        /// <param name="parameter"> The instance of the item being upgraded.</param>
        public UpgradeAction(UpgradeActionType actionType, UpgradeItemType itemType, object parameter)
        {
            ActionType = actionType;
            ItemType = itemType;
            Parameter = parameter;
        }

        /// <summary>&lt;para&gt;Instantiates an instance of the &lt;see cref="UpgradeAction"/> class.&lt;/para&gt;</summary>
        ///
        /// <remarks>&lt;para&gt;The default constructor is required by the infrastructure.&lt;/para&gt;</remarks>
        public UpgradeAction()
        {
        }

        /// <summary>&lt;para&gt;Gets or sets the upgrade action.&lt;/para&gt;</summary>
        public UpgradeActionType ActionType { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the item to upgrade.&lt;/para&gt;</summary>
        public UpgradeItemType ItemType { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the instance of the item to upgrade. This will be populated with a strongly-typed object based upon the ItemType. For example, if ItemType is UpgradeItemType.Entity, Parameter will contain an instance of &lt;see cref="WelnoNex.Core.Types.Model.EntitySummary"/&gt;; if ItemType is Field, then Parameter may contain a reference to &lt;see cref = "WelnoNex.Core.Types.Model.BaseFieldDefinition" /&gt;.&lt;/para&gt;</summary>
        public object Parameter { get; set; }
    }
}
