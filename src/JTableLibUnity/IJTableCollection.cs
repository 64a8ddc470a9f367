using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Beldevo.Year_2020_Rep.Common;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.JTableLibUnity
{
    /// <summary>
    /// What the reporting program calls: the reporter kind, the tables to fill in and to print,
    /// and the split of a combined school's tables.
    /// </summary>
    public interface IJTableCollection
    {
        Reporters CheckReporter(JTableSetting setting);

        ObservableCollection<JTableSettingItem> Get(ModelReporter modelReporter, JTableSetting setting, ModelJTableDataState dataState);

        bool Spliter(ModelReporter modelReporter, JTableSetting setting, ModelJTableDataState dataState, List<ModelJTableMapping> mappings, DataTable[] datas);

        ObservableCollection<JTableSettingItem> GetJBPrinter(ModelReporter modelReporter, JTableSetting setting, ModelJTableDataState dataState);
    }
}
