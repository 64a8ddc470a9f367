/*
 * Splits table j2_2, the extra-budget income table, into its 411, 413 and 61 parts. For fees in
 * rows 11 to 13, 28 and 29, the user may be asked whether the fee is waived. Each answer is cached
 * in the shared Extend* fields together with the value it was given for, so a later run asks again
 * only when that value changes. A waived fee is booked wholly to 411. A fee that is not waived is
 * shared out by the student counts in NPJJSXS. Rows 2 to 10 and row 18 come either from this table
 * alone or, when executors are passed, from the $j2_2f rows of those executors. Row 1 is summed
 * last from the finished rows, and row 37 is then shared out by weighted student counts.
 */
using System;
using Beldevo.Year_2020_Rep.JTableLibUnity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFAutoExecutorJ2_2 : JTableZXXCFAutoExecutor
    {
        /// <summary>
        /// The executor array may be null or empty, and both cases follow the own-table path.
        /// Otherwise each element must have its $j2_2f rows already split, because their child
        /// values are read directly.
        /// </summary>
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            // These four amounts are read from the source before anything is written. The prompts,
            // the cache comparisons and the share-outs below all work from these original figures.
            long purePrimaryHouseCost = GetSourceCellValue(this["$j2_2[13,1]$"]);//小学阶段住宿费
            long pureSecondaryHouseCost = GetSourceCellValue(this["$j2_2[12,1]$"]);//初中阶段住宿费
            long pureNoPrimarySecondaryClassExternalIncome = GetSourceCellValue(this["$j2_2[11,1]$"]);//纯初中、小学班预算外事业收入
            long seniorHasJiSuShengGongyongJingfei = GetSourceCellValue(this["$j2_2[37,1]$"]);//高中是否有寄宿生公用经费
            // Set to true only for LSGXDM 14, 24 or 25 outside the 6553 and 2327 region prefixes.
            // That includes category codes that have no case in the first switch, so for those
            // codes neither switch splits rows 11 to 13.
            bool splitFinished = false;

            if (Setting.LSGXDM == 14 || Setting.LSGXDM == 24 || Setting.LSGXDM == 25)
            {
                #region 藏区或者新疆的完全中学
                // Schools whose region code starts with 6553 or 2327 skip this block and fall
                // through to the general handling below.
                if (!Setting.DQDM.StartsWith("6553") && !Setting.DQDM.StartsWith("2327"))
                {
                    splitFinished = true;
                    switch (Setting.XXLBDM)
                    {
                        case XXLBDMEnum.XXLBDM412:
                        case XXLBDMEnum.XXLBDM415:
                            #region 初中（小学）住宿费
                            // The question is asked only on the first run, when ExtendAllreadySet
                            // is false, or when row 13's value differs from the cached one. If the
                            // new value is zero or less, the cache is updated but the flag keeps
                            // its previous answer.
                            if (!ExtendAllreadySet || ExtendZhuSuFeiValue != purePrimaryHouseCost)
                            {
                                ExtendZhuSuFeiValue = purePrimaryHouseCost;
                                if (purePrimaryHouseCost > 0)
                                {
                                    ExtendZhuSuFeiFree = MessageBoxShow("初中（小学）阶段住宿费是否免除?");
                                }
                            }
                            if (ExtendZhuSuFeiFree)
                            {
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[13,1]$"], 0);
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[13,1]$"], 0);
                                // When waived, 413 and 61 are zeroed first and the full amount
                                // goes to 411. Row 29 then gets the same treatment using its own
                                // source value.
                                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[13,1]$"], purePrimaryHouseCost);

                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[29,1]$"], 0);
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[29,1]$"], 0);
                                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[29,1]$"], GetSourceCellValue(this["$j2_2[29,1]$"]));
                            }
                            else
                            {
                                long sourcePrimaryClass = GetSourceCellValue(this["$j2_2[29,1]$"]);
                                // When not waived, rows 13 and 29 are each passed to ValueSplit
                                // with the three category counts from NPJJSXS, and the result is
                                // written as the row's child values.
                                long[] primaryValue = ValueSplit(true, purePrimaryHouseCost, NPJJSXS[XXLBDMEnum.XXLBDM411], NPJJSXS[XXLBDMEnum.XXLBDM413], NPJJSXS[XXLBDMEnum.XXLBDM61]);
                                SetChildValue(this["$j2_2[13,1]$"], primaryValue);
                                long[] primaryClassValue = ValueSplit(true, sourcePrimaryClass, NPJJSXS[XXLBDMEnum.XXLBDM411], NPJJSXS[XXLBDMEnum.XXLBDM413], NPJJSXS[XXLBDMEnum.XXLBDM61]);
                                SetChildValue(this["$j2_2[29,1]$"], primaryClassValue);
                            }
                            #endregion

                            #region 初中（小学）学费∕保育教育费
                            // Row 12 uses the same ask-once logic, with its own cached value and
                            // flag. The two caches are independent, so one question may be asked
                            // while the other is not.
                            if (!ExtendAllreadySet || ExtendxueFeiValue != pureSecondaryHouseCost)
                            {
                                ExtendxueFeiValue = pureSecondaryHouseCost;
                                if (pureSecondaryHouseCost > 0)
                                {
                                    ExtendxueFeiFree = MessageBoxShow("初中（小学）阶段学费∕保育教育费是否免除?");
                                }
                            }
                            if (ExtendxueFeiFree)
                            {
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[12,1]$"], 0);
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[12,1]$"], 0);
                                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[12,1]$"], pureSecondaryHouseCost);

                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[28,1]$"], 0);
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[28,1]$"], 0);
                                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[28,1]$"], GetSourceCellValue(this["$j2_2[28,1]$"]));
                            }
                            else
                            {
                                // When this fee is not waived, rows 12 and 28 go through SplitCell
                                // with the flag set, not through the student-count share-out used
                                // for rows 13 and 29.
                                SplitCell(this["$j2_2[12,1]$"], true);
                                SplitCell(this["$j2_2[28,1]$"], true);
                            }

                            #endregion

                            #region 纯初中、小学班预算外事业收入
                            // Row 11 is asked about only when its value changed or nothing has
                            // been cached yet. Its answer decides how the parts already set for
                            // rows 12 and 13 are carried up into row 11.
                            if (!ExtendAllreadySet || ExtendshiYeValue != pureNoPrimarySecondaryClassExternalIncome)
                            {
                                ExtendshiYeValue = pureNoPrimarySecondaryClassExternalIncome;
                                if (pureNoPrimarySecondaryClassExternalIncome > 0)
                                {
                                    ExtendshiYeFree = MessageBoxShow("是否免除义务教育预算外事业收入？");
                                }
                            }
                            if (ExtendshiYeFree)
                            {
                                // When waived, row 11's 413 and 61 parts are the sums of those
                                // parts in rows 12 and 13, and 411 takes the remainder so the
                                // three parts add up to the row total. Example: row 11 is 1000;
                                // row 12 has 413 = 100 and 61 = 50; row 13 has 413 = 20 and 61 =
                                // 30. This gives 413 = 120, 61 = 80 and 411 = 800.
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[11,1]$"], GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[12,1]$"]) + GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[13,1]$"]));
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[11,1]$"], GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[12,1]$"]) + GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[13,1]$"]));
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[11,1]$"], GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[12,1]$"]) + GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[13,1]$"]));
                                SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_2[11,1]$"], pureNoPrimarySecondaryClassExternalIncome - GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[11,1]$"]) - GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[11,1]$"]));
                            }
                            else
                            {
                                // When not waived, row 11 is split with rows 12 and 13 as its
                                // sub-rows. Those two rows must already be set, which is why this
                                // region comes after theirs.
                                SplitCellWithQiZhong(this["$j2_2[11,1]$"], new string[] { this["$j2_2[12,1]$"], this["$j2_2[13,1]$"] });
                            }
                            #endregion
                            break;

                        // For a 414 school no question is asked. Row 11 is split together with
                        // rows 12 and 13, and rows 28 and 29 are split directly.
                        case XXLBDMEnum.XXLBDM414:
                            SplitBothCellAndQiZhong(this["$j2_2[11,1]$"], new string[] { this["$j2_2[12,1]$"], this["$j2_2[13,1]$"] });//纯初中、纯小学班预算外事业收入
                            SplitCell(this["$j2_2[29,1]$"], true);//住宿费收入-小学班
                            SplitCell(this["$j2_2[28,1]$"], true);//住宿费收入-初中班
                            break;
                        default:
                            break;
                    }
                }
                #endregion
            }

            // This general path covers every school that the first block did not finish, including
            // the two region prefixes that were excluded above.
            if (!splitFinished)
            {
                switch (Setting.XXLBDM)
                {
                    case XXLBDMEnum.XXLBDM412:
                    case XXLBDMEnum.XXLBDM415:
                        #region 初中（小学）住宿费
                        // Only CXFLDM 111 and 112 are asked about row 13. Every other CXFLDM
                        // treats the fee as waived whenever its value changes.
                        if (Setting.CXFLDM == 111 || Setting.CXFLDM == 112)//111、112弹出窗口询问
                        {
                            if (!ExtendAllreadySet || ExtendZhuSuFeiValue != purePrimaryHouseCost)
                            {
                                ExtendZhuSuFeiValue = purePrimaryHouseCost;
                                if (purePrimaryHouseCost > 0)
                                {
                                    ExtendZhuSuFeiFree = MessageBoxShow("初中（小学）阶段住宿费是否免除?");
                                }
                            }
                        }
                        else//其他默认免除
                        {
                            // The flag is forced to true only when the cached value is stale. If a
                            // value has already been cached, an earlier answer stays in place
                            // until row 13's value changes.
                            if (!ExtendAllreadySet || ExtendZhuSuFeiValue != purePrimaryHouseCost)
                            {
                                ExtendZhuSuFeiValue = purePrimaryHouseCost;
                                ExtendZhuSuFeiFree = true;
                            }
                        }
                        if (ExtendZhuSuFeiFree)
                        {
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[13,1]$"], 0);
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[13,1]$"], 0);
                            SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[13,1]$"], purePrimaryHouseCost);

                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[29,1]$"], 0);
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[29,1]$"], 0);
                            SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[29,1]$"], GetSourceCellValue(this["$j2_2[29,1]$"]));
                        }
                        else
                        {
                            long sourcePrimaryClass = GetSourceCellValue(this["$j2_2[29,1]$"]);
                            long[] primaryValue = ValueSplit(true, purePrimaryHouseCost, NPJJSXS[XXLBDMEnum.XXLBDM411], NPJJSXS[XXLBDMEnum.XXLBDM413], NPJJSXS[XXLBDMEnum.XXLBDM61]);
                            SetChildValue(this["$j2_2[13,1]$"], primaryValue);
                            long[] primaryClassValue = ValueSplit(true, sourcePrimaryClass, NPJJSXS[XXLBDMEnum.XXLBDM411], NPJJSXS[XXLBDMEnum.XXLBDM413], NPJJSXS[XXLBDMEnum.XXLBDM61]);
                            SetChildValue(this["$j2_2[29,1]$"], primaryClassValue);
                        }
                        #endregion

                        #region 初中（小学）学费∕保育教育费
                        // On this path row 12's fee is always waived, with no question asked.
                        // Forcing the flag also makes the subtract-and-add-back steps in row 11's
                        // not-waived branch include row 12.
                        ExtendxueFeiFree = true;
                        SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[12,1]$"], 0);
                        SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[12,1]$"], 0);
                        SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[12,1]$"], pureSecondaryHouseCost);

                        SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[28,1]$"], 0);
                        SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[28,1]$"], 0);
                        SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[28,1]$"], GetSourceCellValue(this["$j2_2[28,1]$"]));
                        #endregion

                        #region 纯初中、小学班预算外事业收入
                        // Row 11 keeps the same ask-once cache as in the first block, keyed on its
                        // own source value.
                        if (!ExtendAllreadySet || ExtendshiYeValue != pureNoPrimarySecondaryClassExternalIncome)
                        {
                            ExtendshiYeValue = pureNoPrimarySecondaryClassExternalIncome;
                            if (pureNoPrimarySecondaryClassExternalIncome > 0)
                            {
                                ExtendshiYeFree = MessageBoxShow("是否免除义务教育预算外事业收入？");
                            }
                        }
                        if (ExtendshiYeFree)
                        {
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[11,1]$"], GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[12,1]$"]) + GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[13,1]$"]));
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[11,1]$"], GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[12,1]$"]) + GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[13,1]$"]));
                            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_2[11,1]$"], pureNoPrimarySecondaryClassExternalIncome - GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[11,1]$"]) - GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[11,1]$"]));
                        }
                        else
                        {
                            // Waived amounts are taken out before the share-out and added back to
                            // the 411 part afterwards. Example: row 11 is 1000, with row 13's 200
                            // and row 12's 100 both waived. ValueSplit shares out 700, then 300 is
                            // added to element 0.
                            long sourcePrimarySecondary = pureNoPrimarySecondaryClassExternalIncome;
                            if (ExtendZhuSuFeiFree)
                            {
                                sourcePrimarySecondary -= purePrimaryHouseCost;
                            }
                            if (ExtendxueFeiFree)
                            {
                                sourcePrimarySecondary -= pureSecondaryHouseCost;
                            }
                            // This call passes no student counts, unlike the calls for rows 13 and
                            // 29. Element 0 is the 411 part, matching the {411, 413, 61} order
                            // that SetChildValue receives elsewhere in this method.
                            long[] primarySecondary = ValueSplit(true, sourcePrimarySecondary);
                            if (ExtendZhuSuFeiFree)
                            {
                                primarySecondary[0] += purePrimaryHouseCost;
                            }
                            if (ExtendxueFeiFree)
                            {
                                primarySecondary[0] += pureSecondaryHouseCost;
                            }
                            SetChildValue(this["$j2_2[11,1]$"], primarySecondary);
                        }
                        #endregion
                        break;
                    case XXLBDMEnum.XXLBDM414:
                        SplitBothCellAndQiZhong(this["$j2_2[11,1]$"], new string[] { this["$j2_2[12,1]$"], this["$j2_2[13,1]$"] });//纯初中、纯小学班预算外事业收入
                        SplitCell(this["$j2_2[29,1]$"], true);//住宿费收入-小学班
                        SplitCell(this["$j2_2[28,1]$"], true);//住宿费收入-初中班
                        break;
                }
            }
            // With no executors, rows 2 to 10 are split from this table alone. Row 8 is built last
            // because its sub-rows, 9 and 10, must be filled first.
            if (executor == null || executor.Length == 0)
            {                
                SplitBothCellAndChildren(this["$j2_2[2,1]$"], new string[] { this["$j2_2[3,1]$"], this["$j2_2[4,1]$"], 
                    this["$j2_2[5,1]$"], this["$j2_2[6,1]$"], this["$j2_2[7,1]$"]});//其中：非义务教育阶段普通初中
                SplitCellAllForSpecialType(this["$j2_2[10,1]$"], XXLBDMEnum.XXLBDM411);//代收费预算收入

                SplitCell(this["$j2_2[9,1]$"]);//学前教育
                SplitCellWithQiZhong(this["$j2_2[8,1]$"], new string[] { this["$j2_2[9,1]$"], this["$j2_2[10,1]$"] });//一、义务教育预算外事业收入
            }
            else
            {
                // With executors, rows 3 to 7 and row 9 are the totals of the matching $j2_2f rows
                // across all executors. Row 2 is then added up from rows 3 to 7.
                QiZhong("$j2_2[3,1]$", "$j2_2f[3,1]$", executor);
                QiZhong("$j2_2[4,1]$", "$j2_2f[4,1]$", executor);
                QiZhong("$j2_2[5,1]$", "$j2_2f[5,1]$", executor);                
                QiZhong("$j2_2[6,1]$", "$j2_2f[6,1]$", executor);                
                QiZhong("$j2_2[7,1]$", "$j2_2f[7,1]$", executor);                
                Addition(this["$j2_2[2,1]$"], new string[] { this["$j2_2[3,1]$"], this["$j2_2[4,1]$"], this["$j2_2[5,1]$"], this["$j2_2[6,1]$"], this["$j2_2[7,1]$"] });//其中：非义务教育阶段普通初中
                
                SplitCellAllForSpecialType(this["$j2_2[10,1]$"], XXLBDMEnum.XXLBDM411);//代收费预算收入
                QiZhong("$j2_2[9,1]$", "$j2_2f[9,1]$", executor);

                // Row 8 is built from this table's rows 9 and 10 and from each executor's $j2_2f
                // row 8. The total and each of the three parts take the largest value found, and
                // each element is compared on its own. Example: if the own total is 500 and
                // executors hold 400 and 700, the total becomes 700.
                long[] row8Values = new long[] { GetSourceCellValue(this["$j2_2[9,1]$"]) + 
                    GetSourceCellValue(this["$j2_2[10,1]$"]),
                    GetChildValue(this["$j2_2[9,1]$"])[0] + GetChildValue(this["$j2_2[10,1]$"])[0],
                    GetChildValue(this["$j2_2[9,1]$"])[1] + GetChildValue(this["$j2_2[10,1]$"])[1],
                    GetChildValue(this["$j2_2[9,1]$"])[2] + GetChildValue(this["$j2_2[10,1]$"])[2],
                };
                for (int i = 0; i < executor.Length; i++)
                {
                    row8Values[0] = Math.Max(row8Values[0], executor[i].GetSourceCellValue(executor[i]["$j2_2f[8,1]$"]));
                    long[] values = executor[i].GetChildValue(executor[i]["$j2_2f[8,1]$"]);
                    row8Values[1] = Math.Max(row8Values[1], values[0]);
                    row8Values[2] = Math.Max(row8Values[2], values[1]);
                    row8Values[3] = Math.Max(row8Values[3], values[2]);
                }
                SplitCellWithQiZhong(this["$j2_2[8,1]$"], row8Values[0], new long[] { row8Values[1], row8Values[2], row8Values[3] });//一、义务教育预算外事业收入
            }            
            
            SplitCell(this["$j2_2[14,1]$"]);//学杂费

            SplitCell(this["$j2_2[15,1]$"]);//预算外住宿费
            // For LSGXDM 11, 12, 21 or 22, or for the 6553 and 2327 regions, rows 16 and 19 go
            // wholly to 411 and are not split.
            if (Setting.LSGXDM == 11 || Setting.LSGXDM == 12 || Setting.LSGXDM == 21 || Setting.LSGXDM == 22 ||
                Setting.DQDM.StartsWith("6553") || Setting.DQDM.StartsWith("2327"))
            {
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[16,1]$"], GetSourceCellValue(this["$j2_2[16,1]$"]));//高中教育中学杂费
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[19,1]$"], GetSourceCellValue(this["$j2_2[19,1]$"]));//高中教育中住宿费
            }
            else
            {
                SplitCell(this["$j2_2[16,1]$"]);//高中教育中学杂费
                SplitCell(this["$j2_2[19,1]$"]);//高中教育中住宿费
            }

            // Only a 414 school splits row 17. Every other category books its full source value to
            // 411.
            if (Setting.XXLBDM == XXLBDMEnum.XXLBDM414)//小学班
            {                
                SplitCell(this["$j2_2[17,1]$"]);//高中教育中学杂费-小学班
            }
            else
            {
                //等于高中预算外事业收入-学杂费
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_2[17,1]$"], GetSourceCellValue(this["$j2_2[17,1]$"]));
            }

            // Row 18's parts are the sums, across executors, of the 411, 413 and 61 parts of
            // $j2_2f row 1.
            long gaoZhongSum = 0, chuZhongSum = 0, xiaoXueSum = 0;

            // A null executor array is treated as empty, so row 18's parts are written as zero.
            foreach (var item in executor ?? new JTableZXXCFAutoExecutor[0])
            {
                gaoZhongSum += item.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, item["$j2_2f[1,1]$"]);
                chuZhongSum += item.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, item["$j2_2f[1,1]$"]);
                xiaoXueSum += item.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, item["$j2_2f[1,1]$"]);
            }
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_2[18,1]$"], gaoZhongSum);
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_2[18,1]$"], chuZhongSum);
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_2[18,1]$"], xiaoXueSum);

            
            SplitCell(this["$j2_2[21,1]$"]);//普通高中教育
            SplitBothCellAndQiZhong(this["$j2_2[22,1]$"], new string[] { this["$j2_2[23,1]$"]});//其中：非义务教育阶段普通初中
            SplitCell(this["$j2_2[24,1]$"]);//普通高中教育中学杂费
            SplitCell(this["$j2_2[25,1]$"]);//普通高中教育中住宿费
            SplitCellWithQiZhong(this["$j2_2[20,1]$"], new string[] { this["$j2_2[21,1]$"], this["$j2_2[22,1]$"],
                this["$j2_2[24,1]$"],  this["$j2_2[25,1]$"]});//（二）高中教育预算外事业收入            

            SplitCell(this["$j2_2[26,1]$"]);//二、中等职业教育预算外收入
            // Row 1 is the sum of the rows listed here. It has to run after every one of them has
            // been written, or it would add up stale parts.
            Addition(this["$j2_2[1,1]$"], new string[] { this["$j2_2[2,1]$"], 
                this["$j2_2[8,1]$"], this["$j2_2[11,1]$"],  this["$j2_2[14,1]$"],  
                this["$j2_2[15,1]$"], 
                this["$j2_2[16,1]$"],  this["$j2_2[17,1]$"],
                this["$j2_2[18,1]$"],this["$j2_2[19,1]$"],
                this["$j2_2[20,1]$"], 
                this["$j2_2[26,1]$"]});//一、学历中学、小学学段的教育预算外事业收入

            SplitCell(this["$j2_2[27,1]$"]);//三、高等职业教育预算外收入
            SplitBothCellAndQiZhong(this["$j2_2[30,1]$"], new string[] { this["$j2_2[31,1]$"], this["$j2_2[32,1]$"] });//（七）按规定应上缴上级支出的收入：上缴国库
            SplitBothCellAndQiZhong(this["$j2_2[33,1]$"], new string[] { this["$j2_2[34,1]$"] });//（八）事业单位经营预算收入：其他收入
            SplitCell(this["$j2_2[35,1]$"]);//（九）预算拨款收入
            // Row 36 is split using the per-category counts in NPJSBJDXSS, a different table of
            // counts from the NPJJSXS used for the fees.
            SplitCell(this["$j2_2[36,1]$"], true, NPJSBJDXSS[XXLBDMEnum.XXLBDM411], NPJSBJDXSS[XXLBDMEnum.XXLBDM413], NPJSBJDXSS[XXLBDMEnum.XXLBDM61]);//（十）财政补助收入：基本支出

            #region 处理高中收入中包含的寄宿生公用经费
            // The question about row 37 is asked only when its value changed and is above zero,
            // and the 411 count is above zero. Otherwise the cached flag keeps its last answer.
            if (!ExtendAllreadySet || ExtendGaoZhongHasJiSuShengGongyongJingfeiValue != seniorHasJiSuShengGongyongJingfei)
            {
                ExtendGaoZhongHasJiSuShengGongyongJingfeiValue = seniorHasJiSuShengGongyongJingfei;
                if (seniorHasJiSuShengGongyongJingfei > 0 && NPJJSXS[XXLBDMEnum.XXLBDM411] > 0)
                {
                    ExtendGaoZhongHasJiSuShengGongYongJingfei = MessageBoxShow("高中是否有财政补助收入中安排的寄宿生公用经费?");
                }
            }
            if (ExtendGaoZhongHasJiSuShengGongYongJingfei)
            {
                double gaoZhongStuNum = NPJJSXS[XXLBDMEnum.XXLBDM411];
                double chuZhongStuNum = NPJJSXS[XXLBDMEnum.XXLBDM413];
                double xiaoXueStuNum = NPJJSXS[XXLBDMEnum.XXLBDM61];
                long gaoZhongValue = 0,
                                chuZhongValue = 0,
                                xiaoXueValue = 0;
                if (gaoZhongStuNum != 0)
                {
                    // Each 411 student counts 1.2 times. Example: 1000 shared over counts 411 =
                    // 100, 413 = 200 and 61 = 300 gives 1.2 × 1000 × 100 / (300 + 200 + 120) =
                    // 193.5, rounded to 194. The 413 part is then 806 × 200 / 500 = 322.4, rounded
                    // to 322.
                    gaoZhongValue = (long)Math.Round(1.2 * seniorHasJiSuShengGongyongJingfei * gaoZhongStuNum / (xiaoXueStuNum + chuZhongStuNum + 1.2 * gaoZhongStuNum), MidpointRounding.AwayFromZero);
                }
                if (chuZhongStuNum != 0)
                {
                    chuZhongValue = (long)Math.Round((seniorHasJiSuShengGongyongJingfei - gaoZhongValue) * chuZhongStuNum / (chuZhongStuNum + xiaoXueStuNum), MidpointRounding.AwayFromZero);
                }
                // The 61 part takes whatever is left, 484 in the example above, so the three parts
                // always add up exactly to row 37's value despite the rounding.
                xiaoXueValue = seniorHasJiSuShengGongyongJingfei - gaoZhongValue - chuZhongValue;
                SetChildValue(this["$j2_2[37,1]$"], new long[] { gaoZhongValue, chuZhongValue, xiaoXueValue });
                SplitCell(this["$j2_2[38,1]$"]);//基建直接购置
                SplitBothCellAndQiZhong(this["$j2_2[39,1]$"], new string[] { this["$j2_2[40,1]$"] });
            }
            else
            {
                // When the answer is no, 411 gets nothing and row 37 is shared between 413 and 61
                // by count alone. Example: 1000 with counts 200 and 300 gives 400 and 600. If the
                // 413 count is zero, 61 takes everything.
                long chuZhongValue = 0,
                    xiaoXueValue = 0;
                double chuZhongStuNum = NPJJSXS[XXLBDMEnum.XXLBDM413];
                double xiaoXueStuNum = NPJJSXS[XXLBDMEnum.XXLBDM61];
                if (chuZhongStuNum != 0)
                {
                    chuZhongValue = (long)Math.Round(seniorHasJiSuShengGongyongJingfei * chuZhongStuNum / (chuZhongStuNum + xiaoXueStuNum), MidpointRounding.AwayFromZero);
                }
                xiaoXueValue = seniorHasJiSuShengGongyongJingfei - chuZhongValue;
                SetChildValue(this["$j2_2[37,1]$"], new long[] { 0, chuZhongValue, xiaoXueValue });
                SplitCell(this["$j2_2[38,1]$"]);//基建直接购置
                SplitBothCellAndQiZhong(this["$j2_2[39,1]$"], new string[] { this["$j2_2[40,1]$"] });
            }
            #endregion

        }

        /// <summary>
        /// Adds up the source value and the three child parts of one $j2_2f cell across all
        /// executors, then writes them into this table's matching cell as its total and sub-parts.
        /// </summary>
        private void QiZhong(string cellSign, string executorCellSign, params JTableZXXCFAutoExecutor[] executor)
        {
            long value = 0;
            long[] childValue = new long[3];
            for (int i = 0; i < executor.Length; i++)
            {
                value += executor[i].GetSourceCellValue(executor[i][executorCellSign]);
                // Each executor's child array is indexed at 0, 1 and 2, so it needs at least three
                // elements.
                long[] childs = executor[i].GetChildValue(executor[i][executorCellSign]);
                childValue[0] += childs[0];
                childValue[1] += childs[1];
                childValue[2] += childs[2];
            }
            SplitCellWithQiZhong(this[cellSign], value, childValue);
        }
    }
}
