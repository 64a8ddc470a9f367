using System.Collections.Generic;

namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// The cells of one table: Sign is the table's sign, such as "j2_1".
    /// </summary>
    public class ModelJTableMapping
    {
        public string Sign { get; set; }

        public string DataTableName { get; set; }

        public List<ModelJTableMappingItem> Items { get; set; }
    }
}
