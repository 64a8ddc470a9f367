using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;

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
