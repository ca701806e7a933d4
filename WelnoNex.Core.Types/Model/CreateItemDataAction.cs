/*
 * A data action that carries one Item to be created.
 */
namespace WelnoNex.Core.Types.Model
{
    public class CreateItemDataAction : DataAction
    {
        #region Public Constructors

        public CreateItemDataAction()
        {
        }

        public CreateItemDataAction(Item item)
        {
            Item = item;
        }

        #endregion

        #region Public Properties

        public Item Item { get; set; }

        #endregion
    }
}
