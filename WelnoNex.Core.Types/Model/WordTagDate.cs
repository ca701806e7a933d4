/*
 * Word tag variant that carries a single DateOnly value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WordTagDate : WordTag
    {
        public DateOnly Date
        {
            get;
            set;
        }
    }
}
