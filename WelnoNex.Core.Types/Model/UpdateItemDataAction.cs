namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Specifies the need to update an item in a specific entity.</para><para>Used as a parameter to the UpdateBulkData service operation.</para></summary>
    public class UpdateItemDataAction : DataAction
    {
        /// <summary><para>Instantiate a new instance of the <see cref="UpdateItemDataAction"/> class.</para></summary>
        public UpdateItemDataAction()
        {
        }

        /// <summary>Instantiates a new instance of the <see cref="UpdateItemDataAction"/> class with the item being updated.</summary>
        ///
        /// <param name="item">The item being updated.</param>
        public UpdateItemDataAction(Item item)
        {
            // With the parameterless constructor, Item stays null until it is set through the
            // property.
            Item = item;
        }

        /// <summary><para>Gets or sets the item being updated.</para></summary>
        public Item Item { get; set; }
    }
}
