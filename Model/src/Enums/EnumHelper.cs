using System;
using LanveRo;

namespace Model
{
    public static class EnumHelper
    {
        /// <summary>
        /// The member's [Description] text (its name when it has none).
        /// </summary>
        public static string ToDescriptionString(this Enum source)
        {
            return source.ToDescriptionFromEnumValue();
        }
    }
}
