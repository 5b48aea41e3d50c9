/*
 * Stand-in of the maker's framework (NORRAREL.Framework.Utility), written from the calls in src/:
 * a text attached to an enum field.
 */
using System;

namespace NORRAREL.Framework.Utility
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptionAttribute : Attribute
    {
        public EnumDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }
}
