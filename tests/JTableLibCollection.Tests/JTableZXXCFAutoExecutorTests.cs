/*
 * Tests the automatic split executors. ValueSplit is checked for its shares and its free-money
 * rule, SplitCell for stored zero patterns and trimming, SplitCellWithQiZhongAndChildren for
 * minimums, the J2_2 split for its grand total, and ReSplite_j_sl_nmltxry for rows grouped by
 * dwdm. Setting, NPJXSS and the other student dictionaries are static members of
 * JTableZXXCFAutoExecutor. Each test must therefore set them before it splits, and they stay set
 * for whatever runs next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Beldevo.Year_2020_Rep.JTableLibCollection.Tests
{
    public class JTableZXXCFAutoExecutorTests
    {
        readonly JTableZXXCFAutoExecutorJ2_7 executor = new JTableZXXCFAutoExecutorJ2_7();

        [Theory]
        [InlineData(412, 1100, 500, 600, 0, new long[] { 550, 550, 0 })]
        [InlineData(414, 2100, 0, 110, 121, new long[] { 0, 1050, 1050 })]
        [InlineData(415, 3000, 100, 120, 132, new long[] { 1000, 1000, 1000 })]
        [InlineData(411, 3000, 100, 120, 132, new long[] { 0, 0, 0 })]
        public void ValueSplit_SplitsByWeightedStudentsOfTheCategory(short xxlbdm, long total, double gaoZhong, double chuZhong, double xiaoXue, long[] expected)
        {
            Assert.Equal(expected, this.executor.ValueSplit(true, "110108000", 51, xxlbdm, total, gaoZhong, chuZhong, xiaoXue));
        }

        [Fact]
        public void ValueSplit_FreeMoneyGoesToSeniorHighByAffiliationOrRegion()
        {
            Assert.True(this.executor.CheckForFreeMoney("110108000", 12));
            // A region code with a leading space still counts, while the three-character "655"
            // does not.
            Assert.True(this.executor.CheckForFreeMoney(" 655301000", 51));
            Assert.False(this.executor.CheckForFreeMoney("110108000", 51));
            Assert.False(this.executor.CheckForFreeMoney("655", 51));

            // Free money puts the whole total in the 411 place: here through affiliation 12, and
            // in the next line through the region.
            Assert.Equal(new long[] { 1100, 0, 0 }, this.executor.ValueSplit(false, "110108000", 12, 412, 1100, 500, 600, 0));
            Assert.Equal(new long[] { 3000, 0, 0 }, this.executor.ValueSplit(false, "232701000", 51, 415, 3000, 100, 120, 132));
            Assert.Equal(new long[] { 550, 550, 0 }, this.executor.ValueSplit(false, "110108000", 51, 412, 1100, 500, 600, 0));
            // Free money is not looked for when it is ignored.
            Assert.Equal(new long[] { 550, 550, 0 }, this.executor.ValueSplit(true, "110108000", 12, 412, 1100, 500, 600, 0));
        }

        /// <summary>
        /// A 415 school's executor over a cell "x" of 3000 and cells "c", "m" and "cm" of 0, with
        /// 100, 120 and 132 students, whose stored split under "f" is the given zero pattern.
        /// </summary>
        JTableZXXCFAutoExecutorJ2_7 Executor(params long[] pattern)
        {
            // A new setting is made on each call, so the pattern stored under "f" is the only
            // entry there.
            var setting = TestData.Setting(415);
            setting.SettingValues.Add("f", pattern);
            JTableZXXCFAutoExecutor.Setting = setting;
            JTableZXXCFAutoExecutor.NPJXSS = new Dictionary<int, double>() { { 411, 100 }, { 413, 120 }, { 61, 132 } };
            var columns = new[] { "x", "c", "m", "cm" };
            var source = TestData.Table("j2_7", 415, columns);
            source.Rows[0]["x"] = 3000L;
            // Every call returns and reconfigures the same executor field, so one and two below
            // are the same object and each must be checked before the next Executor call.
            this.executor.SourceTable = source;
            this.executor.ChildTables = new Dictionary<int, DataTable>()
            {
                { 411, TestData.Table("j2_7", 411, columns) },
                { 413, TestData.Table("j2_7", 413, columns) },
                { 61, TestData.Table("j2_7", 61, columns) }
            };
            return this.executor;
        }

        [Fact]
        public void SplitCell_StoredZeroPatternMovesSharesAndKeepsTotal()
        {
            // One zero: the 411 share of 1000 goes to 413 and 61 by 120:132.
            var one = Executor(0, 5, 5);
            one.SplitCell("x", true, "f", false, 100, 120, 132);
            // Of the 411 share of 1000, 1000 × 120 / 252 ≈ 476 goes to 413 and the remaining 524
            // to 61, keeping the sum at 3000.
            Assert.Equal(new long[] { 0, 1476, 1524 }, one.GetChildValue("x"));

            // Two zeros: the only part left takes the whole total.
            var two = Executor(0, 0, 5);
            two.SplitCell("x", true, "f", false, 100, 120, 132);
            Assert.Equal(new long[] { 0, 0, 3000 }, two.GetChildValue("x"));
        }

        [Fact]
        public void SplitCell_SourceNameTrimsUnlessTrimIsFalse()
        {
            var trimmed = Executor(0, 5, 5);
            // With trim left at its default, the result matches the explicit call above.
            trimmed.SplitCell("x", true, sourceName: "f");
            Assert.Equal(new long[] { 0, 1476, 1524 }, trimmed.GetChildValue("x"));

            var untrimmed = Executor(0, 5, 5);
            untrimmed.SplitCell("x", true, sourceName: "f", trim: false, newNPJXSS411Value: 100, newNPJXSS413Value: 240, newNPJXSS61Value: 0);
            // With trim false, the stored zero no longer removes the 411 share, and the new counts
            // 100, 240 and 0 split 3000 into 1000, 2000 and 0.
            Assert.Equal(new long[] { 1000, 2000, 0 }, untrimmed.GetChildValue("x"));
        }

        [Fact]
        public void SplitCellWithQiZhongAndChildren_ParentBelowItsMinimumTakesOthersSlackAndKeepsTotal()
        {
            // A pattern with no zeros starts the three parts at 1000 each.
            var split = Executor(5, 5, 5);
            // The parts of 1000 sit 10 and 5 above their minimums and 30 below in 61.
            foreach (var minimum in new[] { Tuple.Create(411, 990L), Tuple.Create(413, 995L), Tuple.Create(61, 1030L) })
            {
                split.ChildTables[minimum.Item1].Rows[0]["m"] = minimum.Item2;
            }

            split.SplitCellWithQiZhongAndChildren("x", new[] { "c" }, "m", "cm");

            // All 15 of slack from 411 and 413 moves to 61, which ends at 1015, still 15 short of
            // its minimum, and the total stays 3000.
            Assert.Equal(new long[] { 990, 995, 1015 }, split.GetChildValue("x"));
        }

        [Fact]
        public void J2_2_SplitWithoutJ2_2fSplitsTheGrandTotal()
        {
            JTableZXXCFAutoExecutor.Setting = TestData.Setting(414);
            JTableZXXCFAutoExecutor.NPJXSS = new Dictionary<int, double>() { { 411, 0 }, { 413, 120 }, { 61, 132 } };
            // Both dictionaries point to the NPJXSS object, so all three student counts are 0, 120
            // and 132.
            JTableZXXCFAutoExecutor.NPJSBJDXSS = JTableZXXCFAutoExecutor.NPJXSS;
            JTableZXXCFAutoExecutor.NPJJSXS = JTableZXXCFAutoExecutor.NPJXSS;
            var datas = TestData.AutoTables(414, 413, 61);
            var j2_2 = new JTableZXXCFAutoExecutorJ2_2();
            j2_2.SetMapping(TestData.AutoMappings().Single(mapping => mapping.Sign == "j2_2"));
            j2_2.SourceTable = TestData.Find(datas, "j2_2", 414);
            j2_2.ChildTables = new Dictionary<int, DataTable>() { { 413, TestData.Find(datas, "j2_2", 413) }, { 61, TestData.Find(datas, "j2_2", 61) } };
            j2_2.SourceTable.Rows[0]["c1_1"] = 500L;
            j2_2.SourceTable.Rows[0]["c14_1"] = 500L;

            j2_2.Split(null);

            // Whatever TestData.Parts collects of c1_1 must add up to the 500 set on the source.
            Assert.Equal(500L, TestData.Parts(datas, "j2_2", "c1_1").Sum());
        }

        static DataTable Rows(params object[][] rows)
        {
            var table = new DataTable("j2_7");
            foreach (var column in new[] { "dwdm", "zxxcfxxlb", "j_sl_nmltxry", "j_hj_lxf", "j_hj_txf", "j_sl_ncxss", "j_sl_nmxss" })
            {
                // dwdm and zxxcfxxlb are text, so codes are compared as strings; each object array
                // below follows this column order.
                table.Columns.Add(column, column == "dwdm" || column == "zxxcfxxlb" ? typeof(string) : typeof(long));
            }
            foreach (var row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void ReSplite_j_sl_nmltxry_SplitsEachSchoolAndMovesSharesOfPartsWithoutFees()
        {
            var table = Rows(
                // A 415 school with no fees on its combined row: 30 retirees split by students.
                new object[] { "A", "415", 30L, 0L, 0L, 0L, 0L },
                new object[] { "A", "411", 0L, 1L, 0L, 100L, 100L },
                new object[] { "A", "413", 0L, 1L, 0L, 120L, 120L },
                new object[] { "A", "61", 0L, 1L, 0L, 132L, 132L },
                // A 412 school with fees whose 413 part has none: 413's share goes to 411.
                new object[] { "B", "412", 22L, 5L, 0L, 0L, 0L },
                new object[] { "B", "411", 0L, 5L, 0L, 500L, 500L },
                new object[] { "B", "413", 0L, 0L, 0L, 600L, 600L });

            var changed = new JTableZXXCFAuto().ReSplite_j_sl_nmltxry(table);

            // Both combined rows keep their totals of 30 and 22. A's parts get 10 each, and B's
            // 411 takes the whole 22 because its 413 has neither fee.
            Assert.Equal(new long[] { 30, 10, 10, 10, 22, 22, 0 }, table.Rows.Cast<DataRow>().Select(row => (long)row["j_sl_nmltxry"]).ToArray());
            // Five entries, as many as the part rows in the table.
            Assert.Equal(5, changed.Count);
        }

        [Fact]
        public void ReSplite_j_sl_nmltxry_SchoolLackingAPartLeavesTheSchoolBeforeAlone()
        {
            var table = Rows(
                new object[] { "A", "412", 22L, 0L, 0L, 0L, 0L },
                new object[] { "A", "411", 0L, 0L, 0L, 500L, 500L },
                new object[] { "A", "413", 0L, 0L, 0L, 600L, 600L },
                // A 412 school without its 413 row.
                new object[] { "C", "412", 44L, 0L, 0L, 0L, 0L },
                new object[] { "C", "411", 0L, 0L, 0L, 500L, 500L });

            // ThrowsAny accepts any exception type, so the test is not tied to the kind raised for
            // C's missing 413 row.
            Assert.ThrowsAny<Exception>(() => new JTableZXXCFAuto().ReSplite_j_sl_nmltxry(table));
            // A's 413 row keeps the 11 (half of 22) written before C failed, so the rows are
            // changed in place as each school is handled.
            Assert.Equal(11L, table.Rows[2]["j_sl_nmltxry"]);
        }

        [Fact]
        public void ReSplite_j_sl_nmltxry_RejectsUnknownCode()
        {
            var table = Rows(new object[] { "A", "999", 30L, 0L, 0L, 0L, 0L });
            // Throws requires exactly the Exception type, not a subclass, and the test also pins
            // the message text.
            var exception = Assert.Throws<Exception>(() => new JTableZXXCFAuto().ReSplite_j_sl_nmltxry(table));
            Assert.Equal("未知的zxxcfxxlb代码", exception.Message);
        }
    }
}
