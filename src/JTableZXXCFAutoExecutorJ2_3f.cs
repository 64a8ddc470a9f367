/*
 * Computes the cells of the j2_3f table through a fixed sequence of split, addition, max-split and
 * adjust helpers called on this. Each helper names cells by keys of the form $j2_3f[row,column]$,
 * which the indexer turns into strings. Rows fall into groups, and each group has a subtotal row
 * derived by Addition from its top-level rows. Within a row, columns 5 and 4 are split on their
 * own, columns 3 and 2 each also take the same row's cell one column to the right, and column 1 is
 * either the Addition of columns 2 and 5 or a further split. The static Setting.XXLBDM value,
 * together with the shared WPJZGS, NPJXSS and ExtendGaoZhong members, decides how rows 26–30 and
 * 85–87 are handled. Call order carries meaning: leaf rows come before their subtotals, column 4
 * before 3 before 2, and rows 89–104 come last because each is paired with an upper-table cell
 * computed earlier.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// Split is the only member of this class, so all the table-specific behaviour for j2_3f sits
    /// in that one override and in the helpers it calls.
    /// </summary>
    public class JTableZXXCFAutoExecutorJ2_3f : JTableZXXCFAutoExecutor
    {
        /// <summary>
        /// All inputs reach this method through the cell indexer on this and through static members
        /// of JTableZXXCFAutoExecutor. It has no loops, returns or exception handling of its own,
        /// so it runs top to bottom in a single pass. Moving any call changes which values later
        /// calls see, so keep every dependent call below the calls that produce its inputs.
        /// </summary>
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            #region Á㼶

                // Rows 4–15 of column 5 are leaf rows. Each one is split on its own, with true as
                // the second argument and nczzjzg as the source name, and none of these calls
                // names another cell. Their order among themselves is therefore free, but all of
                // them must run before the row-3 Addition further down, which lists them.
                this.SplitCell(this["$j2_3f[4,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[5,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[6,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[7,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[8,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[9,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[10,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[11,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[12,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[13,5]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[14,5]$"], true, sourceName: "nczzjzg");
                // Row 16 is not in this run because it has a sub-row, row 17, and is handled by a
                // different call after row 17 has been split.
                this.SplitCell(this["$j2_3f[15,5]$"], true, sourceName: "nczzjzg");

                // Row 17 differs from rows 4–15 in two ways. Trim is passed as false, and three
                // extra named values are taken from the static WPJZGS table, looked up by
                // XXLBDM411, XXLBDM413 and XXLBDM61. It must be split before row 16, because the
                // next call passes it to row 16 as a child.
                this.SplitCell(this["$j2_3f[17,5]$"], true, sourceName: "nczzjzg", trim: false, newNPJXSS411Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], newNPJXSS413Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], newNPJXSS61Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61]);

                // Row 16 is split together with its child row 17, using the source name
                // nmbzwcqpyry instead of nczzjzg, with true first and false before the child. Row
                // 17 is left out of the row-3 list below, so it reaches row 3 only through row 16
                // and is not counted twice.
                this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[16,5]$"], "nmbzwcqpyry", false, this["$j2_3f[17,5]$"]);

                // Column 5 of row 3 is derived from thirteen cells in the same column: rows 4 to
                // 15, then row 16. Adding a new leaf row to this group means adding it to this
                // list and to the matching lists in columns 4, 3, 2 and 1.
                this.Addition(this["$j2_3f[3,5]$"],
                    new string[]{
                        this["$j2_3f[4,5]$"],
                        this["$j2_3f[5,5]$"],
                        this["$j2_3f[6,5]$"],
                        this["$j2_3f[7,5]$"],
                        this["$j2_3f[8,5]$"],
                        this["$j2_3f[9,5]$"],
                        this["$j2_3f[10,5]$"],
                        this["$j2_3f[11,5]$"],
                        this["$j2_3f[12,5]$"],
                        this["$j2_3f[13,5]$"],
                        this["$j2_3f[14,5]$"],
                        this["$j2_3f[15,5]$"],
                        this["$j2_3f[16,5]$"]});

                // Column 4 repeats the column-5 calls for rows 4–15 with the same nczzjzg source
                // name. None of these calls reads a column-5 cell, so columns 5 and 4 are
                // independent of each other, while column 3 below takes these column-4 results as
                // inputs.
                this.SplitCell(this["$j2_3f[4,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[5,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[6,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[7,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[8,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[9,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[10,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[11,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[12,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[13,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[14,4]$"], true, sourceName: "nczzjzg");
                this.SplitCell(this["$j2_3f[15,4]$"], true, sourceName: "nczzjzg");

                // Row 17 of column 4 gets the same trim: false and the same three WPJZGS lookups
                // as its column-5 twin. It must come before the row-16 call that names it as a
                // child.
                this.SplitCell(this["$j2_3f[17,4]$"], true, sourceName: "nczzjzg", trim: false, newNPJXSS411Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], newNPJXSS413Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], newNPJXSS61Value: JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61]);

                // Same pairing as in column 5: parent row 16 with child row 17 under nmbzwcqpyry.
                // It runs before the row-3 Addition, which reads row 16.
                this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[16,4]$"], "nmbzwcqpyry", false, this["$j2_3f[17,4]$"]);

                // Column-4 subtotal of row 3 over rows 4–16. It must follow every column-4 split
                // above. It must also precede the row-90 column-4 call near the end, which takes
                // [3,4] as its last argument.
                this.Addition(this["$j2_3f[3,4]$"],
                    new string[]{
                        this["$j2_3f[4,4]$"],
                        this["$j2_3f[5,4]$"],
                        this["$j2_3f[6,4]$"],
                        this["$j2_3f[7,4]$"],
                        this["$j2_3f[8,4]$"],
                        this["$j2_3f[9,4]$"],
                        this["$j2_3f[10,4]$"],
                        this["$j2_3f[11,4]$"],
                        this["$j2_3f[12,4]$"],
                        this["$j2_3f[13,4]$"],
                        this["$j2_3f[14,4]$"],
                        this["$j2_3f[15,4]$"],
                        this["$j2_3f[16,4]$"]});


                // From column 3 on, each row is split with SplitCellWithQiZhong. Its last argument
                // is the same row's column-4 cell, so column 4 must be complete before any of
                // these calls. The source name stays nczzjzg, and rows 4–15 each pass a positional
                // false.
                this.SplitCellWithQiZhong(this["$j2_3f[4,3]$"], "nczzjzg", false, this["$j2_3f[4,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[5,3]$"], "nczzjzg", false, this["$j2_3f[5,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[6,3]$"], "nczzjzg", false, this["$j2_3f[6,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[7,3]$"], "nczzjzg", false, this["$j2_3f[7,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[8,3]$"], "nczzjzg", false, this["$j2_3f[8,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[9,3]$"], "nczzjzg", false, this["$j2_3f[9,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[10,3]$"], "nczzjzg", false, this["$j2_3f[10,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[11,3]$"], "nczzjzg", false, this["$j2_3f[11,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[12,3]$"], "nczzjzg", false, this["$j2_3f[12,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[13,3]$"], "nczzjzg", false, this["$j2_3f[13,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[14,3]$"], "nczzjzg", false, this["$j2_3f[14,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[15,3]$"], "nczzjzg", false, this["$j2_3f[15,4]$"]);

                // Row 17 of column 3 passes the three WPJZGS lookups positionally, ahead of its
                // column-4 neighbour, where columns 5 and 4 passed them as named arguments. It
                // runs before row 16, because the next call lists [17,3] as a child.
                this.SplitCellWithQiZhong(this["$j2_3f[17,3]$"], "nczzjzg", false, JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61], this["$j2_3f[17,4]$"]);

                // Row 16 receives an array holding its child's column-3 cell, followed by the
                // column-4 cells of rows 16 and 17. The parent is therefore handed its own
                // right-hand neighbour and its child's. No source name is passed, whereas the
                // column-5 and column-4 calls for row 16 pass nmbzwcqpyry.
                this.SplitCellWithQiZhongAndChildren(this["$j2_3f[16,3]$"], new string[] { this["$j2_3f[17,3]$"] }, this["$j2_3f[16,4]$"], this["$j2_3f[17,4]$"]);

                // Column-3 subtotal of row 3 over the same thirteen rows 4–16; row 17 again
                // reaches it only through row 16.
                this.Addition(this["$j2_3f[3,3]$"],
                    new string[]{
                        this["$j2_3f[4,3]$"],
                        this["$j2_3f[5,3]$"],
                        this["$j2_3f[6,3]$"],
                        this["$j2_3f[7,3]$"],
                        this["$j2_3f[8,3]$"],
                        this["$j2_3f[9,3]$"],
                        this["$j2_3f[10,3]$"],
                        this["$j2_3f[11,3]$"],
                        this["$j2_3f[12,3]$"],
                        this["$j2_3f[13,3]$"],
                        this["$j2_3f[14,3]$"],
                        this["$j2_3f[15,3]$"],
                        this["$j2_3f[16,3]$"]});

                // Column 2 follows the column-3 pattern one step to the left: each row takes its
                // column-3 cell, so column 3 must be finished first. The source name changes here
                // from nczzjzg, used in columns 5, 4 and 3, to mczzjzg.
                this.SplitCellWithQiZhong(this["$j2_3f[4,2]$"], "mczzjzg", false, this["$j2_3f[4,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[5,2]$"], "mczzjzg", false, this["$j2_3f[5,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[6,2]$"], "mczzjzg", false, this["$j2_3f[6,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[7,2]$"], "mczzjzg", false, this["$j2_3f[7,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[8,2]$"], "mczzjzg", false, this["$j2_3f[8,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[9,2]$"], "mczzjzg", false, this["$j2_3f[9,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[10,2]$"], "mczzjzg", false, this["$j2_3f[10,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[11,2]$"], "mczzjzg", false, this["$j2_3f[11,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[12,2]$"], "mczzjzg", false, this["$j2_3f[12,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[13,2]$"], "mczzjzg", false, this["$j2_3f[13,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[14,2]$"], "mczzjzg", false, this["$j2_3f[14,3]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[15,2]$"], "mczzjzg", false, this["$j2_3f[15,3]$"]);

                // Row 17 of column 2 again carries the three WPJZGS lookups positionally, followed
                // by its column-3 neighbour. It must precede the row-16 parent call.
                this.SplitCellWithQiZhong(this["$j2_3f[17,2]$"], "mczzjzg", false, JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM411], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.WPJZGS[XXLBDMEnum.XXLBDM61], this["$j2_3f[17,3]$"]);

                // Parent row 16 of column 2 gets the child array {[17,2]} and then the column-3
                // cells of rows 16 and 17, mirroring the column-3 call.
                this.SplitCellWithQiZhongAndChildren(this["$j2_3f[16,2]$"], new string[] { this["$j2_3f[17,2]$"] }, this["$j2_3f[16,3]$"], this["$j2_3f[17,3]$"]);

                // Column-2 subtotal of row 3 over rows 4–16. Row 3 of column 1 is not built from
                // this cell; it is built further down from rows 4–16 of column 1.
                this.Addition(this["$j2_3f[3,2]$"],
                    new string[]{
                        this["$j2_3f[4,2]$"],
                        this["$j2_3f[5,2]$"],
                        this["$j2_3f[6,2]$"],
                        this["$j2_3f[7,2]$"],
                        this["$j2_3f[8,2]$"],
                        this["$j2_3f[9,2]$"],
                        this["$j2_3f[10,2]$"],
                        this["$j2_3f[11,2]$"],
                        this["$j2_3f[12,2]$"],
                        this["$j2_3f[13,2]$"],
                        this["$j2_3f[14,2]$"],
                        this["$j2_3f[15,2]$"],
                        this["$j2_3f[16,2]$"]});

                // Column 1 of each leaf row is the Addition of that row's columns 2 and 5; columns
                // 3 and 4 are not passed. For example, [4,1] is built from [4,2] and [4,5], so
                // both must already be final, which is why column 1 is handled after every other
                // column of this group.
                this.Addition(this["$j2_3f[4,1]$"], this["$j2_3f[4,2]$"], this["$j2_3f[4,5]$"]);
                this.Addition(this["$j2_3f[5,1]$"], this["$j2_3f[5,2]$"], this["$j2_3f[5,5]$"]);
                this.Addition(this["$j2_3f[6,1]$"], this["$j2_3f[6,2]$"], this["$j2_3f[6,5]$"]);
                this.Addition(this["$j2_3f[7,1]$"], this["$j2_3f[7,2]$"], this["$j2_3f[7,5]$"]);
                this.Addition(this["$j2_3f[8,1]$"], this["$j2_3f[8,2]$"], this["$j2_3f[8,5]$"]);
                this.Addition(this["$j2_3f[9,1]$"], this["$j2_3f[9,2]$"], this["$j2_3f[9,5]$"]);
                this.Addition(this["$j2_3f[10,1]$"], this["$j2_3f[10,2]$"], this["$j2_3f[10,5]$"]);
                this.Addition(this["$j2_3f[11,1]$"], this["$j2_3f[11,2]$"], this["$j2_3f[11,5]$"]);
                this.Addition(this["$j2_3f[12,1]$"], this["$j2_3f[12,2]$"], this["$j2_3f[12,5]$"]);
                this.Addition(this["$j2_3f[13,1]$"], this["$j2_3f[13,2]$"], this["$j2_3f[13,5]$"]);
                this.Addition(this["$j2_3f[14,1]$"], this["$j2_3f[14,2]$"], this["$j2_3f[14,5]$"]);
                this.Addition(this["$j2_3f[15,1]$"], this["$j2_3f[15,2]$"], this["$j2_3f[15,5]$"]);

                // Row 17 of column 1 is derived the same way from its own columns 2 and 5. The
                // order of rows 17 and 16 here does not matter, because neither call reads the
                // other row's column-1 cell.
                this.Addition(this["$j2_3f[17,1]$"], this["$j2_3f[17,2]$"], this["$j2_3f[17,5]$"]);

                this.Addition(this["$j2_3f[16,1]$"], this["$j2_3f[16,2]$"], this["$j2_3f[16,5]$"]);

                // Row 3 of column 1 is built from the column-1 cells of rows 4–16, not from [3,2]
                // and [3,5]. It therefore depends on the per-row column-1 results just above and
                // must stay below them.
                this.Addition(this["$j2_3f[3,1]$"],
                    new string[]{
                        this["$j2_3f[4,1]$"],
                        this["$j2_3f[5,1]$"],
                        this["$j2_3f[6,1]$"],
                        this["$j2_3f[7,1]$"],
                        this["$j2_3f[8,1]$"],
                        this["$j2_3f[9,1]$"],
                        this["$j2_3f[10,1]$"],
                        this["$j2_3f[11,1]$"],
                        this["$j2_3f[12,1]$"],
                        this["$j2_3f[13,1]$"],
                        this["$j2_3f[14,1]$"],
                        this["$j2_3f[15,1]$"],
                        this["$j2_3f[16,1]$"]});

            #endregion

            #region Öи߸ß

            // Both flags start false and are only set and read inside the XXLBDM412/XXLBDM415
            // case. For XXLBDM414, or for any value with no case, they remain false and play no
            // part.
            bool hasHuoShiBuZhu = false;
            bool hasMianFeiJiaoKeShu = false;

            // Rows 26–30 are handled according to Setting.XXLBDM. XXLBDM412 and XXLBDM415 share
            // one path and XXLBDM414 has another. There is no default, so any other value leaves
            // these rows without a call here. Row 26 is still listed in the row-18 subtotals
            // below, so this switch must run before them.
            switch (JTableZXXCFAutoExecutor.Setting.XXLBDM)
            {
                #region Öи߸߿ÉÒÔÓÐ½±Ñ§½ð£¬Ò²¿ÉÒÔÓÐÃâ·Ñ½Ìïп°

                case XXLBDMEnum.XXLBDM412:
                case XXLBDMEnum.XXLBDM415:
                    // Both flags come from shared static settings. hasHuoShiBuZhu decides how row 29 is
                    // split and hasMianFeiJiaoKeShu decides how row 30 is split, in every column.
                    hasHuoShiBuZhu = JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu;
                    hasMianFeiJiaoKeShu = JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu;

                    // Rows 27 and 28 of column 5 are split with default arguments whatever the
                    // flags hold.
                    this.SplitCell(this["$j2_3f[27,5]$"]);
                    this.SplitCell(this["$j2_3f[28,5]$"]);

                    if (hasHuoShiBuZhu)
                    {
                        // With the flag set, row 29 gets a plain default split, the same as rows
                        // 27 and 28.
                        this.SplitCell(this["$j2_3f[29,5]$"]);
                    }
                    else
                    {
                        // Without the flag, row 29 is split with true, 0d and the NPJXSS entries
                        // for XXLBDM413 and XXLBDM61. This block reads the NPJXSS table, whereas
                        // row 17 above reads WPJZGS.
                        this.SplitCell(this["$j2_3f[29,5]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    if (hasMianFeiJiaoKeShu)
                    {
                        this.SplitCell(this["$j2_3f[30,5]$"]);
                    }
                    else
                    {
                        // Row 30 makes the same two-way choice as row 29, but from
                        // hasMianFeiJiaoKeShu. The two rows can therefore take different forms in
                        // the same run, for example row 29 plain and row 30 with the NPJXSS
                        // values.
                        this.SplitCell(this["$j2_3f[30,5]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    // Row 26 of column 5 is split with rows 27–30 passed after it, so all four
                    // sub-rows must be split before this call.
                    this.SplitCellWithQiZhong(this["$j2_3f[26,5]$"], this["$j2_3f[27,5]$"], this["$j2_3f[28,5]$"], this["$j2_3f[29,5]$"], this["$j2_3f[30,5]$"]);

                    // Column 4 repeats the column-5 sequence exactly, with the same flag-driven
                    // choices for rows 29 and 30. In this path it receives no column-5 cell,
                    // unlike column 3 elsewhere, which takes column 4.
                    this.SplitCell(this["$j2_3f[27,4]$"]);
                    this.SplitCell(this["$j2_3f[28,4]$"]);

                    if (hasHuoShiBuZhu)
                    {
                        this.SplitCell(this["$j2_3f[29,4]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[29,4]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    if (hasMianFeiJiaoKeShu)
                    {
                        this.SplitCell(this["$j2_3f[30,4]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[30,4]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    this.SplitCellWithQiZhong(this["$j2_3f[26,4]$"], this["$j2_3f[27,4]$"], this["$j2_3f[28,4]$"], this["$j2_3f[29,4]$"], this["$j2_3f[30,4]$"]);

                    // Columns 3 and 2 in this path also use plain SplitCell rather than
                    // SplitCellWithQiZhong with a right-hand neighbour. As a result, each of
                    // columns 5 to 2 is derived here without reference to the other columns.
                    this.SplitCell(this["$j2_3f[27,3]$"]);
                    this.SplitCell(this["$j2_3f[28,3]$"]);

                    if (hasHuoShiBuZhu)
                    {
                        this.SplitCell(this["$j2_3f[29,3]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[29,3]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    if (hasMianFeiJiaoKeShu)
                    {
                        this.SplitCell(this["$j2_3f[30,3]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[30,3]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    // Row 26 of column 3 takes only rows 27–30 of column 3 and no column-4 cell,
                    // matching the column-5 and column-4 calls.
                    this.SplitCellWithQiZhong(this["$j2_3f[26,3]$"], this["$j2_3f[27,3]$"], this["$j2_3f[28,3]$"], this["$j2_3f[29,3]$"], this["$j2_3f[30,3]$"]);

                    this.SplitCell(this["$j2_3f[27,2]$"]);
                    this.SplitCell(this["$j2_3f[28,2]$"]);

                    if (hasHuoShiBuZhu)
                    {
                        this.SplitCell(this["$j2_3f[29,2]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[29,2]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    if (hasMianFeiJiaoKeShu)
                    {
                        this.SplitCell(this["$j2_3f[30,2]$"]);
                    }
                    else
                    {
                        this.SplitCell(this["$j2_3f[30,2]$"], true, 0d, JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM413], JTableZXXCFAutoExecutor.NPJXSS[XXLBDMEnum.XXLBDM61]);
                    }

                    // Row 26 of column 2 is split after rows 27–30 of column 2, as in the other
                    // columns of this path.
                    this.SplitCellWithQiZhong(this["$j2_3f[26,2]$"], this["$j2_3f[27,2]$"], this["$j2_3f[28,2]$"], this["$j2_3f[29,2]$"], this["$j2_3f[30,2]$"]);

                    // Column 1 of rows 26–30 is the Addition of each row's columns 2 and 5. Row 26
                    // is therefore derived from its own columns rather than from rows 27–30 of
                    // column 1.
                    this.Addition(this["$j2_3f[26,1]$"], this["$j2_3f[26,2]$"], this["$j2_3f[26,5]$"]);

                    this.Addition(this["$j2_3f[27,1]$"], this["$j2_3f[27,2]$"], this["$j2_3f[27,5]$"]);
                    this.Addition(this["$j2_3f[28,1]$"], this["$j2_3f[28,2]$"], this["$j2_3f[28,5]$"]);
                    this.Addition(this["$j2_3f[29,1]$"], this["$j2_3f[29,2]$"], this["$j2_3f[29,5]$"]);
                    this.Addition(this["$j2_3f[30,1]$"], this["$j2_3f[30,2]$"], this["$j2_3f[30,5]$"]);
                    break;

                #endregion

                #region Öи߸ß²»¿ÉÒÔÓÐ½±Ñ§½ð

                // XXLBDM414 path: no column-5 cell of rows 26–30 receives a call in this method.
                // The chain starts in column 4 with one SplitBothCellAndQiZhong call that takes
                // parent row 26 together with rows 27–30.
                case XXLBDMEnum.XXLBDM414:
                    this.SplitBothCellAndQiZhong(this["$j2_3f[26,4]$"], this["$j2_3f[27,4]$"], this["$j2_3f[28,4]$"], this["$j2_3f[29,4]$"], this["$j2_3f[30,4]$"]);

                    // Rows 27–30 of column 3 each take their column-4 neighbour. Row 26 is then
                    // split last, so that its children are final first.
                    this.SplitCellWithQiZhong(this["$j2_3f[27,3]$"], this["$j2_3f[27,4]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[28,3]$"], this["$j2_3f[28,4]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[29,3]$"], this["$j2_3f[29,4]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[30,3]$"], this["$j2_3f[30,4]$"]);
                    // Parent row 26 of column 3 gets the array of its four children's column-3
                    // cells, then the column-4 cells of rows 26 to 30 in order.
                    this.SplitCellWithQiZhongAndChildren(this["$j2_3f[26,3]$"], new string[] { this["$j2_3f[27,3]$"], this["$j2_3f[28,3]$"], this["$j2_3f[29,3]$"], this["$j2_3f[30,3]$"] }, this["$j2_3f[26,4]$"], this["$j2_3f[27,4]$"], this["$j2_3f[28,4]$"], this["$j2_3f[29,4]$"], this["$j2_3f[30,4]$"]);

                    // Column 2 repeats that children-then-parent order against column 3.
                    this.SplitCellWithQiZhong(this["$j2_3f[27,2]$"], this["$j2_3f[27,3]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[28,2]$"], this["$j2_3f[28,3]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[29,2]$"], this["$j2_3f[29,3]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[30,2]$"], this["$j2_3f[30,3]$"]);
                    this.SplitCellWithQiZhongAndChildren(this["$j2_3f[26,2]$"], new string[] { this["$j2_3f[27,2]$"], this["$j2_3f[28,2]$"], this["$j2_3f[29,2]$"], this["$j2_3f[30,2]$"] }, this["$j2_3f[26,3]$"], this["$j2_3f[27,3]$"], this["$j2_3f[28,3]$"], this["$j2_3f[29,3]$"], this["$j2_3f[30,3]$"]);

                    // In this path column 1 is split from column 2 with SplitCellWithQiZhong, not
                    // built as columns 2 plus 5 as in the other case. Column 5 therefore takes no
                    // part in rows 26–30 when XXLBDM is XXLBDM414.
                    this.SplitCellWithQiZhong(this["$j2_3f[27,1]$"], this["$j2_3f[27,2]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[28,1]$"], this["$j2_3f[28,2]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[29,1]$"], this["$j2_3f[29,2]$"]);
                    this.SplitCellWithQiZhong(this["$j2_3f[30,1]$"], this["$j2_3f[30,2]$"]);
                    // Row 26 of column 1 comes last, after its four children in column 1, with the
                    // column-2 cells of rows 26–30 as right-hand inputs.
                    this.SplitCellWithQiZhongAndChildren(this["$j2_3f[26,1]$"], new string[] { this["$j2_3f[27,1]$"], this["$j2_3f[28,1]$"], this["$j2_3f[29,1]$"], this["$j2_3f[30,1]$"] }, this["$j2_3f[26,2]$"], this["$j2_3f[27,2]$"], this["$j2_3f[28,2]$"], this["$j2_3f[29,2]$"], this["$j2_3f[30,2]$"]);
                    break;

                #endregion
            }

            #endregion

            #region ²¹Öú¸ñ¼¶

            // Rows 19 and 20 use the source name nmltxry; rows 21–25, 31 and 32 are split with
            // defaults. Rows 26–30 do not appear, because the switch above has already handled
            // them for the XXLBDM values it covers.
            this.SplitCell(this["$j2_3f[19,5]$"], true, sourceName: "nmltxry");
            this.SplitCell(this["$j2_3f[20,5]$"], true, sourceName: "nmltxry");
            this.SplitCell(this["$j2_3f[21,5]$"]);
            this.SplitCell(this["$j2_3f[22,5]$"]);
            this.SplitCell(this["$j2_3f[23,5]$"]);
            this.SplitCell(this["$j2_3f[24,5]$"]);
            this.SplitCell(this["$j2_3f[25,5]$"]);
            this.SplitCell(this["$j2_3f[31,5]$"]);
            this.SplitCell(this["$j2_3f[32,5]$"]);

            // Row 18 of column 5 is derived from ten cells: rows 19–25, row 26 from the switch,
            // then rows 31 and 32. Rows 27–30 are not listed and reach row 18 only through row 26.
            // Under XXLBDM414, [26,5] has no call in this method before it is read here.
            this.Addition(this["$j2_3f[18,5]$"],
                this["$j2_3f[19,5]$"],
                this["$j2_3f[20,5]$"],
                this["$j2_3f[21,5]$"],
                this["$j2_3f[22,5]$"],
                this["$j2_3f[23,5]$"],
                this["$j2_3f[24,5]$"],
                this["$j2_3f[25,5]$"],
                this["$j2_3f[26,5]$"],
                this["$j2_3f[31,5]$"],
                this["$j2_3f[32,5]$"]);


            // Column 4 mirrors column 5 for the same rows; rows 19 and 20 again carry nmltxry.
            this.SplitCell(this["$j2_3f[19,4]$"], true, sourceName: "nmltxry");
            this.SplitCell(this["$j2_3f[20,4]$"], true, sourceName: "nmltxry");
            this.SplitCell(this["$j2_3f[21,4]$"]);
            this.SplitCell(this["$j2_3f[22,4]$"]);
            this.SplitCell(this["$j2_3f[23,4]$"]);
            this.SplitCell(this["$j2_3f[24,4]$"]);
            this.SplitCell(this["$j2_3f[25,4]$"]);
            this.SplitCell(this["$j2_3f[31,4]$"]);
            this.SplitCell(this["$j2_3f[32,4]$"]);

            // Column-4 subtotal of row 18 over the same ten cells. It includes [26,4], which both
            // switch paths produce.
            this.Addition(this["$j2_3f[18,4]$"],
                this["$j2_3f[19,4]$"],
                this["$j2_3f[20,4]$"],
                this["$j2_3f[21,4]$"],
                this["$j2_3f[22,4]$"],
                this["$j2_3f[23,4]$"],
                this["$j2_3f[24,4]$"],
                this["$j2_3f[25,4]$"],
                this["$j2_3f[26,4]$"],
                this["$j2_3f[31,4]$"],
                this["$j2_3f[32,4]$"]);

            // Rows 19 and 20 of column 3 use SplitBothCellAndQiZhongAndChildren with true, nmltxry
            // and false. They pass the same row's column-4 cell in the last slot, the slot where
            // row 16 passes its child row 17, so [19,4] and [20,4] must be final first.
            this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[19,3]$"], "nmltxry", false, this["$j2_3f[19,4]$"]);
            this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[20,3]$"], "nmltxry", false, this["$j2_3f[20,4]$"]);
            // Rows 21–25, 31 and 32 of column 3 take their column-4 neighbour through
            // SplitCellWithQiZhong, with no source name.
            this.SplitCellWithQiZhong(this["$j2_3f[21,3]$"], this["$j2_3f[21,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[22,3]$"], this["$j2_3f[22,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[23,3]$"], this["$j2_3f[23,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[24,3]$"], this["$j2_3f[24,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[25,3]$"], this["$j2_3f[25,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[31,3]$"], this["$j2_3f[31,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[32,3]$"], this["$j2_3f[32,4]$"]);

            // Column-3 subtotal of row 18. It must follow the column-3 splits above and, for
            // [26,3], the switch.
            this.Addition(this["$j2_3f[18,3]$"],
                this["$j2_3f[19,3]$"],
                this["$j2_3f[20,3]$"],
                this["$j2_3f[21,3]$"],
                this["$j2_3f[22,3]$"],
                this["$j2_3f[23,3]$"],
                this["$j2_3f[24,3]$"],
                this["$j2_3f[25,3]$"],
                this["$j2_3f[26,3]$"],
                this["$j2_3f[31,3]$"],
                this["$j2_3f[32,3]$"]);

            // Column 2 of rows 19 and 20 repeats the column-3 call one column to the left, with
            // the column-3 cell as the last argument.
            this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[19,2]$"], "nmltxry", false, this["$j2_3f[19,3]$"]);

            this.SplitBothCellAndQiZhongAndChildren(true, this["$j2_3f[20,2]$"], "nmltxry", false, this["$j2_3f[20,3]$"]);

            // The remaining rows of column 2 take their column-3 neighbour, so the column-3 block
            // above must stay before this one.
            this.SplitCellWithQiZhong(this["$j2_3f[21,2]$"], this["$j2_3f[21,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[22,2]$"], this["$j2_3f[22,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[23,2]$"], this["$j2_3f[23,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[24,2]$"], this["$j2_3f[24,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[25,2]$"], this["$j2_3f[25,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[31,2]$"], this["$j2_3f[31,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[32,2]$"], this["$j2_3f[32,3]$"]);

            // Column-2 subtotal of row 18 over the same ten rows.
            this.Addition(this["$j2_3f[18,2]$"],
                this["$j2_3f[19,2]$"],
                this["$j2_3f[20,2]$"],
                this["$j2_3f[21,2]$"],
                this["$j2_3f[22,2]$"],
                this["$j2_3f[23,2]$"],
                this["$j2_3f[24,2]$"],
                this["$j2_3f[25,2]$"],
                this["$j2_3f[26,2]$"],
                this["$j2_3f[31,2]$"],
                this["$j2_3f[32,2]$"]);

            // Column 1 of rows 19–25, 31 and 32 is the Addition of each row's columns 2 and 5.
            // Rows 26–30 already received their column-1 values inside the switch.
            this.Addition(this["$j2_3f[19,1]$"], this["$j2_3f[19,2]$"], this["$j2_3f[19,5]$"]);
            this.Addition(this["$j2_3f[20,1]$"], this["$j2_3f[20,2]$"], this["$j2_3f[20,5]$"]);
            this.Addition(this["$j2_3f[21,1]$"], this["$j2_3f[21,2]$"], this["$j2_3f[21,5]$"]);
            this.Addition(this["$j2_3f[22,1]$"], this["$j2_3f[22,2]$"], this["$j2_3f[22,5]$"]);
            this.Addition(this["$j2_3f[23,1]$"], this["$j2_3f[23,2]$"], this["$j2_3f[23,5]$"]);
            this.Addition(this["$j2_3f[24,1]$"], this["$j2_3f[24,2]$"], this["$j2_3f[24,5]$"]);
            this.Addition(this["$j2_3f[25,1]$"], this["$j2_3f[25,2]$"], this["$j2_3f[25,5]$"]);
            this.Addition(this["$j2_3f[31,1]$"], this["$j2_3f[31,2]$"], this["$j2_3f[31,5]$"]);
            this.Addition(this["$j2_3f[32,1]$"], this["$j2_3f[32,2]$"], this["$j2_3f[32,5]$"]);

            // Row 18 of column 1 comes from [18,2] and [18,5]. This differs from row 3, whose
            // column 1 is built from rows 4–16 of column 1.
            this.Addition(this["$j2_3f[18,1]$"], this["$j2_3f[18,2]$"], this["$j2_3f[18,5]$"]);

            #endregion

            #region ´ýÅсˮÖÎÀíÊÇÖÁ£¨¾°ÇøÄÚÅ®ÒÁË¿ÉÕÌÕÆÖÊ´«Èý£©

            // Rows 34–40 of column 5 have no sub-rows and get default splits.
            this.SplitCell(this["$j2_3f[34,5]$"]);
            this.SplitCell(this["$j2_3f[35,5]$"]);
            this.SplitCell(this["$j2_3f[36,5]$"]);
            this.SplitCell(this["$j2_3f[37,5]$"]);
            this.SplitCell(this["$j2_3f[38,5]$"]);
            this.SplitCell(this["$j2_3f[39,5]$"]);
            this.SplitCell(this["$j2_3f[40,5]$"]);

            // Parent rows are split together with their sub-rows in a single
            // SplitBothCellAndQiZhong call. Row 41 takes sub-row 42 here; the same form follows
            // for 43 with 44–46, 48 with 49–50, 56 with 57–58, 65 with 66 and 68 with 69–71.
            this.SplitBothCellAndQiZhong(this["$j2_3f[41,5]$"], this["$j2_3f[42,5]$"]);

            this.SplitBothCellAndQiZhong(this["$j2_3f[43,5]$"], this["$j2_3f[44,5]$"], this["$j2_3f[45,5]$"], this["$j2_3f[46,5]$"]);

            // Row 47 stands alone between the 43 and 48 groups.
            this.SplitCell(this["$j2_3f[47,5]$"]);

            this.SplitBothCellAndQiZhong(this["$j2_3f[48,5]$"], this["$j2_3f[49,5]$"], this["$j2_3f[50,5]$"]);

            this.SplitCell(this["$j2_3f[51,5]$"]);
            this.SplitCell(this["$j2_3f[52,5]$"]);
            this.SplitCell(this["$j2_3f[53,5]$"]);
            this.SplitCell(this["$j2_3f[54,5]$"]);
            this.SplitCell(this["$j2_3f[55,5]$"]);

            // Rows 57 and 58 belong to row 56 and get no separate SplitCell in column 5.
            this.SplitBothCellAndQiZhong(this["$j2_3f[56,5]$"], this["$j2_3f[57,5]$"], this["$j2_3f[58,5]$"]);
            this.SplitCell(this["$j2_3f[59,5]$"]);
            this.SplitCell(this["$j2_3f[60,5]$"]);
            this.SplitCell(this["$j2_3f[61,5]$"]);
            this.SplitCell(this["$j2_3f[62,5]$"]);
            this.SplitCell(this["$j2_3f[63,5]$"]);
            this.SplitCell(this["$j2_3f[64,5]$"]);

            this.SplitBothCellAndQiZhong(this["$j2_3f[65,5]$"], this["$j2_3f[66,5]$"]);
            this.SplitCell(this["$j2_3f[67,5]$"]);

            this.SplitBothCellAndQiZhong(this["$j2_3f[68,5]$"], this["$j2_3f[69,5]$"], this["$j2_3f[70,5]$"], this["$j2_3f[71,5]$"]);

            // Row 33 of column 5 is derived from 26 top-level rows. Sub-rows 42, 44–46, 49, 50,
            // 57, 58, 66 and 69–71 are left out, since each reaches row 33 through its parent. A
            // new sub-row belongs in its parent's call, not in this list.
            this.Addition(this["$j2_3f[33,5]$"],
                this["$j2_3f[34,5]$"],
                this["$j2_3f[35,5]$"],
                this["$j2_3f[36,5]$"],
                this["$j2_3f[37,5]$"],
                this["$j2_3f[38,5]$"],
                this["$j2_3f[39,5]$"],
                this["$j2_3f[40,5]$"],
                this["$j2_3f[41,5]$"],
                this["$j2_3f[43,5]$"],
                this["$j2_3f[47,5]$"],
                this["$j2_3f[48,5]$"],
                this["$j2_3f[51,5]$"],
                this["$j2_3f[52,5]$"],
                this["$j2_3f[53,5]$"],
                this["$j2_3f[54,5]$"],
                this["$j2_3f[55,5]$"],
                this["$j2_3f[56,5]$"],
                this["$j2_3f[59,5]$"],
                this["$j2_3f[60,5]$"],
                this["$j2_3f[61,5]$"],
                this["$j2_3f[62,5]$"],
                this["$j2_3f[63,5]$"],
                this["$j2_3f[64,5]$"],
                this["$j2_3f[65,5]$"],
                this["$j2_3f[67,5]$"],
                this["$j2_3f[68,5]$"]
                );



            // Column 4 repeats the column-5 calls row for row, including the same parent and
            // sub-row groupings, and reads no column-5 cell.
            this.SplitCell(this["$j2_3f[34,4]$"]);
            this.SplitCell(this["$j2_3f[35,4]$"]);
            this.SplitCell(this["$j2_3f[36,4]$"]);
            this.SplitCell(this["$j2_3f[37,4]$"]);
            this.SplitCell(this["$j2_3f[38,4]$"]);
            this.SplitCell(this["$j2_3f[39,4]$"]);
            this.SplitCell(this["$j2_3f[40,4]$"]);
            // Parent 41 with sub-row 42 in column 4, in the same grouping as in column 5.
            this.SplitBothCellAndQiZhong(this["$j2_3f[41,4]$"], this["$j2_3f[42,4]$"]);
            this.SplitBothCellAndQiZhong(this["$j2_3f[43,4]$"], this["$j2_3f[44,4]$"], this["$j2_3f[45,4]$"], this["$j2_3f[46,4]$"]);
            this.SplitCell(this["$j2_3f[47,4]$"]);
            this.SplitBothCellAndQiZhong(this["$j2_3f[48,4]$"], this["$j2_3f[49,4]$"], this["$j2_3f[50,4]$"]);
            this.SplitCell(this["$j2_3f[51,4]$"]);
            this.SplitCell(this["$j2_3f[52,4]$"]);
            this.SplitCell(this["$j2_3f[53,4]$"]);
            this.SplitCell(this["$j2_3f[54,4]$"]);
            this.SplitCell(this["$j2_3f[55,4]$"]);
            this.SplitBothCellAndQiZhong(this["$j2_3f[56,4]$"], this["$j2_3f[57,4]$"], this["$j2_3f[58,4]$"]);
            this.SplitCell(this["$j2_3f[59,4]$"]);
            this.SplitCell(this["$j2_3f[60,4]$"]);
            this.SplitCell(this["$j2_3f[61,4]$"]);
            this.SplitCell(this["$j2_3f[62,4]$"]);
            this.SplitCell(this["$j2_3f[63,4]$"]);
            this.SplitCell(this["$j2_3f[64,4]$"]);
            this.SplitBothCellAndQiZhong(this["$j2_3f[65,4]$"], this["$j2_3f[66,4]$"]);
            this.SplitCell(this["$j2_3f[67,4]$"]);
            this.SplitBothCellAndQiZhong(this["$j2_3f[68,4]$"], this["$j2_3f[69,4]$"], this["$j2_3f[70,4]$"], this["$j2_3f[71,4]$"]);

            // Column-4 subtotal of row 33 over the same 26 top-level rows.
            this.Addition(this["$j2_3f[33,4]$"],
                this["$j2_3f[34,4]$"],
                this["$j2_3f[35,4]$"],
                this["$j2_3f[36,4]$"],
                this["$j2_3f[37,4]$"],
                this["$j2_3f[38,4]$"],
                this["$j2_3f[39,4]$"],
                this["$j2_3f[40,4]$"],
                this["$j2_3f[41,4]$"],
                this["$j2_3f[43,4]$"],
                this["$j2_3f[47,4]$"],
                this["$j2_3f[48,4]$"],
                this["$j2_3f[51,4]$"],
                this["$j2_3f[52,4]$"],
                this["$j2_3f[53,4]$"],
                this["$j2_3f[54,4]$"],
                this["$j2_3f[55,4]$"],
                this["$j2_3f[56,4]$"],
                this["$j2_3f[59,4]$"],
                this["$j2_3f[60,4]$"],
                this["$j2_3f[61,4]$"],
                this["$j2_3f[62,4]$"],
                this["$j2_3f[63,4]$"],
                this["$j2_3f[64,4]$"],
                this["$j2_3f[65,4]$"],
                this["$j2_3f[67,4]$"],
                this["$j2_3f[68,4]$"]
                );

            this.SplitCellWithQiZhong(this["$j2_3f[33,3]$"], this["$j2_3f[33,4]$"]);
            // Column 3 splits each row against its column-4 neighbour. For rows with sub-rows,
            // each sub-row is split first and the parent last through
            // SplitCellWithQiZhongAndChildren.
            this.SplitCellWithQiZhong(this["$j2_3f[34,3]$"], this["$j2_3f[34,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[35,3]$"], this["$j2_3f[35,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[36,3]$"], this["$j2_3f[36,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[37,3]$"], this["$j2_3f[37,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[38,3]$"], this["$j2_3f[38,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[39,3]$"], this["$j2_3f[39,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[40,3]$"], this["$j2_3f[40,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[42,3]$"], this["$j2_3f[42,4]$"]);
            // Parent 41 gets the array {[42,3]}, then its own column-4 cell and [42,4]. The same
            // shape repeats for each group below.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[41,3]$"], new string[] { this["$j2_3f[42,3]$"] }, this["$j2_3f[41,4]$"], this["$j2_3f[42,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[44,3]$"], this["$j2_3f[44,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[45,3]$"], this["$j2_3f[45,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[46,3]$"], this["$j2_3f[46,4]$"]);
            // For example, rows 44, 45 and 46 are split before parent 43. Its call lists [44,3],
            // [45,3] and [46,3] as children, then [43,4] to [46,4] as right-hand cells.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[43,3]$"], new string[] { this["$j2_3f[44,3]$"], this["$j2_3f[45,3]$"], this["$j2_3f[46,3]$"] }, this["$j2_3f[43,4]$"], this["$j2_3f[44,4]$"], this["$j2_3f[45,4]$"], this["$j2_3f[46,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[47,3]$"], this["$j2_3f[47,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[49,3]$"], this["$j2_3f[49,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[50,3]$"], this["$j2_3f[50,4]$"]);
            // Parent 48 is split after sub-rows 49 and 50, with their column-4 cells following its
            // own.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[48,3]$"], new string[] { this["$j2_3f[49,3]$"], this["$j2_3f[50,3]$"] }, this["$j2_3f[48,4]$"], this["$j2_3f[49,4]$"], this["$j2_3f[50,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[51,3]$"], this["$j2_3f[51,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[52,3]$"], this["$j2_3f[52,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[53,3]$"], this["$j2_3f[53,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[54,3]$"], this["$j2_3f[54,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[55,3]$"], this["$j2_3f[55,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[57,3]$"], this["$j2_3f[57,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[58,3]$"], this["$j2_3f[58,4]$"]);
            // Parent 56 is split after sub-rows 57 and 58.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[56,3]$"], new string[] { this["$j2_3f[57,3]$"], this["$j2_3f[58,3]$"] }, this["$j2_3f[56,4]$"], this["$j2_3f[57,4]$"], this["$j2_3f[58,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[59,3]$"], this["$j2_3f[59,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[60,3]$"], this["$j2_3f[60,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[61,3]$"], this["$j2_3f[61,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[62,3]$"], this["$j2_3f[62,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[63,3]$"], this["$j2_3f[63,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[64,3]$"], this["$j2_3f[64,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[66,3]$"], this["$j2_3f[66,4]$"]);
            // Parent 65 is split after its single sub-row 66.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[65,3]$"], new string[] { this["$j2_3f[66,3]$"] }, this["$j2_3f[65,4]$"], this["$j2_3f[66,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[67,3]$"], this["$j2_3f[67,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[69,3]$"], this["$j2_3f[69,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[70,3]$"], this["$j2_3f[70,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[71,3]$"], this["$j2_3f[71,4]$"]);
            // Parent 68 is the last group, split after sub-rows 69–71, with four column-4 cells
            // passed.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[68,3]$"], new string[] { this["$j2_3f[69,3]$"], this["$j2_3f[70,3]$"], this["$j2_3f[71,3]$"] }, this["$j2_3f[68,4]$"], this["$j2_3f[69,4]$"], this["$j2_3f[70,4]$"], this["$j2_3f[71,4]$"]);

            // Column-3 subtotal of row 33 over the 26 top-level rows. It runs only after every
            // column-3 split above.
            this.Addition(this["$j2_3f[33,3]$"],
                this["$j2_3f[34,3]$"],
                this["$j2_3f[35,3]$"],
                this["$j2_3f[36,3]$"],
                this["$j2_3f[37,3]$"],
                this["$j2_3f[38,3]$"],
                this["$j2_3f[39,3]$"],
                this["$j2_3f[40,3]$"],
                this["$j2_3f[41,3]$"],
                this["$j2_3f[43,3]$"],
                this["$j2_3f[47,3]$"],
                this["$j2_3f[48,3]$"],
                this["$j2_3f[51,3]$"],
                this["$j2_3f[52,3]$"],
                this["$j2_3f[53,3]$"],
                this["$j2_3f[54,3]$"],
                this["$j2_3f[55,3]$"],
                this["$j2_3f[56,3]$"],
                this["$j2_3f[59,3]$"],
                this["$j2_3f[60,3]$"],
                this["$j2_3f[61,3]$"],
                this["$j2_3f[62,3]$"],
                this["$j2_3f[63,3]$"],
                this["$j2_3f[64,3]$"],
                this["$j2_3f[65,3]$"],
                this["$j2_3f[67,3]$"],
                this["$j2_3f[68,3]$"]
                );

            // Column 2 follows the column-3 sequence, each row now taking its column-3 neighbour.
            // The same children-before-parent order holds for rows 41, 43, 48, 56, 65 and 68.
            this.SplitCellWithQiZhong(this["$j2_3f[34,2]$"], this["$j2_3f[34,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[35,2]$"], this["$j2_3f[35,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[36,2]$"], this["$j2_3f[36,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[37,2]$"], this["$j2_3f[37,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[38,2]$"], this["$j2_3f[38,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[39,2]$"], this["$j2_3f[39,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[40,2]$"], this["$j2_3f[40,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[42,2]$"], this["$j2_3f[42,3]$"]);
            // Parent 41 of column 2 takes {[42,2]} and the column-3 cells of rows 41 and 42.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[41,2]$"], new string[] { this["$j2_3f[42,2]$"] }, this["$j2_3f[41,3]$"], this["$j2_3f[42,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[44,2]$"], this["$j2_3f[44,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[45,2]$"], this["$j2_3f[45,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[46,2]$"], this["$j2_3f[46,3]$"]);
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[43,2]$"], new string[] { this["$j2_3f[44,2]$"], this["$j2_3f[45,2]$"], this["$j2_3f[46,2]$"] }, this["$j2_3f[43,3]$"], this["$j2_3f[44,3]$"], this["$j2_3f[45,3]$"], this["$j2_3f[46,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[47,2]$"], this["$j2_3f[47,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[49,2]$"], this["$j2_3f[49,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[50,2]$"], this["$j2_3f[50,3]$"]);
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[48,2]$"], new string[] { this["$j2_3f[49,2]$"], this["$j2_3f[50,2]$"] }, this["$j2_3f[48,3]$"], this["$j2_3f[49,3]$"], this["$j2_3f[50,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[51,2]$"], this["$j2_3f[51,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[52,2]$"], this["$j2_3f[52,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[53,2]$"], this["$j2_3f[53,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[54,2]$"], this["$j2_3f[54,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[55,2]$"], this["$j2_3f[55,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[57,2]$"], this["$j2_3f[57,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[58,2]$"], this["$j2_3f[58,3]$"]);
            // Parent 56 of column 2 comes after 57 and 58 and takes their column-3 cells with its
            // own.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[56,2]$"], new string[] { this["$j2_3f[57,2]$"], this["$j2_3f[58,2]$"] }, this["$j2_3f[56,3]$"], this["$j2_3f[57,3]$"], this["$j2_3f[58,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[59,2]$"], this["$j2_3f[59,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[60,2]$"], this["$j2_3f[60,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[61,2]$"], this["$j2_3f[61,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[62,2]$"], this["$j2_3f[62,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[63,2]$"], this["$j2_3f[63,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[64,2]$"], this["$j2_3f[64,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[66,2]$"], this["$j2_3f[66,3]$"]);
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[65,2]$"], new string[] { this["$j2_3f[66,2]$"] }, this["$j2_3f[65,3]$"], this["$j2_3f[66,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[67,2]$"], this["$j2_3f[67,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[69,2]$"], this["$j2_3f[69,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[70,2]$"], this["$j2_3f[70,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[71,2]$"], this["$j2_3f[71,3]$"]);
            // Parent 68 of column 2 closes the group splits, ahead of the column-2 subtotal.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[68,2]$"], new string[] { this["$j2_3f[69,2]$"], this["$j2_3f[70,2]$"], this["$j2_3f[71,2]$"] }, this["$j2_3f[68,3]$"], this["$j2_3f[69,3]$"], this["$j2_3f[70,3]$"], this["$j2_3f[71,3]$"]);

            // Column-2 subtotal of row 33 over the 26 top-level rows.
            this.Addition(this["$j2_3f[33,2]$"],
                this["$j2_3f[34,2]$"],
                this["$j2_3f[35,2]$"],
                this["$j2_3f[36,2]$"],
                this["$j2_3f[37,2]$"],
                this["$j2_3f[38,2]$"],
                this["$j2_3f[39,2]$"],
                this["$j2_3f[40,2]$"],
                this["$j2_3f[41,2]$"],
                this["$j2_3f[43,2]$"],
                this["$j2_3f[47,2]$"],
                this["$j2_3f[48,2]$"],
                this["$j2_3f[51,2]$"],
                this["$j2_3f[52,2]$"],
                this["$j2_3f[53,2]$"],
                this["$j2_3f[54,2]$"],
                this["$j2_3f[55,2]$"],
                this["$j2_3f[56,2]$"],
                this["$j2_3f[59,2]$"],
                this["$j2_3f[60,2]$"],
                this["$j2_3f[61,2]$"],
                this["$j2_3f[62,2]$"],
                this["$j2_3f[63,2]$"],
                this["$j2_3f[64,2]$"],
                this["$j2_3f[65,2]$"],
                this["$j2_3f[67,2]$"],
                this["$j2_3f[68,2]$"]
                );

            // Column 1 is the Addition of columns 2 and 5 for each row from 33 to 71, the subtotal
            // row and all sub-rows included. Row 33's column 1 therefore comes from its own
            // columns rather than from the rows below it.
            this.Addition(this["$j2_3f[33,1]$"], this["$j2_3f[33,2]$"], this["$j2_3f[33,5]$"]);
            this.Addition(this["$j2_3f[34,1]$"], this["$j2_3f[34,2]$"], this["$j2_3f[34,5]$"]);
            this.Addition(this["$j2_3f[35,1]$"], this["$j2_3f[35,2]$"], this["$j2_3f[35,5]$"]);
            this.Addition(this["$j2_3f[36,1]$"], this["$j2_3f[36,2]$"], this["$j2_3f[36,5]$"]);
            this.Addition(this["$j2_3f[37,1]$"], this["$j2_3f[37,2]$"], this["$j2_3f[37,5]$"]);
            this.Addition(this["$j2_3f[38,1]$"], this["$j2_3f[38,2]$"], this["$j2_3f[38,5]$"]);
            this.Addition(this["$j2_3f[39,1]$"], this["$j2_3f[39,2]$"], this["$j2_3f[39,5]$"]);
            this.Addition(this["$j2_3f[40,1]$"], this["$j2_3f[40,2]$"], this["$j2_3f[40,5]$"]);
            // Sub-rows are again listed before their parent in column 1, although each of these
            // calls reads only its own row's columns 2 and 5.
            this.Addition(this["$j2_3f[42,1]$"], this["$j2_3f[42,2]$"], this["$j2_3f[42,5]$"]);
            this.Addition(this["$j2_3f[41,1]$"], this["$j2_3f[41,2]$"], this["$j2_3f[41,5]$"]);
            this.Addition(this["$j2_3f[44,1]$"], this["$j2_3f[44,2]$"], this["$j2_3f[44,5]$"]);
            this.Addition(this["$j2_3f[45,1]$"], this["$j2_3f[45,2]$"], this["$j2_3f[45,5]$"]);
            this.Addition(this["$j2_3f[46,1]$"], this["$j2_3f[46,2]$"], this["$j2_3f[46,5]$"]);
            this.Addition(this["$j2_3f[43,1]$"], this["$j2_3f[43,2]$"], this["$j2_3f[43,5]$"]);
            this.Addition(this["$j2_3f[47,1]$"], this["$j2_3f[47,2]$"], this["$j2_3f[47,5]$"]);
            this.Addition(this["$j2_3f[49,1]$"], this["$j2_3f[49,2]$"], this["$j2_3f[49,5]$"]);
            this.Addition(this["$j2_3f[50,1]$"], this["$j2_3f[50,2]$"], this["$j2_3f[50,5]$"]);
            this.Addition(this["$j2_3f[48,1]$"], this["$j2_3f[48,2]$"], this["$j2_3f[48,5]$"]);
            this.Addition(this["$j2_3f[51,1]$"], this["$j2_3f[51,2]$"], this["$j2_3f[51,5]$"]);
            this.Addition(this["$j2_3f[52,1]$"], this["$j2_3f[52,2]$"], this["$j2_3f[52,5]$"]);
            this.Addition(this["$j2_3f[53,1]$"], this["$j2_3f[53,2]$"], this["$j2_3f[53,5]$"]);
            this.Addition(this["$j2_3f[54,1]$"], this["$j2_3f[54,2]$"], this["$j2_3f[54,5]$"]);
            this.Addition(this["$j2_3f[55,1]$"], this["$j2_3f[55,2]$"], this["$j2_3f[55,5]$"]);
            this.Addition(this["$j2_3f[57,1]$"], this["$j2_3f[57,2]$"], this["$j2_3f[57,5]$"]);
            this.Addition(this["$j2_3f[58,1]$"], this["$j2_3f[58,2]$"], this["$j2_3f[58,5]$"]);
            this.Addition(this["$j2_3f[56,1]$"], this["$j2_3f[56,2]$"], this["$j2_3f[56,5]$"]);
            this.Addition(this["$j2_3f[59,1]$"], this["$j2_3f[59,2]$"], this["$j2_3f[59,5]$"]);
            this.Addition(this["$j2_3f[60,1]$"], this["$j2_3f[60,2]$"], this["$j2_3f[60,5]$"]);
            this.Addition(this["$j2_3f[61,1]$"], this["$j2_3f[61,2]$"], this["$j2_3f[61,5]$"]);
            this.Addition(this["$j2_3f[62,1]$"], this["$j2_3f[62,2]$"], this["$j2_3f[62,5]$"]);
            this.Addition(this["$j2_3f[63,1]$"], this["$j2_3f[63,2]$"], this["$j2_3f[63,5]$"]);
            this.Addition(this["$j2_3f[64,1]$"], this["$j2_3f[64,2]$"], this["$j2_3f[64,5]$"]);
            this.Addition(this["$j2_3f[66,1]$"], this["$j2_3f[66,2]$"], this["$j2_3f[66,5]$"]);
            this.Addition(this["$j2_3f[65,1]$"], this["$j2_3f[65,2]$"], this["$j2_3f[65,5]$"]);
            this.Addition(this["$j2_3f[67,1]$"], this["$j2_3f[67,2]$"], this["$j2_3f[67,5]$"]);
            this.Addition(this["$j2_3f[69,1]$"], this["$j2_3f[69,2]$"], this["$j2_3f[69,5]$"]);
            this.Addition(this["$j2_3f[70,1]$"], this["$j2_3f[70,2]$"], this["$j2_3f[70,5]$"]);
            this.Addition(this["$j2_3f[71,1]$"], this["$j2_3f[71,2]$"], this["$j2_3f[71,5]$"]);
            // Row 68 is the last column-1 row of this group; rows 33–71 must all be final in
            // column 1 before the row-2 block reads [33,1].
            this.Addition(this["$j2_3f[68,1]$"], this["$j2_3f[68,2]$"], this["$j2_3f[68,5]$"]);

            #endregion

            #region ´ýÅ®

            // Rows 73–81 are single rows; row 82 is split together with its sub-row 83.
            this.SplitCell(this["$j2_3f[73,5]$"]);
            this.SplitCell(this["$j2_3f[74,5]$"]);
            this.SplitCell(this["$j2_3f[75,5]$"]);
            this.SplitCell(this["$j2_3f[76,5]$"]);
            this.SplitCell(this["$j2_3f[77,5]$"]);
            this.SplitCell(this["$j2_3f[78,5]$"]);
            this.SplitCell(this["$j2_3f[79,5]$"]);
            this.SplitCell(this["$j2_3f[80,5]$"]);
            this.SplitCell(this["$j2_3f[81,5]$"]);
            // Parent 82 with child 83 in column 5, in the same form as the parent rows of the
            // 33–71 group.
            this.SplitBothCellAndQiZhong(this["$j2_3f[82,5]$"], this["$j2_3f[83,5]$"]);

            // Row 72 of column 5 is derived from rows 73–82; row 83 reaches it only through row
            // 82.
            this.Addition(this["$j2_3f[72,5]$"],
                this["$j2_3f[73,5]$"],
                this["$j2_3f[74,5]$"],
                this["$j2_3f[75,5]$"],
                this["$j2_3f[76,5]$"],
                this["$j2_3f[77,5]$"],
                this["$j2_3f[78,5]$"],
                this["$j2_3f[79,5]$"],
                this["$j2_3f[80,5]$"],
                this["$j2_3f[81,5]$"],
                this["$j2_3f[82,5]$"]);

            this.SplitCell(this["$j2_3f[72,4]$"]);
            // Column 4 for rows 73–81 mirrors column 5 and reads no column-5 cell.
            this.SplitCell(this["$j2_3f[73,4]$"]);
            this.SplitCell(this["$j2_3f[74,4]$"]);
            this.SplitCell(this["$j2_3f[75,4]$"]);
            this.SplitCell(this["$j2_3f[76,4]$"]);
            this.SplitCell(this["$j2_3f[77,4]$"]);
            this.SplitCell(this["$j2_3f[78,4]$"]);
            this.SplitCell(this["$j2_3f[79,4]$"]);
            this.SplitCell(this["$j2_3f[80,4]$"]);
            this.SplitCell(this["$j2_3f[81,4]$"]);
            // Parent 82 with sub-row 83 in column 4.
            this.SplitBothCellAndQiZhong(this["$j2_3f[82,4]$"], this["$j2_3f[83,4]$"]);

            // Column-4 subtotal of row 72 over rows 73–82, placed after all column-4 splits of the
            // group.
            this.Addition(this["$j2_3f[72,4]$"],
                this["$j2_3f[73,4]$"],
                this["$j2_3f[74,4]$"],
                this["$j2_3f[75,4]$"],
                this["$j2_3f[76,4]$"],
                this["$j2_3f[77,4]$"],
                this["$j2_3f[78,4]$"],
                this["$j2_3f[79,4]$"],
                this["$j2_3f[80,4]$"],
                this["$j2_3f[81,4]$"],
                this["$j2_3f[82,4]$"]);

            this.SplitCellWithQiZhong(this["$j2_3f[72,3]$"], this["$j2_3f[72,4]$"]);

            // Rows 73–81 of column 3 each take their column-4 neighbour.
            this.SplitCellWithQiZhong(this["$j2_3f[73,3]$"], this["$j2_3f[73,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[74,3]$"], this["$j2_3f[74,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[75,3]$"], this["$j2_3f[75,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[76,3]$"], this["$j2_3f[76,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[77,3]$"], this["$j2_3f[77,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[78,3]$"], this["$j2_3f[78,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[79,3]$"], this["$j2_3f[79,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[80,3]$"], this["$j2_3f[80,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[81,3]$"], this["$j2_3f[81,4]$"]);

            // Sub-row 83 is split before parent 82, because the next call lists [83,3] as a child.
            this.SplitCellWithQiZhong(this["$j2_3f[83,3]$"], this["$j2_3f[83,4]$"]);

            // Parent 82 of column 3 takes {[83,3]}, then [82,4] and [83,4].
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[82,3]$"], new string[] { this["$j2_3f[83,3]$"] }, this["$j2_3f[82,4]$"], this["$j2_3f[83,4]$"]);

            // Column-3 subtotal of row 72 over rows 73–82.
            this.Addition(this["$j2_3f[72,3]$"],
                this["$j2_3f[73,3]$"],
                this["$j2_3f[74,3]$"],
                this["$j2_3f[75,3]$"],
                this["$j2_3f[76,3]$"],
                this["$j2_3f[77,3]$"],
                this["$j2_3f[78,3]$"],
                this["$j2_3f[79,3]$"],
                this["$j2_3f[80,3]$"],
                this["$j2_3f[81,3]$"],
                this["$j2_3f[82,3]$"]);

            this.SplitCellWithQiZhong(this["$j2_3f[72,2]$"], this["$j2_3f[72,3]$"]);

            // Column 2 repeats the column-3 sequence against column 3.
            this.SplitCellWithQiZhong(this["$j2_3f[73,2]$"], this["$j2_3f[73,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[74,2]$"], this["$j2_3f[74,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[75,2]$"], this["$j2_3f[75,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[76,2]$"], this["$j2_3f[76,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[77,2]$"], this["$j2_3f[77,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[78,2]$"], this["$j2_3f[78,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[79,2]$"], this["$j2_3f[79,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[80,2]$"], this["$j2_3f[80,3]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[81,2]$"], this["$j2_3f[81,3]$"]);

            this.SplitCellWithQiZhong(this["$j2_3f[83,2]$"], this["$j2_3f[83,3]$"]);

            // Parent 82 of column 2 takes {[83,2]} and the column-3 cells of rows 82 and 83.
            this.SplitCellWithQiZhongAndChildren(this["$j2_3f[82,2]$"], new string[] { this["$j2_3f[83,2]$"] }, this["$j2_3f[82,3]$"], this["$j2_3f[83,3]$"]);

            // Column-2 subtotal of row 72.
            this.Addition(this["$j2_3f[72,2]$"],
                this["$j2_3f[73,2]$"],
                this["$j2_3f[74,2]$"],
                this["$j2_3f[75,2]$"],
                this["$j2_3f[76,2]$"],
                this["$j2_3f[77,2]$"],
                this["$j2_3f[78,2]$"],
                this["$j2_3f[79,2]$"],
                this["$j2_3f[80,2]$"],
                this["$j2_3f[81,2]$"],
                this["$j2_3f[82,2]$"]);

            // Column 1 of rows 72–83 is the Addition of each row's columns 2 and 5, the subtotal
            // row included, so none of these calls depends on another column-1 cell.
            this.Addition(this["$j2_3f[72,1]$"], this["$j2_3f[72,2]$"], this["$j2_3f[72,5]$"]);
            this.Addition(this["$j2_3f[73,1]$"], this["$j2_3f[73,2]$"], this["$j2_3f[73,5]$"]);
            this.Addition(this["$j2_3f[74,1]$"], this["$j2_3f[74,2]$"], this["$j2_3f[74,5]$"]);
            this.Addition(this["$j2_3f[75,1]$"], this["$j2_3f[75,2]$"], this["$j2_3f[75,5]$"]);
            this.Addition(this["$j2_3f[76,1]$"], this["$j2_3f[76,2]$"], this["$j2_3f[76,5]$"]);
            this.Addition(this["$j2_3f[77,1]$"], this["$j2_3f[77,2]$"], this["$j2_3f[77,5]$"]);
            this.Addition(this["$j2_3f[78,1]$"], this["$j2_3f[78,2]$"], this["$j2_3f[78,5]$"]);
            this.Addition(this["$j2_3f[79,1]$"], this["$j2_3f[79,2]$"], this["$j2_3f[79,5]$"]);
            this.Addition(this["$j2_3f[80,1]$"], this["$j2_3f[80,2]$"], this["$j2_3f[80,5]$"]);
            this.Addition(this["$j2_3f[81,1]$"], this["$j2_3f[81,2]$"], this["$j2_3f[81,5]$"]);
            this.Addition(this["$j2_3f[82,1]$"], this["$j2_3f[82,2]$"], this["$j2_3f[82,5]$"]);
            // Row 83, a sub-row, also gets its own column 1, even though it is absent from every
            // row-72 list.
            this.Addition(this["$j2_3f[83,1]$"], this["$j2_3f[83,2]$"], this["$j2_3f[83,5]$"]);

            #endregion

            #region ºöÏÔ

            // Row 2 combines the four group subtotals, rows 3, 18, 33 and 72, column by column.
            // Each must be final in that column, which is why this block follows all four groups.
            this.Addition(this["$j2_3f[2,5]$"],
                this["$j2_3f[3,5]$"],
                this["$j2_3f[18,5]$"],
                this["$j2_3f[33,5]$"],
                this["$j2_3f[72,5]$"]);

            // Column 4 of row 2, from the column-4 subtotals of the four groups.
            this.Addition(this["$j2_3f[2,4]$"],
                this["$j2_3f[3,4]$"],
                this["$j2_3f[18,4]$"],
                this["$j2_3f[33,4]$"],
                this["$j2_3f[72,4]$"]);

            this.Addition(this["$j2_3f[2,3]$"],
                this["$j2_3f[3,3]$"],
                this["$j2_3f[18,3]$"],
                this["$j2_3f[33,3]$"],
                this["$j2_3f[72,3]$"]);

            this.Addition(this["$j2_3f[2,2]$"],
                this["$j2_3f[3,2]$"],
                this["$j2_3f[18,2]$"],
                this["$j2_3f[33,2]$"],
                this["$j2_3f[72,2]$"]);

            // Column 1 of row 2 is built from the column-1 cells of rows 3, 18, 33 and 72. Of
            // these, [3,1] is built from rows 4–16, while the other three come from their own
            // columns 2 and 5.
            this.Addition(this["$j2_3f[2,1]$"],
                this["$j2_3f[3,1]$"],
                this["$j2_3f[18,1]$"],
                this["$j2_3f[33,1]$"],
                this["$j2_3f[72,1]$"]);
            #endregion

            #region °àÖ¼ÈÎ

            // For every XXLBDM except XXLBDM414, row 85 goes through SetXXLBDMCellValueNext under
            // XXLBDM411. Each call is handed a cell key and GetSourceCellValue of that same key.
            if (JTableZXXCFAutoExecutor.Setting.XXLBDM != XXLBDMEnum.XXLBDM414)
            {
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[85,5]$"], this.GetSourceCellValue(this["$j2_3f[85,5]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[85,4]$"], this.GetSourceCellValue(this["$j2_3f[85,4]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[85,3]$"], this.GetSourceCellValue(this["$j2_3f[85,3]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[85,2]$"], this.GetSourceCellValue(this["$j2_3f[85,2]$"]));
                // Column 1 of row 85 is handled the same way here, not as columns 2 plus 5.
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[85,1]$"], this.GetSourceCellValue(this["$j2_3f[85,1]$"]));
            }
            else
            {
                // Only under XXLBDM414 is row 85 split like an ordinary row: columns 5 and 4 on
                // their own, 3 from 4, 2 from 3, and column 1 from columns 2 and 5.
                this.SplitCell(this["$j2_3f[85,5]$"]);
                this.SplitCell(this["$j2_3f[85,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[85,3]$"], this["$j2_3f[85,4]$"]);
                this.SplitCellWithQiZhong(this["$j2_3f[85,2]$"], this["$j2_3f[85,3]$"]);
                this.Addition(this["$j2_3f[85,1]$"], this["$j2_3f[85,2]$"], this["$j2_3f[85,5]$"]);
            }

            // Rows 86 and 87 go through SetXXLBDMCellValueNext in both branches; only the enum
            // changes, XXLBDM413 under XXLBDM414 and XXLBDM411 otherwise. Row 86 feeds row 1
            // below, while row 87 appears in no Addition.
            if (JTableZXXCFAutoExecutor.Setting.XXLBDM == XXLBDMEnum.XXLBDM414)
            {
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[86,5]$"], this.GetSourceCellValue(this["$j2_3f[86,5]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[86,4]$"], this.GetSourceCellValue(this["$j2_3f[86,4]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[86,3]$"], this.GetSourceCellValue(this["$j2_3f[86,3]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[86,2]$"], this.GetSourceCellValue(this["$j2_3f[86,2]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[86,1]$"], this.GetSourceCellValue(this["$j2_3f[86,1]$"]));

                // Row 87 gets the same five per-column calls as row 86.
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[87,5]$"], this.GetSourceCellValue(this["$j2_3f[87,5]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[87,4]$"], this.GetSourceCellValue(this["$j2_3f[87,4]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[87,3]$"], this.GetSourceCellValue(this["$j2_3f[87,3]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[87,2]$"], this.GetSourceCellValue(this["$j2_3f[87,2]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM413, this["$j2_3f[87,1]$"], this.GetSourceCellValue(this["$j2_3f[87,1]$"]));
            }
            else
            {
                // Any XXLBDM other than XXLBDM414 lands here, including values that no switch case
                // above handles.
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[86,5]$"], this.GetSourceCellValue(this["$j2_3f[86,5]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[86,4]$"], this.GetSourceCellValue(this["$j2_3f[86,4]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[86,3]$"], this.GetSourceCellValue(this["$j2_3f[86,3]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[86,2]$"], this.GetSourceCellValue(this["$j2_3f[86,2]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[86,1]$"], this.GetSourceCellValue(this["$j2_3f[86,1]$"]));

                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[87,5]$"], this.GetSourceCellValue(this["$j2_3f[87,5]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[87,4]$"], this.GetSourceCellValue(this["$j2_3f[87,4]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[87,3]$"], this.GetSourceCellValue(this["$j2_3f[87,3]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[87,2]$"], this.GetSourceCellValue(this["$j2_3f[87,2]$"]));
                this.SetXXLBDMCellValueNext(XXLBDMEnum.XXLBDM411, this["$j2_3f[87,1]$"], this.GetSourceCellValue(this["$j2_3f[87,1]$"]));
            }

            #endregion

            // Row 1 of column 5 is derived from row 2 and rows 85 and 86. Rows 87 and 88 are not
            // part of it. It needs the row-85 branch above to have run for the same column.
            this.Addition(this["$j2_3f[1,5]$"],
                this["$j2_3f[2,5]$"],
                this["$j2_3f[85,5]$"],
                this["$j2_3f[86,5]$"]);

            this.Addition(this["$j2_3f[1,4]$"],
                this["$j2_3f[2,4]$"],
                this["$j2_3f[85,4]$"],
                this["$j2_3f[86,4]$"]);

            this.Addition(this["$j2_3f[1,3]$"],
                this["$j2_3f[2,3]$"],
                this["$j2_3f[85,3]$"],
                this["$j2_3f[86,3]$"]);

            this.Addition(this["$j2_3f[1,2]$"],
                this["$j2_3f[2,2]$"],
                this["$j2_3f[85,2]$"],
                this["$j2_3f[86,2]$"]);

            // Column 1 of row 1 is built from the column-1 cells of rows 2, 85 and 86, not from
            // [1,2] and [1,5].
            this.Addition(this["$j2_3f[1,1]$"],
                this["$j2_3f[2,1]$"],
                this["$j2_3f[85,1]$"],
                this["$j2_3f[86,1]$"]);

            #region ±¾Ô°Ð£ÅäÖÃ

            // Row 88 stands alone. Columns 5 and 4 are split on their own, 3 from 4, 2 from 3, and
            // column 1 from 2 and 5. It appears in no Addition list in this method.
            this.SplitCell(this["$j2_3f[88,5]$"]);
            this.SplitCell(this["$j2_3f[88,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[88,3]$"], this["$j2_3f[88,4]$"]);
            this.SplitCellWithQiZhong(this["$j2_3f[88,2]$"], this["$j2_3f[88,3]$"]);
            // Column 1 of row 88 is derived the same way as the leaf rows of the upper groups.
            this.Addition(this["$j2_3f[88,1]$"], this["$j2_3f[88,2]$"], this["$j2_3f[88,5]$"]);

            #endregion

            // Each cell of rows 90–104 is paired with an upper-table cell passed as the last
            // argument: row 90 with row 3, 91 with 18, 92 with 33, and 94–103 with 73–82. Columns
            // 5 and 4 use SplitCellWithMax on that pair alone, so they need the upper cell final,
            // and every earlier block comes first.
            this.SplitCellWithMax(this["$j2_3f[90,5]$"], this["$j2_3f[3,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[90,4]$"], this["$j2_3f[3,4]$"]);
            // From column 3 leftward, each cell also takes its right-hand neighbour in the same
            // row, so columns run strictly 5, 4, 3, 2, 1. Each such split is followed at once by
            // Adjust.
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[90,3]$"], this["$j2_3f[90,4]$"], this["$j2_3f[3,3]$"]);
            // Adjust receives the cell, its upper partner, the right-hand neighbour, that
            // neighbour's partner, and one more key. In column 3 that last key is string.Empty; in
            // column 2 it is [90,4] and in column 1 it is [90,3], each the cell two columns to the
            // right.
            this.Adjust(this["$j2_3f[90,3]$"], this["$j2_3f[3,3]$"], this["$j2_3f[90,4]$"], this["$j2_3f[3,4]$"], string.Empty);
            // Column 2 of row 90 needs [90,3] after its Adjust, so that call must stay above.
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[90,2]$"], this["$j2_3f[90,3]$"], this["$j2_3f[3,2]$"]);
            // This call names [90,4], so column 4 must be final before column 2 is adjusted.
            this.Adjust(this["$j2_3f[90,2]$"], this["$j2_3f[3,2]$"], this["$j2_3f[90,3]$"], this["$j2_3f[3,3]$"], this["$j2_3f[90,4]$"]);
            // Column 1 in these rows is split from column 2 with the row-3 partner, not built as
            // columns 2 plus 5 as in the upper groups.
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[90,1]$"], this["$j2_3f[90,2]$"], this["$j2_3f[3,1]$"]);
            this.Adjust(this["$j2_3f[90,1]$"], this["$j2_3f[3,1]$"], this["$j2_3f[90,2]$"], this["$j2_3f[3,2]$"], this["$j2_3f[90,3]$"]);

            // Row 91 follows row 90's pattern exactly, with partner row 18 in every column.
            this.SplitCellWithMax(this["$j2_3f[91,5]$"], this["$j2_3f[18,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[91,4]$"], this["$j2_3f[18,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[91,3]$"], this["$j2_3f[91,4]$"], this["$j2_3f[18,3]$"]);
            this.Adjust(this["$j2_3f[91,3]$"], this["$j2_3f[18,3]$"], this["$j2_3f[91,4]$"], this["$j2_3f[18,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[91,2]$"], this["$j2_3f[91,3]$"], this["$j2_3f[18,2]$"]);
            this.Adjust(this["$j2_3f[91,2]$"], this["$j2_3f[18,2]$"], this["$j2_3f[91,3]$"], this["$j2_3f[18,3]$"], this["$j2_3f[91,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[91,1]$"], this["$j2_3f[91,2]$"], this["$j2_3f[18,1]$"]);
            this.Adjust(this["$j2_3f[91,1]$"], this["$j2_3f[18,1]$"], this["$j2_3f[91,2]$"], this["$j2_3f[18,2]$"], this["$j2_3f[91,3]$"]);

            // Row 92 follows the same pattern with partner row 33.
            this.SplitCellWithMax(this["$j2_3f[92,5]$"], this["$j2_3f[33,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[92,4]$"], this["$j2_3f[33,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[92,3]$"], this["$j2_3f[92,4]$"], this["$j2_3f[33,3]$"]);
            this.Adjust(this["$j2_3f[92,3]$"], this["$j2_3f[33,3]$"], this["$j2_3f[92,4]$"], this["$j2_3f[33,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[92,2]$"], this["$j2_3f[92,3]$"], this["$j2_3f[33,2]$"]);
            this.Adjust(this["$j2_3f[92,2]$"], this["$j2_3f[33,2]$"], this["$j2_3f[92,3]$"], this["$j2_3f[33,3]$"], this["$j2_3f[92,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[92,1]$"], this["$j2_3f[92,2]$"], this["$j2_3f[33,1]$"]);
            this.Adjust(this["$j2_3f[92,1]$"], this["$j2_3f[33,1]$"], this["$j2_3f[92,2]$"], this["$j2_3f[33,2]$"], this["$j2_3f[92,3]$"]);

            // Rows 94 to 103 map to rows 73 to 82, an offset of 21: row 94 pairs with 73 and row
            // 103 with 82.
            this.SplitCellWithMax(this["$j2_3f[94,5]$"], this["$j2_3f[73,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[94,4]$"], this["$j2_3f[73,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[94,3]$"], this["$j2_3f[94,4]$"], this["$j2_3f[73,3]$"]);
            this.Adjust(this["$j2_3f[94,3]$"], this["$j2_3f[73,3]$"], this["$j2_3f[94,4]$"], this["$j2_3f[73,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[94,2]$"], this["$j2_3f[94,3]$"], this["$j2_3f[73,2]$"]);
            this.Adjust(this["$j2_3f[94,2]$"], this["$j2_3f[73,2]$"], this["$j2_3f[94,3]$"], this["$j2_3f[73,3]$"], this["$j2_3f[94,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[94,1]$"], this["$j2_3f[94,2]$"], this["$j2_3f[73,1]$"]);
            this.Adjust(this["$j2_3f[94,1]$"], this["$j2_3f[73,1]$"], this["$j2_3f[94,2]$"], this["$j2_3f[73,2]$"], this["$j2_3f[94,3]$"]);

            // Row 95 pairs with row 74.
            this.SplitCellWithMax(this["$j2_3f[95,5]$"], this["$j2_3f[74,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[95,4]$"], this["$j2_3f[74,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[95,3]$"], this["$j2_3f[95,4]$"], this["$j2_3f[74,3]$"]);
            this.Adjust(this["$j2_3f[95,3]$"], this["$j2_3f[74,3]$"], this["$j2_3f[95,4]$"], this["$j2_3f[74,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[95,2]$"], this["$j2_3f[95,3]$"], this["$j2_3f[74,2]$"]);
            this.Adjust(this["$j2_3f[95,2]$"], this["$j2_3f[74,2]$"], this["$j2_3f[95,3]$"], this["$j2_3f[74,3]$"], this["$j2_3f[95,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[95,1]$"], this["$j2_3f[95,2]$"], this["$j2_3f[74,1]$"]);
            this.Adjust(this["$j2_3f[95,1]$"], this["$j2_3f[74,1]$"], this["$j2_3f[95,2]$"], this["$j2_3f[74,2]$"], this["$j2_3f[95,3]$"]);

            // Row 96 pairs with row 75.
            this.SplitCellWithMax(this["$j2_3f[96,5]$"], this["$j2_3f[75,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[96,4]$"], this["$j2_3f[75,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[96,3]$"], this["$j2_3f[96,4]$"], this["$j2_3f[75,3]$"]);
            this.Adjust(this["$j2_3f[96,3]$"], this["$j2_3f[75,3]$"], this["$j2_3f[96,4]$"], this["$j2_3f[75,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[96,2]$"], this["$j2_3f[96,3]$"], this["$j2_3f[75,2]$"]);
            this.Adjust(this["$j2_3f[96,2]$"], this["$j2_3f[75,2]$"], this["$j2_3f[96,3]$"], this["$j2_3f[75,3]$"], this["$j2_3f[96,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[96,1]$"], this["$j2_3f[96,2]$"], this["$j2_3f[75,1]$"]);
            this.Adjust(this["$j2_3f[96,1]$"], this["$j2_3f[75,1]$"], this["$j2_3f[96,2]$"], this["$j2_3f[75,2]$"], this["$j2_3f[96,3]$"]);

            // Row 97 pairs with row 76.
            this.SplitCellWithMax(this["$j2_3f[97,5]$"], this["$j2_3f[76,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[97,4]$"], this["$j2_3f[76,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[97,3]$"], this["$j2_3f[97,4]$"], this["$j2_3f[76,3]$"]);
            this.Adjust(this["$j2_3f[97,3]$"], this["$j2_3f[76,3]$"], this["$j2_3f[97,4]$"], this["$j2_3f[76,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[97,2]$"], this["$j2_3f[97,3]$"], this["$j2_3f[76,2]$"]);
            this.Adjust(this["$j2_3f[97,2]$"], this["$j2_3f[76,2]$"], this["$j2_3f[97,3]$"], this["$j2_3f[76,3]$"], this["$j2_3f[97,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[97,1]$"], this["$j2_3f[97,2]$"], this["$j2_3f[76,1]$"]);
            this.Adjust(this["$j2_3f[97,1]$"], this["$j2_3f[76,1]$"], this["$j2_3f[97,2]$"], this["$j2_3f[76,2]$"], this["$j2_3f[97,3]$"]);

            // Row 98 pairs with row 77.
            this.SplitCellWithMax(this["$j2_3f[98,5]$"], this["$j2_3f[77,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[98,4]$"], this["$j2_3f[77,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[98,3]$"], this["$j2_3f[98,4]$"], this["$j2_3f[77,3]$"]);
            this.Adjust(this["$j2_3f[98,3]$"], this["$j2_3f[77,3]$"], this["$j2_3f[98,4]$"], this["$j2_3f[77,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[98,2]$"], this["$j2_3f[98,3]$"], this["$j2_3f[77,2]$"]);
            this.Adjust(this["$j2_3f[98,2]$"], this["$j2_3f[77,2]$"], this["$j2_3f[98,3]$"], this["$j2_3f[77,3]$"], this["$j2_3f[98,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[98,1]$"], this["$j2_3f[98,2]$"], this["$j2_3f[77,1]$"]);
            this.Adjust(this["$j2_3f[98,1]$"], this["$j2_3f[77,1]$"], this["$j2_3f[98,2]$"], this["$j2_3f[77,2]$"], this["$j2_3f[98,3]$"]);

            // Row 99 pairs with row 78.
            this.SplitCellWithMax(this["$j2_3f[99,5]$"], this["$j2_3f[78,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[99,4]$"], this["$j2_3f[78,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[99,3]$"], this["$j2_3f[99,4]$"], this["$j2_3f[78,3]$"]);
            this.Adjust(this["$j2_3f[99,3]$"], this["$j2_3f[78,3]$"], this["$j2_3f[99,4]$"], this["$j2_3f[78,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[99,2]$"], this["$j2_3f[99,3]$"], this["$j2_3f[78,2]$"]);
            this.Adjust(this["$j2_3f[99,2]$"], this["$j2_3f[78,2]$"], this["$j2_3f[99,3]$"], this["$j2_3f[78,3]$"], this["$j2_3f[99,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[99,1]$"], this["$j2_3f[99,2]$"], this["$j2_3f[78,1]$"]);
            this.Adjust(this["$j2_3f[99,1]$"], this["$j2_3f[78,1]$"], this["$j2_3f[99,2]$"], this["$j2_3f[78,2]$"], this["$j2_3f[99,3]$"]);

            // Row 100 pairs with row 79.
            this.SplitCellWithMax(this["$j2_3f[100,5]$"], this["$j2_3f[79,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[100,4]$"], this["$j2_3f[79,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[100,3]$"], this["$j2_3f[100,4]$"], this["$j2_3f[79,3]$"]);
            this.Adjust(this["$j2_3f[100,3]$"], this["$j2_3f[79,3]$"], this["$j2_3f[100,4]$"], this["$j2_3f[79,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[100,2]$"], this["$j2_3f[100,3]$"], this["$j2_3f[79,2]$"]);
            this.Adjust(this["$j2_3f[100,2]$"], this["$j2_3f[79,2]$"], this["$j2_3f[100,3]$"], this["$j2_3f[79,3]$"], this["$j2_3f[100,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[100,1]$"], this["$j2_3f[100,2]$"], this["$j2_3f[79,1]$"]);
            this.Adjust(this["$j2_3f[100,1]$"], this["$j2_3f[79,1]$"], this["$j2_3f[100,2]$"], this["$j2_3f[79,2]$"], this["$j2_3f[100,3]$"]);

            // Row 101 pairs with row 80.
            this.SplitCellWithMax(this["$j2_3f[101,5]$"], this["$j2_3f[80,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[101,4]$"], this["$j2_3f[80,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[101,3]$"], this["$j2_3f[101,4]$"], this["$j2_3f[80,3]$"]);
            this.Adjust(this["$j2_3f[101,3]$"], this["$j2_3f[80,3]$"], this["$j2_3f[101,4]$"], this["$j2_3f[80,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[101,2]$"], this["$j2_3f[101,3]$"], this["$j2_3f[80,2]$"]);
            this.Adjust(this["$j2_3f[101,2]$"], this["$j2_3f[80,2]$"], this["$j2_3f[101,3]$"], this["$j2_3f[80,3]$"], this["$j2_3f[101,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[101,1]$"], this["$j2_3f[101,2]$"], this["$j2_3f[80,1]$"]);
            this.Adjust(this["$j2_3f[101,1]$"], this["$j2_3f[80,1]$"], this["$j2_3f[101,2]$"], this["$j2_3f[80,2]$"], this["$j2_3f[101,3]$"]);

            // Row 102 pairs with row 81.
            this.SplitCellWithMax(this["$j2_3f[102,5]$"], this["$j2_3f[81,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[102,4]$"], this["$j2_3f[81,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[102,3]$"], this["$j2_3f[102,4]$"], this["$j2_3f[81,3]$"]);
            this.Adjust(this["$j2_3f[102,3]$"], this["$j2_3f[81,3]$"], this["$j2_3f[102,4]$"], this["$j2_3f[81,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[102,2]$"], this["$j2_3f[102,3]$"], this["$j2_3f[81,2]$"]);
            this.Adjust(this["$j2_3f[102,2]$"], this["$j2_3f[81,2]$"], this["$j2_3f[102,3]$"], this["$j2_3f[81,3]$"], this["$j2_3f[102,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[102,1]$"], this["$j2_3f[102,2]$"], this["$j2_3f[81,1]$"]);
            this.Adjust(this["$j2_3f[102,1]$"], this["$j2_3f[81,1]$"], this["$j2_3f[102,2]$"], this["$j2_3f[81,2]$"], this["$j2_3f[102,3]$"]);

            // Row 103 pairs with parent row 82, and it must be complete in each column before row
            // 104, which uses it.
            this.SplitCellWithMax(this["$j2_3f[103,5]$"], this["$j2_3f[82,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[103,4]$"], this["$j2_3f[82,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[103,3]$"], this["$j2_3f[103,4]$"], this["$j2_3f[82,3]$"]);
            this.Adjust(this["$j2_3f[103,3]$"], this["$j2_3f[82,3]$"], this["$j2_3f[103,4]$"], this["$j2_3f[82,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[103,2]$"], this["$j2_3f[103,3]$"], this["$j2_3f[82,2]$"]);
            this.Adjust(this["$j2_3f[103,2]$"], this["$j2_3f[82,2]$"], this["$j2_3f[103,3]$"], this["$j2_3f[82,3]$"], this["$j2_3f[103,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[103,1]$"], this["$j2_3f[103,2]$"], this["$j2_3f[82,1]$"]);
            this.Adjust(this["$j2_3f[103,1]$"], this["$j2_3f[82,1]$"], this["$j2_3f[103,2]$"], this["$j2_3f[82,2]$"], this["$j2_3f[103,3]$"]);

            // Row 104 relates to row 103 the way row 83 relates to row 82. Its max argument in
            // each column is row 103 of this part, while its Adjust calls use row 83 as partner.
            // Every row-104 call must therefore come after row 103 in the same column.
            this.SplitCellWithMax(this["$j2_3f[104,5]$"], this["$j2_3f[103,5]$"]);
            this.SplitCellWithMax(this["$j2_3f[104,4]$"], this["$j2_3f[103,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[104,3]$"], this["$j2_3f[104,4]$"], this["$j2_3f[103,3]$"]);
            // Here Adjust passes [83,3] and [83,4] as partners even though the split above was
            // given [103,3], so row 104 is tied to both rows.
            this.Adjust(this["$j2_3f[104,3]$"], this["$j2_3f[83,3]$"], this["$j2_3f[104,4]$"], this["$j2_3f[83,4]$"], string.Empty);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[104,2]$"], this["$j2_3f[104,3]$"], this["$j2_3f[103,2]$"]);
            this.Adjust(this["$j2_3f[104,2]$"], this["$j2_3f[83,2]$"], this["$j2_3f[104,3]$"], this["$j2_3f[83,3]$"], this["$j2_3f[104,4]$"]);
            this.SpliteCellWithQiZhongAndMax(this["$j2_3f[104,1]$"], this["$j2_3f[104,2]$"], this["$j2_3f[103,1]$"]);
            this.Adjust(this["$j2_3f[104,1]$"], this["$j2_3f[83,1]$"], this["$j2_3f[104,2]$"], this["$j2_3f[83,2]$"], this["$j2_3f[104,3]$"]);

            // Row 93 of column 5 is derived from rows 94–103, mirroring how row 72 comes from rows
            // 73–82. Row 104 is left out, just as row 83 is left out of row 72.
            this.Addition(this["$j2_3f[93,5]$"],
                this["$j2_3f[94,5]$"],
                this["$j2_3f[95,5]$"],
                this["$j2_3f[96,5]$"],
                this["$j2_3f[97,5]$"],
                this["$j2_3f[98,5]$"],
                this["$j2_3f[99,5]$"],
                this["$j2_3f[100,5]$"],
                this["$j2_3f[101,5]$"],
                this["$j2_3f[102,5]$"],
                this["$j2_3f[103,5]$"]);

            // Column-4 counterpart, over the same ten rows.
            this.Addition(this["$j2_3f[93,4]$"],
                this["$j2_3f[94,4]$"],
                this["$j2_3f[95,4]$"],
                this["$j2_3f[96,4]$"],
                this["$j2_3f[97,4]$"],
                this["$j2_3f[98,4]$"],
                this["$j2_3f[99,4]$"],
                this["$j2_3f[100,4]$"],
                this["$j2_3f[101,4]$"],
                this["$j2_3f[102,4]$"],
                this["$j2_3f[103,4]$"]);

            // Column-3 counterpart; the rows are read only after their Adjust calls above.
            this.Addition(this["$j2_3f[93,3]$"],
                this["$j2_3f[94,3]$"],
                this["$j2_3f[95,3]$"],
                this["$j2_3f[96,3]$"],
                this["$j2_3f[97,3]$"],
                this["$j2_3f[98,3]$"],
                this["$j2_3f[99,3]$"],
                this["$j2_3f[100,3]$"],
                this["$j2_3f[101,3]$"],
                this["$j2_3f[102,3]$"],
                this["$j2_3f[103,3]$"]);

            // Column-2 counterpart.
            this.Addition(this["$j2_3f[93,2]$"],
                this["$j2_3f[94,2]$"],
                this["$j2_3f[95,2]$"],
                this["$j2_3f[96,2]$"],
                this["$j2_3f[97,2]$"],
                this["$j2_3f[98,2]$"],
                this["$j2_3f[99,2]$"],
                this["$j2_3f[100,2]$"],
                this["$j2_3f[101,2]$"],
                this["$j2_3f[102,2]$"],
                this["$j2_3f[103,2]$"]);

            // Column 1 of row 93 is built from rows 94–103 of column 1, which were split with
            // their upper partners, not from [93,2] and [93,5].
            this.Addition(this["$j2_3f[93,1]$"],
                this["$j2_3f[94,1]$"],
                this["$j2_3f[95,1]$"],
                this["$j2_3f[96,1]$"],
                this["$j2_3f[97,1]$"],
                this["$j2_3f[98,1]$"],
                this["$j2_3f[99,1]$"],
                this["$j2_3f[100,1]$"],
                this["$j2_3f[101,1]$"],
                this["$j2_3f[102,1]$"],
                this["$j2_3f[103,1]$"]);

            // Row 89 gathers rows 90, 91, 92 and 93 per column, mirroring how row 2 gathers rows
            // 3, 18, 33 and 72. These are the final steps, since all of its inputs are complete by
            // now.
            this.Addition(this["$j2_3f[89,5]$"],
                this["$j2_3f[90,5]$"],
                this["$j2_3f[91,5]$"],
                this["$j2_3f[92,5]$"],
                this["$j2_3f[93,5]$"]);

            this.Addition(this["$j2_3f[89,4]$"],
                this["$j2_3f[90,4]$"],
                this["$j2_3f[91,4]$"],
                this["$j2_3f[92,4]$"],
                this["$j2_3f[93,4]$"]);

            this.Addition(this["$j2_3f[89,3]$"],
                this["$j2_3f[90,3]$"],
                this["$j2_3f[91,3]$"],
                this["$j2_3f[92,3]$"],
                this["$j2_3f[93,3]$"]);

            this.Addition(this["$j2_3f[89,2]$"],
                this["$j2_3f[90,2]$"],
                this["$j2_3f[91,2]$"],
                this["$j2_3f[92,2]$"],
                this["$j2_3f[93,2]$"]);

            // Column 1 of row 89 is the last call of the method; no call reads row 89.
            this.Addition(this["$j2_3f[89,1]$"],
                this["$j2_3f[90,1]$"],
                this["$j2_3f[91,1]$"],
                this["$j2_3f[92,1]$"],
                this["$j2_3f[93,1]$"]);
        }


    }


}
