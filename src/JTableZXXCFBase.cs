/*
 * Groups a batch of report tables for split processing and supplies two helpers for the split
 * subclasses. Prepare reads row 0 of each table for its region and affiliation codes, then orders
 * the distinct table names by the reporter's table list through Sort. For each table name and code
 * pair, it separates the parent table (whose split type equals the setting's own type) from the
 * child tables of the other listed types. CalculateXXS blends two figures with fixed weights, and
 * MessageBoxShow asks a yes/no question on the WPF UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using log4net;
using Beldevo.Year_2020_Rep.Unity;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.JTableLibUnity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    public class JTableZXXCFBase
    {
        /// <summary>
        /// 按年初数和年末数计算加权平均值
        /// </summary>
        /// <param name="NianChu"></param>
        /// <param name="NianMo"></param>
        /// <returns></returns>
        public double CalculateXXS(double NianChu, double NianMo)
        {
            // Weights the start value 8 and the end value 4 out of 12, so 120 and 60 give (960 +
            // 240) / 12 = 100.
            return (NianChu * 8 + NianMo * 4) / 12;
        }

        /// <summary>
        /// 转换处理前，处理数据的整合工作。
        /// 返回值Key1：父表数据
        /// 返回值Key2：专项拆分子表数据
        /// Key2是一个Dictionary,Key为专项拆分类型，Value为对应的数据。
        /// </summary>
        /// <param name="datas">需要处理的数据</param>
        /// <returns>经过具体类型处理过后的数据</returns>
        public List<GenericKV<DataTable, Dictionary<int, DataTable>>> Prepare(ModelReporter modelReporter, JTableSetting setting, ModelJTableDataState dataState, DataTable[] datas)
        {
            // Holds one entry per table name and code pair that has data, ordered first by
            // reporter table order and then by the order in which each pair first appears in
            // datas.
            List<GenericKV<DataTable, Dictionary<int, DataTable>>> rtVal = new List<GenericKV<DataTable, Dictionary<int, DataTable>>>();

            DataTable data = null;
            List<string> tableNames = new List<string>();
            List<GenericKV<string, short>> dqdmLsgxdm = new List<GenericKV<string, short>>();
            string sourcedqdm = string.Empty;
            short sourcelsgxdm = 0;
            for (int i = 0; i < datas.Length; i++)
            {
                data = datas[i];

                if (!tableNames.Contains(data.TableName))
                {
                    tableNames.Add(data.TableName);
                }

                // Both codes are read from row 0 only, so every input table needs at least one row
                // with these columns.
                sourcedqdm = data.Achieve<string>(0, "sourcedqdm");
                sourcelsgxdm = data.Achieve<short>(0, "sourcelsgxdm");

                // The region code matches case-insensitively and the affiliation code must match
                // exactly, so each distinct pair is kept once.
                if (!dqdmLsgxdm.Exists(item => string.Compare(sourcedqdm, item.Key1, true) == 0 && item.Key2 == sourcelsgxdm))
                {
                    dqdmLsgxdm.Add(new GenericKV<string, short>(sourcedqdm, sourcelsgxdm));
                }
            }
            tableNames = Sort(modelReporter, tableNames);

            int[] zxxcfs = JTableZXXCFHelper.xxlbdmcf[setting.XXLBDM];
            string tableName = string.Empty;
            for (int i = 0; i < tableNames.Count; i++)
            {
                tableName = tableNames[i];

                //在某个表中寻找指定区划的报送数据
                for (int j = 0; j < dqdmLsgxdm.Count; j++)
                {
                    DataTable[] findedDatas = Array.FindAll(datas, itor => string.Compare(itor.TableName, tableName, true) == 0 && string.Compare(itor.Achieve<string>(0, "sourcedqdm"), dqdmLsgxdm[j].Key1, true) == 0 && itor.Achieve<short>(0, "sourcelsgxdm") == dqdmLsgxdm[j].Key2);

                    if (findedDatas != null && findedDatas.Length > 0)
                    {
                        DataTable parentData = null;

                        //获取该表专项拆分类型，返回专项拆分数据。
                        Dictionary<int, DataTable> childDatas = new Dictionary<int, DataTable>();

                        for (int k = 0; k < zxxcfs.Length; k++)
                        {
                            // Array.Find takes the first table with this split type, and any later
                            // table of the same type in the group is ignored.
                            DataTable findedData = Array.Find(findedDatas, itor => itor.Achieve<long>(0, "zxxcfxxlb") == zxxcfs[k]);

                            if (findedData != null)
                            {
                                if (zxxcfs[k] == setting.XXLBDM)
                                {
                                    if (dataState.ZXXCFMode == ZXXCFMode.Auto)
                                    {
                                        // Auto mode works on a copy so the caller's table stays
                                        // unchanged, and the name is set so that lookups by table
                                        // name still match.
                                        parentData = findedData.Copy();
                                        parentData.TableName = findedData.TableName;
                                    }
                                    else if (dataState.ZXXCFMode == ZXXCFMode.Manual)
                                    {
                                        // Manual mode keeps the caller's own table, so later
                                        // writes to the parent land directly in the input data.
                                        parentData = findedData;
                                    }
                                }
                                else
                                {
                                    // Dictionary.Add throws ArgumentException if the split-type
                                    // list contains the same code twice.
                                    childDatas.Add(zxxcfs[k], findedData);
                                }
                            }
                        }
                        
                        // The group is added even when parentData is still null, which happens
                        // when no table has the setting's own type or the mode is neither Auto nor
                        // Manual.
                        rtVal.Add(new GenericKV<DataTable, Dictionary<int, DataTable>>(parentData, childDatas));
                    }
                }
            }
            return rtVal;
        }

        /// <summary>
        /// Returns the given names in the order of modelReporter.Tables, matched case-sensitively.
        /// If a name is missing from the reporter or a reporter name repeats, the counts differ and
        /// ArgumentException is thrown.
        /// </summary>
        private List<string> Sort(ModelReporter modelReporter, List<string> tableNames)
        {
            List<string> rtVal = new List<string>();
            for (int i = 0; i < modelReporter.Tables.Count; i++)
            {
                if (tableNames.Contains(modelReporter.Tables[i].DataTableName))
                {
                    rtVal.Add(modelReporter.Tables[i].DataTableName);
                }
            }

            if (rtVal.Count != tableNames.Count)
            {
                throw new ArgumentException("tableNames sort error");
            }
            return rtVal;
        }

        /// <summary>
        /// 阻止当前线程
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <returns>true：继续保存 false：不继续保存</returns>
        public bool MessageBoxShow(string msg)
        {
            if (Thread.CurrentThread != System.Windows.Application.Current.Dispatcher.Thread)
            {
                bool rtVal = false;

                // Dispatcher.Invoke runs the dialog synchronously on the UI thread and blocks this
                // thread until the user answers, which is why the captured rtVal can be read
                // afterwards; Yes gives true and No gives false.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    rtVal = System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, msg, "设置", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes;
                }));

                return rtVal;
            }
            return System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, msg, "设置", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes;
        }
    }
}
