using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

namespace Beldevo.Year_2020_Rep.Unity
{
    public static class Extensions
    {
        /// <summary>
        /// The value of a cell converted to T; DBNull or a column the table does not hold gives
        /// default(T). A missing row throws.
        /// </summary>
        public static T Achieve<T>(this DataTable table, int row, string column)
        {
            if (!table.Columns.Contains(column))
            {
                return default(T);
            }
            return SystemTypeConverter.ConvertTypeDefault<T>(table.Rows[row][column]);
        }

        /// <summary>
        /// Writes the value into a cell; a column the table does not hold is left unwritten.
        /// </summary>
        public static void SetRow(this DataTable table, int row, string column, long value)
        {
            if (!table.Columns.Contains(column))
            {
                return;
            }
            table.Rows[row][column] = value;
        }

        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
