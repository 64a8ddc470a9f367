using System.Collections.Generic;

namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// A formula over the cells named by its parameters, each written "Table.Cell" in it.
    /// </summary>
    public class ModelReporterRule
    {
        public string Formula { get; set; }

        public List<ModelReporterRuleParameter> Parameters { get; set; }
    }
}
