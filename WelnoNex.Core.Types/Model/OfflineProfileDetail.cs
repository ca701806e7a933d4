/*
 * Lists the entities to take offline and the mobile menu items.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineProfileDetail
    {
        public List<OfflineEntityConfig> Entities { get; set; }
        public List<MobileMenuItem> MenuItems { get; set; }
    }
}
