/*
 * Names one formula cell by its table sign and cell.
 */
namespace Beldevo.Year_2020_Rep.Model
{
    public class ModelReporterRuleParameter
    {
        public string Table { get; set; }

        public string Cell { get; set; }
    }
}
