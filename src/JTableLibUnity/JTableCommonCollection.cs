/*
 * Gives each school category code once as an int constant and once as its decimal text. Numeric
 * and string comparisons can then use the same six codes: 411, 412, 413, 414, 415 and 61.
 */
namespace Beldevo.Year_2020_Rep.JTableLibUnity
{
    /// <summary>
    /// School category codes, as numbers and as text.
    /// </summary>
    public static class JTableCommonCollection
    {
        public const int XXLBDM_411 = 411;
        public const int XXLBDM_412 = 412;
        public const int XXLBDM_413 = 413;
        public const int XXLBDM_414 = 414;
        public const int XXLBDM_415 = 415;
        public const int XXLBDM_61 = 61;

        public const string XXLBDMCode_411 = "411";
        public const string XXLBDMCode_412 = "412";
        public const string XXLBDMCode_413 = "413";
        public const string XXLBDMCode_414 = "414";
        public const string XXLBDMCode_415 = "415";
        public const string XXLBDMCode_61 = "61";
    }
}
