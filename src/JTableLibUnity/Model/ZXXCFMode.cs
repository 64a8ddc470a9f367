namespace Beldevo.Year_2020_Rep.JTableLibUnity.Model
{
    /// <summary>
    /// The split modes stored in ModelJTableDataState.ZXXCFMode.
    /// </summary>
    public static class ZXXCFMode
    {
        public const short Unset = 0;
        public const short Auto = 1;
        public const short Manual = 2;
    }
}
