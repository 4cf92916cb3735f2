using System;
using System.ComponentModel;
using System.Reflection;

namespace Talratix.Utilities
{
    public static class EnumUtilities
    {
        /// <summary>
        /// The member's [Description] text; its name when it has none.
        /// </summary>
        public static String GetEnumDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                    return attributes[0].Description;
            }

            return value.ToString();
        }

        /// <summary>
        /// The member whose [Description] is the text given (case counts), else the member of that
        /// name.
        /// </summary>
        /// <exception cref="ArgumentException">No member has that description or name.</exception>
        public static T GetEnumValue<T>(String description) where T : struct
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0 && attributes[0].Description == description)
                    return (T)field.GetValue(null);
            }

            return (T)Enum.Parse(typeof(T), description);
        }
    }
}
