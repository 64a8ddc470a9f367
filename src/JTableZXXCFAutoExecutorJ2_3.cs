/*
 * Splits the cells of the j2_3 sheet into values per XXLBDMEnum category (XXLBDM411, XXLBDM413,
 * XXLBDM61) and rebuilds the subtotal and total cells from those parts. Split runs one fixed
 * script. In each row block it works right to left: columns 6 and 5 (or 7) are split first, then
 * each column to the left is split against the finished cell beside it, column 2 is built from
 * columns 3 and 6, and column 1 is split while AddExecutorsValue is in effect for the row's
 * "$j2_3f[row,1]$" key. RemoveExecutorsValue undoes that right after. Rows 95 to 110 are then
 * split against the earlier rows they mirror. Branches read the static Setting, the lookup tables
 * and the Extend flags of JTableZXXCFAutoExecutor.
 */
using System;

using Beldevo.Year_2020_Rep.Common;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// 财务报表二之三 按专业设置成本工资开支情况执行器。
    /// </summary>
    public class JTableZXXCFAutoExecutorJ2_3 : JTableZXXCFAutoExecutor
	{
        /// <summary>
        /// 分割。
        /// </summary>
        /// <param name="executor">主流程（JTableZXXCFAutoExecutorM级执行器拥有该参数。）</param>
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            #region 第3行至第17行

            // Rows 4 to 17 are worked column by column, from 6 down to 1. Columns 6 and 5 are
            // split on their own, each call passing the key "nczzjzg" between the flags true and
            // false, and they read no other column. Column 2 further down is built from these
            // column 6 cells, so they must be final before that step.
            SplitCell(this["$j2_3[4,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[5,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[6,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[7,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[8,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[9,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[10,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[11,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[12,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[13,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[14,6]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[15,6]$"], true, "nczzjzg", false);
            // Row 17 takes three extra values after the flags: the WPJZGS entries for XXLBDM411,
            // XXLBDM413 and XXLBDM61, in that order. The same three entries, in the same order,
            // follow row 17 in columns 5, 4, 3 and 1. A change to one of them belongs in all five
            // calls, or the columns of row 17 will be split on different bases.
            SplitCell(this["$j2_3[17,6]$"], true, "nczzjzg", false,
                JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61]);
            // Row 16 is split after row 17 because row 17's column 6 cell is passed to it as the
            // last argument. Row 16 also differs from its neighbours in two ways: it uses the key
            // "nmbzwcqpyry" where they use "nczzjzg", and it goes through SplitCellWithQiZhong
            // rather than SplitCell.
            SplitCellWithQiZhong(this["$j2_3[16,6]$"], "nmbzwcqpyry", false, this["$j2_3[17,6]$"]);

            // Addition takes the target cell first and the cells it is built from after it. Row 3
            // lists rows 4 to 16 only. Row 17 is not listed; it is passed into row 16's split
            // instead, so it reaches row 3 only through row 16. Every listed cell has been split
            // above, which is why the total comes last in the column.
            Addition(this["$j2_3[3,6]$"],
                this["$j2_3[4,6]$"], this["$j2_3[5,6]$"], this["$j2_3[6,6]$"], this["$j2_3[7,6]$"],
                this["$j2_3[8,6]$"], this["$j2_3[9,6]$"], this["$j2_3[10,6]$"], this["$j2_3[11,6]$"],
                this["$j2_3[12,6]$"], this["$j2_3[13,6]$"], this["$j2_3[14,6]$"], this["$j2_3[15,6]$"],
                this["$j2_3[16,6]$"]);

            // Column 5 repeats column 6's set-up for rows 4 to 15 and row 17, with the same key,
            // flags and WPJZGS entries. It does not read column 6. Column 4 below is split against
            // these cells, however, so column 5 has to be complete before column 4 starts.
            SplitCell(this["$j2_3[4,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[5,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[6,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[7,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[8,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[9,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[10,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[11,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[12,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[13,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[14,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[15,5]$"], true, "nczzjzg", false);
            SplitCell(this["$j2_3[17,5]$"], true, "nczzjzg", false,
                JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61]);
            // Rows 16 and 17 of column 5 go through one call with a leading true, parent row
            // first. Row 17 was already split by SplitCell just above, so this call receives a
            // processed child. Column 6 handled the same pair differently, with
            // SplitCellWithQiZhong and a key, so the two columns' calls are not interchangeable.
            SplitBothCellAndQiZhongAndChildren(true, this["$j2_3[16,5]$"], this["$j2_3[17,5]$"]);

            // Row 3 of column 5 is built from rows 4 to 16 once all of them are final. As in
            // column 6, row 17 is left out and reaches the total through row 16.
            Addition(this["$j2_3[3,5]$"],
                this["$j2_3[4,5]$"], this["$j2_3[5,5]$"], this["$j2_3[6,5]$"], this["$j2_3[7,5]$"],
                this["$j2_3[8,5]$"], this["$j2_3[9,5]$"], this["$j2_3[10,5]$"], this["$j2_3[11,5]$"],
                this["$j2_3[12,5]$"], this["$j2_3[13,5]$"], this["$j2_3[14,5]$"], this["$j2_3[15,5]$"],
                this["$j2_3[16,5]$"]);

            // Column 4 splits each row against the same row's column 5 cell, which is passed last.
            // That is why column 5 must be finished first. The key is still "nczzjzg" here;
            // columns 3 and 1 switch to "mczzjzg".
            SplitCellWithQiZhong(this["$j2_3[4,4]$"], "nczzjzg", false, this["$j2_3[4,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[5,4]$"], "nczzjzg", false, this["$j2_3[5,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[6,4]$"], "nczzjzg", false, this["$j2_3[6,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[7,4]$"], "nczzjzg", false, this["$j2_3[7,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[8,4]$"], "nczzjzg", false, this["$j2_3[8,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[9,4]$"], "nczzjzg", false, this["$j2_3[9,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[10,4]$"], "nczzjzg", false, this["$j2_3[10,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[11,4]$"], "nczzjzg", false, this["$j2_3[11,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[12,4]$"], "nczzjzg", false, this["$j2_3[12,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[13,4]$"], "nczzjzg", false, this["$j2_3[13,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[14,4]$"], "nczzjzg", false, this["$j2_3[14,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[15,4]$"], "nczzjzg", false, this["$j2_3[15,5]$"]);
            // Row 17 carries the WPJZGS entries for XXLBDM411, XXLBDM413 and XXLBDM61 before its
            // column 5 cell, matching the order used in columns 6 and 5.
            SplitCellWithQiZhong(this["$j2_3[17,4]$"], "nczzjzg", false,
                JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61], this["$j2_3[17,5]$"]);
            // SplitCellWithQiZhongAndChildren takes the target, then an array of already split
            // child cells from the same column, then the right-hand column's cells: the parent
            // first and its children after, in the same order as the array. Row 17 of column 4 is
            // the only child here, so it is split in the call just above.
            SplitCellWithQiZhongAndChildren(this["$j2_3[16,4]$"], new string[] { this["$j2_3[17,4]$"] },
                this["$j2_3[16,5]$"], this["$j2_3[17,5]$"]);

            // Row 3 of column 4 is rebuilt from rows 4 to 16 only after row 16's parent-and-child
            // step has run.
            Addition(this["$j2_3[3,4]$"],
                this["$j2_3[4,4]$"], this["$j2_3[5,4]$"], this["$j2_3[6,4]$"], this["$j2_3[7,4]$"],
                this["$j2_3[8,4]$"], this["$j2_3[9,4]$"], this["$j2_3[10,4]$"], this["$j2_3[11,4]$"],
                this["$j2_3[12,4]$"], this["$j2_3[13,4]$"], this["$j2_3[14,4]$"], this["$j2_3[15,4]$"],
                this["$j2_3[16,4]$"]);

            // Column 3 uses the key "mczzjzg" and pairs each row with its column 4 cell. It
            // therefore depends on column 4 being complete, and through column 4 on column 5.
            // Moving this block above column 4 would hand it unsplit cells.
            SplitCellWithQiZhong(this["$j2_3[4,3]$"], "mczzjzg", false, this["$j2_3[4,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[5,3]$"], "mczzjzg", false, this["$j2_3[5,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[6,3]$"], "mczzjzg", false, this["$j2_3[6,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[7,3]$"], "mczzjzg", false, this["$j2_3[7,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[8,3]$"], "mczzjzg", false, this["$j2_3[8,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[9,3]$"], "mczzjzg", false, this["$j2_3[9,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[10,3]$"], "mczzjzg", false, this["$j2_3[10,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[11,3]$"], "mczzjzg", false, this["$j2_3[11,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[12,3]$"], "mczzjzg", false, this["$j2_3[12,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[13,3]$"], "mczzjzg", false, this["$j2_3[13,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[14,3]$"], "mczzjzg", false, this["$j2_3[14,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[15,3]$"], "mczzjzg", false, this["$j2_3[15,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[17,3]$"], "mczzjzg", false,
                JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61], this["$j2_3[17,4]$"]);
            // Row 16 of column 3 follows row 17. Its array holds row 17's column 3 cell, and the
            // column 4 cells of rows 16 and 17 follow as its source pair.
            SplitCellWithQiZhongAndChildren(this["$j2_3[16,3]$"], new string[] { this["$j2_3[17,3]$"] },
                this["$j2_3[16,4]$"], this["$j2_3[17,4]$"]);

            // Row 3 of column 3 is built last in this column, from rows 4 to 16.
            Addition(this["$j2_3[3,3]$"],
                this["$j2_3[4,3]$"], this["$j2_3[5,3]$"], this["$j2_3[6,3]$"], this["$j2_3[7,3]$"],
                this["$j2_3[8,3]$"], this["$j2_3[9,3]$"], this["$j2_3[10,3]$"], this["$j2_3[11,3]$"],
                this["$j2_3[12,3]$"], this["$j2_3[13,3]$"], this["$j2_3[14,3]$"], this["$j2_3[15,3]$"],
                this["$j2_3[16,3]$"]);

            // Column 2 of each row is built from that row's columns 3 and 6 only. Columns 4 and 5
            // reach it only through column 3. Both columns must be finished, which is why these
            // calls follow the column 3 total. Row 17 is built before row 16 here, as in the
            // splits.
            Addition(this["$j2_3[4,2]$"], this["$j2_3[4,3]$"], this["$j2_3[4,6]$"]);
            Addition(this["$j2_3[5,2]$"], this["$j2_3[5,3]$"], this["$j2_3[5,6]$"]);
            Addition(this["$j2_3[6,2]$"], this["$j2_3[6,3]$"], this["$j2_3[6,6]$"]);
            Addition(this["$j2_3[7,2]$"], this["$j2_3[7,3]$"], this["$j2_3[7,6]$"]);
            Addition(this["$j2_3[8,2]$"], this["$j2_3[8,3]$"], this["$j2_3[8,6]$"]);
            Addition(this["$j2_3[9,2]$"], this["$j2_3[9,3]$"], this["$j2_3[9,6]$"]);
            Addition(this["$j2_3[10,2]$"], this["$j2_3[10,3]$"], this["$j2_3[10,6]$"]);
            Addition(this["$j2_3[11,2]$"], this["$j2_3[11,3]$"], this["$j2_3[11,6]$"]);
            Addition(this["$j2_3[12,2]$"], this["$j2_3[12,3]$"], this["$j2_3[12,6]$"]);
            Addition(this["$j2_3[13,2]$"], this["$j2_3[13,3]$"], this["$j2_3[13,6]$"]);
            Addition(this["$j2_3[14,2]$"], this["$j2_3[14,3]$"], this["$j2_3[14,6]$"]);
            Addition(this["$j2_3[15,2]$"], this["$j2_3[15,3]$"], this["$j2_3[15,6]$"]);
            Addition(this["$j2_3[17,2]$"], this["$j2_3[17,3]$"], this["$j2_3[17,6]$"]);
            Addition(this["$j2_3[16,2]$"], this["$j2_3[16,3]$"], this["$j2_3[16,6]$"]);

            // Row 3 of column 2 is built from the column 2 cells of rows 4 to 16 just built, not
            // from row 3's own columns 3 and 6. This differs from the section rows 18, 33 and 72,
            // whose column 2 comes from their own columns 3 and 6.
            Addition(this["$j2_3[3,2]$"],
                this["$j2_3[4,2]$"], this["$j2_3[5,2]$"], this["$j2_3[6,2]$"], this["$j2_3[7,2]$"],
                this["$j2_3[8,2]$"], this["$j2_3[9,2]$"], this["$j2_3[10,2]$"], this["$j2_3[11,2]$"],
                this["$j2_3[12,2]$"], this["$j2_3[13,2]$"], this["$j2_3[14,2]$"], this["$j2_3[15,2]$"],
                this["$j2_3[16,2]$"]);

            // AddExecutorsValue and RemoveExecutorsValue take the raw keys, not the names the
            // indexer returns, together with the executor array handed to Split. Each row's column
            // 2 key is paired with the "$j2_3f[row,1]$" key of the same row number. Rows from 89
            // onward use a shifted row number, shown further down.
            AddExecutorsValue("$j2_3[4,2]$", "$j2_3f[4,1]$", executor);
            AddExecutorsValue("$j2_3[5,2]$", "$j2_3f[5,1]$", executor);
            AddExecutorsValue("$j2_3[6,2]$", "$j2_3f[6,1]$", executor);
            AddExecutorsValue("$j2_3[7,2]$", "$j2_3f[7,1]$", executor);
            AddExecutorsValue("$j2_3[8,2]$", "$j2_3f[8,1]$", executor);
            AddExecutorsValue("$j2_3[9,2]$", "$j2_3f[9,1]$", executor);
            AddExecutorsValue("$j2_3[10,2]$", "$j2_3f[10,1]$", executor);
            AddExecutorsValue("$j2_3[11,2]$", "$j2_3f[11,1]$", executor);
            AddExecutorsValue("$j2_3[12,2]$", "$j2_3f[12,1]$", executor);
            AddExecutorsValue("$j2_3[13,2]$", "$j2_3f[13,1]$", executor);
            AddExecutorsValue("$j2_3[14,2]$", "$j2_3f[14,1]$", executor);
            AddExecutorsValue("$j2_3[15,2]$", "$j2_3f[15,1]$", executor);
            AddExecutorsValue("$j2_3[17,2]$", "$j2_3f[17,1]$", executor);
            AddExecutorsValue("$j2_3[16,2]$", "$j2_3f[16,1]$", executor);

            // Column 1 is split against column 2 with key "mczzjzg" while the pairs added above
            // are in effect. These splits and the row 3 total are the only steps in this block
            // placed between the Add calls and their Remove calls.
            SplitCellWithQiZhong(this["$j2_3[4,1]$"], "mczzjzg", false, this["$j2_3[4,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[5,1]$"], "mczzjzg", false, this["$j2_3[5,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[6,1]$"], "mczzjzg", false, this["$j2_3[6,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[7,1]$"], "mczzjzg", false, this["$j2_3[7,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[8,1]$"], "mczzjzg", false, this["$j2_3[8,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[9,1]$"], "mczzjzg", false, this["$j2_3[9,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[10,1]$"], "mczzjzg", false, this["$j2_3[10,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[11,1]$"], "mczzjzg", false, this["$j2_3[11,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[12,1]$"], "mczzjzg", false, this["$j2_3[12,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[13,1]$"], "mczzjzg", false, this["$j2_3[13,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[14,1]$"], "mczzjzg", false, this["$j2_3[14,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[15,1]$"], "mczzjzg", false, this["$j2_3[15,2]$"]);
            // Row 17's column 1 split again carries the three WPJZGS entries before its column 2
            // cell, keeping row 17 on the same basis in every column.
            SplitCellWithQiZhong(this["$j2_3[17,1]$"], "mczzjzg", false,
                JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61], this["$j2_3[17,2]$"]);
            // Row 16 of column 1 takes row 17's column 1 cell as its only child, then the column 2
            // cells of rows 16 and 17.
            SplitCellWithQiZhongAndChildren(this["$j2_3[16,1]$"], new string[] { this["$j2_3[17,1]$"] },
                this["$j2_3[16,2]$"], this["$j2_3[17,2]$"]);

            // Row 3 of column 1 is built while the executor pairs are still added, after every one
            // of rows 4 to 16 is split.
            Addition(this["$j2_3[3,1]$"],
                this["$j2_3[4,1]$"], this["$j2_3[5,1]$"], this["$j2_3[6,1]$"], this["$j2_3[7,1]$"],
                this["$j2_3[8,1]$"], this["$j2_3[9,1]$"], this["$j2_3[10,1]$"], this["$j2_3[11,1]$"],
                this["$j2_3[12,1]$"], this["$j2_3[13,1]$"], this["$j2_3[14,1]$"], this["$j2_3[15,1]$"],
                this["$j2_3[16,1]$"]);

            // Every pair added above is removed here with the same three arguments. A row added to
            // one list belongs in the other, with the same keys.
            RemoveExecutorsValue("$j2_3[4,2]$", "$j2_3f[4,1]$", executor);
            RemoveExecutorsValue("$j2_3[5,2]$", "$j2_3f[5,1]$", executor);
            RemoveExecutorsValue("$j2_3[6,2]$", "$j2_3f[6,1]$", executor);
            RemoveExecutorsValue("$j2_3[7,2]$", "$j2_3f[7,1]$", executor);
            RemoveExecutorsValue("$j2_3[8,2]$", "$j2_3f[8,1]$", executor);
            RemoveExecutorsValue("$j2_3[9,2]$", "$j2_3f[9,1]$", executor);
            RemoveExecutorsValue("$j2_3[10,2]$", "$j2_3f[10,1]$", executor);
            RemoveExecutorsValue("$j2_3[11,2]$", "$j2_3f[11,1]$", executor);
            RemoveExecutorsValue("$j2_3[12,2]$", "$j2_3f[12,1]$", executor);
            RemoveExecutorsValue("$j2_3[13,2]$", "$j2_3f[13,1]$", executor);
            RemoveExecutorsValue("$j2_3[14,2]$", "$j2_3f[14,1]$", executor);
            RemoveExecutorsValue("$j2_3[15,2]$", "$j2_3f[15,1]$", executor);
            RemoveExecutorsValue("$j2_3[17,2]$", "$j2_3f[17,1]$", executor);
            RemoveExecutorsValue("$j2_3[16,2]$", "$j2_3f[16,1]$", executor);

            #endregion

            #region 第26行至第30行

            // Rows 26 to 30 depend on Setting.XXLBDM. XXLBDM412 and XXLBDM415 share one branch and
            // XXLBDM414 has its own. Any other value runs neither branch, so rows 26 to 30 are
            // neither split nor linked in this block for it, while the row 18 totals below still
            // list row 26 in every case.
            switch (JTableZXXCFAutoExecutor.Setting.XXLBDM)
            {
                case XXLBDMEnum.XXLBDM412:
                case XXLBDMEnum.XXLBDM415:
                    {
                        // Both flags are read once here and used for all five columns of rows 29
                        // and 30. Every column of a row therefore takes the same path in one run.
                        bool hasHuoShiBuZhu = JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu;
                        bool hasMianFeiJiaoKeShu = JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu;

                        // In this branch rows 27 and 28 are split with the cell name alone, in
                        // every column from 6 down to 3.
                        SplitCell(this["$j2_3[27,6]$"]);
                        SplitCell(this["$j2_3[28,6]$"]);
                        // When hasHuoShiBuZhu is true, row 29 is split like rows 27 and 28.
                        // Otherwise it is given zero in the position where rows 19 and 20 pass
                        // their XXLBDM411 value, followed by the NPJXSS entries for XXLBDM413 and
                        // XXLBDM61.
                        if (hasHuoShiBuZhu)
                        {
                            SplitCell(this["$j2_3[29,6]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[29,6]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        // Row 30 follows the same rule as row 29, but hasMianFeiJiaoKeShu governs
                        // it. The two rows can therefore take different paths in one run.
                        if (hasMianFeiJiaoKeShu)
                        {
                            SplitCell(this["$j2_3[30,6]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[30,6]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        // Row 26 is split after rows 27 to 30 because their names are passed after
                        // it. In this branch row 26 is not paired with any other column.
                        SplitCellWithQiZhong(this["$j2_3[26,6]$"],
                            this["$j2_3[27,6]$"], this["$j2_3[28,6]$"], this["$j2_3[29,6]$"], this["$j2_3[30,6]$"]);

                        // Column 5 repeats the column 6 decisions for the same flags. Unlike the
                        // XXLBDM414 branch, columns 5, 4 and 3 here are each split on their own
                        // rather than against the column to their right.
                        SplitCell(this["$j2_3[27,5]$"]);
                        SplitCell(this["$j2_3[28,5]$"]);
                        if (hasHuoShiBuZhu)
                        {
                            SplitCell(this["$j2_3[29,5]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[29,5]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        if (hasMianFeiJiaoKeShu)
                        {
                            SplitCell(this["$j2_3[30,5]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[30,5]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        SplitCellWithQiZhong(this["$j2_3[26,5]$"],
                            this["$j2_3[27,5]$"], this["$j2_3[28,5]$"], this["$j2_3[29,5]$"], this["$j2_3[30,5]$"]);

                        // Column 4 is split independently here; only the XXLBDM414 branch pairs it
                        // with column 5. Within the column, row 26 still needs rows 27 to 30 split
                        // first.
                        SplitCell(this["$j2_3[27,4]$"]);
                        SplitCell(this["$j2_3[28,4]$"]);
                        if (hasHuoShiBuZhu)
                        {
                            SplitCell(this["$j2_3[29,4]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[29,4]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        if (hasMianFeiJiaoKeShu)
                        {
                            SplitCell(this["$j2_3[30,4]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[30,4]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        SplitCellWithQiZhong(this["$j2_3[26,4]$"],
                            this["$j2_3[27,4]$"], this["$j2_3[28,4]$"], this["$j2_3[29,4]$"], this["$j2_3[30,4]$"]);

                        // Column 3 is likewise split on its own. In this branch no column from 6
                        // to 3 feeds the next, though each row 26 still reads its own column's
                        // rows 27 to 30.
                        SplitCell(this["$j2_3[27,3]$"]);
                        SplitCell(this["$j2_3[28,3]$"]);
                        if (hasHuoShiBuZhu)
                        {
                            SplitCell(this["$j2_3[29,3]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[29,3]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        if (hasMianFeiJiaoKeShu)
                        {
                            SplitCell(this["$j2_3[30,3]$"]);
                        }
                        else
                        {
                            SplitCell(this["$j2_3[30,3]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                        }
                        SplitCellWithQiZhong(this["$j2_3[26,3]$"],
                            this["$j2_3[27,3]$"], this["$j2_3[28,3]$"], this["$j2_3[29,3]$"], this["$j2_3[30,3]$"]);

                        // Column 2 for rows 26 to 30 is built from columns 3 and 6 of the same
                        // row, after all four of those columns have been split.
                        Addition(this["$j2_3[26,2]$"], this["$j2_3[26,3]$"], this["$j2_3[26,6]$"]);
                        Addition(this["$j2_3[27,2]$"], this["$j2_3[27,3]$"], this["$j2_3[27,6]$"]);
                        Addition(this["$j2_3[28,2]$"], this["$j2_3[28,3]$"], this["$j2_3[28,6]$"]);
                        Addition(this["$j2_3[29,2]$"], this["$j2_3[29,3]$"], this["$j2_3[29,6]$"]);
                        Addition(this["$j2_3[30,2]$"], this["$j2_3[30,3]$"], this["$j2_3[30,6]$"]);

                        // Row 26 is linked here along with rows 27 to 30, each to the
                        // "$j2_3f[row,1]$" key of the same row number. The links stay in place for
                        // all of column 1.
                        AddExecutorsValue("$j2_3[26,2]$", "$j2_3f[26,1]$", executor);
                        AddExecutorsValue("$j2_3[27,2]$", "$j2_3f[27,1]$", executor);
                        AddExecutorsValue("$j2_3[28,2]$", "$j2_3f[28,1]$", executor);
                        AddExecutorsValue("$j2_3[29,2]$", "$j2_3f[29,1]$", executor);
                        AddExecutorsValue("$j2_3[30,2]$", "$j2_3f[30,1]$", executor);

                        // Column 1 pairs each row with its column 2 cell and passes no key string,
                        // unlike rows 4 to 17, which pass "mczzjzg".
                        SplitCellWithQiZhong(this["$j2_3[27,1]$"], this["$j2_3[27,2]$"]);
                        SplitCellWithQiZhong(this["$j2_3[28,1]$"], this["$j2_3[28,2]$"]);
                        if (hasHuoShiBuZhu)
                        {
                            SplitCellWithQiZhong(this["$j2_3[29,1]$"], this["$j2_3[29,2]$"]);
                        }
                        else
                        {
                            // With hasHuoShiBuZhu false, row 29 of column 1 gets zero and the
                            // NPJXSS entries for XXLBDM413 and XXLBDM61 before its column 2 cell.
                            // This matches the path its columns 6 to 3 took above.
                            SplitCellWithQiZhong(this["$j2_3[29,1]$"], 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61],
                                this["$j2_3[29,2]$"]);
                        }
                        if (hasMianFeiJiaoKeShu)
                        {
                            SplitCellWithQiZhong(this["$j2_3[30,1]$"], this["$j2_3[30,2]$"]);
                        }
                        else
                        {
                            SplitCellWithQiZhong(this["$j2_3[30,1]$"], 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61],
                                this["$j2_3[30,2]$"]);
                        }
                        // Row 26 of column 1 takes rows 27 to 30 of column 1 as its children. It
                        // then takes the column 2 cells of row 26 and of rows 27 to 30, in the
                        // same order as the array.
                        SplitCellWithQiZhongAndChildren(this["$j2_3[26,1]$"],
                            new string[] { this["$j2_3[27,1]$"], this["$j2_3[28,1]$"], this["$j2_3[29,1]$"], this["$j2_3[30,1]$"] },
                            this["$j2_3[26,2]$"],
                            this["$j2_3[27,2]$"], this["$j2_3[28,2]$"], this["$j2_3[29,2]$"], this["$j2_3[30,2]$"]);

                        // The five pairs are removed only after row 26's column 1 step, which
                        // reads the children's column 1 cells split while the links were in place.
                        RemoveExecutorsValue("$j2_3[26,2]$", "$j2_3f[26,1]$", executor);
                        RemoveExecutorsValue("$j2_3[27,2]$", "$j2_3f[27,1]$", executor);
                        RemoveExecutorsValue("$j2_3[28,2]$", "$j2_3f[28,1]$", executor);
                        RemoveExecutorsValue("$j2_3[29,2]$", "$j2_3f[29,1]$", executor);
                        RemoveExecutorsValue("$j2_3[30,2]$", "$j2_3f[30,1]$", executor);
                    }
                    break;
                // The XXLBDM414 branch ignores both flags. Columns 6 and 5 split row 26 together
                // with rows 27 to 30 in one call per column, parent first and children after.
                case XXLBDMEnum.XXLBDM414:
                    SplitBothCellAndQiZhong(this["$j2_3[26,6]$"],
                        this["$j2_3[27,6]$"], this["$j2_3[28,6]$"], this["$j2_3[29,6]$"], this["$j2_3[30,6]$"]);
                    SplitBothCellAndQiZhong(this["$j2_3[26,5]$"],
                        this["$j2_3[27,5]$"], this["$j2_3[28,5]$"], this["$j2_3[29,5]$"], this["$j2_3[30,5]$"]);

                    // From column 4 on, each child row is split against the same row one column to
                    // the right. Row 26 is split afterwards, with those cells as its children.
                    SplitCellWithQiZhong(this["$j2_3[27,4]$"], this["$j2_3[27,5]$"]);
                    SplitCellWithQiZhong(this["$j2_3[28,4]$"], this["$j2_3[28,5]$"]);
                    SplitCellWithQiZhong(this["$j2_3[29,4]$"], this["$j2_3[29,5]$"]);
                    SplitCellWithQiZhong(this["$j2_3[30,4]$"], this["$j2_3[30,5]$"]);
                    // Row 26 of column 4 receives its column 4 children, then the column 5 cells
                    // of row 26 and of rows 27 to 30, in matching order.
                    SplitCellWithQiZhongAndChildren(this["$j2_3[26,4]$"],
                        new string[] { this["$j2_3[27,4]$"], this["$j2_3[28,4]$"], this["$j2_3[29,4]$"], this["$j2_3[30,4]$"] },
                        this["$j2_3[26,5]$"],
                        this["$j2_3[27,5]$"], this["$j2_3[28,5]$"], this["$j2_3[29,5]$"], this["$j2_3[30,5]$"]);

                    // Column 3 pairs with column 4 in the same way, so column 4 has to be finished
                    // first.
                    SplitCellWithQiZhong(this["$j2_3[27,3]$"], this["$j2_3[27,4]$"]);
                    SplitCellWithQiZhong(this["$j2_3[28,3]$"], this["$j2_3[28,4]$"]);
                    SplitCellWithQiZhong(this["$j2_3[29,3]$"], this["$j2_3[29,4]$"]);
                    SplitCellWithQiZhong(this["$j2_3[30,3]$"], this["$j2_3[30,4]$"]);
                    SplitCellWithQiZhongAndChildren(this["$j2_3[26,3]$"],
                        new string[] { this["$j2_3[27,3]$"], this["$j2_3[28,3]$"], this["$j2_3[29,3]$"], this["$j2_3[30,3]$"] },
                        this["$j2_3[26,4]$"],
                        this["$j2_3[27,4]$"], this["$j2_3[28,4]$"], this["$j2_3[29,4]$"], this["$j2_3[30,4]$"]);

                    // Column 2 is built from columns 3 and 6 exactly as in the other branch.
                    Addition(this["$j2_3[26,2]$"], this["$j2_3[26,3]$"], this["$j2_3[26,6]$"]);
                    Addition(this["$j2_3[27,2]$"], this["$j2_3[27,3]$"], this["$j2_3[27,6]$"]);
                    Addition(this["$j2_3[28,2]$"], this["$j2_3[28,3]$"], this["$j2_3[28,6]$"]);
                    Addition(this["$j2_3[29,2]$"], this["$j2_3[29,3]$"], this["$j2_3[29,6]$"]);
                    Addition(this["$j2_3[30,2]$"], this["$j2_3[30,3]$"], this["$j2_3[30,6]$"]);

                    // These are the same five links as in the other branch. They bracket the
                    // column 1 splits of rows 26 to 30.
                    AddExecutorsValue("$j2_3[26,2]$", "$j2_3f[26,1]$", executor);
                    AddExecutorsValue("$j2_3[27,2]$", "$j2_3f[27,1]$", executor);
                    AddExecutorsValue("$j2_3[28,2]$", "$j2_3f[28,1]$", executor);
                    AddExecutorsValue("$j2_3[29,2]$", "$j2_3f[29,1]$", executor);
                    AddExecutorsValue("$j2_3[30,2]$", "$j2_3f[30,1]$", executor);

                    // Rows 27 to 30 of column 1 are split against their column 2 cells. No extra
                    // values are passed in this branch, whatever the flags say.
                    SplitCellWithQiZhong(this["$j2_3[27,1]$"], this["$j2_3[27,2]$"]);
                    SplitCellWithQiZhong(this["$j2_3[28,1]$"], this["$j2_3[28,2]$"]);
                    SplitCellWithQiZhong(this["$j2_3[29,1]$"], this["$j2_3[29,2]$"]);
                    SplitCellWithQiZhong(this["$j2_3[30,1]$"], this["$j2_3[30,2]$"]);
                    SplitCellWithQiZhongAndChildren(this["$j2_3[26,1]$"],
                        new string[] { this["$j2_3[27,1]$"], this["$j2_3[28,1]$"], this["$j2_3[29,1]$"], this["$j2_3[30,1]$"] },
                        this["$j2_3[26,2]$"],
                        this["$j2_3[27,2]$"], this["$j2_3[28,2]$"], this["$j2_3[29,2]$"], this["$j2_3[30,2]$"]);

                    // The links are removed with the same keys once row 26 of column 1 is done.
                    RemoveExecutorsValue("$j2_3[26,2]$", "$j2_3f[26,1]$", executor);
                    RemoveExecutorsValue("$j2_3[27,2]$", "$j2_3f[27,1]$", executor);
                    RemoveExecutorsValue("$j2_3[28,2]$", "$j2_3f[28,1]$", executor);
                    RemoveExecutorsValue("$j2_3[29,2]$", "$j2_3f[29,1]$", executor);
                    RemoveExecutorsValue("$j2_3[30,2]$", "$j2_3f[30,1]$", executor);
                    break;
            }

            #endregion

            #region 第18行至第32行

            // Rows 19 and 20 are split with the NMLTXRY entries for XXLBDM411, XXLBDM413 and
            // XXLBDM61. They sit in the same positions where rows 4 to 17 place the WPJZGS
            // entries.
            SplitCell(this["$j2_3[19,6]$"], true, JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61]);
            SplitCell(this["$j2_3[20,6]$"], true, JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61]);
            // HandleLtxfIfNoLtxry runs right after rows 19 and 20 are split in each column. When
            // all three NMLTXRY entries add to zero, it writes over the parts just produced. Row
            // 19 is always the first argument and row 20 the second.
            HandleLtxfIfNoLtxry(this["$j2_3[19,6]$"], this["$j2_3[20,6]$"]);
            // Rows 21 to 25, 31 and 32 are split with the name alone. Rows 26 to 30 were handled
            // by the switch above, which must therefore come before this region.
            SplitCell(this["$j2_3[21,6]$"]);
            SplitCell(this["$j2_3[22,6]$"]);
            SplitCell(this["$j2_3[23,6]$"]);
            SplitCell(this["$j2_3[24,6]$"]);
            SplitCell(this["$j2_3[25,6]$"]);
            SplitCell(this["$j2_3[31,6]$"]);
            SplitCell(this["$j2_3[32,6]$"]);

            // Row 18 is built from rows 19 to 25, row 26, and rows 31 and 32. Rows 27 to 30 are
            // not listed; they reach row 18 through row 26.
            Addition(this["$j2_3[18,6]$"],
                this["$j2_3[19,6]$"], this["$j2_3[20,6]$"], this["$j2_3[21,6]$"], this["$j2_3[22,6]$"],
                this["$j2_3[23,6]$"], this["$j2_3[24,6]$"], this["$j2_3[25,6]$"], this["$j2_3[26,6]$"],
                this["$j2_3[31,6]$"], this["$j2_3[32,6]$"]);

            // Column 5 repeats column 6 for rows 19 to 32 and does not read column 6.
            SplitCell(this["$j2_3[19,5]$"], true, JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61]);
            SplitCell(this["$j2_3[20,5]$"], true, JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61]);
            HandleLtxfIfNoLtxry(this["$j2_3[19,5]$"], this["$j2_3[20,5]$"]);
            SplitCell(this["$j2_3[21,5]$"]);
            SplitCell(this["$j2_3[22,5]$"]);
            SplitCell(this["$j2_3[23,5]$"]);
            SplitCell(this["$j2_3[24,5]$"]);
            SplitCell(this["$j2_3[25,5]$"]);
            SplitCell(this["$j2_3[31,5]$"]);
            SplitCell(this["$j2_3[32,5]$"]);

            Addition(this["$j2_3[18,5]$"],
                this["$j2_3[19,5]$"], this["$j2_3[20,5]$"], this["$j2_3[21,5]$"], this["$j2_3[22,5]$"],
                this["$j2_3[23,5]$"], this["$j2_3[24,5]$"], this["$j2_3[25,5]$"], this["$j2_3[26,5]$"],
                this["$j2_3[31,5]$"], this["$j2_3[32,5]$"]);

            // In column 4, rows 19 and 20 pass the three NMLTXRY entries followed by their column
            // 5 cell, so column 5 has to be finished first.
            SplitCellWithQiZhong(this["$j2_3[19,4]$"],
                JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61], this["$j2_3[19,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[20,4]$"],
                JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61], this["$j2_3[20,5]$"]);
            // The rule is applied again after column 4's split of rows 19 and 20, because those
            // splits produce new parts for it to replace.
            HandleLtxfIfNoLtxry(this["$j2_3[19,4]$"], this["$j2_3[20,4]$"]);
            // The remaining rows are split against their column 5 cells without extra values.
            SplitCellWithQiZhong(this["$j2_3[21,4]$"], this["$j2_3[21,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[22,4]$"], this["$j2_3[22,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[23,4]$"], this["$j2_3[23,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[24,4]$"], this["$j2_3[24,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[25,4]$"], this["$j2_3[25,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[31,4]$"], this["$j2_3[31,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[32,4]$"], this["$j2_3[32,5]$"]);

            // Row 18 of column 4 lists the same rows as its column 6 and 5 totals, including row
            // 26 from the switch.
            Addition(this["$j2_3[18,4]$"],
                this["$j2_3[19,4]$"], this["$j2_3[20,4]$"], this["$j2_3[21,4]$"], this["$j2_3[22,4]$"],
                this["$j2_3[23,4]$"], this["$j2_3[24,4]$"], this["$j2_3[25,4]$"], this["$j2_3[26,4]$"],
                this["$j2_3[31,4]$"], this["$j2_3[32,4]$"]);

            // Column 3 repeats column 4's pattern one column further left, paired with column 4.
            SplitCellWithQiZhong(this["$j2_3[19,3]$"],
                JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61], this["$j2_3[19,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[20,3]$"],
                JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61], this["$j2_3[20,4]$"]);
            // The same rule is applied to the column 3 parts of rows 19 and 20.
            HandleLtxfIfNoLtxry(this["$j2_3[19,3]$"], this["$j2_3[20,3]$"]);
            SplitCellWithQiZhong(this["$j2_3[21,3]$"], this["$j2_3[21,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[22,3]$"], this["$j2_3[22,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[23,3]$"], this["$j2_3[23,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[24,3]$"], this["$j2_3[24,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[25,3]$"], this["$j2_3[25,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[31,3]$"], this["$j2_3[31,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[32,3]$"], this["$j2_3[32,4]$"]);

            // Row 18 of column 3 is built after the switch has split row 26 of column 3 and after
            // the rows split just above.
            Addition(this["$j2_3[18,3]$"],
                this["$j2_3[19,3]$"], this["$j2_3[20,3]$"], this["$j2_3[21,3]$"], this["$j2_3[22,3]$"],
                this["$j2_3[23,3]$"], this["$j2_3[24,3]$"], this["$j2_3[25,3]$"], this["$j2_3[26,3]$"],
                this["$j2_3[31,3]$"], this["$j2_3[32,3]$"]);

            // Column 2 of each row comes from columns 3 and 6. Row 18 is built last, from its own
            // columns 3 and 6 rather than from its rows' column 2 cells.
            Addition(this["$j2_3[19,2]$"], this["$j2_3[19,3]$"], this["$j2_3[19,6]$"]);
            Addition(this["$j2_3[20,2]$"], this["$j2_3[20,3]$"], this["$j2_3[20,6]$"]);
            Addition(this["$j2_3[21,2]$"], this["$j2_3[21,3]$"], this["$j2_3[21,6]$"]);
            Addition(this["$j2_3[22,2]$"], this["$j2_3[22,3]$"], this["$j2_3[22,6]$"]);
            Addition(this["$j2_3[23,2]$"], this["$j2_3[23,3]$"], this["$j2_3[23,6]$"]);
            Addition(this["$j2_3[24,2]$"], this["$j2_3[24,3]$"], this["$j2_3[24,6]$"]);
            Addition(this["$j2_3[25,2]$"], this["$j2_3[25,3]$"], this["$j2_3[25,6]$"]);
            Addition(this["$j2_3[31,2]$"], this["$j2_3[31,3]$"], this["$j2_3[31,6]$"]);
            Addition(this["$j2_3[32,2]$"], this["$j2_3[32,3]$"], this["$j2_3[32,6]$"]);
            Addition(this["$j2_3[18,2]$"], this["$j2_3[18,3]$"], this["$j2_3[18,6]$"]);

            // Only rows 19 to 25, 31 and 32 are linked here. Rows 26 to 30 were linked and removed
            // inside the switch, and row 18 is not linked.
            AddExecutorsValue("$j2_3[19,2]$", "$j2_3f[19,1]$", executor);
            AddExecutorsValue("$j2_3[20,2]$", "$j2_3f[20,1]$", executor);
            AddExecutorsValue("$j2_3[21,2]$", "$j2_3f[21,1]$", executor);
            AddExecutorsValue("$j2_3[22,2]$", "$j2_3f[22,1]$", executor);
            AddExecutorsValue("$j2_3[23,2]$", "$j2_3f[23,1]$", executor);
            AddExecutorsValue("$j2_3[24,2]$", "$j2_3f[24,1]$", executor);
            AddExecutorsValue("$j2_3[25,2]$", "$j2_3f[25,1]$", executor);
            AddExecutorsValue("$j2_3[31,2]$", "$j2_3f[31,1]$", executor);
            AddExecutorsValue("$j2_3[32,2]$", "$j2_3f[32,1]$", executor);

            // Row 18 of column 1 is split against its column 2 cell before its rows are done.
            // Addition builds it again once they are.
            SplitCellWithQiZhong(this["$j2_3[18,1]$"], this["$j2_3[18,2]$"]);
            // Rows 19 and 20 of column 1 use the key "nmltxry" where columns 4 and 3 passed the
            // NMLTXRY entries.
            SplitCellWithQiZhong(this["$j2_3[19,1]$"], "nmltxry", false, this["$j2_3[19,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[20,1]$"], "nmltxry", false, this["$j2_3[20,2]$"]);
            // The same rule is applied to column 1, after both rows are split and while the
            // executor links are still added.
            HandleLtxfIfNoLtxry(this["$j2_3[19,1]$"], this["$j2_3[20,1]$"]);
            SplitCellWithQiZhong(this["$j2_3[21,1]$"], this["$j2_3[21,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[22,1]$"], this["$j2_3[22,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[23,1]$"], this["$j2_3[23,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[24,1]$"], this["$j2_3[24,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[25,1]$"], this["$j2_3[25,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[31,1]$"], this["$j2_3[31,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[32,1]$"], this["$j2_3[32,2]$"]);

            // Row 18 of column 1 is built from its rows, including row 26's column 1 cell from the
            // switch.
            Addition(this["$j2_3[18,1]$"],
                this["$j2_3[19,1]$"], this["$j2_3[20,1]$"], this["$j2_3[21,1]$"], this["$j2_3[22,1]$"],
                this["$j2_3[23,1]$"], this["$j2_3[24,1]$"], this["$j2_3[25,1]$"], this["$j2_3[26,1]$"],
                this["$j2_3[31,1]$"], this["$j2_3[32,1]$"]);

            // The nine pairs are removed with the same keys.
            RemoveExecutorsValue("$j2_3[19,2]$", "$j2_3f[19,1]$", executor);
            RemoveExecutorsValue("$j2_3[20,2]$", "$j2_3f[20,1]$", executor);
            RemoveExecutorsValue("$j2_3[21,2]$", "$j2_3f[21,1]$", executor);
            RemoveExecutorsValue("$j2_3[22,2]$", "$j2_3f[22,1]$", executor);
            RemoveExecutorsValue("$j2_3[23,2]$", "$j2_3f[23,1]$", executor);
            RemoveExecutorsValue("$j2_3[24,2]$", "$j2_3f[24,1]$", executor);
            RemoveExecutorsValue("$j2_3[25,2]$", "$j2_3f[25,1]$", executor);
            RemoveExecutorsValue("$j2_3[31,2]$", "$j2_3f[31,1]$", executor);
            RemoveExecutorsValue("$j2_3[32,2]$", "$j2_3f[32,1]$", executor);

            #endregion

            #region 第33行至第71行

            // Rows 34 to 40 are split in column 6 with the name alone.
            SplitCell(this["$j2_3[34,6]$"]);
            SplitCell(this["$j2_3[35,6]$"]);
            SplitCell(this["$j2_3[36,6]$"]);
            SplitCell(this["$j2_3[37,6]$"]);
            SplitCell(this["$j2_3[38,6]$"]);
            SplitCell(this["$j2_3[39,6]$"]);
            SplitCell(this["$j2_3[40,6]$"]);
            // SplitBothCellAndQiZhong takes a parent row first and its child rows after. The
            // groups are 41 with 42, 43 with 44 to 46, 48 with 49 and 50, 56 with 57 and 58, 65
            // with 66, and 68 with 69 to 71. Child rows are not split separately in columns 6 and
            // 5.
            SplitBothCellAndQiZhong(this["$j2_3[41,6]$"], this["$j2_3[42,6]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[43,6]$"], this["$j2_3[44,6]$"], this["$j2_3[45,6]$"], this["$j2_3[46,6]$"]);
            SplitCell(this["$j2_3[47,6]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[48,6]$"], this["$j2_3[49,6]$"], this["$j2_3[50,6]$"]);
            SplitCell(this["$j2_3[51,6]$"]);
            SplitCell(this["$j2_3[52,6]$"]);
            SplitCell(this["$j2_3[53,6]$"]);
            SplitCell(this["$j2_3[54,6]$"]);
            SplitCell(this["$j2_3[55,6]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[56,6]$"], this["$j2_3[57,6]$"], this["$j2_3[58,6]$"]);
            SplitCell(this["$j2_3[59,6]$"]);
            SplitCell(this["$j2_3[60,6]$"]);
            SplitCell(this["$j2_3[61,6]$"]);
            SplitCell(this["$j2_3[62,6]$"]);
            SplitCell(this["$j2_3[63,6]$"]);
            SplitCell(this["$j2_3[64,6]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[65,6]$"], this["$j2_3[66,6]$"]);
            SplitCell(this["$j2_3[67,6]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[68,6]$"], this["$j2_3[69,6]$"], this["$j2_3[70,6]$"], this["$j2_3[71,6]$"]);

            // Row 33 is built from 26 rows: each row without a parent, and each parent. Child rows
            // 42, 44 to 46, 49, 50, 57, 58, 66 and 69 to 71 are left out and reach row 33 through
            // their parents.
            Addition(this["$j2_3[33,6]$"],
                this["$j2_3[34,6]$"], this["$j2_3[35,6]$"], this["$j2_3[36,6]$"], this["$j2_3[37,6]$"],
                this["$j2_3[38,6]$"], this["$j2_3[39,6]$"], this["$j2_3[40,6]$"], this["$j2_3[41,6]$"],
                this["$j2_3[43,6]$"], this["$j2_3[47,6]$"], this["$j2_3[48,6]$"], this["$j2_3[51,6]$"],
                this["$j2_3[52,6]$"], this["$j2_3[53,6]$"], this["$j2_3[54,6]$"], this["$j2_3[55,6]$"],
                this["$j2_3[56,6]$"], this["$j2_3[59,6]$"], this["$j2_3[60,6]$"], this["$j2_3[61,6]$"],
                this["$j2_3[62,6]$"], this["$j2_3[63,6]$"], this["$j2_3[64,6]$"], this["$j2_3[65,6]$"],
                this["$j2_3[67,6]$"], this["$j2_3[68,6]$"]);

            // Column 5 uses the same groups and calls as column 6 and does not read it.
            SplitCell(this["$j2_3[34,5]$"]);
            SplitCell(this["$j2_3[35,5]$"]);
            SplitCell(this["$j2_3[36,5]$"]);
            SplitCell(this["$j2_3[37,5]$"]);
            SplitCell(this["$j2_3[38,5]$"]);
            SplitCell(this["$j2_3[39,5]$"]);
            SplitCell(this["$j2_3[40,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[41,5]$"], this["$j2_3[42,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[43,5]$"], this["$j2_3[44,5]$"], this["$j2_3[45,5]$"], this["$j2_3[46,5]$"]);
            SplitCell(this["$j2_3[47,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[48,5]$"], this["$j2_3[49,5]$"], this["$j2_3[50,5]$"]);
            SplitCell(this["$j2_3[51,5]$"]);
            SplitCell(this["$j2_3[52,5]$"]);
            SplitCell(this["$j2_3[53,5]$"]);
            SplitCell(this["$j2_3[54,5]$"]);
            SplitCell(this["$j2_3[55,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[56,5]$"], this["$j2_3[57,5]$"], this["$j2_3[58,5]$"]);
            SplitCell(this["$j2_3[59,5]$"]);
            SplitCell(this["$j2_3[60,5]$"]);
            SplitCell(this["$j2_3[61,5]$"]);
            SplitCell(this["$j2_3[62,5]$"]);
            SplitCell(this["$j2_3[63,5]$"]);
            SplitCell(this["$j2_3[64,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[65,5]$"], this["$j2_3[66,5]$"]);
            SplitCell(this["$j2_3[67,5]$"]);
            SplitBothCellAndQiZhong(this["$j2_3[68,5]$"], this["$j2_3[69,5]$"], this["$j2_3[70,5]$"], this["$j2_3[71,5]$"]);

            Addition(this["$j2_3[33,5]$"],
                this["$j2_3[34,5]$"], this["$j2_3[35,5]$"], this["$j2_3[36,5]$"], this["$j2_3[37,5]$"],
                this["$j2_3[38,5]$"], this["$j2_3[39,5]$"], this["$j2_3[40,5]$"], this["$j2_3[41,5]$"],
                this["$j2_3[43,5]$"], this["$j2_3[47,5]$"], this["$j2_3[48,5]$"], this["$j2_3[51,5]$"],
                this["$j2_3[52,5]$"], this["$j2_3[53,5]$"], this["$j2_3[54,5]$"], this["$j2_3[55,5]$"],
                this["$j2_3[56,5]$"], this["$j2_3[59,5]$"], this["$j2_3[60,5]$"], this["$j2_3[61,5]$"],
                this["$j2_3[62,5]$"], this["$j2_3[63,5]$"], this["$j2_3[64,5]$"], this["$j2_3[65,5]$"],
                this["$j2_3[67,5]$"], this["$j2_3[68,5]$"]);

            // Column 4 pairs every row with its column 5 cell, including row 33 itself, which
            // Addition then builds again below.
            SplitCellWithQiZhong(this["$j2_3[33,4]$"], this["$j2_3[33,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[34,4]$"], this["$j2_3[34,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[35,4]$"], this["$j2_3[35,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[36,4]$"], this["$j2_3[36,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[37,4]$"], this["$j2_3[37,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[38,4]$"], this["$j2_3[38,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[39,4]$"], this["$j2_3[39,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[40,4]$"], this["$j2_3[40,5]$"]);
            // In each group the children are split before the parent, because the parent's call
            // takes their column 4 names in its array. For row 41 that is row 42 alone.
            SplitCellWithQiZhong(this["$j2_3[42,4]$"], this["$j2_3[42,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[41,4]$"], new string[] { this["$j2_3[42,4]$"] },
                this["$j2_3[41,5]$"], this["$j2_3[42,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[44,4]$"], this["$j2_3[44,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[45,4]$"], this["$j2_3[45,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[46,4]$"], this["$j2_3[46,5]$"]);
            // Row 43 lists its three children in the array, then the column 5 cells of rows 43 to
            // 46 in the same order.
            SplitCellWithQiZhongAndChildren(this["$j2_3[43,4]$"],
                new string[] { this["$j2_3[44,4]$"], this["$j2_3[45,4]$"], this["$j2_3[46,4]$"] },
                this["$j2_3[43,5]$"], this["$j2_3[44,5]$"], this["$j2_3[45,5]$"], this["$j2_3[46,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[47,4]$"], this["$j2_3[47,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[49,4]$"], this["$j2_3[49,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[50,4]$"], this["$j2_3[50,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[48,4]$"],
                new string[] { this["$j2_3[49,4]$"], this["$j2_3[50,4]$"] },
                this["$j2_3[48,5]$"], this["$j2_3[49,5]$"], this["$j2_3[50,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[51,4]$"], this["$j2_3[51,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[52,4]$"], this["$j2_3[52,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[53,4]$"], this["$j2_3[53,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[54,4]$"], this["$j2_3[54,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[55,4]$"], this["$j2_3[55,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[57,4]$"], this["$j2_3[57,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[58,4]$"], this["$j2_3[58,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[56,4]$"],
                new string[] { this["$j2_3[57,4]$"], this["$j2_3[58,4]$"] },
                this["$j2_3[56,5]$"], this["$j2_3[57,5]$"], this["$j2_3[58,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[59,4]$"], this["$j2_3[59,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[60,4]$"], this["$j2_3[60,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[61,4]$"], this["$j2_3[61,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[62,4]$"], this["$j2_3[62,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[63,4]$"], this["$j2_3[63,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[64,4]$"], this["$j2_3[64,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[66,4]$"], this["$j2_3[66,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[65,4]$"], new string[] { this["$j2_3[66,4]$"] },
                this["$j2_3[65,5]$"], this["$j2_3[66,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[67,4]$"], this["$j2_3[67,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[69,4]$"], this["$j2_3[69,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[70,4]$"], this["$j2_3[70,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[71,4]$"], this["$j2_3[71,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[68,4]$"],
                new string[] { this["$j2_3[69,4]$"], this["$j2_3[70,4]$"], this["$j2_3[71,4]$"] },
                this["$j2_3[68,5]$"], this["$j2_3[69,5]$"], this["$j2_3[70,5]$"], this["$j2_3[71,5]$"]);

            // Row 33 of column 4 is built after every group is done, from the same 26 rows as in
            // columns 6 and 5.
            Addition(this["$j2_3[33,4]$"],
                this["$j2_3[34,4]$"], this["$j2_3[35,4]$"], this["$j2_3[36,4]$"], this["$j2_3[37,4]$"],
                this["$j2_3[38,4]$"], this["$j2_3[39,4]$"], this["$j2_3[40,4]$"], this["$j2_3[41,4]$"],
                this["$j2_3[43,4]$"], this["$j2_3[47,4]$"], this["$j2_3[48,4]$"], this["$j2_3[51,4]$"],
                this["$j2_3[52,4]$"], this["$j2_3[53,4]$"], this["$j2_3[54,4]$"], this["$j2_3[55,4]$"],
                this["$j2_3[56,4]$"], this["$j2_3[59,4]$"], this["$j2_3[60,4]$"], this["$j2_3[61,4]$"],
                this["$j2_3[62,4]$"], this["$j2_3[63,4]$"], this["$j2_3[64,4]$"], this["$j2_3[65,4]$"],
                this["$j2_3[67,4]$"], this["$j2_3[68,4]$"]);

            // Column 3 repeats the column 4 pattern against column 4. Row 33 is not split here and
            // only gets its total below.
            SplitCellWithQiZhong(this["$j2_3[34,3]$"], this["$j2_3[34,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[35,3]$"], this["$j2_3[35,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[36,3]$"], this["$j2_3[36,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[37,3]$"], this["$j2_3[37,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[38,3]$"], this["$j2_3[38,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[39,3]$"], this["$j2_3[39,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[40,3]$"], this["$j2_3[40,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[42,3]$"], this["$j2_3[42,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[41,3]$"], new string[] { this["$j2_3[42,3]$"] },
                this["$j2_3[41,4]$"], this["$j2_3[42,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[44,3]$"], this["$j2_3[44,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[45,3]$"], this["$j2_3[45,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[46,3]$"], this["$j2_3[46,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[43,3]$"],
                new string[] { this["$j2_3[44,3]$"], this["$j2_3[45,3]$"], this["$j2_3[46,3]$"] },
                this["$j2_3[43,4]$"], this["$j2_3[44,4]$"], this["$j2_3[45,4]$"], this["$j2_3[46,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[47,3]$"], this["$j2_3[47,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[49,3]$"], this["$j2_3[49,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[50,3]$"], this["$j2_3[50,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[48,3]$"],
                new string[] { this["$j2_3[49,3]$"], this["$j2_3[50,3]$"] },
                this["$j2_3[48,4]$"], this["$j2_3[49,4]$"], this["$j2_3[50,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[51,3]$"], this["$j2_3[51,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[52,3]$"], this["$j2_3[52,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[53,3]$"], this["$j2_3[53,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[54,3]$"], this["$j2_3[54,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[55,3]$"], this["$j2_3[55,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[57,3]$"], this["$j2_3[57,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[58,3]$"], this["$j2_3[58,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[56,3]$"],
                new string[] { this["$j2_3[57,3]$"], this["$j2_3[58,3]$"] },
                this["$j2_3[56,4]$"], this["$j2_3[57,4]$"], this["$j2_3[58,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[59,3]$"], this["$j2_3[59,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[60,3]$"], this["$j2_3[60,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[61,3]$"], this["$j2_3[61,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[62,3]$"], this["$j2_3[62,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[63,3]$"], this["$j2_3[63,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[64,3]$"], this["$j2_3[64,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[66,3]$"], this["$j2_3[66,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[65,3]$"], new string[] { this["$j2_3[66,3]$"] },
                this["$j2_3[65,4]$"], this["$j2_3[66,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[67,3]$"], this["$j2_3[67,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[69,3]$"], this["$j2_3[69,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[70,3]$"], this["$j2_3[70,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[71,3]$"], this["$j2_3[71,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[68,3]$"],
                new string[] { this["$j2_3[69,3]$"], this["$j2_3[70,3]$"], this["$j2_3[71,3]$"] },
                this["$j2_3[68,4]$"], this["$j2_3[69,4]$"], this["$j2_3[70,4]$"], this["$j2_3[71,4]$"]);

            // Row 33 of column 3 is built from the same 26 rows.
            Addition(this["$j2_3[33,3]$"],
                this["$j2_3[34,3]$"], this["$j2_3[35,3]$"], this["$j2_3[36,3]$"], this["$j2_3[37,3]$"],
                this["$j2_3[38,3]$"], this["$j2_3[39,3]$"], this["$j2_3[40,3]$"], this["$j2_3[41,3]$"],
                this["$j2_3[43,3]$"], this["$j2_3[47,3]$"], this["$j2_3[48,3]$"], this["$j2_3[51,3]$"],
                this["$j2_3[52,3]$"], this["$j2_3[53,3]$"], this["$j2_3[54,3]$"], this["$j2_3[55,3]$"],
                this["$j2_3[56,3]$"], this["$j2_3[59,3]$"], this["$j2_3[60,3]$"], this["$j2_3[61,3]$"],
                this["$j2_3[62,3]$"], this["$j2_3[63,3]$"], this["$j2_3[64,3]$"], this["$j2_3[65,3]$"],
                this["$j2_3[67,3]$"], this["$j2_3[68,3]$"]);

            // Column 2 of every row, parents and children alike, comes from that row's columns 3
            // and 6. Children are listed before their parents, but each call is given only its own
            // row's cells.
            Addition(this["$j2_3[33,2]$"], this["$j2_3[33,3]$"], this["$j2_3[33,6]$"]);
            Addition(this["$j2_3[34,2]$"], this["$j2_3[34,3]$"], this["$j2_3[34,6]$"]);
            Addition(this["$j2_3[35,2]$"], this["$j2_3[35,3]$"], this["$j2_3[35,6]$"]);
            Addition(this["$j2_3[36,2]$"], this["$j2_3[36,3]$"], this["$j2_3[36,6]$"]);
            Addition(this["$j2_3[37,2]$"], this["$j2_3[37,3]$"], this["$j2_3[37,6]$"]);
            Addition(this["$j2_3[38,2]$"], this["$j2_3[38,3]$"], this["$j2_3[38,6]$"]);
            Addition(this["$j2_3[39,2]$"], this["$j2_3[39,3]$"], this["$j2_3[39,6]$"]);
            Addition(this["$j2_3[40,2]$"], this["$j2_3[40,3]$"], this["$j2_3[40,6]$"]);
            Addition(this["$j2_3[42,2]$"], this["$j2_3[42,3]$"], this["$j2_3[42,6]$"]);
            Addition(this["$j2_3[41,2]$"], this["$j2_3[41,3]$"], this["$j2_3[41,6]$"]);
            Addition(this["$j2_3[44,2]$"], this["$j2_3[44,3]$"], this["$j2_3[44,6]$"]);
            Addition(this["$j2_3[45,2]$"], this["$j2_3[45,3]$"], this["$j2_3[45,6]$"]);
            Addition(this["$j2_3[46,2]$"], this["$j2_3[46,3]$"], this["$j2_3[46,6]$"]);
            Addition(this["$j2_3[43,2]$"], this["$j2_3[43,3]$"], this["$j2_3[43,6]$"]);
            Addition(this["$j2_3[47,2]$"], this["$j2_3[47,3]$"], this["$j2_3[47,6]$"]);
            Addition(this["$j2_3[49,2]$"], this["$j2_3[49,3]$"], this["$j2_3[49,6]$"]);
            Addition(this["$j2_3[50,2]$"], this["$j2_3[50,3]$"], this["$j2_3[50,6]$"]);
            Addition(this["$j2_3[48,2]$"], this["$j2_3[48,3]$"], this["$j2_3[48,6]$"]);
            Addition(this["$j2_3[51,2]$"], this["$j2_3[51,3]$"], this["$j2_3[51,6]$"]);
            Addition(this["$j2_3[52,2]$"], this["$j2_3[52,3]$"], this["$j2_3[52,6]$"]);
            Addition(this["$j2_3[53,2]$"], this["$j2_3[53,3]$"], this["$j2_3[53,6]$"]);
            Addition(this["$j2_3[54,2]$"], this["$j2_3[54,3]$"], this["$j2_3[54,6]$"]);
            Addition(this["$j2_3[55,2]$"], this["$j2_3[55,3]$"], this["$j2_3[55,6]$"]);
            Addition(this["$j2_3[57,2]$"], this["$j2_3[57,3]$"], this["$j2_3[57,6]$"]);
            Addition(this["$j2_3[58,2]$"], this["$j2_3[58,3]$"], this["$j2_3[58,6]$"]);
            Addition(this["$j2_3[56,2]$"], this["$j2_3[56,3]$"], this["$j2_3[56,6]$"]);
            Addition(this["$j2_3[59,2]$"], this["$j2_3[59,3]$"], this["$j2_3[59,6]$"]);
            Addition(this["$j2_3[60,2]$"], this["$j2_3[60,3]$"], this["$j2_3[60,6]$"]);
            Addition(this["$j2_3[61,2]$"], this["$j2_3[61,3]$"], this["$j2_3[61,6]$"]);
            Addition(this["$j2_3[62,2]$"], this["$j2_3[62,3]$"], this["$j2_3[62,6]$"]);
            Addition(this["$j2_3[63,2]$"], this["$j2_3[63,3]$"], this["$j2_3[63,6]$"]);
            Addition(this["$j2_3[64,2]$"], this["$j2_3[64,3]$"], this["$j2_3[64,6]$"]);
            Addition(this["$j2_3[66,2]$"], this["$j2_3[66,3]$"], this["$j2_3[66,6]$"]);
            Addition(this["$j2_3[65,2]$"], this["$j2_3[65,3]$"], this["$j2_3[65,6]$"]);
            Addition(this["$j2_3[67,2]$"], this["$j2_3[67,3]$"], this["$j2_3[67,6]$"]);
            Addition(this["$j2_3[69,2]$"], this["$j2_3[69,3]$"], this["$j2_3[69,6]$"]);
            Addition(this["$j2_3[70,2]$"], this["$j2_3[70,3]$"], this["$j2_3[70,6]$"]);
            Addition(this["$j2_3[71,2]$"], this["$j2_3[71,3]$"], this["$j2_3[71,6]$"]);
            Addition(this["$j2_3[68,2]$"], this["$j2_3[68,3]$"], this["$j2_3[68,6]$"]);

            // All of rows 34 to 71 are linked, children included; row 33 is not.
            AddExecutorsValue("$j2_3[34,2]$", "$j2_3f[34,1]$", executor);
            AddExecutorsValue("$j2_3[35,2]$", "$j2_3f[35,1]$", executor);
            AddExecutorsValue("$j2_3[36,2]$", "$j2_3f[36,1]$", executor);
            AddExecutorsValue("$j2_3[37,2]$", "$j2_3f[37,1]$", executor);
            AddExecutorsValue("$j2_3[38,2]$", "$j2_3f[38,1]$", executor);
            AddExecutorsValue("$j2_3[39,2]$", "$j2_3f[39,1]$", executor);
            AddExecutorsValue("$j2_3[40,2]$", "$j2_3f[40,1]$", executor);
            AddExecutorsValue("$j2_3[41,2]$", "$j2_3f[41,1]$", executor);
            AddExecutorsValue("$j2_3[42,2]$", "$j2_3f[42,1]$", executor);
            AddExecutorsValue("$j2_3[43,2]$", "$j2_3f[43,1]$", executor);
            AddExecutorsValue("$j2_3[44,2]$", "$j2_3f[44,1]$", executor);
            AddExecutorsValue("$j2_3[45,2]$", "$j2_3f[45,1]$", executor);
            AddExecutorsValue("$j2_3[46,2]$", "$j2_3f[46,1]$", executor);
            AddExecutorsValue("$j2_3[47,2]$", "$j2_3f[47,1]$", executor);
            AddExecutorsValue("$j2_3[48,2]$", "$j2_3f[48,1]$", executor);
            AddExecutorsValue("$j2_3[49,2]$", "$j2_3f[49,1]$", executor);
            AddExecutorsValue("$j2_3[50,2]$", "$j2_3f[50,1]$", executor);
            AddExecutorsValue("$j2_3[51,2]$", "$j2_3f[51,1]$", executor);
            AddExecutorsValue("$j2_3[52,2]$", "$j2_3f[52,1]$", executor);
            AddExecutorsValue("$j2_3[53,2]$", "$j2_3f[53,1]$", executor);
            AddExecutorsValue("$j2_3[54,2]$", "$j2_3f[54,1]$", executor);
            AddExecutorsValue("$j2_3[55,2]$", "$j2_3f[55,1]$", executor);
            AddExecutorsValue("$j2_3[56,2]$", "$j2_3f[56,1]$", executor);
            AddExecutorsValue("$j2_3[57,2]$", "$j2_3f[57,1]$", executor);
            AddExecutorsValue("$j2_3[58,2]$", "$j2_3f[58,1]$", executor);
            AddExecutorsValue("$j2_3[59,2]$", "$j2_3f[59,1]$", executor);
            AddExecutorsValue("$j2_3[60,2]$", "$j2_3f[60,1]$", executor);
            AddExecutorsValue("$j2_3[61,2]$", "$j2_3f[61,1]$", executor);
            AddExecutorsValue("$j2_3[62,2]$", "$j2_3f[62,1]$", executor);
            AddExecutorsValue("$j2_3[63,2]$", "$j2_3f[63,1]$", executor);
            AddExecutorsValue("$j2_3[64,2]$", "$j2_3f[64,1]$", executor);
            AddExecutorsValue("$j2_3[65,2]$", "$j2_3f[65,1]$", executor);
            AddExecutorsValue("$j2_3[66,2]$", "$j2_3f[66,1]$", executor);
            AddExecutorsValue("$j2_3[67,2]$", "$j2_3f[67,1]$", executor);
            AddExecutorsValue("$j2_3[68,2]$", "$j2_3f[68,1]$", executor);
            AddExecutorsValue("$j2_3[69,2]$", "$j2_3f[69,1]$", executor);
            AddExecutorsValue("$j2_3[70,2]$", "$j2_3f[70,1]$", executor);
            AddExecutorsValue("$j2_3[71,2]$", "$j2_3f[71,1]$", executor);

            // Column 1 follows column 4's pattern against column 2, with children split before
            // parents.
            SplitCellWithQiZhong(this["$j2_3[34,1]$"], this["$j2_3[34,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[35,1]$"], this["$j2_3[35,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[36,1]$"], this["$j2_3[36,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[37,1]$"], this["$j2_3[37,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[38,1]$"], this["$j2_3[38,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[39,1]$"], this["$j2_3[39,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[40,1]$"], this["$j2_3[40,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[42,1]$"], this["$j2_3[42,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[41,1]$"], new string[] { this["$j2_3[42,1]$"] },
                this["$j2_3[41,2]$"], this["$j2_3[42,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[44,1]$"], this["$j2_3[44,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[45,1]$"], this["$j2_3[45,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[46,1]$"], this["$j2_3[46,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[43,1]$"],
                new string[] { this["$j2_3[44,1]$"], this["$j2_3[45,1]$"], this["$j2_3[46,1]$"] },
                this["$j2_3[43,2]$"], this["$j2_3[44,2]$"], this["$j2_3[45,2]$"], this["$j2_3[46,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[47,1]$"], this["$j2_3[47,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[49,1]$"], this["$j2_3[49,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[50,1]$"], this["$j2_3[50,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[48,1]$"],
                new string[] { this["$j2_3[49,1]$"], this["$j2_3[50,1]$"] },
                this["$j2_3[48,2]$"], this["$j2_3[49,2]$"], this["$j2_3[50,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[51,1]$"], this["$j2_3[51,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[52,1]$"], this["$j2_3[52,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[53,1]$"], this["$j2_3[53,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[54,1]$"], this["$j2_3[54,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[55,1]$"], this["$j2_3[55,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[57,1]$"], this["$j2_3[57,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[58,1]$"], this["$j2_3[58,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[56,1]$"],
                new string[] { this["$j2_3[57,1]$"], this["$j2_3[58,1]$"] },
                this["$j2_3[56,2]$"], this["$j2_3[57,2]$"], this["$j2_3[58,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[59,1]$"], this["$j2_3[59,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[60,1]$"], this["$j2_3[60,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[61,1]$"], this["$j2_3[61,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[62,1]$"], this["$j2_3[62,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[63,1]$"], this["$j2_3[63,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[64,1]$"], this["$j2_3[64,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[66,1]$"], this["$j2_3[66,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[65,1]$"], new string[] { this["$j2_3[66,1]$"] },
                this["$j2_3[65,2]$"], this["$j2_3[66,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[67,1]$"], this["$j2_3[67,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[69,1]$"], this["$j2_3[69,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[70,1]$"], this["$j2_3[70,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[71,1]$"], this["$j2_3[71,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[68,1]$"],
                new string[] { this["$j2_3[69,1]$"], this["$j2_3[70,1]$"], this["$j2_3[71,1]$"] },
                this["$j2_3[68,2]$"], this["$j2_3[69,2]$"], this["$j2_3[70,2]$"], this["$j2_3[71,2]$"]);

            // Row 33 of column 1 is built while the links are still in place.
            Addition(this["$j2_3[33,1]$"],
                this["$j2_3[34,1]$"], this["$j2_3[35,1]$"], this["$j2_3[36,1]$"], this["$j2_3[37,1]$"],
                this["$j2_3[38,1]$"], this["$j2_3[39,1]$"], this["$j2_3[40,1]$"], this["$j2_3[41,1]$"],
                this["$j2_3[43,1]$"], this["$j2_3[47,1]$"], this["$j2_3[48,1]$"], this["$j2_3[51,1]$"],
                this["$j2_3[52,1]$"], this["$j2_3[53,1]$"], this["$j2_3[54,1]$"], this["$j2_3[55,1]$"],
                this["$j2_3[56,1]$"], this["$j2_3[59,1]$"], this["$j2_3[60,1]$"], this["$j2_3[61,1]$"],
                this["$j2_3[62,1]$"], this["$j2_3[63,1]$"], this["$j2_3[64,1]$"], this["$j2_3[65,1]$"],
                this["$j2_3[67,1]$"], this["$j2_3[68,1]$"]);

            // The 38 pairs are removed with the same keys.
            RemoveExecutorsValue("$j2_3[34,2]$", "$j2_3f[34,1]$", executor);
            RemoveExecutorsValue("$j2_3[35,2]$", "$j2_3f[35,1]$", executor);
            RemoveExecutorsValue("$j2_3[36,2]$", "$j2_3f[36,1]$", executor);
            RemoveExecutorsValue("$j2_3[37,2]$", "$j2_3f[37,1]$", executor);
            RemoveExecutorsValue("$j2_3[38,2]$", "$j2_3f[38,1]$", executor);
            RemoveExecutorsValue("$j2_3[39,2]$", "$j2_3f[39,1]$", executor);
            RemoveExecutorsValue("$j2_3[40,2]$", "$j2_3f[40,1]$", executor);
            RemoveExecutorsValue("$j2_3[41,2]$", "$j2_3f[41,1]$", executor);
            RemoveExecutorsValue("$j2_3[42,2]$", "$j2_3f[42,1]$", executor);
            RemoveExecutorsValue("$j2_3[43,2]$", "$j2_3f[43,1]$", executor);
            RemoveExecutorsValue("$j2_3[44,2]$", "$j2_3f[44,1]$", executor);
            RemoveExecutorsValue("$j2_3[45,2]$", "$j2_3f[45,1]$", executor);
            RemoveExecutorsValue("$j2_3[46,2]$", "$j2_3f[46,1]$", executor);
            RemoveExecutorsValue("$j2_3[47,2]$", "$j2_3f[47,1]$", executor);
            RemoveExecutorsValue("$j2_3[48,2]$", "$j2_3f[48,1]$", executor);
            RemoveExecutorsValue("$j2_3[49,2]$", "$j2_3f[49,1]$", executor);
            RemoveExecutorsValue("$j2_3[50,2]$", "$j2_3f[50,1]$", executor);
            RemoveExecutorsValue("$j2_3[51,2]$", "$j2_3f[51,1]$", executor);
            RemoveExecutorsValue("$j2_3[52,2]$", "$j2_3f[52,1]$", executor);
            RemoveExecutorsValue("$j2_3[53,2]$", "$j2_3f[53,1]$", executor);
            RemoveExecutorsValue("$j2_3[54,2]$", "$j2_3f[54,1]$", executor);
            RemoveExecutorsValue("$j2_3[55,2]$", "$j2_3f[55,1]$", executor);
            RemoveExecutorsValue("$j2_3[56,2]$", "$j2_3f[56,1]$", executor);
            RemoveExecutorsValue("$j2_3[57,2]$", "$j2_3f[57,1]$", executor);
            RemoveExecutorsValue("$j2_3[58,2]$", "$j2_3f[58,1]$", executor);
            RemoveExecutorsValue("$j2_3[59,2]$", "$j2_3f[59,1]$", executor);
            RemoveExecutorsValue("$j2_3[60,2]$", "$j2_3f[60,1]$", executor);
            RemoveExecutorsValue("$j2_3[61,2]$", "$j2_3f[61,1]$", executor);
            RemoveExecutorsValue("$j2_3[62,2]$", "$j2_3f[62,1]$", executor);
            RemoveExecutorsValue("$j2_3[63,2]$", "$j2_3f[63,1]$", executor);
            RemoveExecutorsValue("$j2_3[64,2]$", "$j2_3f[64,1]$", executor);
            RemoveExecutorsValue("$j2_3[65,2]$", "$j2_3f[65,1]$", executor);
            RemoveExecutorsValue("$j2_3[66,2]$", "$j2_3f[66,1]$", executor);
            RemoveExecutorsValue("$j2_3[67,2]$", "$j2_3f[67,1]$", executor);
            RemoveExecutorsValue("$j2_3[68,2]$", "$j2_3f[68,1]$", executor);
            RemoveExecutorsValue("$j2_3[69,2]$", "$j2_3f[69,1]$", executor);
            RemoveExecutorsValue("$j2_3[70,2]$", "$j2_3f[70,1]$", executor);
            RemoveExecutorsValue("$j2_3[71,2]$", "$j2_3f[71,1]$", executor);

            #endregion

            #region 第72行至第83行

            // Column 7 is split only for rows 73 to 83 and their mirrors below. Each row goes
            // through SplitCellAllForSpecialType with the category XXLBDM411 passed explicitly.
            SplitCellAllForSpecialType(this["$j2_3[73,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[74,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[75,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[76,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[77,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[78,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[79,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[80,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[81,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[82,7]$"], XXLBDMEnum.XXLBDM411);
            SplitCellAllForSpecialType(this["$j2_3[83,7]$"], XXLBDMEnum.XXLBDM411);

            // Row 72 of column 7 is built from rows 73 to 82. Row 83 is split above but not
            // listed.
            Addition(this["$j2_3[72,7]$"],
                this["$j2_3[73,7]$"], this["$j2_3[74,7]$"], this["$j2_3[75,7]$"], this["$j2_3[76,7]$"],
                this["$j2_3[77,7]$"], this["$j2_3[78,7]$"], this["$j2_3[79,7]$"], this["$j2_3[80,7]$"],
                this["$j2_3[81,7]$"], this["$j2_3[82,7]$"]);

            // Column 6 must follow column 7. Row 83 column 6 is split before row 82, which reads
            // its parts as its child.
            SplitCellWithQiZhong(this["$j2_3[73,6]$"], this["$j2_3[73,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[74,6]$"], this["$j2_3[74,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[75,6]$"], this["$j2_3[75,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[76,6]$"], this["$j2_3[76,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[77,6]$"], this["$j2_3[77,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[78,6]$"], this["$j2_3[78,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[79,6]$"], this["$j2_3[79,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[80,6]$"], this["$j2_3[80,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[81,6]$"], this["$j2_3[81,7]$"]);
            SplitCellWithQiZhong(this["$j2_3[83,6]$"], this["$j2_3[83,7]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[82,6]$"], new string[] { this["$j2_3[83,6]$"] },
                this["$j2_3[82,7]$"], this["$j2_3[83,7]$"]);

            // Row 72 of column 6 is built from rows 73 to 82, after row 82's call has taken row 83
            // as its child.
            Addition(this["$j2_3[72,6]$"],
                this["$j2_3[73,6]$"], this["$j2_3[74,6]$"], this["$j2_3[75,6]$"], this["$j2_3[76,6]$"],
                this["$j2_3[77,6]$"], this["$j2_3[78,6]$"], this["$j2_3[79,6]$"], this["$j2_3[80,6]$"],
                this["$j2_3[81,6]$"], this["$j2_3[82,6]$"]);

            // Column 5 does not read column 6 or 7. Row 72 is split here as well and then built by
            // Addition below.
            SplitCell(this["$j2_3[72,5]$"]);
            SplitCell(this["$j2_3[73,5]$"]);
            SplitCell(this["$j2_3[74,5]$"]);
            SplitCell(this["$j2_3[75,5]$"]);
            SplitCell(this["$j2_3[76,5]$"]);
            SplitCell(this["$j2_3[77,5]$"]);
            SplitCell(this["$j2_3[78,5]$"]);
            SplitCell(this["$j2_3[79,5]$"]);
            SplitCell(this["$j2_3[80,5]$"]);
            SplitCell(this["$j2_3[81,5]$"]);
            // Rows 82 and 83 of column 5 go through one call, parent first.
            SplitBothCellAndQiZhong(this["$j2_3[82,5]$"], this["$j2_3[83,5]$"]);

            Addition(this["$j2_3[72,5]$"],
                this["$j2_3[73,5]$"], this["$j2_3[74,5]$"], this["$j2_3[75,5]$"], this["$j2_3[76,5]$"],
                this["$j2_3[77,5]$"], this["$j2_3[78,5]$"], this["$j2_3[79,5]$"], this["$j2_3[80,5]$"],
                this["$j2_3[81,5]$"], this["$j2_3[82,5]$"]);

            // Column 4 pairs each row with its column 5 cell, row 72 included, and splits row 83
            // before row 82.
            SplitCellWithQiZhong(this["$j2_3[72,4]$"], this["$j2_3[72,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[73,4]$"], this["$j2_3[73,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[74,4]$"], this["$j2_3[74,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[75,4]$"], this["$j2_3[75,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[76,4]$"], this["$j2_3[76,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[77,4]$"], this["$j2_3[77,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[78,4]$"], this["$j2_3[78,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[79,4]$"], this["$j2_3[79,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[80,4]$"], this["$j2_3[80,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[81,4]$"], this["$j2_3[81,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[83,4]$"], this["$j2_3[83,5]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[82,4]$"], new string[] { this["$j2_3[83,4]$"] },
                this["$j2_3[82,5]$"], this["$j2_3[83,5]$"]);

            Addition(this["$j2_3[72,4]$"],
                this["$j2_3[73,4]$"], this["$j2_3[74,4]$"], this["$j2_3[75,4]$"], this["$j2_3[76,4]$"],
                this["$j2_3[77,4]$"], this["$j2_3[78,4]$"], this["$j2_3[79,4]$"], this["$j2_3[80,4]$"],
                this["$j2_3[81,4]$"], this["$j2_3[82,4]$"]);

            // Column 3 pairs with column 4 the same way.
            SplitCellWithQiZhong(this["$j2_3[72,3]$"], this["$j2_3[72,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[73,3]$"], this["$j2_3[73,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[74,3]$"], this["$j2_3[74,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[75,3]$"], this["$j2_3[75,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[76,3]$"], this["$j2_3[76,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[77,3]$"], this["$j2_3[77,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[78,3]$"], this["$j2_3[78,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[79,3]$"], this["$j2_3[79,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[80,3]$"], this["$j2_3[80,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[81,3]$"], this["$j2_3[81,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[83,3]$"], this["$j2_3[83,4]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[82,3]$"], new string[] { this["$j2_3[83,3]$"] },
                this["$j2_3[82,4]$"], this["$j2_3[83,4]$"]);

            Addition(this["$j2_3[72,3]$"],
                this["$j2_3[73,3]$"], this["$j2_3[74,3]$"], this["$j2_3[75,3]$"], this["$j2_3[76,3]$"],
                this["$j2_3[77,3]$"], this["$j2_3[78,3]$"], this["$j2_3[79,3]$"], this["$j2_3[80,3]$"],
                this["$j2_3[81,3]$"], this["$j2_3[82,3]$"]);

            // Column 2 is built from columns 3 and 6 for every row from 72 to 83, row 72 and child
            // row 83 included.
            Addition(this["$j2_3[72,2]$"], this["$j2_3[72,3]$"], this["$j2_3[72,6]$"]);
            Addition(this["$j2_3[73,2]$"], this["$j2_3[73,3]$"], this["$j2_3[73,6]$"]);
            Addition(this["$j2_3[74,2]$"], this["$j2_3[74,3]$"], this["$j2_3[74,6]$"]);
            Addition(this["$j2_3[75,2]$"], this["$j2_3[75,3]$"], this["$j2_3[75,6]$"]);
            Addition(this["$j2_3[76,2]$"], this["$j2_3[76,3]$"], this["$j2_3[76,6]$"]);
            Addition(this["$j2_3[77,2]$"], this["$j2_3[77,3]$"], this["$j2_3[77,6]$"]);
            Addition(this["$j2_3[78,2]$"], this["$j2_3[78,3]$"], this["$j2_3[78,6]$"]);
            Addition(this["$j2_3[79,2]$"], this["$j2_3[79,3]$"], this["$j2_3[79,6]$"]);
            Addition(this["$j2_3[80,2]$"], this["$j2_3[80,3]$"], this["$j2_3[80,6]$"]);
            Addition(this["$j2_3[81,2]$"], this["$j2_3[81,3]$"], this["$j2_3[81,6]$"]);
            Addition(this["$j2_3[82,2]$"], this["$j2_3[82,3]$"], this["$j2_3[82,6]$"]);
            Addition(this["$j2_3[83,2]$"], this["$j2_3[83,3]$"], this["$j2_3[83,6]$"]);

            // Rows 73 to 83 are linked; row 72 is not.
            AddExecutorsValue("$j2_3[73,2]$", "$j2_3f[73,1]$", executor);
            AddExecutorsValue("$j2_3[74,2]$", "$j2_3f[74,1]$", executor);
            AddExecutorsValue("$j2_3[75,2]$", "$j2_3f[75,1]$", executor);
            AddExecutorsValue("$j2_3[76,2]$", "$j2_3f[76,1]$", executor);
            AddExecutorsValue("$j2_3[77,2]$", "$j2_3f[77,1]$", executor);
            AddExecutorsValue("$j2_3[78,2]$", "$j2_3f[78,1]$", executor);
            AddExecutorsValue("$j2_3[79,2]$", "$j2_3f[79,1]$", executor);
            AddExecutorsValue("$j2_3[80,2]$", "$j2_3f[80,1]$", executor);
            AddExecutorsValue("$j2_3[81,2]$", "$j2_3f[81,1]$", executor);
            AddExecutorsValue("$j2_3[82,2]$", "$j2_3f[82,1]$", executor);
            AddExecutorsValue("$j2_3[83,2]$", "$j2_3f[83,1]$", executor);

            // Column 1 pairs with column 2, with row 83 split before row 82.
            SplitCellWithQiZhong(this["$j2_3[72,1]$"], this["$j2_3[72,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[73,1]$"], this["$j2_3[73,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[74,1]$"], this["$j2_3[74,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[75,1]$"], this["$j2_3[75,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[76,1]$"], this["$j2_3[76,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[77,1]$"], this["$j2_3[77,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[78,1]$"], this["$j2_3[78,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[79,1]$"], this["$j2_3[79,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[80,1]$"], this["$j2_3[80,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[81,1]$"], this["$j2_3[81,2]$"]);
            SplitCellWithQiZhong(this["$j2_3[83,1]$"], this["$j2_3[83,2]$"]);
            SplitCellWithQiZhongAndChildren(this["$j2_3[82,1]$"], new string[] { this["$j2_3[83,1]$"] },
                this["$j2_3[82,2]$"], this["$j2_3[83,2]$"]);

            // Row 72 of column 1 is built from rows 73 to 82 while the links are in place.
            Addition(this["$j2_3[72,1]$"],
                this["$j2_3[73,1]$"], this["$j2_3[74,1]$"], this["$j2_3[75,1]$"], this["$j2_3[76,1]$"],
                this["$j2_3[77,1]$"], this["$j2_3[78,1]$"], this["$j2_3[79,1]$"], this["$j2_3[80,1]$"],
                this["$j2_3[81,1]$"], this["$j2_3[82,1]$"]);

            // The eleven pairs are removed with the same keys.
            RemoveExecutorsValue("$j2_3[73,2]$", "$j2_3f[73,1]$", executor);
            RemoveExecutorsValue("$j2_3[74,2]$", "$j2_3f[74,1]$", executor);
            RemoveExecutorsValue("$j2_3[75,2]$", "$j2_3f[75,1]$", executor);
            RemoveExecutorsValue("$j2_3[76,2]$", "$j2_3f[76,1]$", executor);
            RemoveExecutorsValue("$j2_3[77,2]$", "$j2_3f[77,1]$", executor);
            RemoveExecutorsValue("$j2_3[78,2]$", "$j2_3f[78,1]$", executor);
            RemoveExecutorsValue("$j2_3[79,2]$", "$j2_3f[79,1]$", executor);
            RemoveExecutorsValue("$j2_3[80,2]$", "$j2_3f[80,1]$", executor);
            RemoveExecutorsValue("$j2_3[81,2]$", "$j2_3f[81,1]$", executor);
            RemoveExecutorsValue("$j2_3[82,2]$", "$j2_3f[82,1]$", executor);
            RemoveExecutorsValue("$j2_3[83,2]$", "$j2_3f[83,1]$", executor);

            #endregion

            #region 第84行

            // Row 84 stands alone. Columns 6, 5 and 4 are each split with the name alone, so
            // column 4 is not paired with column 5 here; column 3 is paired with column 4.
            SplitCell(this["$j2_3[84,6]$"]);
            SplitCell(this["$j2_3[84,5]$"]);
            SplitCell(this["$j2_3[84,4]$"]);
            SplitCellWithQiZhong(this["$j2_3[84,3]$"], this["$j2_3[84,4]$"]);

            // Column 2 is built from columns 3 and 6. Column 1 is then split against column 2
            // between one Add and its Remove.
            Addition(this["$j2_3[84,2]$"], this["$j2_3[84,3]$"], this["$j2_3[84,6]$"]);

            AddExecutorsValue("$j2_3[84,2]$", "$j2_3f[84,1]$", executor);

            SplitCellWithQiZhong(this["$j2_3[84,1]$"], this["$j2_3[84,2]$"]);

            RemoveExecutorsValue("$j2_3[84,2]$", "$j2_3f[84,1]$", executor);

            #endregion

            #region 第2行

            // Row 2 of column 7 comes from row 72 alone. Of the section rows 3, 18, 33, 72 and 84,
            // only row 72 is processed in column 7.
            Addition(this["$j2_3[2,7]$"], this["$j2_3[72,7]$"]);

            // Columns 6 to 1 of row 2 are each built from the five section totals, rows 3, 18, 33,
            // 72 and 84, so every region above must already have run.
            Addition(this["$j2_3[2,6]$"],
                this["$j2_3[3,6]$"], this["$j2_3[18,6]$"], this["$j2_3[33,6]$"], this["$j2_3[72,6]$"], this["$j2_3[84,6]$"]);

            Addition(this["$j2_3[2,5]$"],
                this["$j2_3[3,5]$"], this["$j2_3[18,5]$"], this["$j2_3[33,5]$"], this["$j2_3[72,5]$"], this["$j2_3[84,5]$"]);

            Addition(this["$j2_3[2,4]$"],
                this["$j2_3[3,4]$"], this["$j2_3[18,4]$"], this["$j2_3[33,4]$"], this["$j2_3[72,4]$"], this["$j2_3[84,4]$"]);

            Addition(this["$j2_3[2,3]$"],
                this["$j2_3[3,3]$"], this["$j2_3[18,3]$"], this["$j2_3[33,3]$"], this["$j2_3[72,3]$"], this["$j2_3[84,3]$"]);

            Addition(this["$j2_3[2,2]$"],
                this["$j2_3[3,2]$"], this["$j2_3[18,2]$"], this["$j2_3[33,2]$"], this["$j2_3[72,2]$"], this["$j2_3[84,2]$"]);

            Addition(this["$j2_3[2,1]$"],
                this["$j2_3[3,1]$"], this["$j2_3[18,1]$"], this["$j2_3[33,1]$"], this["$j2_3[72,1]$"], this["$j2_3[84,1]$"]);

            #endregion

            #region 第85行至第92行，第1行

            // For row 85 of column 1, the whole source value goes to SetXXLBDMCellValueNext for
            // XXLBDM411 when Setting.LSGXDM is 11, 12, 21 or 22, or Setting.DQDM starts with
            // "6553" or "2327". Otherwise the cell is split normally. Row 88 repeats the same
            // condition, so the two must be changed together.
            if (JTableZXXCFAutoExecutor.Setting.LSGXDM == 11 || JTableZXXCFAutoExecutor.Setting.LSGXDM == 12 ||
                JTableZXXCFAutoExecutor.Setting.LSGXDM == 21 || JTableZXXCFAutoExecutor.Setting.LSGXDM == 22 ||
                JTableZXXCFAutoExecutor.Setting.DQDM.StartsWith("6553") || JTableZXXCFAutoExecutor.Setting.DQDM.StartsWith("2327"))
            {
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[85,1]$"], GetSourceCellValue(this["$j2_3[85,1]$"]));
            }
            else
            {
                SplitCell(this["$j2_3[85,1]$"]);
            }
            // Rows 86 and 87 are always split normally, whatever the setting.
            SplitCell(this["$j2_3[86,1]$"]);
            SplitCell(this["$j2_3[87,1]$"]);
            // This is the row 85 condition repeated for row 88; both rows take the same path in
            // one run.
            if (JTableZXXCFAutoExecutor.Setting.LSGXDM == 11 || JTableZXXCFAutoExecutor.Setting.LSGXDM == 12 ||
                JTableZXXCFAutoExecutor.Setting.LSGXDM == 21 || JTableZXXCFAutoExecutor.Setting.LSGXDM == 22 ||
                JTableZXXCFAutoExecutor.Setting.DQDM.StartsWith("6553") || JTableZXXCFAutoExecutor.Setting.DQDM.StartsWith("2327"))
            {
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[88,1]$"], GetSourceCellValue(this["$j2_3[88,1]$"]));
            }
            else
            {
                SplitCell(this["$j2_3[88,1]$"]);
            }
            

            // Row 89 is split only for XXLBDM414. Columns 6 and 5 are split alone, 4 against 5 and
            // 3 against 4, column 2 is built from 3 and 6, and column 1 is split against column 2.
            if (JTableZXXCFAutoExecutor.Setting.XXLBDM == XXLBDMEnum.XXLBDM414)
            {
                SplitCell(this["$j2_3[89,6]$"]);
                SplitCell(this["$j2_3[89,5]$"]);
                SplitCellWithQiZhong(this["$j2_3[89,4]$"], this["$j2_3[89,5]$"]);
                SplitCellWithQiZhong(this["$j2_3[89,3]$"], this["$j2_3[89,4]$"]);
                Addition(this["$j2_3[89,2]$"], this["$j2_3[89,3]$"], this["$j2_3[89,6]$"]);
                // Row 89 is linked to "$j2_3f[85,1]$", four rows lower, not to its own row number.
                // The closing loop uses the same mapping.
                AddExecutorsValue("$j2_3[89,2]$", "$j2_3f[85,1]$", executor);
                SplitCellWithQiZhong(this["$j2_3[89,1]$"], this["$j2_3[89,2]$"]);
                RemoveExecutorsValue("$j2_3[89,2]$", "$j2_3f[85,1]$", executor);
            }
            else
            {
                // For every other category, each of the six columns of row 89 passes its own whole
                // source value to SetXXLBDMCellValueNext for XXLBDM411, with no split.
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,6]$"], GetSourceCellValue(this["$j2_3[89,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,5]$"], GetSourceCellValue(this["$j2_3[89,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,4]$"], GetSourceCellValue(this["$j2_3[89,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,3]$"], GetSourceCellValue(this["$j2_3[89,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,2]$"], GetSourceCellValue(this["$j2_3[89,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[89,1]$"], GetSourceCellValue(this["$j2_3[89,1]$"]));
            }
            // Rows 90 to 92 are never split. For XXLBDM414 every column passes its whole source
            // value for XXLBDM413; for any other category, for XXLBDM411.
            if (JTableZXXCFAutoExecutor.Setting.XXLBDM == XXLBDMEnum.XXLBDM414)
            {
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,6]$"], GetSourceCellValue(this["$j2_3[90,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,5]$"], GetSourceCellValue(this["$j2_3[90,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,4]$"], GetSourceCellValue(this["$j2_3[90,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,3]$"], GetSourceCellValue(this["$j2_3[90,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,2]$"], GetSourceCellValue(this["$j2_3[90,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[90,1]$"], GetSourceCellValue(this["$j2_3[90,1]$"]));

                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,6]$"], GetSourceCellValue(this["$j2_3[91,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,5]$"], GetSourceCellValue(this["$j2_3[91,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,4]$"], GetSourceCellValue(this["$j2_3[91,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,3]$"], GetSourceCellValue(this["$j2_3[91,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,2]$"], GetSourceCellValue(this["$j2_3[91,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[91,1]$"], GetSourceCellValue(this["$j2_3[91,1]$"]));

                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,6]$"], GetSourceCellValue(this["$j2_3[92,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,5]$"], GetSourceCellValue(this["$j2_3[92,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,4]$"], GetSourceCellValue(this["$j2_3[92,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,3]$"], GetSourceCellValue(this["$j2_3[92,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,2]$"], GetSourceCellValue(this["$j2_3[92,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3[92,1]$"], GetSourceCellValue(this["$j2_3[92,1]$"]));

            }
            else
            {
                // This is the non-XXLBDM414 path for rows 90 to 92, the same calls with XXLBDM411
                // in place of XXLBDM413.
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,6]$"], GetSourceCellValue(this["$j2_3[90,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,5]$"], GetSourceCellValue(this["$j2_3[90,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,4]$"], GetSourceCellValue(this["$j2_3[90,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,3]$"], GetSourceCellValue(this["$j2_3[90,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,2]$"], GetSourceCellValue(this["$j2_3[90,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[90,1]$"], GetSourceCellValue(this["$j2_3[90,1]$"]));

                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,6]$"], GetSourceCellValue(this["$j2_3[91,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,5]$"], GetSourceCellValue(this["$j2_3[91,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,4]$"], GetSourceCellValue(this["$j2_3[91,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,3]$"], GetSourceCellValue(this["$j2_3[91,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,2]$"], GetSourceCellValue(this["$j2_3[91,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[91,1]$"], GetSourceCellValue(this["$j2_3[91,1]$"]));

                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,6]$"], GetSourceCellValue(this["$j2_3[92,6]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,5]$"], GetSourceCellValue(this["$j2_3[92,5]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,4]$"], GetSourceCellValue(this["$j2_3[92,4]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,3]$"], GetSourceCellValue(this["$j2_3[92,3]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,2]$"], GetSourceCellValue(this["$j2_3[92,2]$"]));
                SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3[92,1]$"], GetSourceCellValue(this["$j2_3[92,1]$"]));


            }

            // Row 1 of column 7 comes from row 2 only. Columns 6 to 2 add rows 89 and 90 to row 2.
            // Rows 91 and 92 are not listed in any row 1 total.
            Addition(this["$j2_3[1,7]$"],
                this["$j2_3[2,7]$"]);

            Addition(this["$j2_3[1,6]$"],
                this["$j2_3[2,6]$"], this["$j2_3[89,6]$"], this["$j2_3[90,6]$"]);

            Addition(this["$j2_3[1,5]$"],
                this["$j2_3[2,5]$"], this["$j2_3[89,5]$"], this["$j2_3[90,5]$"]);

            Addition(this["$j2_3[1,4]$"],
                this["$j2_3[2,4]$"], this["$j2_3[89,4]$"], this["$j2_3[90,4]$"]);

            Addition(this["$j2_3[1,3]$"],
                this["$j2_3[2,3]$"], this["$j2_3[89,3]$"], this["$j2_3[90,3]$"]);

            Addition(this["$j2_3[1,2]$"],
                this["$j2_3[2,2]$"], this["$j2_3[89,2]$"], this["$j2_3[90,2]$"]);

            // Column 1 also takes rows 85 to 88, which are processed only in column 1.
            Addition(this["$j2_3[1,1]$"],
                this["$j2_3[2,1]$"], this["$j2_3[85,1]$"], this["$j2_3[86,1]$"], this["$j2_3[87,1]$"], this["$j2_3[88,1]$"], this["$j2_3[89,1]$"],
                this["$j2_3[90,1]$"]);


            #endregion

            #region 第93行，第95行，第96行，第97行

            // Row 93 runs the same column 7 to column 1 chain as rows 73 to 83, without executor
            // links.
            SplitCellAllForSpecialType(this["$j2_3[93,7]$"], XXLBDMEnum.XXLBDM411);

            SplitCellWithQiZhong(this["$j2_3[93,6]$"], this["$j2_3[93,7]$"]);
            // Column 5 of row 93 is split alone. Column 4 is then split against it and column 3
            // against column 4.
            SplitCell(this["$j2_3[93,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[93,4]$"], this["$j2_3[93,5]$"]);
            SplitCellWithQiZhong(this["$j2_3[93,3]$"], this["$j2_3[93,4]$"]);

            // Column 2 of row 93 is built from its columns 3 and 6, and column 1 is split against
            // it.
            Addition(this["$j2_3[93,2]$"], this["$j2_3[93,3]$"], this["$j2_3[93,6]$"]);

            SplitCellWithQiZhong(this["$j2_3[93,1]$"], this["$j2_3[93,2]$"]);

            // Row 95 is split against row 3. Columns 6 and 5 each receive the row 3 cell of the
            // same column. Columns 4 to 1 receive the cell to their right plus the row 3 cell of
            // their own column.
            SplitCellWithMax(this["$j2_3[95,6]$"], this["$j2_3[3,6]$"]);
            SplitCellWithMax(this["$j2_3[95,5]$"], this["$j2_3[3,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[95,4]$"], this["$j2_3[95,5]$"], this["$j2_3[3,4]$"]);
            // Adjust follows each paired split. It takes the cell, its row 3 counterpart, the cell
            // one column right, that cell's row 3 counterpart, and the row 95 cell two columns
            // right. For column 4 that last argument is string.Empty. Each Adjust runs before the
            // next column to the left reads this cell.
            this.Adjust(this["$j2_3[95,4]$"], this["$j2_3[3,4]$"], this["$j2_3[95,5]$"], this["$j2_3[3,5]$"], string.Empty);
            SpliteCellWithQiZhongAndMax(this["$j2_3[95,3]$"], this["$j2_3[95,4]$"], this["$j2_3[3,3]$"]);
            // Column 3's Adjust is the first to receive a real fifth argument, the row 95 column 5
            // cell.
            this.Adjust(this["$j2_3[95,3]$"], this["$j2_3[3,3]$"], this["$j2_3[95,4]$"], this["$j2_3[3,4]$"], this["$j2_3[95,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[95,2]$"], this["$j2_3[95,3]$"], this["$j2_3[3,2]$"]);
            this.Adjust(this["$j2_3[95,2]$"], this["$j2_3[3,2]$"], this["$j2_3[95,3]$"], this["$j2_3[3,3]$"], this["$j2_3[95,4]$"]);
            // Row 95 is linked to "$j2_3f[90,1]$", five rows lower, and only for the column 1
            // split and its Adjust.
            AddExecutorsValue("$j2_3[95,2]$", "$j2_3f[90,1]$", executor);
            SpliteCellWithQiZhongAndMax(this["$j2_3[95,1]$"], this["$j2_3[95,2]$"], this["$j2_3[3,1]$"]);
            this.Adjust(this["$j2_3[95,1]$"], this["$j2_3[3,1]$"], this["$j2_3[95,2]$"], this["$j2_3[3,2]$"], this["$j2_3[95,3]$"]);
            // The link is removed after column 1's Adjust, which reads the column 2 cell split
            // while it was in place.
            RemoveExecutorsValue("$j2_3[95,2]$", "$j2_3f[90,1]$", executor);

            // Row 96 repeats row 95's steps against row 18 and is linked to "$j2_3f[91,1]$".
            SplitCellWithMax(this["$j2_3[96,6]$"], this["$j2_3[18,6]$"]);
            SplitCellWithMax(this["$j2_3[96,5]$"], this["$j2_3[18,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[96,4]$"], this["$j2_3[96,5]$"], this["$j2_3[18,4]$"]);
            this.Adjust(this["$j2_3[96,4]$"], this["$j2_3[18,4]$"], this["$j2_3[96,5]$"], this["$j2_3[18,5]$"], string.Empty);
            SpliteCellWithQiZhongAndMax(this["$j2_3[96,3]$"], this["$j2_3[96,4]$"], this["$j2_3[18,3]$"]);
            this.Adjust(this["$j2_3[96,3]$"], this["$j2_3[18,3]$"], this["$j2_3[96,4]$"], this["$j2_3[18,4]$"], this["$j2_3[96,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[96,2]$"], this["$j2_3[96,3]$"], this["$j2_3[18,2]$"]);
            this.Adjust(this["$j2_3[96,2]$"], this["$j2_3[18,2]$"], this["$j2_3[96,3]$"], this["$j2_3[18,3]$"], this["$j2_3[96,4]$"]);
            AddExecutorsValue("$j2_3[96,2]$", "$j2_3f[91,1]$", executor);
            SpliteCellWithQiZhongAndMax(this["$j2_3[96,1]$"], this["$j2_3[96,2]$"], this["$j2_3[18,1]$"]);
            this.Adjust(this["$j2_3[96,1]$"], this["$j2_3[18,1]$"], this["$j2_3[96,2]$"], this["$j2_3[18,2]$"], this["$j2_3[96,3]$"]);
            RemoveExecutorsValue("$j2_3[96,2]$", "$j2_3f[91,1]$", executor);

            // Row 97 repeats them against row 33 and is linked to "$j2_3f[92,1]$".
            SplitCellWithMax(this["$j2_3[97,6]$"], this["$j2_3[33,6]$"]);
            SplitCellWithMax(this["$j2_3[97,5]$"], this["$j2_3[33,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[97,4]$"], this["$j2_3[97,5]$"], this["$j2_3[33,4]$"]);
            this.Adjust(this["$j2_3[97,4]$"], this["$j2_3[33,4]$"], this["$j2_3[97,5]$"], this["$j2_3[33,5]$"], string.Empty);
            SpliteCellWithQiZhongAndMax(this["$j2_3[97,3]$"], this["$j2_3[97,4]$"], this["$j2_3[33,3]$"]);
            this.Adjust(this["$j2_3[97,3]$"], this["$j2_3[33,3]$"], this["$j2_3[97,4]$"], this["$j2_3[33,4]$"], this["$j2_3[97,5]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[97,2]$"], this["$j2_3[97,3]$"], this["$j2_3[33,2]$"]);
            this.Adjust(this["$j2_3[97,2]$"], this["$j2_3[33,2]$"], this["$j2_3[97,3]$"], this["$j2_3[33,3]$"], this["$j2_3[97,4]$"]);
            AddExecutorsValue("$j2_3[97,2]$", "$j2_3f[92,1]$", executor);
            SpliteCellWithQiZhongAndMax(this["$j2_3[97,1]$"], this["$j2_3[97,2]$"], this["$j2_3[33,1]$"]);
            this.Adjust(this["$j2_3[97,1]$"], this["$j2_3[33,1]$"], this["$j2_3[97,2]$"], this["$j2_3[33,2]$"], this["$j2_3[97,3]$"]);
            RemoveExecutorsValue("$j2_3[97,2]$", "$j2_3f[92,1]$", executor);
            #endregion

            #region 第98行，第99行，第100行，第101行，第102行，第103行，第104行，第105行，第106行，第107行，第108行，第109行

            // Rows 99 to 109 mirror rows 73 to 83, 26 rows up, and are linked to "$j2_3f[94,1]$"
            // through "$j2_3f[104,1]$", five rows lower. Each chain starts with column 7, which is
            // split alone, not against its mirror row.
            this.SplitCellAllForSpecialType(this["$j2_3[99,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[99,6]$"], this["$j2_3[99,7]$"]);

            // Column 6 is split against column 7 and then adjusted against row 73's columns 6 and
            // 7, with string.Empty as the last argument.
            this.Adjust(this["$j2_3[99,6]$"], this["$j2_3[73,6]$"], this["$j2_3[99,7]$"], this["$j2_3[73,7]$"], string.Empty);

            // Column 5 is split against row 73's column 5 alone and is not paired with column 6.
            this.SplitCellWithMax(this["$j2_3[99,5]$"], this["$j2_3[73,5]$"]);

            // Columns 4 to 1 are each split against the cell to their right and row 73's cell in
            // their own column. Each is adjusted before the next column reads it.
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[99,4]$"], this["$j2_3[99,5]$"], this["$j2_3[73,4]$"]);
            this.Adjust(this["$j2_3[99,4]$"], this["$j2_3[73,4]$"], this["$j2_3[99,5]$"], this["$j2_3[73,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[99,3]$"], this["$j2_3[99,4]$"], this["$j2_3[73,3]$"]);
            this.Adjust(this["$j2_3[99,3]$"], this["$j2_3[73,3]$"], this["$j2_3[99,4]$"], this["$j2_3[73,4]$"], this["$j2_3[99,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[99,2]$"], this["$j2_3[99,3]$"], this["$j2_3[73,2]$"]);
            this.Adjust(this["$j2_3[99,2]$"], this["$j2_3[73,2]$"], this["$j2_3[99,3]$"], this["$j2_3[73,3]$"], this["$j2_3[99,4]$"]);
            // The link is added only around the column 1 split and its Adjust, as for rows 95 to
            // 97.
            AddExecutorsValue("$j2_3[99,2]$", "$j2_3f[94,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[99,1]$"], this["$j2_3[99,2]$"], this["$j2_3[73,1]$"]);
            this.Adjust(this["$j2_3[99,1]$"], this["$j2_3[73,1]$"], this["$j2_3[99,2]$"], this["$j2_3[73,2]$"], this["$j2_3[99,3]$"]);
            RemoveExecutorsValue("$j2_3[99,2]$", "$j2_3f[94,1]$", executor);


            // Row 100 repeats row 99's steps against row 74 and is linked to "$j2_3f[95,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[100,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[100,6]$"], this["$j2_3[100,7]$"]);

            this.Adjust(this["$j2_3[100,6]$"], this["$j2_3[74,6]$"], this["$j2_3[100,7]$"], this["$j2_3[74,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[100,5]$"], this["$j2_3[74,5]$"]);


            this.SpliteCellWithQiZhongAndMax(this["$j2_3[100,4]$"], this["$j2_3[100,5]$"], this["$j2_3[74,4]$"]);
            this.Adjust(this["$j2_3[100,4]$"], this["$j2_3[74,4]$"], this["$j2_3[100,5]$"], this["$j2_3[74,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[100,3]$"], this["$j2_3[100,4]$"], this["$j2_3[74,3]$"]);
            this.Adjust(this["$j2_3[100,3]$"], this["$j2_3[74,3]$"], this["$j2_3[100,4]$"], this["$j2_3[74,4]$"], this["$j2_3[100,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[100,2]$"], this["$j2_3[100,3]$"], this["$j2_3[74,2]$"]);
            this.Adjust(this["$j2_3[100,2]$"], this["$j2_3[74,2]$"], this["$j2_3[100,3]$"], this["$j2_3[74,3]$"], this["$j2_3[100,4]$"]);
            AddExecutorsValue("$j2_3[100,2]$", "$j2_3f[95,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[100,1]$"], this["$j2_3[100,2]$"], this["$j2_3[74,1]$"]);
            this.Adjust(this["$j2_3[100,1]$"], this["$j2_3[74,1]$"], this["$j2_3[100,2]$"], this["$j2_3[74,2]$"], this["$j2_3[100,3]$"]);
            RemoveExecutorsValue("$j2_3[100,2]$", "$j2_3f[95,1]$", executor);


            // Row 101 repeats them against row 75, linked to "$j2_3f[96,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[101,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[101,6]$"], this["$j2_3[101,7]$"]);

            this.Adjust(this["$j2_3[101,6]$"], this["$j2_3[75,6]$"], this["$j2_3[101,7]$"], this["$j2_3[75,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[101,5]$"], this["$j2_3[75,5]$"]);

            this.SpliteCellWithQiZhongAndMax(this["$j2_3[101,4]$"], this["$j2_3[101,5]$"], this["$j2_3[75,4]$"]);
            this.Adjust(this["$j2_3[101,4]$"], this["$j2_3[75,4]$"], this["$j2_3[101,5]$"], this["$j2_3[75,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[101,3]$"], this["$j2_3[101,4]$"], this["$j2_3[75,3]$"]);
            this.Adjust(this["$j2_3[101,3]$"], this["$j2_3[75,3]$"], this["$j2_3[101,4]$"], this["$j2_3[75,4]$"], this["$j2_3[101,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[101,2]$"], this["$j2_3[101,3]$"], this["$j2_3[75,2]$"]);
            this.Adjust(this["$j2_3[101,2]$"], this["$j2_3[75,2]$"], this["$j2_3[101,3]$"], this["$j2_3[75,3]$"], this["$j2_3[101,4]$"]);
            AddExecutorsValue("$j2_3[101,2]$", "$j2_3f[96,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[101,1]$"], this["$j2_3[101,2]$"], this["$j2_3[75,1]$"]);
            this.Adjust(this["$j2_3[101,1]$"], this["$j2_3[75,1]$"], this["$j2_3[101,2]$"], this["$j2_3[75,2]$"], this["$j2_3[101,3]$"]);
            RemoveExecutorsValue("$j2_3[101,2]$", "$j2_3f[96,1]$", executor);


            // Row 102 repeats them against row 76, linked to "$j2_3f[97,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[102,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[102,6]$"], this["$j2_3[102,7]$"]);

            this.Adjust(this["$j2_3[102,6]$"], this["$j2_3[76,6]$"], this["$j2_3[102,7]$"], this["$j2_3[76,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[102,5]$"], this["$j2_3[76,5]$"]);


            this.SpliteCellWithQiZhongAndMax(this["$j2_3[102,4]$"], this["$j2_3[102,5]$"], this["$j2_3[76,4]$"]);
            this.Adjust(this["$j2_3[102,4]$"], this["$j2_3[76,4]$"], this["$j2_3[102,5]$"], this["$j2_3[76,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[102,3]$"], this["$j2_3[102,4]$"], this["$j2_3[76,3]$"]);
            this.Adjust(this["$j2_3[102,3]$"], this["$j2_3[76,3]$"], this["$j2_3[102,4]$"], this["$j2_3[76,4]$"], this["$j2_3[102,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[102,2]$"], this["$j2_3[102,3]$"], this["$j2_3[76,2]$"]);
            this.Adjust(this["$j2_3[102,2]$"], this["$j2_3[76,2]$"], this["$j2_3[102,3]$"], this["$j2_3[76,3]$"], this["$j2_3[102,4]$"]);
            AddExecutorsValue("$j2_3[102,2]$", "$j2_3f[97,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[102,1]$"], this["$j2_3[102,2]$"], this["$j2_3[76,1]$"]);
            this.Adjust(this["$j2_3[102,1]$"], this["$j2_3[76,1]$"], this["$j2_3[102,2]$"], this["$j2_3[76,2]$"], this["$j2_3[102,3]$"]);
            RemoveExecutorsValue("$j2_3[102,2]$", "$j2_3f[97,1]$", executor);


            // Row 103 repeats them against row 77, linked to "$j2_3f[98,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[103,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[103,6]$"], this["$j2_3[103,7]$"]);

            this.Adjust(this["$j2_3[103,6]$"], this["$j2_3[77,6]$"], this["$j2_3[103,7]$"], this["$j2_3[77,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[103,5]$"], this["$j2_3[77,5]$"]);


            this.SpliteCellWithQiZhongAndMax(this["$j2_3[103,4]$"], this["$j2_3[103,5]$"], this["$j2_3[77,4]$"]);
            this.Adjust(this["$j2_3[103,4]$"], this["$j2_3[77,4]$"], this["$j2_3[103,5]$"], this["$j2_3[77,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[103,3]$"], this["$j2_3[103,4]$"], this["$j2_3[77,3]$"]);
            this.Adjust(this["$j2_3[103,3]$"], this["$j2_3[77,3]$"], this["$j2_3[103,4]$"], this["$j2_3[77,4]$"], this["$j2_3[103,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[103,2]$"], this["$j2_3[103,3]$"], this["$j2_3[77,2]$"]);
            this.Adjust(this["$j2_3[103,2]$"], this["$j2_3[77,2]$"], this["$j2_3[103,3]$"], this["$j2_3[77,3]$"], this["$j2_3[103,4]$"]);
            AddExecutorsValue("$j2_3[103,2]$", "$j2_3f[98,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[103,1]$"], this["$j2_3[103,2]$"], this["$j2_3[77,1]$"]);
            this.Adjust(this["$j2_3[103,1]$"], this["$j2_3[77,1]$"], this["$j2_3[103,2]$"], this["$j2_3[77,2]$"], this["$j2_3[103,3]$"]);
            RemoveExecutorsValue("$j2_3[103,2]$", "$j2_3f[98,1]$", executor);


            // Row 104 repeats them against row 78, linked to "$j2_3f[99,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[104,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[104,6]$"], this["$j2_3[104,7]$"]);

            this.Adjust(this["$j2_3[104,6]$"], this["$j2_3[78,6]$"], this["$j2_3[104,7]$"], this["$j2_3[78,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[104,5]$"], this["$j2_3[78,5]$"]);


            this.SpliteCellWithQiZhongAndMax(this["$j2_3[104,4]$"], this["$j2_3[104,5]$"], this["$j2_3[78,4]$"]);
            this.Adjust(this["$j2_3[104,4]$"], this["$j2_3[78,4]$"], this["$j2_3[104,5]$"], this["$j2_3[78,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[104,3]$"], this["$j2_3[104,4]$"], this["$j2_3[78,3]$"]);
            this.Adjust(this["$j2_3[104,3]$"], this["$j2_3[78,3]$"], this["$j2_3[104,4]$"], this["$j2_3[78,4]$"], this["$j2_3[104,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[104,2]$"], this["$j2_3[104,3]$"], this["$j2_3[78,2]$"]);
            this.Adjust(this["$j2_3[104,2]$"], this["$j2_3[78,2]$"], this["$j2_3[104,3]$"], this["$j2_3[78,3]$"], this["$j2_3[104,4]$"]);
            AddExecutorsValue("$j2_3[104,2]$", "$j2_3f[99,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[104,1]$"], this["$j2_3[104,2]$"], this["$j2_3[78,1]$"]);
            this.Adjust(this["$j2_3[104,1]$"], this["$j2_3[78,1]$"], this["$j2_3[104,2]$"], this["$j2_3[78,2]$"], this["$j2_3[104,3]$"]);
            RemoveExecutorsValue("$j2_3[104,2]$", "$j2_3f[99,1]$", executor);


            // Row 105 repeats them against row 79, linked to "$j2_3f[100,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[105,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[105,6]$"], this["$j2_3[105,7]$"]);

            this.Adjust(this["$j2_3[105,6]$"], this["$j2_3[79,6]$"], this["$j2_3[105,7]$"], this["$j2_3[79,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[105,5]$"], this["$j2_3[79,5]$"]);


            this.SpliteCellWithQiZhongAndMax(this["$j2_3[105,4]$"], this["$j2_3[105,5]$"], this["$j2_3[79,4]$"]);
            this.Adjust(this["$j2_3[105,4]$"], this["$j2_3[79,4]$"], this["$j2_3[105,5]$"], this["$j2_3[79,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[105,3]$"], this["$j2_3[105,4]$"], this["$j2_3[79,3]$"]);
            this.Adjust(this["$j2_3[105,3]$"], this["$j2_3[79,3]$"], this["$j2_3[105,4]$"], this["$j2_3[79,4]$"], this["$j2_3[105,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[105,2]$"], this["$j2_3[105,3]$"], this["$j2_3[79,2]$"]);
            this.Adjust(this["$j2_3[105,2]$"], this["$j2_3[79,2]$"], this["$j2_3[105,3]$"], this["$j2_3[79,3]$"], this["$j2_3[105,4]$"]);
            AddExecutorsValue("$j2_3[105,2]$", "$j2_3f[100,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[105,1]$"], this["$j2_3[105,2]$"], this["$j2_3[79,1]$"]);
            this.Adjust(this["$j2_3[105,1]$"], this["$j2_3[79,1]$"], this["$j2_3[105,2]$"], this["$j2_3[79,2]$"], this["$j2_3[105,3]$"]);
            RemoveExecutorsValue("$j2_3[105,2]$", "$j2_3f[100,1]$", executor);


            // Row 106 repeats them against row 80, linked to "$j2_3f[101,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[106,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[106,6]$"], this["$j2_3[106,7]$"]);

            this.Adjust(this["$j2_3[106,6]$"], this["$j2_3[80,6]$"], this["$j2_3[106,7]$"], this["$j2_3[80,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[106,5]$"], this["$j2_3[80,5]$"]);

            this.SpliteCellWithQiZhongAndMax(this["$j2_3[106,4]$"], this["$j2_3[106,5]$"], this["$j2_3[80,4]$"]);
            this.Adjust(this["$j2_3[106,4]$"], this["$j2_3[80,4]$"], this["$j2_3[106,5]$"], this["$j2_3[80,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[106,3]$"], this["$j2_3[106,4]$"], this["$j2_3[80,3]$"]);
            this.Adjust(this["$j2_3[106,3]$"], this["$j2_3[80,3]$"], this["$j2_3[106,4]$"], this["$j2_3[80,4]$"], this["$j2_3[106,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[106,2]$"], this["$j2_3[106,3]$"], this["$j2_3[80,2]$"]);
            this.Adjust(this["$j2_3[106,2]$"], this["$j2_3[80,2]$"], this["$j2_3[106,3]$"], this["$j2_3[80,3]$"], this["$j2_3[106,4]$"]);
            AddExecutorsValue("$j2_3[106,2]$", "$j2_3f[101,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[106,1]$"], this["$j2_3[106,2]$"], this["$j2_3[80,1]$"]);
            this.Adjust(this["$j2_3[106,1]$"], this["$j2_3[80,1]$"], this["$j2_3[106,2]$"], this["$j2_3[80,2]$"], this["$j2_3[106,3]$"]);
            RemoveExecutorsValue("$j2_3[106,2]$", "$j2_3f[101,1]$", executor);


            // Row 107 repeats them against row 81, linked to "$j2_3f[102,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[107,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[107,6]$"], this["$j2_3[107,7]$"]);

            this.Adjust(this["$j2_3[107,6]$"], this["$j2_3[81,6]$"], this["$j2_3[107,7]$"], this["$j2_3[81,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[107,5]$"], this["$j2_3[81,5]$"]);

            this.SpliteCellWithQiZhongAndMax(this["$j2_3[107,4]$"], this["$j2_3[107,5]$"], this["$j2_3[81,4]$"]);
            this.Adjust(this["$j2_3[107,4]$"], this["$j2_3[81,4]$"], this["$j2_3[107,5]$"], this["$j2_3[81,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[107,3]$"], this["$j2_3[107,4]$"], this["$j2_3[81,3]$"]);
            this.Adjust(this["$j2_3[107,3]$"], this["$j2_3[81,3]$"], this["$j2_3[107,4]$"], this["$j2_3[81,4]$"], this["$j2_3[107,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[107,2]$"], this["$j2_3[107,3]$"], this["$j2_3[81,2]$"]);
            this.Adjust(this["$j2_3[107,2]$"], this["$j2_3[81,2]$"], this["$j2_3[107,3]$"], this["$j2_3[81,3]$"], this["$j2_3[107,4]$"]);
            AddExecutorsValue("$j2_3[107,2]$", "$j2_3f[102,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[107,1]$"], this["$j2_3[107,2]$"], this["$j2_3[81,1]$"]);
            this.Adjust(this["$j2_3[107,1]$"], this["$j2_3[81,1]$"], this["$j2_3[107,2]$"], this["$j2_3[81,2]$"], this["$j2_3[107,3]$"]);
            RemoveExecutorsValue("$j2_3[107,2]$", "$j2_3f[102,1]$", executor);


            // Row 108 repeats them against row 82, linked to "$j2_3f[103,1]$".
            this.SplitCellAllForSpecialType(this["$j2_3[108,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[108,6]$"], this["$j2_3[108,7]$"]);

            this.Adjust(this["$j2_3[108,6]$"], this["$j2_3[82,6]$"], this["$j2_3[108,7]$"], this["$j2_3[82,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[108,5]$"], this["$j2_3[82,5]$"]);

            this.SpliteCellWithQiZhongAndMax(this["$j2_3[108,4]$"], this["$j2_3[108,5]$"], this["$j2_3[82,4]$"]);
            this.Adjust(this["$j2_3[108,4]$"], this["$j2_3[82,4]$"], this["$j2_3[108,5]$"], this["$j2_3[82,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[108,3]$"], this["$j2_3[108,4]$"], this["$j2_3[82,3]$"]);
            this.Adjust(this["$j2_3[108,3]$"], this["$j2_3[82,3]$"], this["$j2_3[108,4]$"], this["$j2_3[82,4]$"], this["$j2_3[108,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[108,2]$"], this["$j2_3[108,3]$"], this["$j2_3[82,2]$"]);
            this.Adjust(this["$j2_3[108,2]$"], this["$j2_3[82,2]$"], this["$j2_3[108,3]$"], this["$j2_3[82,3]$"], this["$j2_3[108,4]$"]);
            AddExecutorsValue("$j2_3[108,2]$", "$j2_3f[103,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[108,1]$"], this["$j2_3[108,2]$"], this["$j2_3[82,1]$"]);
            this.Adjust(this["$j2_3[108,1]$"], this["$j2_3[82,1]$"], this["$j2_3[108,2]$"], this["$j2_3[82,2]$"], this["$j2_3[108,3]$"]);
            RemoveExecutorsValue("$j2_3[108,2]$", "$j2_3f[103,1]$", executor);


            // Row 109 repeats them against row 83, linked to "$j2_3f[104,1]$". Unlike rows 82 and
            // 83, rows 108 and 109 are split independently, with no parent-and-child call.
            this.SplitCellAllForSpecialType(this["$j2_3[109,7]$"], XXLBDMEnum.XXLBDM411);

            this.SplitCellWithQiZhong(this["$j2_3[109,6]$"], this["$j2_3[109,7]$"]);

            this.Adjust(this["$j2_3[109,6]$"], this["$j2_3[83,6]$"], this["$j2_3[109,7]$"], this["$j2_3[83,7]$"], string.Empty);

            this.SplitCellWithMax(this["$j2_3[109,5]$"], this["$j2_3[83,5]$"]);

            this.SpliteCellWithQiZhongAndMax(this["$j2_3[109,4]$"], this["$j2_3[109,5]$"], this["$j2_3[83,4]$"]);
            this.Adjust(this["$j2_3[109,4]$"], this["$j2_3[83,4]$"], this["$j2_3[109,5]$"], this["$j2_3[83,5]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[109,3]$"], this["$j2_3[109,4]$"], this["$j2_3[83,3]$"]);
            this.Adjust(this["$j2_3[109,3]$"], this["$j2_3[83,3]$"], this["$j2_3[109,4]$"], this["$j2_3[83,4]$"], this["$j2_3[109,5]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[109,2]$"], this["$j2_3[109,3]$"], this["$j2_3[83,2]$"]);
            this.Adjust(this["$j2_3[109,2]$"], this["$j2_3[83,2]$"], this["$j2_3[109,3]$"], this["$j2_3[83,3]$"], this["$j2_3[109,4]$"]);
            AddExecutorsValue("$j2_3[109,2]$", "$j2_3f[104,1]$", executor);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3[109,1]$"], this["$j2_3[109,2]$"], this["$j2_3[83,1]$"]);
            this.Adjust(this["$j2_3[109,1]$"], this["$j2_3[83,1]$"], this["$j2_3[109,2]$"], this["$j2_3[83,2]$"], this["$j2_3[109,3]$"]);
            RemoveExecutorsValue("$j2_3[109,2]$", "$j2_3f[104,1]$", executor);

            // Row 98 is built from rows 99 to 108 in every column from 7 to 1. Row 109 is left
            // out, as row 72 leaves out row 83.
            Addition(this["$j2_3[98,7]$"],
                this["$j2_3[99,7]$"], this["$j2_3[100,7]$"], this["$j2_3[101,7]$"], this["$j2_3[102,7]$"],
                this["$j2_3[103,7]$"], this["$j2_3[104,7]$"], this["$j2_3[105,7]$"], this["$j2_3[106,7]$"],
                this["$j2_3[107,7]$"], this["$j2_3[108,7]$"]);

            Addition(this["$j2_3[98,6]$"],
                this["$j2_3[99,6]$"], this["$j2_3[100,6]$"], this["$j2_3[101,6]$"], this["$j2_3[102,6]$"],
                this["$j2_3[103,6]$"], this["$j2_3[104,6]$"], this["$j2_3[105,6]$"], this["$j2_3[106,6]$"],
                this["$j2_3[107,6]$"], this["$j2_3[108,6]$"]);

            Addition(this["$j2_3[98,5]$"],
                this["$j2_3[99,5]$"], this["$j2_3[100,5]$"], this["$j2_3[101,5]$"], this["$j2_3[102,5]$"],
                this["$j2_3[103,5]$"], this["$j2_3[104,5]$"], this["$j2_3[105,5]$"], this["$j2_3[106,5]$"],
                this["$j2_3[107,5]$"], this["$j2_3[108,5]$"]);

            Addition(this["$j2_3[98,4]$"],
                this["$j2_3[99,4]$"], this["$j2_3[100,4]$"], this["$j2_3[101,4]$"], this["$j2_3[102,4]$"],
                this["$j2_3[103,4]$"], this["$j2_3[104,4]$"], this["$j2_3[105,4]$"], this["$j2_3[106,4]$"],
                this["$j2_3[107,4]$"], this["$j2_3[108,4]$"]);

            Addition(this["$j2_3[98,3]$"],
                this["$j2_3[99,3]$"], this["$j2_3[100,3]$"], this["$j2_3[101,3]$"], this["$j2_3[102,3]$"],
                this["$j2_3[103,3]$"], this["$j2_3[104,3]$"], this["$j2_3[105,3]$"], this["$j2_3[106,3]$"],
                this["$j2_3[107,3]$"], this["$j2_3[108,3]$"]);

            Addition(this["$j2_3[98,2]$"],
                this["$j2_3[99,2]$"], this["$j2_3[100,2]$"], this["$j2_3[101,2]$"], this["$j2_3[102,2]$"],
                this["$j2_3[103,2]$"], this["$j2_3[104,2]$"], this["$j2_3[105,2]$"], this["$j2_3[106,2]$"],
                this["$j2_3[107,2]$"], this["$j2_3[108,2]$"]);

            Addition(this["$j2_3[98,1]$"],
                this["$j2_3[99,1]$"], this["$j2_3[100,1]$"], this["$j2_3[101,1]$"], this["$j2_3[102,1]$"],
                this["$j2_3[103,1]$"], this["$j2_3[104,1]$"], this["$j2_3[105,1]$"], this["$j2_3[106,1]$"],
                this["$j2_3[107,1]$"], this["$j2_3[108,1]$"]);


            #region 第110行

            // Row 110 mirrors row 84 from column 5 down. Columns 5 and 4 are each split against
            // row 84 alone. No column 6 or 7 is split here, and no executor link is added.
            SplitCellWithMax(this["$j2_3[110,5]$"], this["$j2_3[84,5]$"]);
            SplitCellWithMax(this["$j2_3[110,4]$"], this["$j2_3[84,4]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[110,3]$"], this["$j2_3[110,4]$"], this["$j2_3[84,3]$"]);
            // The Adjust chain starts at column 3 with string.Empty, because column 4 was not
            // split against column 5.
            this.Adjust(this["$j2_3[110,3]$"], this["$j2_3[84,3]$"], this["$j2_3[110,4]$"], this["$j2_3[84,4]$"], string.Empty);
            SpliteCellWithQiZhongAndMax(this["$j2_3[110,2]$"], this["$j2_3[110,3]$"], this["$j2_3[84,2]$"]);
            this.Adjust(this["$j2_3[110,2]$"], this["$j2_3[84,2]$"], this["$j2_3[110,3]$"], this["$j2_3[84,3]$"], this["$j2_3[110,4]$"]);
            SpliteCellWithQiZhongAndMax(this["$j2_3[110,1]$"], this["$j2_3[110,2]$"], this["$j2_3[84,1]$"]);
            this.Adjust(this["$j2_3[110,1]$"], this["$j2_3[84,1]$"], this["$j2_3[110,2]$"], this["$j2_3[84,2]$"], this["$j2_3[110,3]$"]);

            #endregion

            // Row 94 totals: column 7 comes from row 98 only and column 6 from rows 95 to 98.
            // Columns 5 to 1 also take row 110, the only columns in which row 110 is split.
            Addition(this["$j2_3[94,7]$"],
                this["$j2_3[98,7]$"]);

            Addition(this["$j2_3[94,6]$"],
                this["$j2_3[95,6]$"], this["$j2_3[96,6]$"], this["$j2_3[97,6]$"], this["$j2_3[98,6]$"]);

            Addition(this["$j2_3[94,5]$"],
                this["$j2_3[95,5]$"], this["$j2_3[96,5]$"], this["$j2_3[97,5]$"], this["$j2_3[98,5]$"],
                this["$j2_3[110,5]$"]);

            Addition(this["$j2_3[94,4]$"],
                this["$j2_3[95,4]$"], this["$j2_3[96,4]$"], this["$j2_3[97,4]$"], this["$j2_3[98,4]$"],
                this["$j2_3[110,4]$"]);

            Addition(this["$j2_3[94,3]$"],
                this["$j2_3[95,3]$"], this["$j2_3[96,3]$"], this["$j2_3[97,3]$"], this["$j2_3[98,3]$"],
                this["$j2_3[110,3]$"]);

            Addition(this["$j2_3[94,2]$"],
                this["$j2_3[95,2]$"], this["$j2_3[96,2]$"], this["$j2_3[97,2]$"], this["$j2_3[98,2]$"],
                this["$j2_3[110,2]$"]);

            Addition(this["$j2_3[94,1]$"],
                this["$j2_3[95,1]$"], this["$j2_3[96,1]$"], this["$j2_3[97,1]$"], this["$j2_3[98,1]$"],
                this["$j2_3[110,1]$"]);
            #endregion

            #region 第1行至第110行
            // When ExtendshiYeFree is set, this pass runs after every other cell is final. It
            // rewrites column 1 of rows 1 to 110 from column 2's parts.
            if (JTableZXXCFAutoExecutor.ExtendshiYeFree)
            {
                // Rows 1 to 84 are linked to the "$j2_3f" key of the same row. This includes rows
                // never linked above, such as rows 1 to 3, 18, 33 and 72.
                for (int i = 1; i <= 84; i++)
                {
                    string name = string.Format("$j2_3[{0},2]$", i);
                    string source = string.Format("$j2_3f[{0},1]$", i);
                    this.AddExecutorsValue(name, source, executor);
                }
                for (int i = 85; i <= 105; i++)
                {
                    // Rows 85 to 87 of the f key map four rows down, and 88 to 105 map five rows
                    // down. So 85 gives row 89, 87 gives 91, 88 gives 93, 90 gives 95, 94 gives
                    // 99, 104 gives 109 and 105 gives 110. These match the links made above for
                    // rows 89, 95 to 97 and 99 to 109.
                    string name = string.Format("$j2_3[{0},2]$", i <= 87 ? i + 4 : i + 5);
                    string source = string.Format("$j2_3f[{0},1]$", i);
                    this.AddExecutorsValue(name, source, executor);
                }
                // For each of rows 1 to 110, column 1 takes column 2's XXLBDM61 and XXLBDM413
                // parts as they are. Its XXLBDM411 part becomes column 1's source value minus
                // those two.
                for (int i = 1; i <= 110; i++)
                {
                    // The indexer turns each row's key into the cell name that the value calls
                    // take.
                    string sourceName1 = this[string.Format("$j2_3[{0},1]$", i)];
                    string sourceName2 = this[string.Format("$j2_3[{0},2]$", i)];

                    this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, sourceName1, this.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, sourceName2));
                    this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, sourceName1, this.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, sourceName2));
                    // This reads the parts just written to column 1, so it must stay after the two
                    // calls above. Example: a column 1 source value of 1000, with column 2 parts
                    // of 300 for XXLBDM413 and 200 for XXLBDM61, gives column 1 parts 300, 200 and
                    // 1000 − 300 − 200 = 500 for XXLBDM411.
                    this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, sourceName1,
                        this.GetSourceCellValue(sourceName1) - this.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, sourceName1) - this.GetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, sourceName1));

                }
                // Every link added by the two loops above is removed here with the same keys and
                // the same row mapping.
                for (int i = 1; i <= 84; i++)
                {
                    string name = string.Format("$j2_3[{0},2]$", i);
                    string source = string.Format("$j2_3f[{0},1]$", i);
                    this.RemoveExecutorsValue(name, source, executor);
                }
                for (int i = 85; i <= 105; i++)
                {
                    string name = string.Format("$j2_3[{0},2]$", i <= 87 ? i + 4 : i + 5);
                    string source = string.Format("$j2_3f[{0},1]$", i);
                    this.RemoveExecutorsValue(name, source, executor);
                }
            }
            #endregion
        }

        /// <summary>
        /// Rewrites the parts of two cells when the three NMLTXRY entries add to zero. Split calls
        /// it once per column for rows 19 and 20, right after those rows are split, so its values
        /// replace the split's.
        /// </summary>
        private void HandleLtxfIfNoLtxry(string cellNameLxf, string cellNameTxf)
        {
            // Any non-zero sum leaves the cells as split. Example: entries 0, 0 and 0 go on to the
            // rewrite; entries 2, 0 and 0 return here.
            if (JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM411] + JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM413] + JTableZXXCFAutoExecutor.NMLTXRY[XXLBDMEnum.XXLBDM61] != 0)
            {
                return;
            }
            // Both source values are read before the switch. Each cell is rewritten only when its
            // value is above zero, so a zero or negative value keeps the parts the split gave it.
            long lxf = this.GetSourceCellValue(cellNameLxf);
            long txf = this.GetSourceCellValue(cellNameTxf);

            // Categories other than the three cases below leave both cells untouched.
            switch (JTableZXXCFAutoExecutor.Setting.XXLBDM)
            {
                case XXLBDMEnum.XXLBDM414://高等学校
                    {
                        // Only the XXLBDM413 and XXLBDM61 parts are written in this case; the
                        // XXLBDM411 part is not set here. Example: a value of 800 sets XXLBDM413
                        // to 800 and XXLBDM61 to 0.
                        if (lxf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameLxf, lxf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, cellNameLxf, 0);
                        }
                        if (txf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameTxf, txf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, cellNameTxf, 0);
                        }
                    }
                    break;
                case XXLBDMEnum.XXLBDM412://中等学校
                    {
                        // Here the XXLBDM411 part takes the whole value and XXLBDM413 is set to
                        // zero; the XXLBDM61 part is not written.
                        if (lxf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, cellNameLxf, lxf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameLxf, 0);
                        }
                        if (txf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, cellNameTxf, txf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameTxf, 0);
                        }
                    }
                    break;
                case XXLBDMEnum.XXLBDM415://成人教育机构
                    {
                        // All three parts are written: XXLBDM411 takes the whole value and the
                        // other two are set to zero, so a value of 500 gives 500, 0 and 0.
                        if (lxf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, cellNameLxf, lxf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameLxf, 0);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, cellNameLxf, 0);
                        }
                        if (txf > 0)
                        {
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, cellNameTxf, txf);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, cellNameTxf, 0);
                            this.SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, cellNameTxf, 0);
                        }
                    }
                    break;
            }
        }

        private void SplitCellWithSpecialType(string cellName, string cellBasedName)
        {
            long value = this.GetSourceCellValue(cellName);
            long based = this.GetSourceCellValue(cellBasedName);
            long remainValue = value - based;
            if (remainValue < 0)
            {
                return;
            }
            long[] determine = this.ValueSplit(true, remainValue);
            long[] cells = this.GetChildValue(cellBasedName);
            long[] handled = new long[] { determine[0] + cells[0], determine[1] + cells[1], determine[2] + cells[2] };
            this.SetChildValue(cellName, handled);
        }
			}
}
