namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// A formula rule whose value is written into ValueToCell of the table ValueToTable.
    /// </summary>
    public class ModelReporterCalculate
    {
        public ModelReporterRule Rule { get; set; }

        public string ValueToTable { get; set; }

        public string ValueToCell { get; set; }
    }
}
