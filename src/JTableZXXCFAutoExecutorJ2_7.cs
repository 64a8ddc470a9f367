/*
 * Fills column 1 of the j2_7 sheet in a fixed order. Rows 1, 3 and 7 are split, and rows 4 and 8
 * are formed by Addition from rows 5–6 and 9–10. Rows 11, 13 and 15 are split last.
 */
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_7 : JTableZXXCFAutoExecutor
    {
        /// <summary>
        /// Row 6 is passed to the row-7 call before the row-4 Addition uses it again. Rows 5, 9 and
        /// 10 are not split in this method.
        /// </summary>
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            //人员及公用经费
            SplitBothCellAndQiZhong(this["$j2_7[1,1]$"], this["$j2_7[2,1]$"]);

            //政府预算支出功能分类编码
            SplitCell(this["$j2_7[3,1]$"]);
            
            //基本支出
            SplitCellWithMax(this["$j2_7[7,1]$"], this["$j2_7[6,1]$"]);

            //人员经费
            //公用经费
            Addition(this["$j2_7[4,1]$"], this["$j2_7[5,1]$"], this["$j2_7[6,1]$"]);

            //项目支出
            //自筹项目支出
            Addition(this["$j2_7[8,1]$"], this["$j2_7[9,1]$"], this["$j2_7[10,1]$"]);

            //单位经营支出
            SplitCell(this["$j2_7[11,1]$"]);
            //单位对附属单位补助支出
            SplitBothCellAndQiZhong(this["$j2_7[13,1]$"], this["$j2_7[14,1]$"]);

            //上缴上级支出
            SplitCell(this["$j2_7[15,1]$"]);
        }
    }
}
