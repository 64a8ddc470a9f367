/*
 * One reporter table; the tests set ChildSign to a table marked IsGJCF, which then prints only as
 * a child, and JGSCell to give a table the JGS.
 */
namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// One table of a reporter.
    /// </summary>
    public class ModelReporterItem
    {
        public string Sign { get; set; }

        public string Name { get; set; }

        public string Name2 { get; set; }

        public string DataTableName { get; set; }

        public string ChildSign { get; set; }

        public string JGSCell { get; set; }

        public bool IsGJCF { get; set; }
    }
}
