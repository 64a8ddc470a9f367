using System.Collections.Generic;

namespace Beldevo.Year_2020_Rep.JTableLibUnity.Model
{
    /// <summary>
    /// The reporting unit: its region, affiliation and school category, and the splits stored by
    /// field name while its tables are split.
    /// </summary>
    public class JTableSetting
    {
        public string DQDM { get; set; }

        public string DQMC { get; set; }

        public string DWDM { get; set; }

        public string DWMC { get; set; }

        public short LSGXDM { get; set; }

        public string LSGXMC { get; set; }

        public short XXLBDM { get; set; }

        public string XXLBMC { get; set; }

        public short CXFLDM { get; set; }

        public long JGS { get; set; }

        public Dictionary<string, long[]> SettingValues { get; set; } = new Dictionary<string, long[]>();

        /// <summary>
        /// Copies the setting fields onto the item, all but JGS: the callers set JGS only on the
        /// tables that declare a JGS cell.
        /// </summary>
        public virtual void CopyTo(JTableSettingItem item)
        {
            item.DQDM = this.DQDM;
            item.DQMC = this.DQMC;
            item.DWDM = this.DWDM;
            item.DWMC = this.DWMC;
            item.LSGXDM = this.LSGXDM;
            item.LSGXMC = this.LSGXMC;
            item.XXLBDM = this.XXLBDM;
            item.XXLBMC = this.XXLBMC;
            item.CXFLDM = this.CXFLDM;
            item.SettingValues = this.SettingValues;
        }
    }
}
