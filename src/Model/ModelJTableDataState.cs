namespace Beldevo.Year_2020_Rep.Model
{
    /// <summary>
    /// The saved state of a unit's split: its mode (see ZXXCFMode) and the answers of the
    /// automatic split as JSON.
    /// </summary>
    public class ModelJTableDataState
    {
        public short ZXXCFMode { get; set; }

        public string ZXXCFExtend { get; set; }
    }
}
