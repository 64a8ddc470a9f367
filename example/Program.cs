/*
 * Fills one 415 school's tables with fixed figures, asks for its print list, runs the automatic
 * split and prints a few split cells. For each table in sizes it builds a mapping with one data
 * cell per row and column. It then builds one single-row DataTable for each code in xxlbdmcf[415],
 * and only the 415 table gets figures. GetJBPrinter and Spliter then share the same reporter,
 * setting and dataState. Spliter writes into the part tables held in datas, and the final loop
 * reads them back from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibCollection;
using Beldevo.Year_2020_Rep.JTableLibUnity;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.JTableLibCollection.Example
{
    /// <summary>
    /// Does the reporting program's part for one twelve-year school (415): its print list, then the
    /// automatic split of its j2_1…j2_7 tables into senior high (411), junior high (413) and
    /// primary (61).
    /// </summary>
    class Program
    {
        /// <summary>
        /// Each table with the rows and columns of cells its split names.
        /// </summary>
        static readonly Dictionary<string, int[]> sizes = new Dictionary<string, int[]>()
        {
            { "j2_1", new[] { 57, 1 } }, { "j2_2", new[] { 40, 1 } }, { "j2_2f", new[] { 9, 1 } },
            { "j2_3", new[] { 110, 7 } }, { "j2_3f", new[] { 104, 5 } }, { "j2_4", new[] { 9, 10 } },
            { "j2_5", new[] { 12, 2 } }, { "j2_6", new[] { 20, 8 } }, { "j2_7", new[] { 15, 1 } }
        };

        /// <summary>
        /// The submitted figures of the school; every other cell is 0. j2_1 holds the students
        /// of each part at the start and the end of the year.
        /// </summary>
        static readonly Dictionary<string, long> figures = new Dictionary<string, long>()
        {
            { "j2_1.j_sl_ncgz", 100 }, { "j2_1.j_sl_nmgz", 100 }, { "j2_1.j_sl_nccz", 120 }, { "j2_1.j_sl_nmcz", 120 },
            { "j2_1.j_sl_ncxx", 132 }, { "j2_1.j_sl_nmxx", 132 }, { "j2_1.j_sl_ncxss", 352 }, { "j2_1.j_sl_nmxss", 352 },
            { "j2_1.c40_1", 1000 }, { "j2_1.c42_1", 1000 }, { "j2_1.c43_1", 1000 }, { "j2_1.c49_1", 600 },
            { "j2_1.c50_1", 600 }, { "j2_1.c54_1", 300 }, { "j2_1.c55_1", 200 },
            { "j2_4.c5_1", 700 }, { "j2_4.c1_1", 700 },
            { "j2_6.c5_2", 1000 }, { "j2_6.c5_3", 1000 }, { "j2_6.c8_2", 600 }, { "j2_6.c8_3", 600 },
            { "j2_6.c4_2", 400 }, { "j2_6.c4_3", 400 }, { "j2_6.c14_2", 300 }, { "j2_6.c14_3", 300 },
            { "j2_6.c16_2", 200 }, { "j2_6.c16_3", 200 }, { "j2_6.c13_2", 100 }, { "j2_6.c13_3", 100 },
            { "j2_7.c3_1", 500 }
        };

        /// <summary>
        /// j2_1 rows 8 to 31 are the student counts: each total, then its 411, 413 and 61 details.
        /// </summary>
        static string Column(string sign, int row, int column)
        {
            // Twenty-four names, one for each row from 8 to 31 in order: row 8 is ncxss, row 16 is
            // nmxss and row 24 is ncjsxs.
            string[] students = "ncxss ncgz nccz ncxx ncsbjd ncgzsbjd ncczsbjd ncxxsbjd nmxss nmgz nmcz nmxx nmsbjd nmgzsbjd nmczsbjd nmxxsbjd ncjsxs ncgzjsxs ncczjsxs ncxxjsxs nmjsxs nmgzjsxs nmczjsxs nmxxjsxs".Split(' ');
            // Row 9 of j2_1 gives "j_sl_ncgz", which matches a key in figures. Row 40 of j2_1
            // falls outside the range and gives "c40_1", and row 5, column 2 of j2_6 gives "c5_2".
            return sign == "j2_1" && row >= 8 && row <= 31 ? "j_sl_" + students[row - 8] : string.Format("c{0}_{1}", row, column);
        }

        static void Main(string[] args)
        {
            IJTableCollection collection = new JTableCollection();
            // Each table sign serves as sign, display name suffix and DataTable name, so the
            // mappings and tables built below can be found by the same string.
            var reporter = new ModelReporter()
            {
                Sign = Reporters.StatsTable,
                Tables = sizes.Keys.Select(sign => new ModelReporterItem() { Sign = sign, Name = "表" + sign, DataTableName = sign }).ToList()
            };
            var setting = new JTableSetting()
            {
                DQDM = "110108000", DQMC = "海淀区", DWDM = "1101080001", DWMC = "十二年一贯制学校",
                LSGXDM = 51, LSGXMC = "区县", XXLBDM = 415, XXLBMC = "十二年一贯制学校", CXFLDM = 111
            };
            // Auto mode is what makes Spliter split automatically, and the print list message
            // below expects no tables in this mode.
            var dataState = new ModelJTableDataState() { ZXXCFMode = ZXXCFMode.Auto };

            var mappings = new List<ModelJTableMapping>();
            var datas = new List<DataTable>();
            foreach (var size in sizes)
            {
                // DataTableName must equal the name given to the DataTables below; j2_3, for
                // example, gets 110 × 7 = 770 cells.
                var mapping = new ModelJTableMapping() { Sign = size.Key, DataTableName = size.Key, Items = new List<ModelJTableMappingItem>() };
                for (int row = 1; row <= size.Value[0]; row++)
                {
                    for (int column = 1; column <= size.Value[1]; column++)
                    {
                        // OrgPos is "row,column", so row 12, column 3 gives "12,3".
                        mapping.Items.Add(new ModelJTableMappingItem() { DataColumnName = Column(size.Key, row, column), OrgPos = row + "," + column, IsDataCell = true });
                    }
                }
                mappings.Add(mapping);
                // The school's own table and one empty table for each part it is split into.
                foreach (int code in JTableZXXCFHelper.xxlbdmcf[setting.XXLBDM])
                {
                    // xxlbdmcf[415] yields 415, 411, 413 and 61, so each sign ends up with four
                    // tables that share a name and differ only in zxxcfxxlb.
                    var table = new DataTable(size.Key);
                    table.Columns.Add("sourcedqdm", typeof(string));
                    table.Columns.Add("sourcelsgxdm", typeof(short));
                    table.Columns.Add("zxxcfxxlb", typeof(int));
                    // The values list must follow the order in which the columns are added: the
                    // three leading columns first, then one value per mapping item in item order.
                    var values = new List<object>() { setting.DQDM, setting.LSGXDM, code };
                    foreach (var item in mapping.Items)
                    {
                        long value;
                        table.Columns.Add(item.DataColumnName, typeof(long));
                        // Cells missing from figures, and every cell of the 411, 413 and 61
                        // tables, start at 0, so any nonzero part value printed later comes from
                        // Spliter.
                        values.Add(code == setting.XXLBDM && figures.TryGetValue(size.Key + "." + item.DataColumnName, out value) ? value : 0L);
                    }
                    table.Rows.Add(values.ToArray());
                    datas.Add(table);
                }
            }

            var printList = collection.GetJBPrinter(reporter, setting, dataState);
            Console.WriteLine("Print list ({0} tables; a combined school split automatically prints none):", printList.Count);
            foreach (var item in printList)
            {
                Console.WriteLine("  {0} {1}", item.Sign, item.Name);
            }

            // Spliter changes the DataTables in datas in place; the loop below reads them back
            // from that same array.
            bool balanced = collection.Spliter(reporter, setting, dataState, mappings, datas.ToArray());
            Console.WriteLine("Automatic split, balanced: {0}", balanced);
            Console.WriteLine("  cell          parent =    411 +    413 +     61");
            foreach (var cell in new[] { "j2_1.c40_1", "j2_4.c5_1", "j2_6.c5_3", "j2_7.c3_1" })
            {
                // The codes come in 415, 411, 413, 61 order, so parts[0] is the parent and matches
                // the header columns. Single finds exactly one table, because each sign and code
                // pair was created once. The cast to int holds because zxxcfxxlb was declared as
                // int.
                var parts = JTableZXXCFHelper.xxlbdmcf[setting.XXLBDM].Select(code => datas.Single(
                    itor => itor.TableName == cell.Split('.')[0] && (int)itor.Rows[0]["zxxcfxxlb"] == code).Rows[0][cell.Split('.')[1]]).ToArray();
                Console.WriteLine("  {0,-12} {1,7} = {2,6} + {3,6} + {4,6}", cell, parts[0], parts[1], parts[2], parts[3]);
            }
            // Prints ZXXCFExtend as Spliter leaves it on dataState.
            Console.WriteLine("Saved answers: {0}", dataState.ZXXCFExtend);
        }
    }
}
