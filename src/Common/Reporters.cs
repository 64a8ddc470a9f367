namespace Beldevo.Year_2020_Rep.Common
{
    /// <summary>
    /// The kinds of reporter.
    /// </summary>
    public enum Reporters
    {
        Unset,
        ProjDoc,
        ProjTable,
        StatsTable,
        RJTable,
        GZTable,
        STable,
        ZXTable,
        KYZHTable,
        KYTable
    }
}
