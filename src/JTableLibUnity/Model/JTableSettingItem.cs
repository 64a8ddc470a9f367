namespace Beldevo.Year_2020_Rep.JTableLibUnity.Model
{
    /// <summary>
    /// One table a unit fills in or prints, with the unit's settings.
    /// </summary>
    public class JTableSettingItem : JTableSetting
    {
        public string Sign { get; set; }

        public string Name { get; set; }

        public string Name2 { get; set; }

        public string DataTableName { get; set; }

        public string LSGX { get; set; }

        public string XXLB { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// The part of a combined school this table belongs to; 0 when it is not split.
        /// </summary>
        public short zxxcfxxlb { get; set; }

        public short gjcf { get; set; }

        public short Reserved { get; set; }

        public JTableSettingItem Child { get; set; }

        public bool IsGJCFParent { get; set; }

        /// <summary>
        /// Copies the settings, JGS and the item's own fields.
        /// </summary>
        public override void CopyTo(JTableSettingItem item)
        {
            base.CopyTo(item);
            item.JGS = this.JGS;
            item.Sign = this.Sign;
            item.Name = this.Name;
            item.Name2 = this.Name2;
            item.DataTableName = this.DataTableName;
            item.LSGX = this.LSGX;
            item.XXLB = this.XXLB;
            item.ReadOnly = this.ReadOnly;
            item.zxxcfxxlb = this.zxxcfxxlb;
            item.gjcf = this.gjcf;
            item.Reserved = this.Reserved;
            item.Child = this.Child;
            item.IsGJCFParent = this.IsGJCFParent;
        }
    }
}
