/*
 * Checks the automatic split, which divides a combined school's submitted tables into one table
 * per part, with part codes 411, 413 and 61. Each test builds every automatic split table for the
 * combined code and its parts with TestData.AutoTables, then fills agreeing totals with
 * FillAgreeingTotals. It changes the cells under test and runs Spliter in ZXXCFMode.Auto. Results
 * are read back through TestData.Parts, which returns 0 for a part the school lacks. The answers
 * the split records go into ModelJTableDataState.ZXXCFExtend as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using Xunit;

namespace Beldevo.Year_2020_Rep.JTableLibCollection.Tests
{
    public class JTableZXXCFAutoTests
    {
        /// <summary>
        /// One reporter, listing every table of TestData.AutoSizes, is shared by all tests here.
        /// </summary>
        static readonly ModelReporter reporter = TestData.Reporter(Reporters.StatsTable, TestData.AutoSizes.Keys.ToArray());

        [Fact]
        public void Spliter_414_PartsAddUpToParentAndAnswersAreSaved()
        {
            // There are no 411 tables here, so Parts always reports 0 for the first part.
            var datas = TestData.AutoTables(414, 413, 61);
            // A seniorStudents of 0 leaves j_sl_ncxss at 252, the 120 junior plus 132 primary
            // students.
            TestData.FillAgreeingTotals(datas, 414, 0);
            // With 30 junior students the one retiree of j2_3 goes to part 61; part 413 keeps its
            // retirees of j2_1 all the same.
            var j2_1 = TestData.Find(datas, "j2_1", 414).Rows[0];
            // Junior students drop from 120 to 30, so the totals become 30 + 132 = 162 to stay in
            // agreement.
            foreach (var cell in new[] { Tuple.Create("j_sl_nccz", 30L), Tuple.Create("j_sl_nmcz", 30L), Tuple.Create("j_sl_ncxss", 162L), Tuple.Create("j_sl_nmxss", 162L), Tuple.Create("c7_1", 9L) })
            {
                j2_1[cell.Item1] = cell.Item2;
            }
            foreach (var column in new[] { "c19_1", "c19_2", "c19_6" })
            {
                TestData.Find(datas, "j2_3", 414).Rows[0][column] = 1L;
            }
            // ZXXCFExtend is not set here, so the answers checked at the end come from the split
            // itself.
            var dataState = new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto };

            var result = new JTableCollection().Spliter(reporter, TestData.Setting(414), dataState, TestData.AutoMappings(), datas);

            Assert.True(result);
            // Each tuple gives a table, a column and the combined total that its parts must add up
            // to; for example, c40_1 of j2_1 is 1000 from FillAgreeingTotals.
            foreach (var cell in new[] { Tuple.Create("j2_1", "c40_1", 1000L), Tuple.Create("j2_1", "c7_1", 9L), Tuple.Create("j2_4", "c5_1", 700L), Tuple.Create("j2_6", "c5_3", 1000L), Tuple.Create("j2_7", "c3_1", 500L) })
            {
                var parts = TestData.Parts(datas, cell.Item1, cell.Item2);
                // Index 0 is the 411 part, which this school lacks.
                Assert.Equal(0L, parts[0]);
                // Both 413 and 61 must get a share, not the whole amount in one part.
                Assert.True(parts[1] > 0 && parts[2] > 0);
                Assert.Equal(cell.Item3, parts.Sum());
            }
            // The comparison is exact, so key order and spacing matter; every flag is false and
            // every amount 0.
            Assert.Equal("{\"zsf\":false,\"xf\":false,\"syf\":false,\"gzhsbz\":false,\"gzmfjks\":false,\"gzjssgyjf\":false,"
                + "\"zxfv\":0,\"xfv\":0,\"syfv\":0,\"gzhsbzv\":0,\"gzmfjksv\":0,\"gzjssgyjfv\":0}", dataState.ZXXCFExtend);
        }

        [Fact]
        public void Spliter_415_UsesSavedAnswers()
        {
            // 415 splits into all three parts, with 100 senior students.
            var datas = TestData.AutoTables(415, 411, 413, 61);
            TestData.FillAgreeingTotals(datas, 415, 100);
            var j2_3 = TestData.Find(datas, "j2_3", 415).Rows[0];
            j2_3["c29_1"] = 1200L;
            j2_3["c29_6"] = 1200L;
            // The saved total equals the new one, so the question on the senior-high food
            // allowance is not asked again and its saved "yes" is used.
            var dataState = new ModelJTableDataState()
            {
                ZXXCFMode = ZXXCFMode.Auto,
                ZXXCFExtend = "{\"gzhsbz\":true,\"gzhsbzv\":1200,\"gzmfjks\":false,\"gzmfjksv\":0}"
            };

            // This calls JTableZXXCFAuto directly and does not check its return value.
            new JTableZXXCFAuto().Spliter(reporter, TestData.Setting(415), dataState, TestData.AutoMappings(), datas);

            var parts = TestData.Parts(datas, "j2_3", "c29_6");
            // Every part, 411 included, gets a positive share of the 1200.
            Assert.True(parts.All(part => part > 0));
            Assert.Equal(1200L, parts.Sum());
            Assert.Contains("\"gzhsbz\":true", dataState.ZXXCFExtend);
            Assert.Contains("\"gzhsbzv\":1200", dataState.ZXXCFExtend);
        }

        [Fact]
        public void Spliter_415_RowWithNoStaffSplits()
        {
            // Only the return value is checked here; no part amounts are asserted.
            var datas = TestData.AutoTables(415, 411, 413, 61);
            TestData.FillAgreeingTotals(datas, 415, 100);
            // c55_1 of j2_1 goes from 200 to 0, and j2_6 rows 16 are zeroed while rows 13 rise
            // from 100 to 300.
            TestData.Find(datas, "j2_1", 415).Rows[0]["c55_1"] = 0L;
            var j2_6 = TestData.Find(datas, "j2_6", 415).Rows[0];
            j2_6["c16_2"] = 0L;
            j2_6["c16_3"] = 0L;
            j2_6["c13_2"] = 300L;
            j2_6["c13_3"] = 300L;

            Assert.True(new JTableCollection().Spliter(reporter, TestData.Setting(415), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto }, TestData.AutoMappings(), datas));
        }

        [Fact]
        public void Spliter_415_SplitsJ2_3Row83()
        {
            var datas = TestData.AutoTables(415, 411, 413, 61);
            TestData.FillAgreeingTotals(datas, 415, 100);
            var j2_3 = TestData.Find(datas, "j2_3", 415).Rows[0];
            // Row 83 values for columns 1 to 7 of j2_3.
            var row83 = new long[] { 12, 12, 4, 3, 2, 8, 0 };
            for (int column = 1; column <= 7; column++)
            {
                j2_3["c83_" + column] = row83[column - 1];
                foreach (var row in new[] { 82, 72, 2, 1 })
                {
                    // Rows 82, 72, 2 and 1 each rise by twice the row 83 value of the same column;
                    // in column 1 that is 2 × 12 = 24.
                    j2_3["c" + row + "_" + column] = (long)j2_3["c" + row + "_" + column] + 2 * row83[column - 1];
                }
            }

            Assert.True(new JTableCollection().Spliter(reporter, TestData.Setting(415), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto }, TestData.AutoMappings(), datas));
            // c83_6 is 8 on the combined table, so its parts must add back to 8.
            Assert.Equal(8L, TestData.Parts(datas, "j2_3", "c83_6").Sum());
        }

        [Fact]
        public void Spliter_415_KeepsJ2_3Row109WithinRow83()
        {
            var datas = TestData.AutoTables(415, 411, 413, 61);
            TestData.FillAgreeingTotals(datas, 415, 100);
            var j2_3 = TestData.Find(datas, "j2_3", 415).Rows[0];
            var rows = new Dictionary<int, long[]>()
            {
                { 83, new long[] { 4, 4, 3, 3, 1, 1, 0 } },
                { 108, new long[] { 5, 5, 5, 5, 0, 0, 0 } },
                { 109, new long[] { 3, 3, 3, 3, 0, 0, 0 } }
            };
            for (int column = 1; column <= 7; column++)
            {
                foreach (var row in rows)
                {
                    j2_3["c" + row.Key + "_" + column] = row.Value[column - 1];
                }
                // Row 98 copies row 108 in each column.
                j2_3["c98_" + column] = rows[108][column - 1];
                foreach (var row in new[] { 82, 72, 2, 1 })
                {
                    // Rows 82, 72, 2 and 1 rise by three times row 83 plus row 108; in column 1
                    // that is 3 × 4 + 5 = 17.
                    j2_3["c" + row + "_" + column] = (long)j2_3["c" + row + "_" + column] + 3 * rows[83][column - 1] + rows[108][column - 1];
                }
            }

            new JTableCollection().Spliter(reporter, TestData.Setting(415), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto }, TestData.AutoMappings(), datas);

            for (int column = 1; column <= 7; column++)
            {
                var row83 = TestData.Parts(datas, "j2_3", "c83_" + column);
                // For every column and every part, the row 109 share may not exceed the row 83
                // share of the same part.
                Assert.All(TestData.Parts(datas, "j2_3", "c109_" + column).Select((part, i) => part <= row83[i]), Assert.True);
            }
        }

        [Fact]
        public void Spliter_RejectsOtherModes()
        {
            // Passing Manual mode to the automatic splitter throws before any table is touched,
            // and the message is compared exactly.
            var exception = Assert.Throws<ArgumentException>(() => new JTableZXXCFAuto().Spliter(
                reporter, TestData.Setting(414), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual }, TestData.AutoMappings(), TestData.AutoTables(414, 413, 61)));
            Assert.Equal("不是自动拆分", exception.Message);
        }
    }
}
