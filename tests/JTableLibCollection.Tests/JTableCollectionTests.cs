/*
 * Tests Spliter and GetJBPrinter of JTableCollection on small tables that TestData builds. Both
 * Spliter tests use the same Datas fixture and differ only in the split mode, so they show what
 * Manual adds to the recalculation that happens in every mode. The GetJBPrinter tests check the
 * listed names, codes, read-only flags, JGS values and child links for a combined school in manual
 * mode. They also check the empty list in auto mode and how the jb table is listed per region.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibUnity;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using Xunit;

namespace Beldevo.Year_2020_Rep.JTableLibCollection.Tests
{
    public class JTableCollectionTests
    {
        readonly IJTableCollection collection = new JTableCollection();

        /// <summary>
        /// Each parameter is split at '.', so "j2_9.c" gives Table "j2_9" and Cell "c".
        /// </summary>
        static ModelReporterCalculate Calculate(string formula, string toTable, string toCell, params string[] parameters)
        {
            return new ModelReporterCalculate()
            {
                Rule = new ModelReporterRule()
                {
                    Formula = formula,
                    Parameters = parameters.Select(p => new ModelReporterRuleParameter() { Table = p.Split('.')[0], Cell = p.Split('.')[1] }).ToList()
                },
                ValueToTable = toTable,
                ValueToCell = toCell
            };
        }

        /// <summary>
        /// A 414 school's j2_2 (a, u) and j2_7 (b, t) with its parts' values; j2_7.t is
        /// (j2_2.a + j2_7.b + j2_9.c) / 3 rounded up, and j2_2.u a comparison, which is no number.
        /// </summary>
        static DataTable[] Datas(out ModelReporter reporter)
        {
            reporter = TestData.Reporter(Reporters.StatsTable, "j2_2", "j2_7");
            reporter.Calculates = new List<ModelReporterCalculate>()
            {
                Calculate("(j2_2.a + j2_7.b + j2_9.c) / 3", "j2_7", "t", "j2_2.a", "j2_7.b", "j2_9.c"),
                Calculate("j2_2.a > 0", "j2_2", "u", "j2_2.a")
            };
            var datas = new List<DataTable>();
            // Each triple is the code, then a, then b: 414 has a 1 and b 1, 413 has a 10 and b 1,
            // and 61 has a 5 and b 3.
            foreach (var part in new[] { new[] { 414L, 1, 1 }, new[] { 413L, 10, 1 }, new[] { 61L, 5, 3 } })
            {
                var j2_2 = TestData.Table("j2_2", (int)part[0], new[] { "a", "u" });
                j2_2.Rows[0]["a"] = part[1];
                // u starts at 9 in every part so the manual test can see its formula overwrite it.
                j2_2.Rows[0]["u"] = 9L;
                var j2_7 = TestData.Table("j2_7", (int)part[0], new[] { "b", "t" });
                j2_7.Rows[0]["b"] = part[2];
                datas.Add(j2_2);
                datas.Add(j2_7);
            }
            return datas.ToArray();
        }

        /// <summary>
        /// Only a and b are mapped cells; t and u are filled only through the formulas.
        /// </summary>
        static readonly List<ModelJTableMapping> mappings = new List<ModelJTableMapping>() { TestData.Mapping("j2_2", "a"), TestData.Mapping("j2_7", "b") };

        [Fact]
        public void Spliter_Manual_FillsParentsThenRecalculatesEachPart()
        {
            ModelReporter reporter;
            var datas = Datas(out reporter);

            Assert.True(this.collection.Spliter(reporter, TestData.Setting(414), new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual }, mappings, datas));

            // The parent's a becomes the sum of the parts, 10 + 5 = 15, replacing its own 1.
            Assert.Equal(15L, TestData.Find(datas, "j2_2", 414).Rows[0]["a"]);
            // Worked with j2_9.c as 0, where the parent's b is 1 + 3 = 4: 414 gives ceil((15 + 4)
            // / 3) = 7, 413 gives ceil(11 / 3) = 4 and 61 gives ceil(8 / 3) = 3.
            Assert.Equal(new long[] { 7, 4, 3 }, new[] { 414, 413, 61 }.Select(code => (long)TestData.Find(datas, "j2_7", code).Rows[0]["t"]).ToArray());
            // The comparison formula leaves 0 in u of every part, replacing the 9 set in Datas.
            Assert.All(datas.Where(itor => itor.TableName == "j2_2"), itor => Assert.Equal(0L, itor.Rows[0]["u"]));
        }

        [Fact]
        public void Spliter_Unset_ReturnsFalseAndStillRecalculates()
        {
            ModelReporter reporter;
            var datas = Datas(out reporter);

            // A state with no mode set returns false.
            Assert.False(this.collection.Spliter(reporter, TestData.Setting(414), new ModelJTableDataState(), mappings, datas));

            // The parent keeps its own a and b, so its t is ceil((1 + 1) / 3) = 1, while 413 and
            // 61 give the same 4 and 3 as in Manual mode.
            Assert.Equal(1L, TestData.Find(datas, "j2_2", 414).Rows[0]["a"]);
            Assert.Equal(new long[] { 1, 4, 3 }, new[] { 414, 413, 61 }.Select(code => (long)TestData.Find(datas, "j2_7", code).Rows[0]["t"]).ToArray());
        }

        static ModelReporter PrintReporter(Reporters sign, string firstTable)
        {
            var reporter = TestData.Reporter(sign, firstTable, "j2_2", "j2_1c");
            reporter.Tables[0].JGSCell = "j_sl_jgs";
            reporter.Tables[1].JGSCell = "j_sl_jgs";
            reporter.Tables[0].ChildSign = "j2_1c";
            // j2_1c is marked IsGJCF and is the first table's ChildSign, and the expected list
            // shows it only as a child, never as an item of its own.
            reporter.Tables[2].IsGJCF = true;
            return reporter;
        }

        [Fact]
        public void GetJBPrinter_ManualCombinedSchool_ListsEveryPartReadOnly()
        {
            var setting = TestData.Setting(414);
            setting.JGS = 7;

            var items = this.collection.GetJBPrinter(PrintReporter(Reporters.StatsTable, "j2_1"), setting, new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Manual });

            // The parent's tables come first, with its category name and a read-only suffix,
            // followed by each part in 413, 61 order.
            Assert.Equal(new[] { "[九年一贯制学校]表j2_1[只读]", "[九年一贯制学校]表j2_2[只读]", "[初级中学]表j2_1", "[初级中学]表j2_2", "[小学]表j2_1", "[小学]表j2_2" }, items.Select(item => item.Name));
            Assert.Equal(new short[] { 414, 414, 413, 413, 61, 61 }, items.Select(item => item.zxxcfxxlb));
            Assert.All(items, item => Assert.True(item.ReadOnly));
            Assert.Equal("初级中学-413", items[2].XXLB);
            // Only the tables with a JGS cell of the first part the user fills in get the JGS.
            Assert.Equal(new long[] { 0, 0, 7, 7, 0, 0 }, items.Select(item => item.JGS));
            // The child keeps the part's code 61, and j2_2, which has no ChildSign, gets no child.
            var child = items[4].Child;
            Assert.True(items[4].IsGJCFParent);
            Assert.Equal("j2_1c", child.Sign);
            Assert.Equal((short)61, child.zxxcfxxlb);
            Assert.Null(items[5].Child);

            // The same school and reporter in Auto mode give an empty list.
            Assert.Empty(this.collection.GetJBPrinter(PrintReporter(Reporters.StatsTable, "j2_1"), setting, new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto }));
        }

        [Fact]
        public void GetJBPrinter_BaseLevel_ExpandsJBByRegion()
        {
            // With region 110000000, jb is listed twice, marked 12 and 22 in LSGXDM and Reserved,
            // while j2_2 keeps LSGXDM 51 and Reserved 0.
            var central = this.collection.GetJBPrinter(PrintReporter(Reporters.RJTable, "jb"), TestData.Setting(0, "110000000"), new ModelJTableDataState());
            Assert.Equal(new[] { "(中央)表jb", "(地方)表jb", "表j2_2" }, central.Select(item => item.Name));
            Assert.Equal(new short[] { 12, 22, 51 }, central.Select(item => item.LSGXDM));
            Assert.Equal(new short[] { 12, 22, 0 }, central.Select(item => item.Reserved));

            // With region 110108000, only the entry marked with the local prefix is listed for jb.
            var local = this.collection.GetJBPrinter(PrintReporter(Reporters.RJTable, "jb"), TestData.Setting(0, "110108000"), new ModelJTableDataState());
            Assert.Equal(new[] { "(地方)表jb", "表j2_2" }, local.Select(item => item.Name));
        }
    }
}
