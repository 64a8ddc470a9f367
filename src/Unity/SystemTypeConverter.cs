using System;
using System.Globalization;

namespace Beldevo.Year_2020_Rep.Unity
{
    public static class SystemTypeConverter
    {
        /// <summary>
        /// Converts a cell value to T; null, DBNull and an empty string give default(T).
        /// </summary>
        public static T ConvertTypeDefault<T>(object value)
        {
            if (value == null || value == DBNull.Value || string.Empty.Equals(value))
            {
                return default(T);
            }
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
