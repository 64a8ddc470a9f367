using System.Collections.Generic;

namespace Beldevo.Year_2020_Rep.JTableLibUnity
{
    /// <summary>
    /// The school categories: 411 senior high, 413 junior high and 61 primary, and the combined
    /// ones that are split into them, 412 (411 and 413), 414 (413 and 61) and 415 (all three).
    /// </summary>
    public static class JTableZXXCFHelper
    {
        /// <summary>
        /// The categories that are split.
        /// </summary>
        public static readonly List<int> xxlbdmNeedCF = new List<int>() { 412, 414, 415 };

        /// <summary>
        /// A combined category first, then its parts in 411, 413, 61 order.
        /// </summary>
        public static readonly Dictionary<int, int[]> xxlbdmcf = new Dictionary<int, int[]>()
        {
            { 412, new int[] { 412, 411, 413 } },
            { 414, new int[] { 414, 413, 61 } },
            { 415, new int[] { 415, 411, 413, 61 } }
        };

        /// <summary>
        /// The name of each category.
        /// </summary>
        public static readonly Dictionary<int, string> xxlbdmmc = new Dictionary<int, string>()
        {
            { 411, "高级中学" },
            { 412, "完全中学" },
            { 413, "初级中学" },
            { 414, "九年一贯制学校" },
            { 415, "十二年一贯制学校" },
            { 61, "小学" }
        };
    }
}
