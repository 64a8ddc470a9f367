using System.Collections.Generic;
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

            Assert.Equal(15L, parent.Rows[0]["a"]);
            Assert.Equal(7L, parent.Rows[0]["b"]);
        }
    }
}
