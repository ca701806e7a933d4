/*
 * Holds a mobile form's sections and its sub-pages.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class MobileFormDetail
    {
        public List<MobileFormSection> Sections { get; set; }
        public List<MobileSubPage> SubPages { get; set; }
    }
}
