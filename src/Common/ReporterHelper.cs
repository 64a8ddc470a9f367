using Beldevo.Year_2020_Rep.JTableLibUnity;

namespace Beldevo.Year_2020_Rep.Common
{
    public static class ReporterHelper
    {
        /// <summary>
        /// A region-level unit reports the stats tables; an empty region code chooses nothing.
        /// </summary>
        public static Reporters RegionOption(string dqdm)
        {
            return string.IsNullOrEmpty(dqdm) ? Reporters.Unset : Reporters.StatsTable;
        }

        /// <summary>
        /// A school of a known category reports the stats tables; any other code chooses nothing.
        /// </summary>
        public static Reporters SchoolOption(string xxlbdm)
        {
            int code;
            if (int.TryParse(xxlbdm, out code) && JTableZXXCFHelper.xxlbdmmc.ContainsKey(code))
            {
                return Reporters.StatsTable;
            }
            return Reporters.Unset;
        }
    }
}
