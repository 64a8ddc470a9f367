/*
 * Fills parent tables from their child split tables when the split mode is manual. Spliter rejects
 * any other mode, has Prepare group the tables into a parent and children, and passes each group
 * to SumChild. The mapping for each group is the one whose table name matches the parent's,
 * compared case-insensitively. SumChild walks the mapping's data-cell items and writes row 0 of
 * the parent: by default each cell becomes the sum of that column over all children, while sign
 * "j2_1" has its own rules for institution counts, totals and per-type detail columns. In manual
 * mode Prepare returns parents by reference, so these writes change the tables passed in datas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beldevo.Year_2020_Rep.JTableLibUnity;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Unity;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// Adds the manual summing step on top of the grouping and dialog helpers inherited from
    /// JTableZXXCFBase.
    /// </summary>
    public class JTableZXXCFManual : JTableZXXCFBase
    {
        /// <summary>
        /// 拆分处理
        /// </summary>
        /// <param name="dataState"></param>
        /// <param name="datas">存在多张报表，或者是多个区划的数据</param>
        public void Spliter(ModelReporter modelReporter, JTableSetting setting, ModelJTableDataState dataState, List<ModelJTableMapping> mappings, DataTable[] datas)
        {
            // This check runs before Prepare because only manual mode makes Prepare hand back the
            // caller's own tables as parents, and that is where this method's results must end up.
            if (dataState.ZXXCFMode != ZXXCFMode.Manual)
            {
                throw new ArgumentException("不是手动拆分");
            }

            // Each returned entry pairs a parent table (Key1) with its children keyed by
            // split-type code (Key2).
            List<GenericKV<DataTable, Dictionary<int, DataTable>>> kvs = this.Prepare(modelReporter, setting, dataState, datas);

            foreach (GenericKV<DataTable, Dictionary<int, DataTable>> item in kvs)
            {
                // Each group must have a non-null parent and a mapping named like that parent,
                // because the parent's name is read here and the mapping's Sign and Items are read
                // in SumChild.
                SumChild(setting, dataState, mappings.Find(itor=>string.Compare(itor.DataTableName,item.Key1.TableName,true)==0), item.Key1, item.Key2);
            }
        }

        /// <summary>
        /// Overwrites cells at row index 0 of targetTable, reading each child's row 0 value as
        /// long. Cells that are summed become 0 when the group has no children.
        /// </summary>
        private void SumChild(JTableSetting setting, ModelJTableDataState dataState, ModelJTableMapping mapping, DataTable targetTable, Dictionary<int, DataTable> childTables)
        {
            string sign = mapping.Sign;
            // Only sign "j2_1" has special handling, and every other mapping takes the plain-sum
            // default branch.
            switch (sign)
            {
                case "j2_1":
                    {
                        #region 第二章第一节 普通高中基本情况

                        //按学校类别拆分的明细项由对应的合计项填充，不单独累加。
                        //机构数使用子表的最大值填充父表。
                        //合计项先按子表的专项拆分类型填充明细项，再使用所有子表的数据累加填充父表。
                        //其余数据项使用所有子表的数据累加填充父表。

                        for (int i = 0; i < mapping.Items.Count; i++)
                        {
                            ModelJTableMappingItem item = mapping.Items[i];

                            // Only data-cell items are written, and all other mapping items leave
                            // the parent untouched.
                            if (item.IsDataCell)
                            {
                                switch (item.DataColumnName)
                                {
                                    // These eighteen detail columns are skipped because the
                                    // total-column cases below fill them, so the result does not
                                    // depend on where these items sit in the mapping's item order.
                                    case "j_sl_ncgz":
                                    case "j_sl_nccz":
                                    case "j_sl_ncxx":
                                    case "j_sl_ncgzsbjd":
                                    case "j_sl_ncczsbjd":
                                    case "j_sl_ncxxsbjd":
                                    case "j_sl_nmgz":
                                    case "j_sl_nmcz":
                                    case "j_sl_nmxx":
                                    case "j_sl_nmgzsbjd":
                                    case "j_sl_nmczsbjd":
                                    case "j_sl_nmxxsbjd":
                                    case "j_sl_ncgzjsxs":
                                    case "j_sl_ncczjsxs":
                                    case "j_sl_ncxxjsxs":
                                    case "j_sl_nmgzjsxs":
                                    case "j_sl_nmczjsxs":
                                    case "j_sl_nmxxjsxs":
                                        break;
                                    case "j_sl_jgs":
                                        // Takes the largest child value instead of the sum, so
                                        // children holding 1, 1 and 2 give 2. Enumerable.Max
                                        // throws InvalidOperationException when the group has no
                                        // children.
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Max(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    case "j_sl_ncxss":
                                        // Children of types XXLBDM_411, XXLBDM_413 and XXLBDM_61
                                        // copy their own value into the matching detail column.
                                        // XXLBDM_412 and any unlisted type set no detail column
                                        // but are still counted in the total below.
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_ncgz", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_nccz", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_ncxx", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        // Worked case: children XXLBDM_411 with 300, XXLBDM_412
                                        // with 50 and XXLBDM_61 with 200 give j_sl_ncgz 300,
                                        // j_sl_ncxx 200 and j_sl_ncxss 550. j_sl_nccz keeps
                                        // whatever the parent already held, because no XXLBDM_413
                                        // child exists to overwrite it.
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    // Follows the same pattern as j_sl_ncxss, filling the matching
                                    // ...sbjd detail columns and then writing the total over all
                                    // children.
                                    case "j_sl_ncsbjd":
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_ncgzsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_ncczsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_ncxxsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    // Follows the same pattern, filling j_sl_nmgz, j_sl_nmcz and
                                    // j_sl_nmxx before writing the summed total.
                                    case "j_sl_nmxss":
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_nmgz", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_nmcz", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_nmxx", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    // Follows the same pattern, filling the matching ...jsxs
                                    // detail columns before writing the summed total.
                                    case "j_sl_ncjsxs":
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_ncgzjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_ncczjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_ncxxjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    // Follows the same pattern, filling the matching nm...sbjd
                                    // detail columns before writing the summed total.
                                    case "j_sl_nmsbjd":
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_nmgzsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_nmczsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_nmxxsbjd", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    // Follows the same pattern, filling the matching nm...jsxs
                                    // detail columns before writing the summed total.
                                    case "j_sl_nmjsxs":
                                        foreach (KeyValuePair<int, DataTable> kv in childTables)
                                        {
                                            switch (kv.Key)
                                            {
                                                case JTableCommonCollection.XXLBDM_411:
                                                    targetTable.SetRow(0, "j_sl_nmgzjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_413:
                                                    targetTable.SetRow(0, "j_sl_nmczjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_61:
                                                    targetTable.SetRow(0, "j_sl_nmxxjsxs", kv.Value.Achieve<long>(0, item.DataColumnName));
                                                    break;
                                                case JTableCommonCollection.XXLBDM_412:
                                                    break;
                                            }
                                        }
                                        targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        break;
                                    default:
                                        {
                                            // Every remaining data cell of this mapping is a plain
                                            // sum over all children, including children whose type
                                            // sets no detail column.
                                            targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    break;
                    #endregion
                default:
                    {
                        // For every other sign, each data cell of the parent becomes the sum of
                        // that column over all children, so children holding 3, 4 and 5 give 12.
                        for (int i = 0; i < mapping.Items.Count; i++)
                        {
                            ModelJTableMappingItem item = mapping.Items[i];

                            if (item.IsDataCell)
                            {
                                // Enumerable.Sum over long uses checked arithmetic and throws
                                // OverflowException if the total passes long.MaxValue.
                                targetTable.SetRow(0, item.DataColumnName, childTables.Sum(itor => itor.Value.Achieve<long>(0, item.DataColumnName)));
                            }
                        }
                    }
                    break;
            }
        }
    }
}
