/*
 * Fills the j2_4 sheet by splitting the cells of rows 2–4 one column at a time, from column 10
 * down to column 2. Every plain SplitCell call in this method passes the same arguments (true,
 * "nczzjzg", false). The column-4 and column-2 calls also receive cells of the same row from
 * columns 5–6 and column 3, so those cells are split before them. Column 1 of rows 2–4 is then
 * built by Addition from the row's other main columns. Rows 5–9 of column 1 are split directly,
 * and cell [1,1] is added up from rows 2–9 last.
 */
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_4 : JTableZXXCFAutoExecutor
    {
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            //303拆分成都医疗高端设备配置费
            SplitCell(this["$j2_4[2,10]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[3,10]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,10]$"], true, "nczzjzg", false);
            //306拆分成都中医药配置费
            SplitCell(this["$j2_4[2,9]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[3,9]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,9]$"], true, "nczzjzg", false);
            //307拆分成基建收入
            SplitCell(this["$j2_4[2,8]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[3,8]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,8]$"], true, "nczzjzg", false);
            //银行利息收入
            SplitCell(this["$j2_4[2,7]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[3,7]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,7]$"], true, "nczzjzg", false);
            //研究开发费
            SplitCell(this["$j2_4[2,6]$"], true, "nczzjzg", false);
            // Column 6 is split only for rows 2 and 4, and column 5 below only for rows 3 and 4.
            // These are exactly the cells the column-4 calls take as their sub-item cells, so they
            // must be split before those calls.
            SplitCell(this["$j2_4[4,6]$"], true, "nczzjzg", false);
            //药品采购折扣
            SplitCell(this["$j2_4[3,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,5]$"], true, "nczzjzg", false);
            //经营收入
            SplitCellWithQiZhong(this["$j2_4[2,4]$"], "nczzjzg", false, this["$j2_4[2,6]$"]);
            SplitCellWithQiZhong(this["$j2_4[3,4]$"], "nczzjzg", false, this["$j2_4[3,5]$"]);
            SplitCellWithQiZhong(this["$j2_4[4,4]$"], this["$j2_4[4,5]$"], this["$j2_4[4,6]$"]);
            //捐赠收入
            SplitCell(this["$j2_4[2,3]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[3,3]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[4,3]$"], true, "nczzjzg", false);
            //其他收入
            SplitCellWithQiZhong(this["$j2_4[2,2]$"], "nczzjzg", false, this["$j2_4[2,3]$"]);
            SplitCellWithQiZhong(this["$j2_4[3,2]$"], "nczzjzg", false, this["$j2_4[3,3]$"]);
            SplitCellWithQiZhong(this["$j2_4[4,2]$"], "nczzjzg", false, this["$j2_4[4,3]$"]);

            // Column 1 of each row is built from columns 2, 4, 7, 8, 9 and 10 only. Columns 3, 5
            // and 6 are left out because they were passed as sub-item cells to the column-2 and
            // column-4 calls. By this point every operand has already been split.
            Addition(this["$j2_4[2,1]$"], this["$j2_4[2,2]$"], this["$j2_4[2,4]$"],
                this["$j2_4[2,7]$"], this["$j2_4[2,8]$"], this["$j2_4[2,9]$"], this["$j2_4[2,10]$"]);

            Addition(this["$j2_4[3,1]$"], this["$j2_4[3,2]$"], this["$j2_4[3,4]$"],
                this["$j2_4[3,7]$"], this["$j2_4[3,8]$"], this["$j2_4[3,9]$"], this["$j2_4[3,10]$"]);

            Addition(this["$j2_4[4,1]$"], this["$j2_4[4,2]$"], this["$j2_4[4,4]$"],
                this["$j2_4[4,7]$"], this["$j2_4[4,8]$"], this["$j2_4[4,9]$"], this["$j2_4[4,10]$"]);

            // Rows 5–9 of column 1 are not derived from other columns and are split directly.
            SplitCell(this["$j2_4[5,1]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[6,1]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[7,1]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[8,1]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_4[9,1]$"], true, "nczzjzg", false);

            // This must run last, because it reads rows 2–4 of column 1, produced by the Addition
            // calls above, and rows 5–9, split just before.
            Addition(this["$j2_4[1,1]$"], this["$j2_4[2,1]$"], this["$j2_4[3,1]$"], this["$j2_4[4,1]$"],
                this["$j2_4[5,1]$"], this["$j2_4[6,1]$"], this["$j2_4[7,1]$"], this["$j2_4[8,1]$"], this["$j2_4[9,1]$"]);
        }
    }
}
