using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using Xunit;

// The automatic split keeps its settings and answers in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Beldevo.Year_2020_Rep.JTableLibCollection.Tests
{
    /// <summary>
    /// Builds the reporter, setting, mappings and submitted tables of one unit in code.
    /// </summary>
    internal static class TestData
    {
        internal static JTableSetting Setting(short xxlbdm, string dqdm = "110108000", short lsgxdm = 51)
        {
            return new JTableSetting()
            {
                DQDM = dqdm,
                DQMC = "区",
                DWDM = "1101080001",
                DWMC = "学校",
                LSGXDM = lsgxdm,
                LSGXMC = "区县",
                XXLBDM = xxlbdm,
                XXLBMC = "学校类别",
                CXFLDM = 111,
                JGS = 1
            };
        }

        internal static ModelReporter Reporter(Reporters sign, params string[] tableNames)
        {
            return new ModelReporter()
            {
                Sign = sign,
                Tables = tableNames.Select(name => new ModelReporterItem() { Sign = name, Name = "表" + name, Name2 = "表2" + name, DataTableName = name }).ToList()
            };
        }

        /// <summary>
        /// A mapping whose cells are the given columns, at positions "1,1", "2,1" and so on.
        /// </summary>
        internal static ModelJTableMapping Mapping(string sign, params string[] columns)
        {
            return new ModelJTableMapping()
            {
                Sign = sign,
                DataTableName = sign,
                Items = columns.Select((column, i) => new ModelJTableMappingItem() { DataColumnName = column, OrgPos = (i + 1) + ",1", IsDataCell = true }).ToList()
            };
        }

        /// <summary>
        /// The tables of the automatic split, with the rows and columns their executors name.
        /// </summary>
        internal static readonly Dictionary<string, int[]> AutoSizes = new Dictionary<string, int[]>()
        {
            { "j2_1", new[] { 57, 1 } },
            { "j2_2", new[] { 40, 1 } },
            { "j2_2f", new[] { 9, 1 } },
            { "j2_3", new[] { 110, 7 } },
            { "j2_3f", new[] { 104, 5 } },
            { "j2_4", new[] { 9, 10 } },
            { "j2_5", new[] { 12, 2 } },
            { "j2_6", new[] { 20, 8 } },
            { "j2_7", new[] { 15, 1 } }
        };

        /// <summary>
        /// j2_1 rows 8 to 31: six student totals, each followed by its 411, 413 and 61 details.
        /// </summary>
        static readonly string[] j2_1Students =
        {
            "j_sl_ncxss", "j_sl_ncgz", "j_sl_nccz", "j_sl_ncxx",
            "j_sl_ncsbjd", "j_sl_ncgzsbjd", "j_sl_ncczsbjd", "j_sl_ncxxsbjd",
            "j_sl_nmxss", "j_sl_nmgz", "j_sl_nmcz", "j_sl_nmxx",
            "j_sl_nmsbjd", "j_sl_nmgzsbjd", "j_sl_nmczsbjd", "j_sl_nmxxsbjd",
            "j_sl_ncjsxs", "j_sl_ncgzjsxs", "j_sl_ncczjsxs", "j_sl_ncxxjsxs",
            "j_sl_nmjsxs", "j_sl_nmgzjsxs", "j_sl_nmczjsxs", "j_sl_nmxxjsxs"
        };

        /// <summary>
        /// The data column of a cell of an automatic split table.
        /// </summary>
        internal static string Column(string sign, int row, int column)
        {
            return sign == "j2_1" && row >= 8 && row <= 31 ? j2_1Students[row - 8] : string.Format("c{0}_{1}", row, column);
        }

        static IEnumerable<int[]> Positions(string sign)
        {
            var size = AutoSizes[sign];
            return Enumerable.Range(1, size[0]).SelectMany(row => Enumerable.Range(1, size[1]).Select(column => new[] { row, column }));
        }

        internal static List<ModelJTableMapping> AutoMappings()
        {
            return AutoSizes.Keys.Select(sign => new ModelJTableMapping()
            {
                Sign = sign,
                DataTableName = sign,
                Items = Positions(sign).Select(p => new ModelJTableMappingItem() { DataColumnName = Column(sign, p[0], p[1]), OrgPos = p[0] + "," + p[1], IsDataCell = true }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Every automatic split table once for each of the codes: the combined school, then its parts.
        /// </summary>
        internal static DataTable[] AutoTables(params int[] codes)
        {
            return AutoSizes.Keys.SelectMany(sign => codes.Select(code => Table(sign, code, Positions(sign).Select(p => Column(sign, p[0], p[1])).ToList()))).ToArray();
        }

        /// <summary>
        /// Student numbers and totals that agree on the combined school's tables: 120 and 132
        /// junior and primary students, seniorStudents senior ones, and amounts in j2_1, j2_4, j2_6
        /// and j2_7 whose totals are the sums of their items.
        /// </summary>
        internal static void FillAgreeingTotals(DataTable[] datas, int code, long seniorStudents)
        {
            var cells = new Dictionary<string, Dictionary<string, long>>()
            {
                { "j2_1", new Dictionary<string, long>()
                    {
                        { "j_sl_ncgz", seniorStudents }, { "j_sl_nmgz", seniorStudents },
                        { "j_sl_nccz", 120 }, { "j_sl_nmcz", 120 }, { "j_sl_ncxx", 132 }, { "j_sl_nmxx", 132 },
                        { "j_sl_ncxss", seniorStudents + 252 }, { "j_sl_nmxss", seniorStudents + 252 },
                        { "c40_1", 1000 }, { "c42_1", 1000 }, { "c43_1", 1000 }, { "c49_1", 600 }, { "c50_1", 600 },
                        { "c54_1", 300 }, { "c55_1", 200 }
                    } },
                { "j2_4", new Dictionary<string, long>() { { "c5_1", 700 }, { "c1_1", 700 } } },
                { "j2_6", new Dictionary<string, long>()
                    {
                        { "c5_2", 1000 }, { "c5_3", 1000 }, { "c8_2", 600 }, { "c8_3", 600 }, { "c4_2", 400 }, { "c4_3", 400 },
                        { "c14_2", 300 }, { "c14_3", 300 }, { "c16_2", 200 }, { "c16_3", 200 }, { "c13_2", 100 }, { "c13_3", 100 }
                    } },
                { "j2_7", new Dictionary<string, long>() { { "c3_1", 500 } } }
            };
            foreach (var table in cells)
            {
                var row = Find(datas, table.Key, code).Rows[0];
                foreach (var cell in table.Value)
                {
                    row[cell.Key] = cell.Value;
                }
            }
        }

        /// <summary>
        /// The parts of a cell, in 411, 413, 61 order; 0 for a part the school lacks.
        /// </summary>
        internal static long[] Parts(DataTable[] datas, string sign, string column)
        {
            return new[] { 411, 413, 61 }.Select(code => datas.Where(itor => itor.TableName == sign && (int)itor.Rows[0]["zxxcfxxlb"] == code).Select(itor => (long)itor.Rows[0][column]).SingleOrDefault()).ToArray();
        }

        internal static DataTable Find(DataTable[] datas, string sign, int code)
        {
            return datas.Single(itor => itor.TableName == sign && (int)itor.Rows[0]["zxxcfxxlb"] == code);
        }

        /// <summary>
        /// A submitted table of one row: the source codes, the part code and the given cells, all 0.
        /// </summary>
        internal static DataTable Table(string name, int zxxcfxxlb, IEnumerable<string> columns, string dqdm = "110108000", short lsgxdm = 51)
        {
            var table = new DataTable(name);
            table.Columns.Add("sourcedqdm", typeof(string));
            table.Columns.Add("sourcelsgxdm", typeof(short));
            table.Columns.Add("zxxcfxxlb", typeof(int));
            foreach (var column in columns)
            {
                table.Columns.Add(column, typeof(long));
            }
            var row = table.NewRow();
            row["sourcedqdm"] = dqdm;
            row["sourcelsgxdm"] = lsgxdm;
            row["zxxcfxxlb"] = zxxcfxxlb;
            foreach (var column in columns)
            {
                row[column] = 0L;
            }
            table.Rows.Add(row);
            return table;
        }
    }
}
