/*
 * Fills the j2_5 cells in one of two ways, chosen by Setting.XXLBDM. For XXLBDM414 it works
 * through column 2 and then column 1. In each column, rows 2–7 are combined into row 1 and row 1's
 * child values are copied into row 8. Rows 9–12 are then treated as a breakdown of row 8: only
 * rows with a positive source value are split, and the last such row absorbs the remainder, so the
 * kept rows add up to row 8 in every child table. Column 1's per-row calls take the matching
 * column-2 cells, which is why column 2 must be finished first. For any other value, each cell in
 * rows 1–12 of both columns is passed with its own source value to SetXXLBDMCellValueNext under
 * XXLBDM411.
 */
using System.Collections.Generic;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.Model;
using System.Data;
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_5 : JTableZXXCFAutoExecutor
    {
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            //具体类型XXLBDM为XXLBDM414时 则取（2020财政补助差额）大于0不管
            if (Setting.XXLBDM == JTableZXXCFAutoExecutor.XXLBDMEnum.XXLBDM414)
            {
                // Row 1 of column 2 is passed together with rows 2–7 of the same column. Its
                // result is needed immediately afterwards, when its child values are copied into
                // row 8.
                SplitBothCellAndChildren(this["$j2_5[1,2]$"], 
                    this["$j2_5[2,2]$"], this["$j2_5[3,2]$"],
                    this["$j2_5[4,2]$"], this["$j2_5[5,2]$"],
                    this["$j2_5[6,2]$"], this["$j2_5[7,2]$"]);

                // Row 8 becomes the parent of the rows 9–12 breakdown. It is index 0 of BC3_Rows,
                // so the loop below starts at index 1 and never splits it.
                SetChildValue(this["$j2_5[8,2]$"], GetChildValue(this["$j2_5[1,2]$"]));
                string[] BC3_Rows = new string[] {
                    this["$j2_5[8,2]$"], this["$j2_5[9,2]$"], this["$j2_5[10,2]$"], this["$j2_5[11,2]$"],
                    this["$j2_5[12,2]$"]
                };

                // CountCells holds, in row order, those rows 9–12 whose source value is positive.
                // Its last entry is the row that later receives the remainder.
                List<string> CountCells = new List<string>();
                for (int row = 1; row < BC3_Rows.Length; row++)
                {                 
                   // A source value of zero or less sends the row to the else branch, which gives
                   // it a zero-filled three-element array. Only strictly positive rows are split.
                   long val1 = GetSourceCellValue(BC3_Rows[row]);
                   if (val1 > 0)
                   {
                       //表示去除（2020财政补助差额）大于0后是该行是存在 按原始预算表（财政供给） 与 （财政补助、经营补助、经营收入和其他收入推算数合计）的相加值
                       SplitCell(BC3_Rows[row]);
                       CountCells.Add(BC3_Rows[row]);
                   }
                   else
                   {
                       //表示该列不存在数据 财政供给 与 财政补助推算数合计值
                       //c1表示财政供给 c2表示其他资金 c3表示合计
                       SetChildValue(BC3_Rows[row], new long[3]);
                   }
                }

                // This is skipped when none of rows 9–12 had a positive source value. In that case
                // all four rows keep their zero arrays and no balancing takes place.
                if (CountCells.Count > 0)
                {
                    //填充对应缩减行
                    foreach (DataTable am in ChildTables.Values)
                    {
                        //作为拆分后 对应cell的源值
                        long upCellValue = am.Achieve<long>(0, BC3_Rows[0]);
                        // Worked example for one child table: row 8 holds 100, and rows 9 and 11
                        // were positive, so CountCells is [row 9, row 11]. Row 9 holds 30 after
                        // splitting. The loop adds only row 9, giving 30, and row 11 is
                        // overwritten with 100 − 30 = 70. A single kept row receives the whole
                        // row-8 value, and if the other kept rows exceed row 8 the result is
                        // negative.
                        long downCellSum = 0;
                        for (int cc = 0; cc < CountCells.Count - 1; cc++)
                        {
                            downCellSum += am.Achieve<long>(0,CountCells[cc]);
                        }
                        // Overwriting the last kept row makes the kept rows sum exactly to row 8
                        // in this table, absorbing any difference left by the individual splits.
                        am.SetRow(0, CountCells[CountCells.Count - 1], upCellValue - downCellSum);
                    }
                }

                // Each column-1 cell in rows 2–7 is split against the column-2 cell of the same
                // row, filled in the block above. The Addition below then builds row 1 of column 1
                // from these six cells.
                SplitCellWithQiZhong(this["$j2_5[2,1]$"], this["$j2_5[2,2]$"]);
                SplitCellWithQiZhong(this["$j2_5[3,1]$"], this["$j2_5[3,2]$"]);
                SplitCellWithQiZhong(this["$j2_5[4,1]$"], this["$j2_5[4,2]$"]);
                SplitCellWithQiZhong(this["$j2_5[5,1]$"], this["$j2_5[5,2]$"]);
                SplitCellWithQiZhong(this["$j2_5[6,1]$"], this["$j2_5[6,2]$"]);
                SplitCellWithQiZhong(this["$j2_5[7,1]$"], this["$j2_5[7,2]$"]);

                Addition(this["$j2_5[1,1]$"], this["$j2_5[2,1]$"], this["$j2_5[3,1]$"],
                    this["$j2_5[4,1]$"], this["$j2_5[5,1]$"],
                    this["$j2_5[6,1]$"], this["$j2_5[7,1]$"]);
                //拆分新增列数据值填充
                SetChildValue(this["$j2_5[8,1]$"], GetChildValue(this["$j2_5[1,1]$"]));

                // The column-2 array is kept under a new name before BC3_Rows is pointed at a
                // fresh column-1 array. The column-2 array itself is not changed, so
                // BC3_ChildRows[row] still names the column-2 cell of the same row.
                string[] BC3_ChildRows = BC3_Rows;
                BC3_Rows = new string[] {
                    this["$j2_5[8,1]$"], this["$j2_5[9,1]$"], this["$j2_5[10,1]$"], this["$j2_5[11,1]$"],
                    this["$j2_5[12,1]$"]
                };
                // The column-1 breakdown repeats the column-2 logic with two differences: a
                // positive row is split against its column-2 counterpart, and the balancing uses
                // column 1's row 8 as the total.
                CountCells = new List<string>();
                for (int row = 1; row < BC3_Rows.Length; row++)
                {
                    long val1 = GetSourceCellValue(BC3_Rows[row]);
                    if (val1 > 0)
                    {
                        //表示去除（2020财政补助差额）大于0后是该行是存在 按原始预算表（财政供给） 与 （财政补助、经营补助、经营收入和其他收入推算数合计）的相加值
                        SplitCellWithQiZhong(BC3_Rows[row], 
                            BC3_ChildRows[row]);
                        CountCells.Add(BC3_Rows[row]);
                    }
                    else
                    {
                        //表示该列不存在数据 财政供给 与 财政补助推算数合计值
                        //c1表示财政供给 c2表示其他资金 c3表示合计
                        SetChildValue(BC3_Rows[row], new long[3]);
                    }
                }

                if (CountCells.Count > 0)
                {
                    //填充对应缩减行
                    foreach (DataTable am in ChildTables.Values)
                    {
                        //作为拆分后 对应cell的源值
                        long upCellValue = am.Achieve<long>(0, BC3_Rows[0]);
                        long downCellSum = 0;
                        for (int cc = 0; cc < CountCells.Count - 1; cc++)
                        {
                            downCellSum += am.Achieve<long>(0,CountCells[cc]);
                        }
                        am.SetRow(0, CountCells[CountCells.Count - 1], upCellValue - downCellSum);
                    }
                }

            }
            else
            {
                // For every XXLBDM value other than XXLBDM414 there is no splitting or balancing.
                // Each cell of rows 1–12, first in column 1 and then in column 2, is handed its
                // own source value under XXLBDM411.
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[1,1]$"], GetSourceCellValue(this["$j2_5[1,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[2,1]$"], GetSourceCellValue(this["$j2_5[2,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[3,1]$"], GetSourceCellValue(this["$j2_5[3,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[4,1]$"], GetSourceCellValue(this["$j2_5[4,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[5,1]$"], GetSourceCellValue(this["$j2_5[5,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[6,1]$"], GetSourceCellValue(this["$j2_5[6,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[7,1]$"], GetSourceCellValue(this["$j2_5[7,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[8,1]$"], GetSourceCellValue(this["$j2_5[8,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[9,1]$"], GetSourceCellValue(this["$j2_5[9,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[10,1]$"], GetSourceCellValue(this["$j2_5[10,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[11,1]$"], GetSourceCellValue(this["$j2_5[11,1]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[12,1]$"], GetSourceCellValue(this["$j2_5[12,1]$"]));

                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[1,2]$"], GetSourceCellValue(this["$j2_5[1,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[2,2]$"], GetSourceCellValue(this["$j2_5[2,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[3,2]$"], GetSourceCellValue(this["$j2_5[3,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[4,2]$"], GetSourceCellValue(this["$j2_5[4,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[5,2]$"], GetSourceCellValue(this["$j2_5[5,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[6,2]$"], GetSourceCellValue(this["$j2_5[6,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[7,2]$"], GetSourceCellValue(this["$j2_5[7,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[8,2]$"], GetSourceCellValue(this["$j2_5[8,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[9,2]$"], GetSourceCellValue(this["$j2_5[9,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[10,2]$"], GetSourceCellValue(this["$j2_5[10,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[11,2]$"], GetSourceCellValue(this["$j2_5[11,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_5[12,2]$"], GetSourceCellValue(this["$j2_5[12,2]$"]));
            }

        }
    }
}
