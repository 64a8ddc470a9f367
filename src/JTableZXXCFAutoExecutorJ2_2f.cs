/*
 * Fills the three category parts of table j2_2f: row 2 from rows 3 to 7, row 8 with its sub-row 9,
 * then row 1 as the sum of rows 2 and 8. The j2_2 splitter reads these rows from the executors
 * passed to it.
 */
using Beldevo.Year_2020_Rep.JTableLibUnity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_2f : JTableZXXCFAutoExecutor
    {
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            SplitBothCellAndChildren(this["$j2_2f[2,1]$"], new string[] { this["$j2_2f[3,1]$"], this["$j2_2f[4,1]$"], 
                    this["$j2_2f[5,1]$"], this["$j2_2f[6,1]$"], this["$j2_2f[7,1]$"]});//其中：非义务教育阶段普通初中
            SplitBothCellAndQiZhong(this["$j2_2f[8,1]$"], new string[] { this["$j2_2f[9,1]$"]});//代收费预算收入
            Addition(this["$j2_2f[1,1]$"], new string[] { this["$j2_2f[2,1]$"],this["$j2_2f[8,1]$"] });//一、义务教育预算外事业收入
        }
    }
}
