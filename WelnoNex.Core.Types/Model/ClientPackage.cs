/*
 * Collects upgrade actions in order; each Add call appends one UpgradeAction built from its
 * arguments.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ClientPackage
    {
        #region Public Constructors

        /// <summary>
        /// Starts with an empty list so the Add methods work at once; assigning null to Actions
        /// later makes them throw.
        /// </summary>
        public ClientPackage()
        {
            Actions = new List<UpgradeAction>();
        }

        #endregion

        #region Public Properties

        public List<UpgradeAction> Actions { get; set; }

        #region Public Methods

        public void AddAction(UpgradeActionType actionType, UpgradeItemType itemType, object parameter)
        {
            var action = new UpgradeAction(actionType, itemType, parameter);
            Actions.Add(action);
        }

        /// <summary>
        /// Shortcut for AddAction with UpgradeActionType.Create.
        /// </summary>
        public void AddCreateAction(UpgradeItemType itemType, object parameter)
        {
            var action = new UpgradeAction(UpgradeActionType.Create, itemType, parameter);
            Actions.Add(action);
        }

        #endregion

        #endregion
    }
}
