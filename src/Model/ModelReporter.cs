using System.Collections.Generic;
using Beldevo.Year_2020_Rep.Common;

namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// A kind of reporter, with the tables it fills in and the formulas that recalculate them.
    /// </summary>
    public class ModelReporter
    {
        public Reporters Sign { get; set; }

        public List<ModelReporterItem> Tables { get; set; }

        public List<ModelReporterCalculate> Calculates { get; set; }
    }
}
