using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a set of instuctions an upgrade action to perform when upgrading a tenant to another tenant version.
    /// </summary>
    public class UpgradePackage
    {
        /// <summary>
        /// Instantiates an instance of the <see cref="UpgradePackage"/> class.
        /// </summary>
        public UpgradePackage()
        {
            // Actions starts empty, so AddAction works on a new package. FromVersion and ToVersion
            // stay at their defaults until set.
            Actions = new List<UpgradeAction>();
        }

        /// <summary>Adds a new UpgradeAction to the upgrade actions list.</summary>
        ///
        /// <param name="actionType">The <see cref="WelnoNex.Core.Types.Model.UpgradeActionType"/> to perform.</param>
        /// <param name="itemType"> The <see cref="WelnoNex.Core.Types.Model.UpgradeItemType">item</see> being upgraded.</param>
        /// <param name="parameter"> The instance of the item being upgraded.</param>
        public void AddAction(UpgradeActionType actionType, UpgradeItemType itemType, object parameter)
        {
            // Actions are kept in the order added, with no duplicate check. Actions has a public
            // setter, so setting it to null makes this call throw.
            Actions.Add(new UpgradeAction(actionType, itemType, parameter));
        }

        /// <summary>
        /// Gets or sets the from tenant version.
        /// </summary>
        /// <value>
        /// The from tenant version.
        /// </value>
        public VersionNumber FromVersion { get; set; }

        /// <summary>
        /// Gets or sets the to tenant version.
        /// </summary>
        /// <value>
        /// The to tenant version.
        /// </value>
        public VersionNumber ToVersion { get; set; }

        /// <summary>
        /// Gets the upgrade actions.
        /// </summary>
        /// <value>
        /// The upgrade actions.
        /// </value>
        public List<UpgradeAction> Actions { get; set; }
    }
}
