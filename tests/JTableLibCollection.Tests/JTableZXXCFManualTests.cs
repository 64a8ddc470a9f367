/*
 * Checks the manual split, which fills the combined school's table from the tables the parts
 * submitted. Each test builds one-row tables with TestData.Table and a mapping whose cells are the
 * listed columns. It runs JTableZXXCFManual.Spliter in ZXXCFMode.Manual and reads the parent row
 * back.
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
    public class JTableZXXCFManualTests
    {
        [Fact]
        public void Spliter_FillsParentWithSumsOfChildren()
        {
            // The parent is 414, with junior part 413 and primary part 61.
            var columns = new[] { "a", "b" };
            var parent = TestData.Table("j2_2", 414, columns);
            var junior = TestData.Table("j2_2", 413, columns);
            var primary = TestData.Table("j2_2", 61, columns);
            junior.Rows[0]["a"] = 10L;
            junior.Rows[0]["b"] = 3L;
            primary.Rows[0]["a"] = 5L;
            primary.Rows[0]["b"] = 4L;

            new JTableZXXCFManual().Spliter(
                TestData.Reporter(Reporters.StatsTable, "j2_2"),
                TestData.Setting(414),
                new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual },
                new List<ModelJTableMapping>() { TestData.Mapping("j2_2", columns) },
                new[] { parent, junior, primary });

            // 10 + 5 = 15 and 3 + 4 = 7.
            Assert.Equal(15L, parent.Rows[0]["a"]);
            Assert.Equal(7L, parent.Rows[0]["b"]);
        }
    
        [Fact]
        public void Spliter_j2_1_TakesLargestCountAndFillsDetailsFromPartTotals()
        {
            var columns = new[] { "j_sl_jgs", "j_sl_ncxss", "j_sl_ncgz", "j_sl_nccz", "j_sl_ncxx", "c40_1" };
            // Tables are built for parent 415 and parts 411, 413 and 61, in that order.
            var datas = new[] { 415, 411, 413, 61 }.Select(code => TestData.Table("j2_1", code, columns)).ToArray();
            // Values follow the column order; each part's detail cells are 5, which differs from
            // its student total.
            var values = new Dictionary<int, long[]>() { { 411, new long[] { 1, 100, 5, 5, 5, 10 } }, { 413, new long[] { 2, 120, 5, 5, 5, 20 } }, { 61, new long[] { 1, 132, 5, 5, 5, 30 } } };
            foreach (var value in values)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    TestData.Find(datas, "j2_1", value.Key).Rows[0][columns[i]] = value.Value[i];
                }
            }

            new JTableZXXCFManual().Spliter(
                TestData.Reporter(Reporters.StatsTable, "j2_1"),
                TestData.Setting(415),
                new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual },
                new List<ModelJTableMapping>() { TestData.Mapping("j2_1", columns) },
                datas);

            var parent = TestData.Find(datas, "j2_1", 415).Rows[0];
            // j_sl_jgs takes the largest count, 2, and j_sl_ncxss takes the sum 100 + 120 + 132 =
            // 352. The ncgz, nccz and ncxx details take the 411, 413 and 61 student totals, not
            // the details' own 5 + 5 + 5. c40_1 sums to 10 + 20 + 30 = 60.
            Assert.Equal(new long[] { 2, 352, 100, 120, 132, 60 }, columns.Select(column => (long)parent[column]).ToArray());
        }

        [Fact]
        public void Spliter_RejectsOtherModesAndUnlistedTables()
        {
            var columns = new[] { "a" };
            // j2_9 is among the tables but in neither the mappings nor the reporter.
            var datas = new[] { TestData.Table("j2_2", 414, columns), TestData.Table("j2_9", 413, columns) };
            var mappings = new List<ModelJTableMapping>() { TestData.Mapping("j2_2", columns) };
            var reporter = TestData.Reporter(Reporters.StatsTable, "j2_2");

            // Auto mode is rejected first, with its own message.
            var mode = Assert.Throws<ArgumentException>(() => new JTableZXXCFManual().Spliter(reporter, TestData.Setting(414), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto }, mappings, datas));
            Assert.Equal("不是手动拆分", mode.Message);

            // With the mode right, the unlisted j2_9 table raises the second error.
            var unlisted = Assert.Throws<ArgumentException>(() => new JTableZXXCFManual().Spliter(reporter, TestData.Setting(414), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual }, mappings, datas));
            Assert.Equal("tableNames sort error", unlisted.Message);
        }
    }
}
