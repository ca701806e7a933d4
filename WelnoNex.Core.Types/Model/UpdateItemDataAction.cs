namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Specifies the need to update an item in a specific entity.&lt;/para&gt;&lt;para&gt;Used as a parameter to the UpdateBulkData service operation.&lt;/para&gt;</summary>
    public class UpdateItemDataAction : DataAction
    {
        /// <summary>&lt;para&gt;Instantiate a new instance of the &lt;see cref="UpdateItemDataAction"/&gt; class.&lt;/para&gt;</summary>
        public UpdateItemDataAction()
        {
        }

        /// <summary>Instantiates a new instance of the <see cref="UpdateItemDataAction"/> class with the item being updated.</summary>
        ///
        /// <param name="item">The item being updated.</param>
        public UpdateItemDataAction(Item item)
        {
            Item = item;
        }

        /// <summary>&lt;para&gt;Gets or sets the item being updated.&lt;/para&gt;</summary>
        public Item Item { get; set; }
    }
}
