using System;

namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// One cell of a table: its data column and its original position, such as "6,1".
    /// </summary>
    public class ModelJTableMappingItem
    {
        public string DataColumnName { get; set; }

        public string OrgPos { get; set; }

        /// <summary>
        /// OrgPos as numbers; null when OrgPos is empty.
        /// </summary>
        public int[] OrgPosition
        {
            get
            {
                return string.IsNullOrEmpty(this.OrgPos) ? null : Array.ConvertAll(this.OrgPos.Split(','), int.Parse);
            }
        }

        public bool IsDataCell { get; set; }
    }
}
