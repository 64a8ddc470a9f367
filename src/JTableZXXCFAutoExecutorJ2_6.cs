/*
 * Fills the j2_6 sheet in an order where each call reads only cells that earlier calls have
 * already filled. First, the column-2 parents in rows 5, 8, 14 and 16 are split across columns
 * 3–6. Columns 8 and 7 come next, then columns 6 down to 3. The results for rows 6, 7, 9, 10, 15
 * and 17 are then added up into column 2 before column 2's own total in row 1. Column 1 is handled
 * last in largely the same pattern as column 8. After the column-2 and column-1 totals, row 20 is
 * set, per XXLBDM code, to row 1 minus row 19 for the codes that Setting.XXLBDM selects.
 */
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.Unity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_6 : JTableZXXCFAutoExecutor
    {
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            #region 拆分项目内容

            //23款四级项目
            //政府预算经济分类科目（四级）
            SplitChildrenCellWithParent(this["$j2_6[5,2]$"], this["$j2_6[5,3]$"], this["$j2_6[5,4]$"], this["$j2_6[5,5]$"], this["$j2_6[5,6]$"]);
            //一般公共预算拨款（四级）
            SplitChildrenCellWithParent(this["$j2_6[8,2]$"], this["$j2_6[8,3]$"], this["$j2_6[8,4]$"], this["$j2_6[8,5]$"], this["$j2_6[8,6]$"]);
            //政府性基金预算（四级）
            SplitChildrenCellWithParent(this["$j2_6[14,2]$"], this["$j2_6[14,3]$"], this["$j2_6[14,4]$"], this["$j2_6[14,5]$"], this["$j2_6[14,6]$"]);
            //国有资本经营预算（四级）
            SplitChildrenCellWithParent(this["$j2_6[16,2]$"], this["$j2_6[16,3]$"], this["$j2_6[16,4]$"], this["$j2_6[16,5]$"], this["$j2_6[16,6]$"]);

            

            //一般公共预算拨款（附件八）
            //政府预算经济分类科目名称
            SplitCell(this["$j2_6[2,8]$"]);
            //政府预算经济分类科目编码
            SplitCell(this["$j2_6[3,8]$"]);
            //政府收支分类科目
            SplitBothCellAndQiZhong(this["$j2_6[5,8]$"], this["$j2_6[6,8]$"], this["$j2_6[7,8]$"]);
            //单位预算支出
            //财政拨款
            SplitBothCellAndQiZhongWithMax(this["$j2_6[8,8]$"], this["$j2_6[5,8]$"], this["$j2_6[9,8]$"], this["$j2_6[10,8]$"]);
            //单位预算支出-其中：教育收费安排的支出
            Minus(this["$j2_6[4,8]$"], this["$j2_6[5,8]$"], this["$j2_6[8,8]$"]);

            //政府性基金预算（附件八）
            //单位预算支出
            //财政拨款
            SplitCell(this["$j2_6[11,8]$"]);
            //政府收支分类科目
            SplitBothCellAndQiZhong(this["$j2_6[14,8]$"], this["$j2_6[15,8]$"]);
            //单位预算支出-其中：教育收费安排的支出
            SplitBothCellAndQiZhongWithMax(this["$j2_6[16,8]$"], this["$j2_6[14,8]$"], this["$j2_6[17,8]$"]);
            // Row 13 of column 8 is formed from rows 14 and 16, the same shape as row 4 from rows
            // 5 and 8 above. The row-16 call itself reads row 14, so row 14 has to be split first.
            Minus(this["$j2_6[13,8]$"], this["$j2_6[14,8]$"], this["$j2_6[16,8]$"]);
            //国有资本经营预算（附件八）
            //单位预算支出
            //财政拨款
            SplitCell(this["$j2_6[18,8]$"]);

            //“行合计”
            Addition(this["$j2_6[1,8]$"], this["$j2_6[2,8]$"], this["$j2_6[3,8]$"], this["$j2_6[4,8]$"], this["$j2_6[11,8]$"], this["$j2_6[13,8]$"], this["$j2_6[18,8]$"]);

            #endregion

            #region 按项目数据拆分
            //一般公共预算拨款
            //政府收支分类科目
            SplitBothCellAndQiZhong(this["$j2_6[5,7]$"], this["$j2_6[6,7]$"], this["$j2_6[7,7]$"]);
            //“政府性基金预算拨款”预算单位为医院填“其中：医疗收费安排的支出”
            SplitCell(this["$j2_6[11,7]$"]);
            //政府性基金预算
            //政府收支分类科目
            SplitBothCellAndQiZhong(this["$j2_6[14,7]$"], this["$j2_6[15,7]$"]);


            //17款明细数据
            #region c6列
            SplitQiZhongWithParent(this["$j2_6[5,6]$"], this["$j2_6[6,6]$"], this["$j2_6[7,6]$"]);
            SplitQiZhongWithParent(this["$j2_6[8,6]$"], this["$j2_6[9,6]$"], this["$j2_6[10,6]$"]);
            // Minus takes rows 5 and 8 of the same column as operands, so it has to follow the two
            // calls that used them as parents. Columns 5, 4 and 3 repeat this exact pattern.
            Minus(this["$j2_6[4,6]$"], this["$j2_6[5,6]$"], this["$j2_6[8,6]$"]);
            SplitQiZhongWithParent(this["$j2_6[14,6]$"], this["$j2_6[15,6]$"]);
            SplitQiZhongWithParent(this["$j2_6[16,6]$"], this["$j2_6[17,6]$"]);
            // Row 13 is formed the same way from rows 14 and 16 of this column, after both of
            // their sub-item rows are derived.
            Minus(this["$j2_6[13,6]$"], this["$j2_6[14,6]$"], this["$j2_6[16,6]$"]);
            #endregion

            #region c5列
            // Same steps for column 5. These calls name only column-5 cells, so only the order
            // within the column matters.
            SplitQiZhongWithParent(this["$j2_6[5,5]$"], this["$j2_6[6,5]$"], this["$j2_6[7,5]$"]);
            SplitQiZhongWithParent(this["$j2_6[8,5]$"], this["$j2_6[9,5]$"], this["$j2_6[10,5]$"]);
            Minus(this["$j2_6[4,5]$"], this["$j2_6[5,5]$"], this["$j2_6[8,5]$"]);
            SplitQiZhongWithParent(this["$j2_6[14,5]$"], this["$j2_6[15,5]$"]);
            SplitQiZhongWithParent(this["$j2_6[16,5]$"], this["$j2_6[17,5]$"]);
            Minus(this["$j2_6[13,5]$"], this["$j2_6[14,5]$"], this["$j2_6[16,5]$"]);
            #endregion

            #region c4列
            SplitQiZhongWithParent(this["$j2_6[5,4]$"], this["$j2_6[6,4]$"], this["$j2_6[7,4]$"]);
            SplitQiZhongWithParent(this["$j2_6[8,4]$"], this["$j2_6[9,4]$"], this["$j2_6[10,4]$"]);
            Minus(this["$j2_6[4,4]$"], this["$j2_6[5,4]$"], this["$j2_6[8,4]$"]);
            SplitQiZhongWithParent(this["$j2_6[14,4]$"], this["$j2_6[15,4]$"]);
            SplitQiZhongWithParent(this["$j2_6[16,4]$"], this["$j2_6[17,4]$"]);
            Minus(this["$j2_6[13,4]$"], this["$j2_6[14,4]$"], this["$j2_6[16,4]$"]);
            #endregion

            #region c3列
            SplitQiZhongWithParent(this["$j2_6[5,3]$"], this["$j2_6[6,3]$"], this["$j2_6[7,3]$"]);
            SplitQiZhongWithParent(this["$j2_6[8,3]$"], this["$j2_6[9,3]$"], this["$j2_6[10,3]$"]);
            Minus(this["$j2_6[4,3]$"], this["$j2_6[5,3]$"], this["$j2_6[8,3]$"]);
            SplitQiZhongWithParent(this["$j2_6[14,3]$"], this["$j2_6[15,3]$"]);
            SplitQiZhongWithParent(this["$j2_6[16,3]$"], this["$j2_6[17,3]$"]);
            Minus(this["$j2_6[13,3]$"], this["$j2_6[14,3]$"], this["$j2_6[16,3]$"]);
            #endregion

            //23款拆分相加行
            #region 23按项目款拆分
            SplitCell(this["$j2_6[2,2]$"]);
            // Rows 2 and 3 of column 2 are split directly rather than added up from columns 3–6.
            SplitCell(this["$j2_6[3,2]$"]);
            //一般公共预算拨款
            Addition(this["$j2_6[6,2]$"], this["$j2_6[6,3]$"], this["$j2_6[6,4]$"], this["$j2_6[6,5]$"], this["$j2_6[6,6]$"]);
            // Rows 6, 7, 9 and 10 of column 2 are built by Addition from the same rows in columns
            // 3–6, so the column blocks above must run first.
            Addition(this["$j2_6[7,2]$"], this["$j2_6[7,3]$"], this["$j2_6[7,4]$"], this["$j2_6[7,5]$"], this["$j2_6[7,6]$"]);
            Addition(this["$j2_6[9,2]$"], this["$j2_6[9,3]$"], this["$j2_6[9,4]$"], this["$j2_6[9,5]$"], this["$j2_6[9,6]$"]);
            Addition(this["$j2_6[10,2]$"], this["$j2_6[10,3]$"], this["$j2_6[10,4]$"], this["$j2_6[10,5]$"], this["$j2_6[10,6]$"]);
            // Row 4 of column 2 uses rows 5 and 8, which the opening SplitChildrenCellWithParent
            // calls took as parents. This is the same Minus shape as in columns 3–6.
            Minus(this["$j2_6[4,2]$"], this["$j2_6[5,2]$"], this["$j2_6[8,2]$"]);
            // Rows 11 and 12 are not split across columns 3–6; they are filled here with
            // SplitBothCellAndQiZhong.
            SplitBothCellAndQiZhong(this["$j2_6[11,2]$"], this["$j2_6[12,2]$"]);
            //政府性基金预算
            Addition(this["$j2_6[15,2]$"], this["$j2_6[15,3]$"], this["$j2_6[15,4]$"], this["$j2_6[15,5]$"], this["$j2_6[15,6]$"]);
            Addition(this["$j2_6[17,2]$"], this["$j2_6[17,3]$"], this["$j2_6[17,4]$"], this["$j2_6[17,5]$"], this["$j2_6[17,6]$"]);
            // Row 13 comes from rows 14 and 16 of column 2, the parents split across columns 3–6
            // at the start.
            Minus(this["$j2_6[13,2]$"], this["$j2_6[14,2]$"], this["$j2_6[16,2]$"]);
            //国有资本经营预算
            SplitCell(this["$j2_6[18,2]$"]);
            // Row 19 is split here, before the switch below reads it. It is not one of the
            // operands of the row-1 total that follows.
            SplitCell(this["$j2_6[19,2]$"]);
            //合计
            Addition(this["$j2_6[1,2]$"], this["$j2_6[2,2]$"], this["$j2_6[3,2]$"], this["$j2_6[4,2]$"], this["$j2_6[11,2]$"], this["$j2_6[13,2]$"], this["$j2_6[18,2]$"]);
            #endregion

            #region 23款单位变动执行
            // Both XXLBDM413 readings are taken before the switch, because each handled case
            // writes their difference to row 20.
            long upCol2Val1 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[1,2]$"]);
            long downCol2Val1 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[19,2]$"]);

            // Row 20 of column 2 receives row 1 minus row 19 for each code the case lists. For
            // example, with XXLBDM414 and XXLBDM413 values of 500 in row 1 and 200 in row 19, row
            // 20 gets 300 under XXLBDM413. Values other than XXLBDM414, XXLBDM412 and XXLBDM415
            // write nothing to row 20.
            switch (Setting.XXLBDM)
            {
                case XXLBDMEnum.XXLBDM414:
                    long upCol2Val3 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[1,2]$"]);
                    long downCol2Val3 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[19,2]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,2]$"], upCol2Val1 - downCol2Val1);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[20,2]$"], upCol2Val3 - downCol2Val3);
                    break;
                case XXLBDMEnum.XXLBDM412:
                    long upCol2Val2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[1,2]$"]);
                    long downCol2Val2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[19,2]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[20,2]$"], upCol2Val2 - downCol2Val2);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,2]$"], upCol2Val1 - downCol2Val1);
                    break;
                // upCol2Val2 and downCol2Val2 are only assigned here, not declared. All case
                // sections of a C# switch share one scope, so the names declared in the XXLBDM412
                // section are in scope here but unassigned.
                case XXLBDMEnum.XXLBDM415:
                    upCol2Val2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[1,2]$"]);
                    downCol2Val2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[19,2]$"]);
                    long upCol2Val4 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[1,2]$"]);
                    long downCol2Val4 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[19,2]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[20,2]$"], upCol2Val2 - downCol2Val2);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,2]$"], upCol2Val1 - downCol2Val1);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[20,2]$"], upCol2Val4 - downCol2Val4);
                    break;
                default:
                    break;
            }
            #endregion

            #region 17年按预算款拆分
            // Column 1 follows the shape of column 8. Rows 8 and 16 take rows 5 and 14 after those
            // are split, and rows 4 and 13 come from Minus once their operands exist.
            SplitCell(this["$j2_6[2,1]$"]);
            SplitCell(this["$j2_6[3,1]$"]);
            SplitBothCellAndQiZhong(this["$j2_6[5,1]$"], this["$j2_6[6,1]$"], this["$j2_6[7,1]$"]);
            SplitBothCellAndQiZhongWithMax(this["$j2_6[8,1]$"], this["$j2_6[5,1]$"], this["$j2_6[9,1]$"], this["$j2_6[10,1]$"]);
            Minus(this["$j2_6[4,1]$"], this["$j2_6[5,1]$"], this["$j2_6[8,1]$"]);
            // Unlike column 8, row 11 here is split together with row 12.
            SplitBothCellAndQiZhong(this["$j2_6[11,1]$"], this["$j2_6[12,1]$"]);
            SplitBothCellAndQiZhong(this["$j2_6[14,1]$"], this["$j2_6[15,1]$"]);
            SplitBothCellAndQiZhongWithMax(this["$j2_6[16,1]$"], this["$j2_6[14,1]$"], this["$j2_6[17,1]$"]);
            Minus(this["$j2_6[13,1]$"], this["$j2_6[14,1]$"], this["$j2_6[16,1]$"]);
            SplitCell(this["$j2_6[18,1]$"]);
            // The column-1 total uses rows 2, 3, 4, 11, 13 and 18, the same set as the totals of
            // columns 8 and 2.
            Addition(this["$j2_6[1,1]$"], this["$j2_6[2,1]$"], this["$j2_6[3,1]$"], this["$j2_6[4,1]$"], this["$j2_6[11,1]$"], this["$j2_6[13,1]$"], this["$j2_6[18,1]$"]);
            // Row 19 of column 1 is split only after the total and before the switch below, which
            // reads it.
            SplitCell(this["$j2_6[19,1]$"]);
            #endregion
            #endregion
            #region 单位变动执行
            // This switch repeats the column-2 one for column 1 with the same case-to-code
            // mapping. Row 20 of column 1 gets row 1 minus row 19 per listed code.
            long upVal1 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[1,1]$"]);
            long downVal1 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[19,1]$"]);

            switch (Setting.XXLBDM)
            {
                case XXLBDMEnum.XXLBDM414:
                    long upVal3 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[1,1]$"]);
                    long downVal3 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[19,1]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,1]$"], upVal1 - downVal1);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[20,1]$"], upVal3 - downVal3);
                    break;
                case XXLBDMEnum.XXLBDM412:
                    long upVal2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[1,1]$"]);
                    long downVal2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[19,1]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[20,1]$"], upVal2 - downVal2);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,1]$"], upVal1 - downVal1);
                    break;
                // As above, upVal2 and downVal2 come from the XXLBDM412 section's declarations and
                // are only assigned here.
                case XXLBDMEnum.XXLBDM415:
                    upVal2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[1,1]$"]);
                    downVal2 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[19,1]$"]);
                    long upVal4 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[1,1]$"]);
                    long downVal4 = GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[19,1]$"]);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_6[20,1]$"], upVal2 - downVal2);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_6[20,1]$"], upVal1 - downVal1);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_6[20,1]$"], upVal4 - downVal4);
                    break;
                default:
                    break;
            }

        }
            #endregion
    }
}
