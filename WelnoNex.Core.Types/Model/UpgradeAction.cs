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
        /// <summary><para>Instantiates an instance of the <see cref="UpgradeAction"/> class.</para><para>The set of upgrade actions includes specification of the upgrade type, the item being upgraded, and the artifact (field, entity, view etc.) to be upgraded.</para></summary>
        ///
        /// <param name="actionType">The <see cref="WelnoNex.Core.Types.Model.UpgradeActionType"/> to perform.</param>
        /// <param name="itemType"> The <see cref="WelnoNex.Core.Types.Model.UpgradeItemType">item</see> being upgraded.</param>
        /// <param name="parameter"> The instance of the item being upgraded.</param>
        public UpgradeAction(UpgradeActionType actionType, UpgradeItemType itemType, object parameter)
        {
            // The constructor does not check that the runtime type of parameter fits itemType. The
            // property comment describes the expected pairing.
            ActionType = actionType;
            ItemType = itemType;
            // Parameter is typed object. XmlSerializer can only write a runtime type it was told
            // about, so a parameter class not listed in this class's XmlInclude attributes fails
            // to serialize unless the serializer is given it some other way.
            Parameter = parameter;
        }

        /// <summary><para>Instantiates an instance of the <see cref="UpgradeAction"/> class.</para></summary>
        ///
        /// <remarks><para>The default constructor is required by the infrastructure.</para></remarks>
        public UpgradeAction()
        {
        }

        /// <summary><para>Gets or sets the upgrade action.</para></summary>
        public UpgradeActionType ActionType { get; set; }

        /// <summary><para>Gets or sets the item to upgrade.</para></summary>
        public UpgradeItemType ItemType { get; set; }

        /// <summary><para>Gets or sets the instance of the item to upgrade. This will be populated with a strongly-typed object based upon the ItemType. For example, if ItemType is UpgradeItemType.Entity, Parameter will contain an instance of <see cref="WelnoNex.Core.Types.Model.EntitySummary"/>; if ItemType is Field, then Parameter may contain a reference to <see cref="WelnoNex.Core.Types.Model.BaseFieldDefinition"/>.</para></summary>
        public object Parameter { get; set; }
    }
}
