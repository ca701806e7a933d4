/*
 * Pairs an integer with a string; the parameterless constructor leaves them 0 and null.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class IntAndString
    {
        public IntAndString()
        { }

        public IntAndString(int i, string s)
        {
            Int = i;
            String = s;
        }


        public int Int { get; set; }
        public string String { get; set; }
    }
}
