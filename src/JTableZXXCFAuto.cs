/*
 * Splits one reporting unit's tables j2_1 to j2_7 into child tables held per table in a
 * Dictionary<int, DataTable>, running one JTableZXXCFAutoExecutor subclass per table through Init
 * and then Execute. Spliter loads option flags and stored totals from the data state's ZXXCFExtend
 * JSON into static fields of JTableZXXCFAutoExecutor. It fills further static per-part
 * dictionaries from j2_1, then splits the tables in a fixed order where later tables take values
 * from j2_1 or from their f-suffixed peers, and writes the options back as compact JSON. These
 * settings are static, so every executor in a run shares them. ReSplite_j_sl_nmltxry separately
 * regroups already split rows by dwdm and moves j_sl_nmltxry counts between a unit's part rows.
 */
using Beldevo.Year_2020_Rep.JTableLibUnity;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using Beldevo.Year_2020_Rep.Unity;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// Inherits Prepare, CalculateXXS and MessageBoxShow from JTableZXXCFBase. An instance keeps
    /// the mappings of the current Spliter call and two message lists, while the split options and
    /// shared ratios live in static fields of JTableZXXCFAutoExecutor.
    /// </summary>
    public class JTableZXXCFAuto : JTableZXXCFBase
    {
        /// <summary>
        /// Assigned by Spliter before any Init call; Init picks each executor's mapping from this
        /// list by table name, so Init cannot run before it is set.
        /// </summary>
        List<ModelJTableMapping> mappings;
        /// <summary>
        /// Split messages from every executor, appended by Execute. Nothing here clears the list,
        /// so entries pile up across all Spliter calls on the same instance; Spliter logs them only
        /// when CheckExceptions is not empty.
        /// </summary>
        public List<string> Exceptions = new List<string>();
        /// <summary>
        /// Results of CheckZXXCFAviliableExceptions after each split, appended by Execute. A
        /// non-empty list at the end of Spliter turns the outcome into an error log that carries
        /// both lists.
        /// </summary>
        public List<string> CheckExceptions = new List<string>();

        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(JTableZXXCFAuto));

        /// <summary>
        /// 是否下拆
        /// </summary>
        /// <param name="modelReporter">上级填报单位对象</param>
        /// <param name="setting">设置项</param>
        /// <param name="dataState"></param>
        public void Spliter(
            ModelReporter modelReporter,
            JTableSetting setting,
            ModelJTableDataState dataState,
            List<ModelJTableMapping> mappings,
            DataTable[] datas)
        {
            // Only the automatic mode is handled; any other ZXXCFMode throws before any static
            // state is touched.
            if (dataState.ZXXCFMode != ZXXCFMode.Auto)
            {
                throw new ArgumentException("不是自动拆分");
            }
            JObject obj = null;
            string extend = dataState.ZXXCFExtend;
            // Cleared on every call, so it becomes true only when this call's JSON parses. Code
            // below uses it to choose between reset defaults and stored values, and to decide
            // whether to ask the user again.
            JTableZXXCFAutoExecutor.ExtendAllreadySet = false;
            if (!String.IsNullOrEmpty(extend))
            {
                // A malformed string is swallowed: obj stays null, the else branch replaces it
                // with an empty JObject, and the run goes on as if no options had been saved.
                try
                {
                    obj = JObject.Parse(extend);
                }
                catch (Exception)
                {
                }
                if (obj != null)
                {
                    // Each key is read only when present. A key missing from the JSON leaves its
                    // static field as it already was, and ExtendAllreadySet still becomes true
                    // once the object parses. Flags pass through Convert.ToBoolean and totals
                    // through Convert.ToInt64.
                    if (obj["zsf"] != null)
                        JTableZXXCFAutoExecutor.ExtendZhuSuFeiFree = Convert.ToBoolean(obj["zsf"]);
                    if (obj["xf"] != null)
                        JTableZXXCFAutoExecutor.ExtendxueFeiFree = Convert.ToBoolean(obj["xf"]);
                    if (obj["syf"] != null)
                        JTableZXXCFAutoExecutor.ExtendshiYeFree = Convert.ToBoolean(obj["syf"]);
                    if (obj["gzhsbz"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu = Convert.ToBoolean(obj["gzhsbz"]);
                    if (obj["gzmfjks"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu = Convert.ToBoolean(obj["gzmfjks"]);
                    if (obj["gzjssgyjf"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongYongJingfei = Convert.ToBoolean(obj["gzjssgyjf"]);

                    if (obj["zxfv"] != null)
                        JTableZXXCFAutoExecutor.ExtendZhuSuFeiValue = Convert.ToInt64(obj["zxfv"]);
                    if (obj["xfv"] != null)
                        JTableZXXCFAutoExecutor.ExtendxueFeiValue = Convert.ToInt64(obj["xfv"]);
                    if (obj["syfv"] != null)
                        JTableZXXCFAutoExecutor.ExtendshiYeValue = Convert.ToInt64(obj["syfv"]);
                    if (obj["gzhsbzv"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhuTotalValue = Convert.ToInt64(obj["gzhsbzv"]);
                    if (obj["gzmfjksv"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue = Convert.ToInt64(obj["gzmfjksv"]);
                    if (obj["gzjssgyjfv"] != null)
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongyongJingfeiValue = Convert.ToInt64(obj["gzjssgyjfv"]);
                    JTableZXXCFAutoExecutor.ExtendAllreadySet = true;
                }
                else
                {
                    obj = new JObject();
                }
            }
            else
            {
                obj = new JObject();
            }
            // With no usable saved options, every flag starts false and every stored total at 0.
            // The 412/415 checks below therefore store fresh totals and ask whenever a total is
            // positive.
            if (!JTableZXXCFAutoExecutor.ExtendAllreadySet)
            {
                JTableZXXCFAutoExecutor.ExtendZhuSuFeiFree = false;
                JTableZXXCFAutoExecutor.ExtendxueFeiFree = false;
                JTableZXXCFAutoExecutor.ExtendshiYeFree = false;
                //高中因为有可能为412或415 值得重新选择
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu = false;
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu = false;
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongYongJingfei = false;

                JTableZXXCFAutoExecutor.ExtendZhuSuFeiValue = 0;
                JTableZXXCFAutoExecutor.ExtendxueFeiValue = 0;
                JTableZXXCFAutoExecutor.ExtendshiYeValue = 0;
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhuTotalValue = 0;
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue = 0;
                JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongyongJingfeiValue = 0;
            }
            // Stored before any Init call, since Init resolves each executor's mapping from this
            // field.
            this.mappings = mappings;
            //将表分到对应的文件夹中

            List<GenericKV<DataTable, Dictionary<int, DataTable>>> kvs =
                Prepare(modelReporter, setting, dataState, datas);
            // Setting and DataState are static, so every executor created in this run sees the
            // same pair. They are assigned after Prepare and before the first executor is
            // initialised.
            JTableZXXCFAutoExecutor.Setting = setting;
            JTableZXXCFAutoExecutor.DataState = dataState;

            // j2_1 comes first because its source row feeds the three ratio dictionaries below,
            // and its split child values feed NMLTXRY, WPJZGS and the j2_6 and j2_7 cells later
            // on.
            GenericKV<DataTable, Dictionary<int, DataTable>> j2_1KV = kvs
                .Find(itor => itor.Key1.TableName == "j2_1");
            // Each of the three dictionaries maps XXLBDM_411, XXLBDM_413 and XXLBDM_61 to
            // CalculateXXS of two j2_1 source columns read from row 0: one with nc in its name and
            // one with nm. The dictionaries are rebuilt on every call, so Add never meets a
            // duplicate key.
            JTableZXXCFAutoExecutor.NPJXSS = new Dictionary<int, double>();
            JTableZXXCFAutoExecutor.NPJXSS.Add(JTableCommonCollection.XXLBDM_411,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncgz"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmgz")));
            JTableZXXCFAutoExecutor.NPJXSS.Add(JTableCommonCollection.XXLBDM_413,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_nccz"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmcz")));
            JTableZXXCFAutoExecutor.NPJXSS.Add(JTableCommonCollection.XXLBDM_61,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncxx"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmxx")));

            JTableZXXCFAutoExecutor.NPJSBJDXSS = new Dictionary<int, double>();
            JTableZXXCFAutoExecutor.NPJSBJDXSS.Add(JTableCommonCollection.XXLBDM_411,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncgzsbjd"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmgzsbjd")));
            JTableZXXCFAutoExecutor.NPJSBJDXSS.Add(JTableCommonCollection.XXLBDM_413,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncczsbjd"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmczsbjd")));
            JTableZXXCFAutoExecutor.NPJSBJDXSS.Add(JTableCommonCollection.XXLBDM_61,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncxxsbjd"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmxxsbjd")));

            JTableZXXCFAutoExecutor.NPJJSXS = new Dictionary<int, double>();
            JTableZXXCFAutoExecutor.NPJJSXS.Add(JTableCommonCollection.XXLBDM_411,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncgzjsxs"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmgzjsxs")));
            JTableZXXCFAutoExecutor.NPJJSXS.Add(JTableCommonCollection.XXLBDM_413,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncczjsxs"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmczjsxs")));
            JTableZXXCFAutoExecutor.NPJJSXS.Add(JTableCommonCollection.XXLBDM_61,
                CalculateXXS(j2_1KV.Key1.Achieve<long>(0, "j_sl_ncxxjsxs"), j2_1KV.Key1.Achieve<long>(0, "j_sl_nmxxjsxs")));


            //拆分基础数据页
            JTableZXXCFAutoExecutorJ2_1 j2_1Executor = new JTableZXXCFAutoExecutorJ2_1();
            // Init zeroes the child tables before Execute splits into them, so the child values
            // read next come only from this split.
            Init(j2_1Executor, j2_1KV);
            Execute(j2_1Executor);
            // GetChildValue gives one value per part. This code reads index 0 as XXLBDM_411, 1 as
            // XXLBDM_413 and 2 as XXLBDM_61, and uses the same order for every array taken from
            // j2_1 below.
            long[] values_6_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[6,1]$"]);
            JTableZXXCFAutoExecutor.WPJZGS = new Dictionary<int, double>();
            JTableZXXCFAutoExecutor.WPJZGS.Add(JTableCommonCollection.XXLBDM_411, values_6_1[0]);
            JTableZXXCFAutoExecutor.WPJZGS.Add(JTableCommonCollection.XXLBDM_413, values_6_1[1]);
            JTableZXXCFAutoExecutor.WPJZGS.Add(JTableCommonCollection.XXLBDM_61, values_6_1[2]);

            long[] values_7_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[7,1]$"]);
            JTableZXXCFAutoExecutor.NMLTXRY = new Dictionary<int, double>();
            JTableZXXCFAutoExecutor.NMLTXRY.Add(JTableCommonCollection.XXLBDM_411, values_7_1[0]);
            JTableZXXCFAutoExecutor.NMLTXRY.Add(JTableCommonCollection.XXLBDM_413, values_7_1[1]);
            JTableZXXCFAutoExecutor.NMLTXRY.Add(JTableCommonCollection.XXLBDM_61, values_7_1[2]);

            // These two arrays are kept whole, in the same part order.
            JTableZXXCFAutoExecutor.NMCQFWJZMJ = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[32,1]$"]);
            JTableZXXCFAutoExecutor.NMFCQDLSYFWJZMJ = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[36,1]$"]);
            //拆分省统发页
            List<JTableZXXCFAutoExecutor> j2_2fExecutors = new List<JTableZXXCFAutoExecutor>();
            // There may be any number of j2_2f tables, including none. Each one gets its own
            // executor, is split right away, and is kept to be passed to the j2_2 split.
            List<GenericKV<DataTable, Dictionary<int, DataTable>>> j2_2fKVs = kvs.FindAll(itor => itor.Key1.TableName == "j2_2f");
            foreach (GenericKV<DataTable, Dictionary<int, DataTable>> j2_2fKV in j2_2fKVs)
            {
                JTableZXXCFAutoExecutorJ2_2f j2_2fExecutor = new JTableZXXCFAutoExecutorJ2_2f();
                Init(j2_2fExecutor, j2_2fKV);
                Execute(j2_2fExecutor);
                j2_2fExecutors.Add(j2_2fExecutor);
            }

            //拆分j2_2
            GenericKV<DataTable, Dictionary<int, DataTable>> j2_2KV
                = kvs.Find(itor => itor.Key1.TableName == "j2_2");
            // j2_2 and j2_3 are initialised here but not yet executed. The check below reads their
            // source cells and may change ExtendshiYeValue and ExtendshiYeFree before j2_2 is
            // split.
            JTableZXXCFAutoExecutorJ2_2 j2_2Executor = new JTableZXXCFAutoExecutorJ2_2();
            Init(j2_2Executor, j2_2KV);
            GenericKV<DataTable, Dictionary<int, DataTable>> j2_3KV
                = kvs.Find(itor => itor.Key1.TableName == "j2_3");
            JTableZXXCFAutoExecutor j2_3Executor = new JTableZXXCFAutoExecutorJ2_3();
            Init(j2_3Executor, j2_3KV);
            //空user补编制事业等人
            if (j2_3Executor.GetSourceCellValue(j2_3Executor["$j2_3[1,2]$"]) == 0)
            {
                // When j2_3's source cell [1,2] is 0, the stored value is replaced by j2_2's
                // source cell [11,1] and the flag is cleared. This overrides anything loaded from
                // the JSON, and it is what gets saved at the end.
                JTableZXXCFAutoExecutor.ExtendshiYeValue = j2_2Executor.GetSourceCellValue(j2_2Executor["$j2_2[11,1]$"]);
                JTableZXXCFAutoExecutor.ExtendshiYeFree = false;
            }
            // The j2_2f executors are passed as peers of the j2_2 split after they have each been
            // executed.
            Execute(j2_2Executor, j2_2fExecutors.ToArray());

            // The j2_3f executors are initialised now but split only after the totals below have
            // been summed and any questions answered.
            List<JTableZXXCFAutoExecutor> j2_3fExecutors = new List<JTableZXXCFAutoExecutor>();
            List<GenericKV<DataTable, Dictionary<int, DataTable>>> j2_3fKVs = kvs.FindAll(itor => itor.Key1.TableName == "j2_3f");
            foreach (GenericKV<DataTable, Dictionary<int, DataTable>> j2_3fKV in j2_3fKVs)
            {
                JTableZXXCFAutoExecutorJ2_3f j2_3fExecutor = new JTableZXXCFAutoExecutorJ2_3f();
                Init(j2_3fExecutor, j2_3fKV);
                j2_3fExecutors.Add(j2_3fExecutor);
            }
            //计算普通高中、中职学校是否有伙食补助
            long gzhssbzValue;
            // Only for XXLBDM_412 and XXLBDM_415 settings. The [29,1] source values, and then the
            // [30,1] values, of j2_3 and every j2_3f table are summed, and each sum is compared
            // with its stored total.
            if ((setting.XXLBDM == JTableCommonCollection.XXLBDM_412)
             || setting.XXLBDM == JTableCommonCollection.XXLBDM_415)
            {
                // If options were loaded and this sum equals the stored total, for example 120
                // against 120, the block below is skipped and the saved answer is kept without
                // asking.
                gzhssbzValue = j2_3Executor.GetSourceCellValue(j2_3Executor["$j2_3[29,1]$"]);
                foreach (JTableZXXCFAutoExecutor j2_3f in j2_3fExecutors)
                {
                    gzhssbzValue += j2_3f.GetSourceCellValue(j2_3f["$j2_3f[29,1]$"]);
                }
                //如果之前核对中 值发生过变化 或之前扩展值为空
                if ((!JTableZXXCFAutoExecutor.ExtendAllreadySet) || (gzhssbzValue != JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhuTotalValue))
                {
                    // Reached when no options were loaded or the sum differs. The new sum is
                    // always stored, but the question is asked only when the sum is positive. For
                    // example, stored 120 with sum 150 stores 150 and asks; sum 0 stores 0 and
                    // keeps whatever flag was already set.
                    JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhuTotalValue = gzhssbzValue;
                    if (gzhssbzValue > 0)
                    {
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu = MessageBoxShow("高中是否有学生伙食补助");
                    }
                }
                //计算免费教科书
                gzhssbzValue = j2_3Executor.GetSourceCellValue(j2_3Executor["$j2_3[30,1]$"]);
                // The same variable is reused for the [30,1] total, which is checked against its
                // own stored total in the same way.
                foreach (JTableZXXCFAutoExecutor j2_3f in j2_3fExecutors)
                {
                    gzhssbzValue += j2_3f.GetSourceCellValue(j2_3f["$j2_3f[30,1]$"]);
                }
                //如果之前核对中 值发生过变化 或之前扩展值为空
                if ((!JTableZXXCFAutoExecutor.ExtendAllreadySet) || (gzhssbzValue != JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue))
                {
                    JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue = gzhssbzValue;
                    if (gzhssbzValue > 0)
                    {
                        JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu = MessageBoxShow("高中是否有免费教科书");
                    }
                }
            }

            //拆分j2_3
            foreach (JTableZXXCFAutoExecutor j2_3f in j2_3fExecutors)
            {
                Execute(j2_3f);
            }



            // The j2_3f tables were split just above, because they are passed as peers to the j2_3
            // split.
            Execute(j2_3Executor, j2_3fExecutors.ToArray());
            // Handle_ltxry runs only when j2_3's source has something in rows 19 or 20. It runs
            // after the j2_3 split because it reads j2_3's split per-part values. Its changes
            // reach j2_1's child cells only; NMLTXRY was filled earlier and keeps its values.
            if (j2_3Executor.GetSourceCellValue(j2_3Executor["$j2_3[19,1]$"]) + j2_3Executor.GetSourceCellValue(j2_3Executor["$j2_3[20,1]$"]) != 0)
            {
                Handle_ltxry(setting, j2_1Executor, j2_3Executor);
            }

            //拆分j2_4
            GenericKV<DataTable, Dictionary<int, DataTable>> j2_4KV
               = kvs.Find(itor => itor.Key1.TableName == "j2_4");
            JTableZXXCFAutoExecutorJ2_4 j2_4Executor
                = new JTableZXXCFAutoExecutorJ2_4();
            // j2_4 and j2_5 take nothing from other tables here, so they are initialised and split
            // directly.
            Init(j2_4Executor, j2_4KV);
            Execute(j2_4Executor);

            //拆分j2_5
            GenericKV<DataTable, Dictionary<int, DataTable>> j2_5KV
               = kvs.Find(itor => itor.Key1.TableName == "j2_5");
            JTableZXXCFAutoExecutorJ2_5 j2_5Executor
                = new JTableZXXCFAutoExecutorJ2_5();
            Init(j2_5Executor, j2_5KV);
            Execute(j2_5Executor);

            GenericKV<DataTable, Dictionary<int, DataTable>> j2_6KV
                = kvs.Find(itor => itor.Key1.TableName == "j2_6");
            JTableZXXCFAutoExecutorJ2_6 j2_6Executor
                = new JTableZXXCFAutoExecutorJ2_6();
            // Init must come before the copies below because it zeroes the child tables and would
            // wipe them; the copies must come before Execute.
            Init(j2_6Executor, j2_6KV);
            // The j2_1 child values for rows 42, 49, 54 and 55 are set, part by part, into j2_6
            // cells [5,2], [8,2], [14,2] and [16,2].
            long[] values_42_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[42,1]$"]);
            long[] values_49_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[49,1]$"]);
            long[] values_54_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[54,1]$"]);
            long[] values_55_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[55,1]$"]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_6Executor["$j2_6[5,2]$"], values_42_1[0]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_6Executor["$j2_6[5,2]$"], values_42_1[1]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_6Executor["$j2_6[5,2]$"], values_42_1[2]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_6Executor["$j2_6[8,2]$"], values_49_1[0]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_6Executor["$j2_6[8,2]$"], values_49_1[1]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_6Executor["$j2_6[8,2]$"], values_49_1[2]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_6Executor["$j2_6[14,2]$"], values_54_1[0]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_6Executor["$j2_6[14,2]$"], values_54_1[1]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_6Executor["$j2_6[14,2]$"], values_54_1[2]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_6Executor["$j2_6[16,2]$"], values_55_1[0]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_6Executor["$j2_6[16,2]$"], values_55_1[1]);
            j2_6Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_6Executor["$j2_6[16,2]$"], values_55_1[2]);
            Execute(j2_6Executor);

            GenericKV<DataTable, Dictionary<int, DataTable>> j2_7KV
                = kvs.Find(itor => itor.Key1.TableName == "j2_7");
            JTableZXXCFAutoExecutorJ2_7 j2_7Executor
                = new JTableZXXCFAutoExecutorJ2_7();
            Init(j2_7Executor, j2_7KV);
            // Same pattern for j2_7: j2_1 rows 41, 32, 36, 33 and 37 go part by part into j2_7
            // cells [12,1], [5,1], [6,1], [9,1] and [10,1], after Init and before Execute.
            long[] values_41_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[41,1]$"]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_7Executor["$j2_7[12,1]$"], values_41_1[0]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_7Executor["$j2_7[12,1]$"], values_41_1[1]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_7Executor["$j2_7[12,1]$"], values_41_1[2]);
            long[] values_32_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[32,1]$"]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_7Executor["$j2_7[5,1]$"], values_32_1[0]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_7Executor["$j2_7[5,1]$"], values_32_1[1]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_7Executor["$j2_7[5,1]$"], values_32_1[2]);
            long[] values_36_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[36,1]$"]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_7Executor["$j2_7[6,1]$"], values_36_1[0]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_7Executor["$j2_7[6,1]$"], values_36_1[1]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_7Executor["$j2_7[6,1]$"], values_36_1[2]);
            long[] values_33_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[33,1]$"]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_7Executor["$j2_7[9,1]$"], values_33_1[0]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_7Executor["$j2_7[9,1]$"], values_33_1[1]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_7Executor["$j2_7[9,1]$"], values_33_1[2]);
            long[] values_37_1 = j2_1Executor.GetChildValue(j2_1Executor["$j2_1[37,1]$"]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_7Executor["$j2_7[10,1]$"], values_37_1[0]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_7Executor["$j2_7[10,1]$"], values_37_1[1]);
            j2_7Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_7Executor["$j2_7[10,1]$"], values_37_1[2]);
            Execute(j2_7Executor);

            // All twelve options are written back whether they were loaded, reset, overridden or
            // answered. They go into the same JObject, so any other keys from the parsed JSON are
            // kept.
            obj["zsf"] = JTableZXXCFAutoExecutor.ExtendZhuSuFeiFree;
            obj["xf"] = JTableZXXCFAutoExecutor.ExtendxueFeiFree;
            obj["syf"] = JTableZXXCFAutoExecutor.ExtendshiYeFree;
            obj["gzhsbz"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhu;
            obj["gzmfjks"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShu;
            obj["gzjssgyjf"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongYongJingfei;
            obj["zxfv"] = JTableZXXCFAutoExecutor.ExtendZhuSuFeiValue;
            obj["xfv"] = JTableZXXCFAutoExecutor.ExtendxueFeiValue;
            obj["syfv"] = JTableZXXCFAutoExecutor.ExtendshiYeValue;
            obj["gzhsbzv"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasHuoShiBuZhuTotalValue;
            obj["gzmfjksv"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue;
            obj["gzjssgyjfv"] = JTableZXXCFAutoExecutor.ExtendGaoZhongHasJiSuShengGongyongJingfeiValue;
            string extendJson = obj.ToString();
            if (!String.IsNullOrEmpty(extendJson))
            {
                // JObject.ToString indents by default. Removing line breaks and spaces leaves one
                // compact line, and also removes spaces inside any string value carried over from
                // the old JSON.
                extendJson = extendJson.Replace("\n", "").Replace("\r", "").Replace(" ", "");
            }
            // Saved on the data state before the outcome is logged, so the options persist even
            // when the run ends with the error log.
            dataState.ZXXCFExtend = extendJson;
            // Any check message leads to an error log with the unit's DWDM and DWMC, the check
            // messages and then the Split messages. Otherwise a single info line is logged.
            if (CheckExceptions.Count > 0)
            {
                log.Error(setting.DWDM + setting.DWMC + "拆分出现不平情况，可能是由于拆分前数据不平造成\r\n" + string.Join("\r\n", CheckExceptions) + "\r\r拆分详细\r\r" + string.Join("\r\n", Exceptions));
                return;
            }
            log.Info(setting.DWDM + setting.DWMC + "已拆平");
        }

        /// <summary>
        /// 高中有学生 其他表数据出错情况 
        /// </summary>
        /// <param name="j2_2Executor"></param>
        /// <param name="j2_3Executor"></param>
        void Handle_nmysjzjy(JTableZXXCFAutoExecutorJ2_2 j2_2Executor, JTableZXXCFAutoExecutor j2_3Executor)
        {
            //高中人数为0 其他表不处理
            long[] hs_gz_nm = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[93,3]$"]);
            if (hs_gz_nm.All(item => item == 0)) return;
            // All five arrays are indexed by part in the usual order, and are assumed to hold
            // three entries, the size of total.
            long[] hs_gz_bdry = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[93,4]$"]);
            long[] hs_all_nm = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[1,3]$"]);
            long[] ls_all_bdry = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[1,4]$"]);
            long[] beizhu = j2_2Executor.GetChildValue(j2_2Executor["$j2_2[7,1]$"]);
            long[] total = new long[3];
            // For each part, total = [1,3] − [1,4] + ([93,3] − [93,4]) − j2_2 [7,1]. The method
            // adjusts only when some entries are negative while their sum is still at least 0.
            for (int i = 0; i < hs_gz_nm.Length; i++)
            {
                total[i] = hs_all_nm[i] - ls_all_bdry[i]
                     + (hs_gz_nm[i] - hs_gz_bdry[i])
                     - beizhu[i];

            }
            //如果total都大于0 或这加起来不小于0 说明本来就不需要改动
            if (total.All(item => item >= 0) || total.Sum() < 0) return;

            // Example: total = [-2, 5, 0], sum 3, so the method goes on. SkipWhile drops leading
            // non-negative entries (none here), so Pre = 3. Part 0 is negative and gets diff 2.
            // Part 1 has 5 ≥ 3 and gets Pre, 3. Part 2 has 0 < 3 and gets -0 = 0, with Pre still
            // 3. Result: diffs = [2, 3, 0].
            long[] diffs = new long[3];
            long Pre = total.SkipWhile(item => item >= 0).Sum();
            for (int i = 0; i < total.Length; i++)
            {
                if (total[i] < 0)
                {
                    diffs[i] = Math.Abs(total[i]);
                    continue;
                }

                if (total[i] >= Math.Abs(Pre))
                {
                    diffs[i] = Pre;
                }
                else
                {
                    diffs[i] = -total[i];
                    Pre += total[i];

                }
            }
            // Second pass. When a part's [93,3] starts above [93,4] but would drop below it after
            // adding its diff, the diff is raised to exactly [93,4] − [93,3] and the raised amount
            // is held in leftSumExsit. Later positive diffs are then cut by that amount, or set to
            // zero while it is used up.
            long leftSumExsit = 0;
            long sum1;
            for (int i = 0; i < hs_gz_bdry.Length; i++)
            {
                //如果出现的最小小于0的情况，补充差额在实使用里处理
                if (hs_gz_nm[i] > hs_gz_bdry[i] && hs_gz_nm[i] + diffs[i] < hs_gz_bdry[i])
                {
                    sum1 = diffs[i];
                    diffs[i] = hs_gz_bdry[i] - hs_gz_nm[i];
                    leftSumExsit = diffs[i] - sum1;
                    continue;
                }
                if (diffs[i] > 0)
                {
                    if (diffs[i] > leftSumExsit)
                    {
                        diffs[i] = diffs[i] - leftSumExsit;
                    }
                    else
                    {
                        leftSumExsit = leftSumExsit - diffs[i];
                        diffs[i] = 0;
                    }
                }
            }

            // Rows [93,2] and [93,1] receive the same per-part diffs as [93,3].
            long[] songjiaolls = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[93,2]$"]);
            long[] changjiaolls = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[93,1]$"]);
            for (int i = 0; i < hs_gz_nm.Length; i++)
            {
                hs_gz_nm[i] += diffs[i];
                songjiaolls[i] += diffs[i];
                changjiaolls[i] += diffs[i];
            }
            // If any part of the three rows would go negative, the method returns without writing
            // anything, so the three rows change together or not at all.
            if (hs_gz_nm.Any(item => item < 0) ||
                songjiaolls.Any(item => item < 0) ||
                changjiaolls.Any(item => item < 0)
                )
            {
                return;
            }
            //修改数据
            j2_3Executor.SetChildValue(j2_3Executor["$j2_3[93,3]$"], hs_gz_nm);
            j2_3Executor.SetChildValue(j2_3Executor["$j2_3[93,2]$"], songjiaolls);
            j2_3Executor.SetChildValue(j2_3Executor["$j2_3[93,1]$"], changjiaolls);

        }


        void Handle_429_430(JTableSetting setting, JTableZXXCFAutoExecutorJ2_2 j2_2Executor, JTableZXXCFAutoExecutor j2_3Executor)
        {

            long[] other_v1 = j2_2Executor.GetChildValue(j2_2Executor["$j2_2[3,1]$"]);
            long[] other_v2 = j2_2Executor.GetChildValue(j2_2Executor["$j2_2[4,1]$"]);
            long[] other_v3 = j2_2Executor.GetChildValue(j2_2Executor["$j2_2[5,1]$"]);
            long[] temp_v1 = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[1,4]$"]);
            long[] temp_v2 = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[1,5]$"]);
            long[] temp_v3 = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[89,4]$"]);
            long[] temp_v4 = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[89,5]$"]);
            long[] reduceNum, reduceArea;//获取减数
            int checkIndex = -1;
            long[] total = new long[3];
            for (int i = 0; i < 3; i++)
            {
                total[i] = other_v1[i] + other_v2[i] - temp_v2[i] - temp_v4[i];
                if (total[i] > 0) checkIndex = i;
            }
            if (checkIndex < 0) return;
            //Number
            reduceNum = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[13,3]$"]);
            //Area
            reduceArea = j2_3Executor.GetChildValue(j2_3Executor["$j2_3[13,4]$"]);
            //BdFree
            j2_3Executor.GetChildValue(j2_3Executor["$j2_3[13,5]$"]);

        }

        /// <summary>
        /// Changes j2_1's [7,1] child values in place, after both j2_1 and j2_3 have been split.
        /// </summary>
        void Handle_ltxry(JTableSetting setting, JTableZXXCFAutoExecutorJ2_1 j2_1Executor, JTableZXXCFAutoExecutor j2_3Executor)
        {
            // When j2_3 has nothing in rows 19/20 for part 413, that part's j2_1 [7,1] retiree
            // count moves up into 411 and part 413 is set to 0. A 414 school has no 411 part, so
            // its 413 count stays.
            long j2_3_row19_413 = j2_3Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_3Executor["$j2_3[19,1]$"]);
            long j2_3_row20_413 = j2_3Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_3Executor["$j2_3[20,1]$"]);
            long j2_1_ltxry_61 = j2_1Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_1Executor["$j2_1[7,1]$"]);
            long j2_1_ltxry_413 = j2_1Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_1Executor["$j2_1[7,1]$"]);
            long j2_1_ltxry_411 = j2_1Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_1Executor["$j2_1[7,1]$"]);
            if (j2_3_row19_413 == 0 && j2_3_row20_413 == 0 && setting.XXLBDM != JTableCommonCollection.XXLBDM_414)
            {
                j2_1_ltxry_411 = j2_1_ltxry_413 + j2_1_ltxry_411;//上移
                j2_1Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_1Executor["$j2_1[7,1]$"], j2_1_ltxry_411);
                j2_1Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_1Executor["$j2_1[7,1]$"], 0);
            }

            long j2_3_row19_61 = j2_3Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_3Executor["$j2_3[19,1]$"]);
            long j2_3_row20_61 = j2_3Executor.GetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_3Executor["$j2_3[20,1]$"]);
            // When part 61 has nothing in rows 19/20, its j2_1 count is cleared. For 415 it is
            // added to 411; for 414 it is added to 413; for 412 it is dropped. j2_1_ltxry_411 may
            // already include the moved 413 share.
            if (j2_3_row19_61 == 0 && j2_3_row20_61 == 0)
            {
                j2_1Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_61, j2_1Executor["$j2_1[7,1]$"], 0);
                // Example for a 415 setting where j2_1 [7,1] has 411 = 10, 413 = 4, 61 = 3 and
                // j2_3 rows 19 and 20 are empty for 413 and 61. 411 becomes 14 with 413 set to 0,
                // then 17 with 61 set to 0. For a 412 setting 411 ends at 14 and the 3 is added
                // nowhere.
                switch (setting.XXLBDM)
                {
                    case JTableCommonCollection.XXLBDM_415:
                        j2_1_ltxry_411 += j2_1_ltxry_61;
                        j2_1Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_411, j2_1Executor["$j2_1[7,1]$"], j2_1_ltxry_411);
                        break;

                    case JTableCommonCollection.XXLBDM_414:
                        j2_1_ltxry_413 += j2_1_ltxry_61;
                        j2_1Executor.SetXXLBDMCellValue(JTableCommonCollection.XXLBDM_413, j2_1Executor["$j2_1[7,1]$"], j2_1_ltxry_413);
                        break;
                }
            }
        }
        /// <summary>
        /// Binds one executor to one pair from Prepare: Key1 becomes the source table and Key2 the
        /// child tables. The mapping used is the first one whose DataTableName equals the table
        /// name, ignoring case.
        /// </summary>
        void Init(JTableZXXCFAutoExecutor executor, GenericKV<DataTable, Dictionary<int, DataTable>> kv)
        {
            ModelJTableMapping mapping = mappings.Find(itor => string.Compare(itor.DataTableName, kv.Key1.TableName, true) == 0);
            executor.SetMapping(mapping);
            executor.SourceTable = kv.Key1;
            executor.ChildTables = kv.Key2;

            //将child表格置为零，保证获得的数据是可信的 
            executor.SetChildTableToZero();
        }

        /// <summary>
        /// Splits one executor against any peer executors: the f-suffixed tables for j2_2 and j2_3,
        /// and none otherwise. With no peers the params array is empty, not null. It then copies
        /// the executor's Split messages into Exceptions and its check results into
        /// CheckExceptions.
        /// </summary>
        public void Execute(JTableZXXCFAutoExecutor executor, params JTableZXXCFAutoExecutor[]  executors )
        {
            executor.Split(executors);
            if (executor.Exceptions.Count > 0)
            {
                Exceptions.AddRange(executor.Exceptions);
            }
            var tempList = executor.CheckZXXCFAviliableExceptions();
            if (tempList.Count > 0) {
                CheckExceptions.AddRange(tempList );
            }
        }

        /// <summary>
        /// Moves j_sl_nmltxry between the already split rows of tb and returns the rows it changed;
        /// a null or empty table gives an empty list. Groups are runs of consecutive equal dwdm
        /// values, so tb must be ordered by dwdm; a dwdm appearing in two separate runs is handled
        /// as two groups.
        /// </summary>
        public List<DataRow> ReSplite_j_sl_nmltxry(DataTable tb)
        {
            List<DataRow> j2_7Rows = new List<DataRow>();
            if (tb == null) return j2_7Rows;
            if (tb.Rows.Count == 0) return j2_7Rows;
            DataRow row2_7_411_gaozhong = null;
            DataRow row2_7_413_chuzhong = null;
            DataRow row2_7_61_xiaoxue = null;
            DataRow rowPreSpilite = null;
            string preFlag = "";
            // Seeded from the first row, so the first row starts a group and Handle is not called
            // on empty slots.
            preFlag = tb.Rows[0]["dwdm"].ToString();
            string curFlag;
            foreach (DataRow row in tb.Rows)
            {
                curFlag = row["dwdm"].ToString();
                // SetDataRow overwrites but never clears, so the rows are cleared for each new
                // group; a group lacking a part has no row for it, as the first group.
                if (preFlag == curFlag)
                {
                    SetDataRow(ref rowPreSpilite, ref row2_7_411_gaozhong, ref row2_7_413_chuzhong, ref row2_7_61_xiaoxue, row);
                }
                else
                {
                    Handle(rowPreSpilite, row2_7_411_gaozhong, row2_7_413_chuzhong, row2_7_61_xiaoxue, j2_7Rows);
                    rowPreSpilite = row2_7_411_gaozhong = row2_7_413_chuzhong = row2_7_61_xiaoxue = null;
                    preFlag = curFlag;
                    SetDataRow(ref rowPreSpilite, ref row2_7_411_gaozhong, ref row2_7_413_chuzhong, ref row2_7_61_xiaoxue, row);
                }
            }
            // The last group has no following row to trigger it, so it is handled after the loop.
            Handle(rowPreSpilite, row2_7_411_gaozhong, row2_7_413_chuzhong, row2_7_61_xiaoxue, j2_7Rows);
            return j2_7Rows;
        }
        /// <summary>
        /// Puts a row into one of four slots by its zxxcfxxlb code. Codes 411, 413 and 61 fill the
        /// split part slots, and 412, 414 and 415 fill PreSpliteRow. A second row with the same
        /// code in one group replaces the first, and any other code throws.
        /// </summary>
        static void SetDataRow(ref DataRow PreSpliteRow, ref DataRow SplitedRow411,
            ref DataRow SplitedRow413, ref DataRow SplitedRow61, DataRow row)
        {
            string schoolTypeCode = row["zxxcfxxlb"].ToString();
            switch (schoolTypeCode)
            {
                case JTableCommonCollection.XXLBDMCode_411:
                    SplitedRow411 = row;
                    break;
                case JTableCommonCollection.XXLBDMCode_413:
                    SplitedRow413 = row;
                    break;
                case JTableCommonCollection.XXLBDMCode_61:
                    SplitedRow61 = row;
                    break;
                case JTableCommonCollection.XXLBDMCode_412:
                case JTableCommonCollection.XXLBDMCode_414:
                case JTableCommonCollection.XXLBDMCode_415:
                    PreSpliteRow = row;
                    break;
                default:
                    throw new Exception("未知的zxxcfxxlb代码");
            }

        }

        /// <summary>
        /// Handles one dwdm group. PreSpliteRow must be set, because its j_sl_nmltxry is read
        /// first; a group without a 412, 414 or 415 row fails there. A total of 0 leaves every row
        /// untouched and adds nothing to the result.
        /// </summary>
        void Handle(DataRow PreSpliteRow, DataRow SplitedRow411gaozhong, DataRow SplitedRow413chuzhong,
            DataRow SplitedRow61xiaoxue, List<DataRow> resultTb)
        {
            long nm_all = SystemTypeConverter.ConvertTypeDefault<long>(PreSpliteRow["j_sl_nmltxry"]);
            //如果 总数为0 则不再拆分了
            if (nm_all == 0)
            {
                return;
            }
            // A new j2_1 executor is used only for ValueSplit. It receives nm_all and the three
            // ratios from GetSplitNPJXSS, and this code reads its result as [411, 413, 61].
            JTableZXXCFAutoExecutorJ2_1 executor_j_7 = new JTableZXXCFAutoExecutorJ2_1();
            Dictionary<int, double> xxss = GetSplitNPJXSS(PreSpliteRow, SplitedRow411gaozhong, SplitedRow413chuzhong, SplitedRow61xiaoxue);
            short schoolType = SystemTypeConverter.ConvertTypeDefault<short>(PreSpliteRow["zxxcfxxlb"]);

            long[] j7s = executor_j_7.ValueSplit(
                true,
                null,
                0,
                schoolType,
                nm_all,
                xxss[JTableCommonCollection.XXLBDM_411],
                xxss[JTableCommonCollection.XXLBDM_413],
                xxss[JTableCommonCollection.XXLBDM_61]
                 );
            long plchxsf_all = SystemTypeConverter.ConvertTypeDefault<long>(PreSpliteRow["j_hj_lxf"]);
            long plxxxsf_all = SystemTypeConverter.ConvertTypeDefault<long>(PreSpliteRow["j_hj_txf"]);
            // A missing 413 or 61 row counts as 0 in both j_hj_lxf and j_hj_txf.
            long plchxsf_413 = SplitedRow413chuzhong == null ? 0 : SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_hj_lxf"]);
            long plxxxsf_413 = SplitedRow413chuzhong == null ? 0 : SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_hj_txf"]);
            long plchxsf_61 = SplitedRow61xiaoxue == null ? 0 : SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_hj_lxf"]);
            long plxxxsf_61 = SplitedRow61xiaoxue == null ? 0 : SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_hj_txf"]);
            // When the row in PreSpliteRow has neither j_hj_lxf nor j_hj_txf, the parts just take
            // the ValueSplit results. Otherwise a part whose own row has both fields at 0 gets 0,
            // and its share moves to another part.
            bool preNoXSF = false;
            if (plchxsf_all == 0 && plxxxsf_all == 0)
            {
                preNoXSF = true;
            }
            string flag = PreSpliteRow["zxxcfxxlb"].ToString();
            bool IsModify = false;
            switch (flag)
            {
                case JTableCommonCollection.XXLBDMCode_415:
                    if (preNoXSF)
                    {
                        SplitedRow411gaozhong["j_sl_nmltxry"] = j7s[0];
                        SplitedRow413chuzhong["j_sl_nmltxry"] = j7s[1];
                        SplitedRow61xiaoxue["j_sl_nmltxry"] = j7s[2];
                        IsModify = true;
                    }
                    else
                    {

                        SplitedRow413chuzhong["j_sl_nmltxry"] = j7s[1];
                        SplitedRow61xiaoxue["j_sl_nmltxry"] = j7s[2];
                        SplitedRow411gaozhong["j_sl_nmltxry"] = j7s[0];
                        // Example: nm_all 10 is split as [5, 3, 2], the 413 row has both fields 0
                        // and the 61 row has one nonzero. Then 413 becomes 0, 61 stays 2 and 411
                        // becomes 8. If neither check fires, the three rows still hold [5, 3, 2]
                        // from above, but IsModify stays false and none of them is returned.
                        if (plchxsf_413 == 0 && plxxxsf_413 == 0 && j7s[1] > 0)
                        {
                            SplitedRow413chuzhong["j_sl_nmltxry"] = 0;
                            SplitedRow61xiaoxue["j_sl_nmltxry"] = j7s[2];
                            SplitedRow411gaozhong["j_sl_nmltxry"] = j7s[0] + j7s[1];
                            IsModify = true;
                        }
                        if (plchxsf_61 == 0 && plxxxsf_61 == 0 && j7s[2] > 0)
                        {
                            SplitedRow61xiaoxue["j_sl_nmltxry"] = 0;
                            SplitedRow411gaozhong["j_sl_nmltxry"] = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow411gaozhong["j_sl_nmltxry"]) + j7s[2];
                            IsModify = true;
                        }
                    }
                    // Changed rows are returned in the order 413, 61, 411.
                    if (IsModify)
                    {
                        resultTb.Add(SplitedRow413chuzhong);
                        resultTb.Add(SplitedRow61xiaoxue);
                        resultTb.Add(SplitedRow411gaozhong);
                    }
                    break;
                case JTableCommonCollection.XXLBDMCode_414:
                    if (preNoXSF)
                    {
                        // For 414 only the 413 and 61 rows are touched, and j7s[0] is not used.
                        SplitedRow413chuzhong["j_sl_nmltxry"] = j7s[1];
                        SplitedRow61xiaoxue["j_sl_nmltxry"] = j7s[2];
                        IsModify = true;
                    }
                    else
                    {
                        if (plchxsf_61 == 0 && plxxxsf_61 == 0 && j7s[2] > 0)
                        {
                            SplitedRow61xiaoxue["j_sl_nmltxry"] = 0;
                            // 413 takes the PreSpliteRow value of j_sl_nmltxry as is, not a sum of
                            // ValueSplit parts.
                            SplitedRow413chuzhong["j_sl_nmltxry"] = PreSpliteRow["j_sl_nmltxry"];
                            IsModify = true;
                        }
                    }
                    if (IsModify)
                    {
                        resultTb.Add(SplitedRow413chuzhong);
                        resultTb.Add(SplitedRow61xiaoxue);
                    }
                    break;
                // 412 mirrors 414 with 411 and 413 instead: the 413 share moves to 411, which
                // takes the PreSpliteRow total, and the 61 row is never touched.
                case JTableCommonCollection.XXLBDMCode_412:
                    if (preNoXSF)
                    {
                        SplitedRow411gaozhong["j_sl_nmltxry"] = j7s[0];
                        SplitedRow413chuzhong["j_sl_nmltxry"] = j7s[1];
                        IsModify = true;
                    }
                    else
                    {
                        if (plchxsf_413 == 0 && plxxxsf_413 == 0 && j7s[1] > 0)
                        {
                            SplitedRow413chuzhong["j_sl_nmltxry"] = 0;
                            SplitedRow411gaozhong["j_sl_nmltxry"] = PreSpliteRow["j_sl_nmltxry"];
                            IsModify = true;
                        }
                    }
                    if (IsModify)
                    {
                        resultTb.Add(SplitedRow413chuzhong);
                        resultTb.Add(SplitedRow411gaozhong);
                    }
                    break;
                default:
                    throw new Exception("未知的zxxcfxxlb代码");
            }
        }
        /// <summary>
        /// Builds the ratios for ValueSplit from each split row's j_sl_ncxss and j_sl_nmxss through
        /// CalculateXXS. The part a type lacks (411 for 414, 61 for 412) is added as 0 so all three
        /// keys exist for the lookups in Handle. Each row the type needs must be present, or the
        /// indexer throws.
        /// </summary>
        Dictionary<int, double> GetSplitNPJXSS(DataRow PreSpliteRow,
            DataRow SplitedRow411gaozhong, DataRow SplitedRow413chuzhong,
            DataRow SplitedRow61xiaoxue)
        {
            Dictionary<int, double> xxlb_xxss = new Dictionary<int, double>();
            long pre, cur;
            string flag = PreSpliteRow["zxxcfxxlb"].ToString();
            switch (flag)
            {
                case JTableCommonCollection.XXLBDMCode_415:
                    //高中、初中、和小学都有的话
                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow411gaozhong["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow411gaozhong["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_411, CalculateXXS(pre, cur));

                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_413, CalculateXXS(pre, cur));

                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_61, CalculateXXS(pre, cur));
                    break;
                case JTableCommonCollection.XXLBDMCode_414:
                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_413, CalculateXXS(pre, cur));

                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow61xiaoxue["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_61, CalculateXXS(pre, cur));

                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_411, 0);
                    break;
                case JTableCommonCollection.XXLBDMCode_412:
                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow411gaozhong["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow411gaozhong["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_411, CalculateXXS(pre, cur));

                    pre = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_ncxss"]);
                    cur = SystemTypeConverter.ConvertTypeDefault<long>(SplitedRow413chuzhong["j_sl_nmxss"]);
                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_413, CalculateXXS(pre, cur));

                    xxlb_xxss.Add(JTableCommonCollection.XXLBDM_61, 0);
                    break;
                default:
                    throw new Exception("未知的zxxcfxxlb代码");
            }
            return xxlb_xxss;
        }
    }
}
