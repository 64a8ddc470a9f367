/*
 * Turns a reporter model and a region or school setting into a list of JTableSettingItem entries,
 * and post-processes split data tables. CheckReporter validates the setting's region and unit
 * fields and picks a Reporters value through ReporterHelper. Get and GetJBPrinter walk
 * modelReporter.Tables and clone the setting into one item per top-level table. Tables flagged
 * IsGJCF are attached as children, the "jb" table is expanded through JB, and stats tables whose
 * XXLBDM needs splitting get one copy of every table per sub-category. Get can record the user's
 * split-mode choice in the shared ModelJTableDataState. Spliter and GetJBPrinter read that choice,
 * so with the mode still Unset neither of them produces split results.
 */
using System;
using System.Collections.Generic;
using Beldevo.Year_2020_Rep.JTableLibUnity;
using System.Windows;
using Beldevo.Year_2020_Rep.Unity;
using System.Collections.ObjectModel;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Model;
using System.Data;
using RulesEngine;
using Beldevo.Year_2020_Rep.Common;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// Holds no instance state; the only field is the static jbSign. Every call builds fresh
    /// collections, so one instance can serve repeated calls.
    /// </summary>
    public class JTableCollection : IJTableCollection
    {
        /// <summary>
        /// Chooses the reporter kind for a setting. It returns Reporters.Unset and shows a message
        /// when the setting, its region code or its region name is missing. It does the same when
        /// the unit fields are only partly filled and do not repeat the region's own code and name.
        /// </summary>
        public Reporters CheckReporter(JTableSetting setting)
        {
            if (setting == null)
            {
                MessageBox.Show("地区代码不可用");
                // A null setting and a blank region code or name show different messages, but the
                // caller gets the same Unset result in both cases.
                return Reporters.Unset;
            }
            if (string.IsNullOrEmpty(setting.DQDM) || string.IsNullOrEmpty(setting.DQMC))
            {
                MessageBox.Show("地区代码为空");
                return Reporters.Unset;
            }

            // The six unit fields are gathered as strings so that one emptiness test covers them
            // all. The two numeric codes count as empty when they are zero, because 0 would
            // otherwise format as "0" and look filled in.
            List<string> items = new List<string>()
            {
                setting.DWDM ,
                setting.DWMC,
                setting.LSGXDM == 0 ? "" : setting.LSGXDM.ToString(),
                setting.LSGXMC,
                setting.XXLBDM == 0 ? "" : setting.XXLBDM.ToString(),
                setting.XXLBMC
            };

            Reporters result = Reporters.Unset;

            // All six fields are empty, so the setting describes a region and the option comes
            // from the region code alone.
            if (items.TrueForAll(
                 item => string.IsNullOrEmpty(item)
                 ))
            {
                result = ReporterHelper.RegionOption(setting.DQDM);
            }
            else if (items.TrueForAll(
                   item => !string.IsNullOrEmpty(item)
                   ))
            {
                // All six fields are filled, so the option comes from the school category code. A
                // zero XXLBDM never reaches this branch because zero was turned into an empty
                // string above.
                result = ReporterHelper.SchoolOption(setting.XXLBDM.ToString());
            }
            else if (items.Exists(
                     item => string.IsNullOrEmpty(item)
                     ))
            {
                // Reaching this branch already means at least one field is empty. The mix is
                // accepted only when the unit code and name equal the region code and name,
                // ignoring case. For example, DWDM and DWMC copied from DQDM and DQMC with the
                // school fields blank still yield the region option. Any other mix shows a message
                // and leaves result as Unset.
                if (
                    string.Compare(setting.DWDM, setting.DQDM, true) == 0 &&
                    string.Compare(setting.DWMC, setting.DQMC, true) == 0
                    )
                {
                    result = ReporterHelper.RegionOption(setting.DQDM);
                }
                else
                {
                    MessageBox.Show("学校信息不完整");
                }
            }
            else
            {
                MessageBox.Show("学校信息不完整");
            }
            return result;
        }

        /// <summary>
        /// Sign of the table that base-table reporters expand through JB instead of copying once.
        /// The match is an exact, case-sensitive string comparison.
        /// </summary>
        static readonly string jbSign = "jb";
        /// <summary>
        /// Builds one JTableSettingItem per top-level table. Each item starts as a copy of setting
        /// and then takes the table's Sign, names and DataTableName. Tables with IsGJCF set are
        /// never listed directly; they appear only as the Child of the table whose ChildSign names
        /// them. Reporter kinds outside the switch yield an empty collection. For stats tables that
        /// need splitting, it may prompt the user once and store the answer in dataState.
        /// </summary>
        public ObservableCollection<JTableSettingItem> Get(
            ModelReporter modelReporter,
            JTableSetting setting,
            ModelJTableDataState dataState)
        {
            // The collection is returned even when no case adds to it, so callers get an empty
            // collection rather than null.
            ObservableCollection<JTableSettingItem> items = new ObservableCollection<JTableSettingItem>();
            var list = modelReporter.Tables;
            ModelReporterItem table = null;
            switch (modelReporter.Sign)
            {
                //proj doc
                case Reporters.ProjDoc://pd
                case Reporters.ProjTable://pt
                    {
                        // No school category, affiliation or CXFL code is set. Items are marked
                        // read-only, and LSGX and XXLB show the names alone, since the zero codes
                        // would add nothing.
                        if (setting.XXLBDM == 0 && setting.LSGXDM == 0 && setting.CXFLDM == 0)
                        {
                            for (var i = 0; i < list.Count; i++)
                            {
                                table = list[i];
                                if (!table.IsGJCF)
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    // CopyTo runs first so that the table-specific assignments
                                    // below overwrite whatever the setting carried for those
                                    // fields.
                                    setting.CopyTo(item);

                                    item.Sign = table.Sign;
                                    item.DataTableName = table.DataTableName;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.ReadOnly = true;

                                    // zxxcfxxlb, gjcf and Reserved are reset to 0 because this
                                    // item is neither a split sub-category copy nor a JB variant.
                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    item.LSGX = item.LSGXMC;
                                    item.XXLB = item.XXLBMC;

                                    // The child is filled from item rather than from setting.
                                    // Whatever CopyTo transfers therefore comes from the already
                                    // adjusted parent, and only Sign, the names and DataTableName
                                    // are then replaced by the child table's values.
                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        // This branch expects list to contain a table whose Sign
                                        // equals ChildSign and whose IsGJCF is set, and it reads
                                        // childTable's fields directly.
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        child.ReadOnly = true;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                        else
                        {
                            // At least one code is set, so ReadOnly is not assigned and keeps what
                            // CopyTo gave.
                            for (var i = 0; i < list.Count; i++)
                            {
                                table = list[i];
                                if (!table.IsGJCF)
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);
                                    if (!string.IsNullOrEmpty(table.JGSCell))
                                    {
                                        // JGS is taken from the setting only for tables that have
                                        // a JGSCell; other tables keep whatever CopyTo gave them.
                                        item.JGS = setting.JGS;
                                    }
                                    item.Sign = table.Sign;
                                    item.DataTableName = table.DataTableName;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    // LSGX and XXLB become "name-code" pairs. For example, LSGXMC
                                    // "X" with LSGXDM 12 gives "X-12".
                                    item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                    item.XXLB = string.Format("{0}-{1}", item.XXLBMC, item.XXLBDM);

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                    }
                    break;
                //stats table
                case Reporters.StatsTable://st
                    {
                        // Same read-only, name-only listing as the project case. The one
                        // difference is that the child's LSGX and XXLB are rebuilt as name-code
                        // pairs after copying.
                        if (setting.XXLBDM == 0 && setting.LSGXDM == 0 && setting.CXFLDM == 0)
                        {
                            for (var i = 0; i < list.Count; i++)
                            {
                                table = list[i];
                                if (!table.IsGJCF)
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);

                                    item.Sign = table.Sign;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.DataTableName = table.DataTableName;
                                    item.LSGX = item.LSGXMC;
                                    item.XXLB = item.XXLBMC;

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    item.ReadOnly = true;

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        // Only the child gets name-code pairs here; the parent
                                        // above keeps the bare names.
                                        child.LSGX = string.Format("{0}-{1}", child.LSGXMC, child.LSGXDM);
                                        child.XXLB = string.Format("{0}-{1}", child.XXLBMC, child.XXLBDM);
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        child.ReadOnly = true;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                        else if (JTableZXXCFHelper.xxlbdmNeedCF.Contains(setting.XXLBDM))
                        {
                            // lst_xxlb holds the sub-category codes the selected category is split
                            // into. Each code produces a full copy of the non-GJCF tables, so n
                            // sub-categories and t such tables give n×t items. The items are
                            // ordered by sub-category first, then by table.
                            var lst_xxlb = JTableZXXCFHelper.xxlbdmcf[setting.XXLBDM];

                            // The user is asked only while dataState still holds Unset. Yes
                            // selects Auto and No selects Manual. The answer stays in dataState,
                            // so later calls given the same dataState, and Spliter, reuse it
                            // without asking again.
                            if (dataState.ZXXCFMode == ZXXCFMode.Unset)
                            {
                                dataState.ZXXCFMode = MessageBox.Show(
                                    "需要拆分，是否使用自动拆分?",
                                    "拆分提示",
                                    MessageBoxButton.YesNo
                                    ) == MessageBoxResult.Yes ?
                                    ZXXCFMode.Auto :
                                    ZXXCFMode.Manual;
                            }
                            // In Auto mode the sub-category whose code equals the original XXLBDM
                            // stays editable. Every other sub-category is marked read-only.
                            if (dataState.ZXXCFMode == ZXXCFMode.Auto)
                            {
                                for (var j = 0; j < lst_xxlb.Length; j++)
                                {
                                    var zxxlbdm = lst_xxlb[j];
                                    // xxlbdmmc supplies the display name used in both the item
                                    // name and XXLB for this sub-category.
                                    string zxxlbmc = JTableZXXCFHelper.xxlbdmmc[zxxlbdm];

                                    for (var i = 0; i < list.Count; i++)
                                    {
                                        table = list[i];
                                        if (!table.IsGJCF)
                                        {
                                            //同一表，不同参数--------------------------------
                                            JTableSettingItem item = new JTableSettingItem();
                                            setting.CopyTo(item);

                                            item.Sign = table.Sign;
                                            // The sub-category name is prefixed, so sub-category
                                            // name N and table name T give "[N]T".
                                            item.Name = string.Format("[{0}]{1}", zxxlbmc, table.Name);
                                            item.Name2 = table.Name2;
                                            item.DataTableName = table.DataTableName;

                                            item.zxxcfxxlb = (short)zxxlbdm;
                                            if (item.zxxcfxxlb != setting.XXLBDM)
                                            {
                                                // The "[只读]" suffix is appended after the prefix,
                                                // giving "[N]T[只读]" for the non-original
                                                // sub-categories.
                                                item.ReadOnly = true;
                                                item.Name = string.Format("{0}[只读]", item.Name);
                                            }

                                            // JGS is copied only into the first two sub-categories
                                            // (j is 0 or 1), and only for tables with a JGSCell.
                                            // Later sub-categories keep whatever CopyTo gave them.
                                            if (!string.IsNullOrEmpty(table.JGSCell) && j < 2)
                                            {
                                                item.JGS = setting.JGS;
                                            }

                                            item.gjcf = 0;
                                            item.Reserved = 0;

                                            item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                            // XXLB pairs the sub-category's own name and code, not
                                            // the setting's, so each copy shows which slice it
                                            // holds.
                                            item.XXLB = string.Format("{0}-{1}", zxxlbmc, zxxlbdm);

                                            // The child carries the same sub-category code as its
                                            // parent. Its LSGX, XXLB and ReadOnly are not
                                            // reassigned, so they are whatever CopyTo carried over
                                            // from item.
                                            if (!string.IsNullOrEmpty(table.ChildSign))
                                            {
                                                var childTable = list.Find(
                                                    itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                                    );
                                                var child = new JTableSettingItem();
                                                item.CopyTo(child);

                                                child.Sign = childTable.Sign;
                                                child.Name = childTable.Name;
                                                child.Name2 = childTable.Name2;
                                                child.DataTableName = childTable.DataTableName;
                                                child.zxxcfxxlb = (short)zxxlbdm;
                                                child.gjcf = 0;
                                                child.Reserved = 0;

                                                item.Child = child;
                                                item.IsGJCFParent = true;
                                            }

                                            items.Add(item);
                                            //end 同一表，不同参数--------------------------------
                                        }
                                    }
                                }
                            }
                            else if (dataState.ZXXCFMode == ZXXCFMode.Manual)
                            {
                                // Counts the editable sub-categories listed so far.
                                var has = 0;
                                // Manual mode inverts the Auto rule: the sub-category equal to the
                                // original XXLBDM is the read-only one and every other
                                // sub-category is editable. Example with lst_xxlb {A, B, C} and
                                // XXLBDM A: A is read-only and has stays 0. B gets JGS and has
                                // becomes 1. C is editable without JGS.
                                for (var j = 0; j < lst_xxlb.Length; j++)
                                {
                                    var zxxlbdm = lst_xxlb[j];
                                    string zxxlbmc = JTableZXXCFHelper.xxlbdmmc[zxxlbdm];

                                    for (var i = 0; i < list.Count; i++)
                                    {
                                        table = list[i];
                                        if (!table.IsGJCF)
                                        {
                                            //同一表，不同参数--------------------------------
                                            JTableSettingItem item = new JTableSettingItem();
                                            setting.CopyTo(item);

                                            item.Sign = table.Sign;
                                            item.Name = string.Format("[{0}]{1}", zxxlbmc, table.Name);
                                            item.Name2 = table.Name2;
                                            item.DataTableName = table.DataTableName;

                                            item.zxxcfxxlb = (short)zxxlbdm;
                                            if (item.zxxcfxxlb == setting.XXLBDM)
                                            {
                                                item.ReadOnly = true;
                                                item.Name = string.Format("{0}[只读]", item.Name);
                                            }
                                            else
                                            {
                                                // JGS is copied only onto the tables of the first
                                                // editable sub-category. Once that sub-category has
                                                // been listed, has is non-zero, so later
                                                // sub-categories keep the value that CopyTo gave
                                                // them.
                                                if (!string.IsNullOrEmpty(table.JGSCell) && has == 0)
                                                {
                                                    item.JGS = setting.JGS;
                                                }
                                            }
                                            item.gjcf = 0;
                                            item.Reserved = 0;

                                            item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                            item.XXLB = string.Format("{0}-{1}", zxxlbmc, zxxlbdm);

                                            if (!string.IsNullOrEmpty(table.ChildSign))
                                            {
                                                var childTable = list.Find(
                                                    itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                                    );
                                                var child = new JTableSettingItem();
                                                item.CopyTo(child);

                                                child.Sign = childTable.Sign;
                                                child.Name = childTable.Name;
                                                child.Name2 = childTable.Name2;
                                                child.DataTableName = childTable.DataTableName;
                                                child.zxxcfxxlb = (short)zxxlbdm;
                                                child.gjcf = 0;
                                                child.Reserved = 0;

                                                item.Child = child;
                                                item.IsGJCFParent = true;
                                            }

                                            items.Add(item);
                                            //end 同一表，不同参数--------------------------------
                                        }
                                    }
                                    // has is incremented only after the whole table loop for a
                                    // sub-category finishes. Every table of the first editable
                                    // sub-category therefore still sees has == 0, not just the
                                    // first table.
                                    if (zxxlbdm != setting.XXLBDM)
                                    {
                                        has++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The category is not in the split list. There is one item per table,
                            // ReadOnly is left as CopyTo set it, and JGS is set only where the
                            // table has a JGSCell. Both parent and child get name-code LSGX and
                            // XXLB.
                            for (var i = 0; i < list.Count; i++)
                            {
                                table = list[i];
                                if (!table.IsGJCF)
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);
                                    if (!string.IsNullOrEmpty(table.JGSCell))
                                    {
                                        item.JGS = setting.JGS;
                                    }
                                    item.Sign = table.Sign;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.DataTableName = table.DataTableName;
                                    item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                    item.XXLB = string.Format("{0}-{1}", item.XXLBMC, item.XXLBDM);

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);

                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.LSGX = string.Format("{0}-{1}", child.LSGXMC, child.LSGXDM);
                                        child.XXLB = string.Format("{0}-{1}", child.XXLBMC, child.XXLBDM);
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                    }
                    break;
                //基层表
                case Reporters.RJTable://jt
                case Reporters.GZTable://xt
                case Reporters.STable://st
                case Reporters.ZXTable://zt
                case Reporters.KYZHTable://kyzh
                case Reporters.KYTable://ky
                    {
                        // Base-table reporters ignore the category codes. Each table becomes one
                        // item whose LSGX, XXLB and ReadOnly are left as CopyTo set them. The
                        // exception is the "jb" table, which JB turns into one or two variants.
                        for (var i = 0; i < list.Count; i++)
                        {
                            table = list[i];
                            if (!table.IsGJCF)
                            {
                                if (table.Sign == jbSign)
                                {
                                    // JB items never get a Child, even if the "jb" table has a
                                    // ChildSign.
                                    items.AddRange(JB(setting, table));
                                }
                                else
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);
                                    item.Sign = table.Sign;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.DataTableName = table.DataTableName;

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                    }
                    break;
            }
            // Items come back in table order; in the split branches they are grouped by
            // sub-category.
            return items;
        }

        /// <summary>
        /// Expands the "jb" table into variants that differ in LSGXDM and Reserved, and each
        /// variant sets both to the same value. For DQDM equal to "110000000" or "00", ignoring
        /// case, it returns two items: "(中央)" with 12, then "(地方)" with 22. Any other region code
        /// gives only the "(地方)" item with 22. Name and Name2 both get the prefix.
        /// </summary>
        List<JTableSettingItem> JB(
            JTableSetting setting,
            ModelReporterItem table
            )
        {
            List<JTableSettingItem> items = new List<JTableSettingItem>();
            if ((string.Compare(setting.DQDM, "110000000", true) == 0 || string.Compare(setting.DQDM, "00", true) == 0))
            {
                var item = new JTableSettingItem();
                setting.CopyTo(item);
                item.Sign = table.Sign;
                item.Name = string.Format("(中央){0}", table.Name);
                item.Name2 = string.Format("(中央){0}", table.Name2);
                item.DataTableName = table.DataTableName;

                item.zxxcfxxlb = 0;
                item.gjcf = 0;
                item.Reserved = 12;

                item.LSGXDM = 12;
                items.Add(item);

                // A fresh instance is needed before the second Add. Reusing the first object would
                // put the same reference in the list twice and overwrite its 12 values with 22.
                item = new JTableSettingItem();
                setting.CopyTo(item);
                item.Sign = table.Sign;
                item.Name = string.Format("(地方){0}", table.Name);
                item.Name2 = string.Format("(地方){0}", table.Name2);
                item.DataTableName = table.DataTableName;

                item.zxxcfxxlb = 0;
                item.gjcf = 0;
                item.Reserved = 22;

                item.LSGXDM = 22;
                items.Add(item);
            }
            else
            {
                //同一表，不同参数--------------------------------
                JTableSettingItem item = new JTableSettingItem();
                setting.CopyTo(item);
                item.Sign = table.Sign;
                item.Name = string.Format("(地方){0}", table.Name);
                item.Name2 = string.Format("(地方){0}", table.Name2);
                item.DataTableName = table.DataTableName;

                item.zxxcfxxlb = 0;
                item.gjcf = 0;
                item.Reserved = 22;

                item.LSGXDM = 22;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Runs the splitter for the mode stored in dataState, then recalculates formulas on the
        /// resulting tables. It returns true for Manual, and for Auto only when neither exception
        /// list holds an entry. Any other mode, Unset included, skips splitting and returns false,
        /// but the recalculation below still runs.
        /// </summary>
        public bool Spliter(
            ModelReporter modelReporter,
            JTableSetting setting,
            ModelJTableDataState dataState,
            List<ModelJTableMapping> mappings,
            DataTable[] datas
            )
        {
            bool result = false;

            switch (dataState.ZXXCFMode)
            {
                case ZXXCFMode.Auto:
                    {
                        var zxxcfAuto = new JTableZXXCFAuto();
                        // The auto splitter reports its outcome through CheckExceptions and
                        // Exceptions afterwards rather than through a return value.
                        zxxcfAuto.Spliter(modelReporter, setting, dataState, mappings, datas);

                        // A null list counts the same as an empty one, so Auto succeeds when each
                        // list is either null or empty.
                        if ((zxxcfAuto.CheckExceptions != null && zxxcfAuto.CheckExceptions.Count > 0) || (zxxcfAuto.Exceptions != null && zxxcfAuto.Exceptions.Count > 0))
                        {
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    break;
                case ZXXCFMode.Manual:
                    {
                        var zxxcfManual = new JTableZXXCFManual();
                        zxxcfManual.Spliter(modelReporter, setting, dataState, mappings, datas);
                        // Manual mode reads nothing back from the splitter and always reports
                        // success.
                        result = true;
                    }
                    break;
            }
            // Collects the distinct zxxcfxxlb values read from row 0 of each table, in first-seen
            // order. Tables that share a value form one sub-category group. Example: values A, A,
            // B across three tables give the groups {first, second} and {third}.
            var lst_zxxlb = new List<int>();
            foreach (var itemTable in datas)
            {
                var _zxxcfxxlb = itemTable.Achieve<int>(0, "zxxcfxxlb");
                if (!lst_zxxlb.Exists(
                    itor => itor == _zxxcfxxlb
                    ))
                {
                    lst_zxxlb.Add(_zxxcfxxlb);
                }
            }

            // Recalculation runs per group, so each formula's parameters and target cell are
            // resolved only among tables of the same sub-category. It runs after the splitter
            // call, so it reads the tables as the splitter left them.
            foreach (int zxxxxlb in lst_zxxlb)
            {
                // Array.FindAll keeps the tables in their original order within each group. That
                // matters because Recalculate's Array.Find takes the first table with a matching
                // name.
                var groupTables = Array.FindAll(
                    datas,
                    itor => itor.Achieve<int>(0, "zxxcfxxlb") == zxxxxlb
                    );
                Recalculate(modelReporter, groupTables);
            }

            return result;
        }

        /// <summary>
        /// Evaluates each rule in modelReporter.Calculates against one group of tables and writes
        /// the result into row 0 of the rule's target cell. It does nothing when Calculates is
        /// null. Rules run in list order, so if SetRow updates a cell that a later rule reads, the
        /// later rule sees the new value.
        /// </summary>
        void Recalculate(
            ModelReporter modelReporter,
            DataTable[] groupTables)
        {
            var calculates = modelReporter.Calculates;
            if (calculates != null)
            {
                for (int i = 0; i < calculates.Count; i++)
                {
                    var item = calculates[i];

                    // Parameters are keyed as "Table.Cell" using the rule's own spelling, so table
                    // T1 and cell C3 give "T1.C3". A rule that lists the same key twice makes
                    // Dictionary.Add throw ArgumentException.
                    var Parameters = new Dictionary<string, string>();
                    for (int j = 0; j < item.Rule.Parameters.Count; j++)
                    {
                        var param = item.Rule.Parameters[j];
                        long paramValue = 0L;
                        // The table is matched by TableName ignoring case. A parameter whose table
                        // is not in this group contributes 0 rather than being skipped, so the
                        // formula still gets a value for every name it references.
                        var paramTable = Array.Find(
                            groupTables,
                            itor => string.Compare(param.Table, itor.TableName, true) == 0
                            );
                        if (paramTable != null)
                        {
                            // The value is read as a long from row 0 of the parameter's table.
                            paramValue = paramTable.Achieve<long>(0, param.Cell);
                        }
                        Parameters.Add(string.Format("{0}.{1}", param.Table, param.Cell), paramValue.ToString());
                    }
                    // A new RuleParser is created for each rule and given only that rule's
                    // parameters before its formula is compiled and executed.
                    var engine = new RuleParser();
                    engine.SetParameters(Parameters);
                    var exp = engine.Compile(item.Rule.Formula);
                    var result = engine.Execute(exp);
                    // The result is converted through its string form and rounded up with
                    // Math.Ceiling, so 3.2 becomes 4 and -3.2 becomes -3. A null or unparsable
                    // result writes 0. Double.TryParse here uses the current culture's number
                    // format.
                    long value = 0L;
                    if (result != null)
                    {
                        var value1 = 0D;
                        if (Double.TryParse(result.ToString(), out value1))
                        {
                            value = (long)Math.Ceiling(value1);
                        }
                    }
                    // If no table in the group matches ValueToTable, ignoring case, the computed
                    // value is not written anywhere.
                    var valueTable = Array.Find(
                        groupTables,
                        itor => string.Compare(item.ValueToTable, itor.TableName, true) == 0
                        );
                    if (valueTable != null)
                    {
                        valueTable.SetRow(0, item.ValueToCell, value);
                    }
                }

            }
        }

        /// <summary>
        /// Lists items like Get but never prompts; it only reads the split mode already stored in
        /// dataState. Project and stats items are all read-only. In those two cases a missing child
        /// table is skipped instead of read. Base-table reporters are handled as in Get.
        /// </summary>
        public ObservableCollection<JTableSettingItem> GetJBPrinter(ModelReporter modelReporter,
            JTableSetting setting, ModelJTableDataState dataState)
        {
            ObservableCollection<JTableSettingItem> items = new ObservableCollection<JTableSettingItem>();
            var list = modelReporter.Tables;
            ModelReporterItem table = null;
            switch (modelReporter.Sign)
            {
                //proj doc
                case Reporters.ProjDoc://pd
                case Reporters.ProjTable://pt
                    {
                        // Unlike Get there is no all-zero branch: every item is read-only and LSGX
                        // and XXLB are always name-code pairs. For example, XXLBMC "N" with XXLBDM
                        // 0 gives "N-0".
                        for (var i = 0; i < list.Count; i++)
                        {
                            table = list[i];
                            if (!table.IsGJCF)
                            {
                                //同一表，不同参数--------------------------------
                                JTableSettingItem item = new JTableSettingItem();
                                setting.CopyTo(item);
                                if (!string.IsNullOrEmpty(table.JGSCell))
                                {
                                    // JGS comes from the setting only for tables with a JGSCell,
                                    // as in Get's editable branch.
                                    item.JGS = setting.JGS;
                                }
                                item.Sign = table.Sign;
                                item.DataTableName = table.DataTableName;
                                item.Name = table.Name;
                                item.Name2 = table.Name2;

                                item.zxxcfxxlb = 0;
                                item.gjcf = 0;
                                item.Reserved = 0;
                                item.ReadOnly = true;

                                item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                item.XXLB = string.Format("{0}-{1}", item.XXLBMC, item.XXLBDM);

                                if (!string.IsNullOrEmpty(table.ChildSign))
                                {
                                    var childTable = list.Find(
                                        itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                        );
                                    // When the named child table is absent, the parent is still
                                    // added, but without a Child and without setting IsGJCFParent.
                                    if (childTable != null)
                                    {
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        child.ReadOnly = true;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }
                                }

                                items.Add(item);
                                //end 同一表，不同参数--------------------------------
                            }
                        }
                    }
                    break;
                //stats table
                case Reporters.StatsTable://st
                    {
                        // Only Manual mode lists the split sub-categories here. When the category
                        // needs splitting but the mode is anything else, the stats reporter yields
                        // no items.
                        if (JTableZXXCFHelper.xxlbdmNeedCF.Contains(setting.XXLBDM))
                        {
                            var lst_xxlb = JTableZXXCFHelper.xxlbdmcf[setting.XXLBDM];

                            if (dataState.ZXXCFMode == ZXXCFMode.Manual)
                            {
                                // Counts the sub-categories other than the original XXLBDM that
                                // have been fully listed; it gates JGS below.
                                var has = 0;
                                for (var j = 0; j < lst_xxlb.Length; j++)
                                {
                                    var zxxlbdm = lst_xxlb[j];
                                    string zxxlbmc = JTableZXXCFHelper.xxlbdmmc[zxxlbdm];

                                    for (var i = 0; i < list.Count; i++)
                                    {
                                        table = list[i];
                                        if (!table.IsGJCF)
                                        {
                                            //同一表，不同参数--------------------------------
                                            JTableSettingItem item = new JTableSettingItem();
                                            setting.CopyTo(item);

                                            item.Sign = table.Sign;
                                            item.Name = string.Format("[{0}]{1}", zxxlbmc, table.Name);
                                            item.Name2 = table.Name2;
                                            item.DataTableName = table.DataTableName;

                                            item.zxxcfxxlb = (short)zxxlbdm;
                                            // Every sub-category copy is read-only here. The check
                                            // below only decides which copy gets the "[只读]" suffix
                                            // and which copies may receive JGS.
                                            item.ReadOnly = true;
                                            if (item.zxxcfxxlb == setting.XXLBDM)
                                            {
                                                item.ReadOnly = true;
                                                item.Name = string.Format("{0}[只读]", item.Name);
                                            }
                                            else
                                            {
                                                // As in Get's manual branch, JGS goes only to the
                                                // first sub-category whose code differs from XXLBDM,
                                                // and only for tables with a JGSCell.
                                                if (!string.IsNullOrEmpty(table.JGSCell) && has == 0)
                                                {
                                                    item.JGS = setting.JGS;
                                                }
                                            }
                                            item.gjcf = 0;
                                            item.Reserved = 0;

                                            item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                            item.XXLB = string.Format("{0}-{1}", zxxlbmc, zxxlbdm);

                                            if (!string.IsNullOrEmpty(table.ChildSign))
                                            {
                                                var childTable = list.Find(
                                                    itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                                    );
                                                // A missing child table leaves the parent without a
                                                // Child, and IsGJCFParent is not set for it.
                                                if (childTable != null)
                                                {
                                                    var child = new JTableSettingItem();
                                                    item.CopyTo(child);

                                                    child.Sign = childTable.Sign;
                                                    child.Name = childTable.Name;
                                                    child.Name2 = childTable.Name2;
                                                    child.DataTableName = childTable.DataTableName;
                                                    child.zxxcfxxlb = (short)zxxlbdm;
                                                    child.gjcf = 0;
                                                    child.Reserved = 0;
                                                    // The child is also marked read-only explicitly,
                                                    // matching its parent.
                                                    child.ReadOnly = true;

                                                    item.Child = child;
                                                    item.IsGJCFParent = true;
                                                }
                                            }

                                            items.Add(item);
                                            //end 同一表，不同参数--------------------------------
                                        }
                                    }
                                    // has rises only after a whole sub-category has been listed,
                                    // so all tables of the first non-original sub-category get
                                    // JGS.
                                    if (zxxlbdm != setting.XXLBDM)
                                    {
                                        has++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The category is not split. There is one read-only item per table,
                            // with name-code LSGX and XXLB even for zero codes, and JGS only for
                            // tables with a JGSCell.
                            for (var i = 0; i < list.Count; i++)
                            {
                                table = list[i];
                                if (!table.IsGJCF)
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);
                                    if (!string.IsNullOrEmpty(table.JGSCell))
                                    {
                                        item.JGS = setting.JGS;
                                    }
                                    item.Sign = table.Sign;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.DataTableName = table.DataTableName;
                                    item.LSGX = string.Format("{0}-{1}", item.LSGXMC, item.LSGXDM);
                                    item.XXLB = string.Format("{0}-{1}", item.XXLBMC, item.XXLBDM);

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;
                                    item.ReadOnly = true;

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        if (childTable != null)
                                        {
                                            var child = new JTableSettingItem();
                                            item.CopyTo(child);

                                            child.Sign = childTable.Sign;
                                            child.Name = childTable.Name;
                                            child.Name2 = childTable.Name2;
                                            child.DataTableName = childTable.DataTableName;
                                            // The child's pairs are rebuilt from its own copied
                                            // names and codes after CopyTo, like the parent's.
                                            child.LSGX = string.Format("{0}-{1}", child.LSGXMC, child.LSGXDM);
                                            child.XXLB = string.Format("{0}-{1}", child.XXLBMC, child.XXLBDM);
                                            child.zxxcfxxlb = 0;
                                            child.gjcf = 0;
                                            child.Reserved = 0;
                                            child.ReadOnly = true;
                                            item.Child = child;
                                            item.IsGJCFParent = true;
                                        }
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                    }
                    break;
                //基层表
                case Reporters.RJTable://jt
                case Reporters.GZTable://xt
                case Reporters.STable://st
                case Reporters.ZXTable://zt
                case Reporters.KYZHTable://kyzh
                case Reporters.KYTable://ky
                    {
                        // Same handling as the base-table case in Get: the "jb" table is expanded
                        // by JB, and other tables are copied once with their child looked up by
                        // ChildSign and IsGJCF.
                        for (var i = 0; i < list.Count; i++)
                        {
                            table = list[i];
                            if (!table.IsGJCF)
                            {
                                if (table.Sign == jbSign)
                                {
                                    items.AddRange(JB(setting, table));
                                }
                                else
                                {
                                    //同一表，不同参数--------------------------------
                                    JTableSettingItem item = new JTableSettingItem();
                                    setting.CopyTo(item);
                                    item.Sign = table.Sign;
                                    item.Name = table.Name;
                                    item.Name2 = table.Name2;
                                    item.DataTableName = table.DataTableName;

                                    item.zxxcfxxlb = 0;
                                    item.gjcf = 0;
                                    item.Reserved = 0;

                                    if (!string.IsNullOrEmpty(table.ChildSign))
                                    {
                                        var childTable = list.Find(
                                            itor => itor.Sign == table.ChildSign && itor.IsGJCF
                                            );
                                        var child = new JTableSettingItem();
                                        item.CopyTo(child);
                                        child.Sign = childTable.Sign;
                                        child.Name = childTable.Name;
                                        child.Name2 = childTable.Name2;
                                        child.DataTableName = childTable.DataTableName;
                                        child.zxxcfxxlb = 0;
                                        child.gjcf = 0;
                                        child.Reserved = 0;
                                        item.Child = child;
                                        item.IsGJCFParent = true;
                                    }

                                    items.Add(item);
                                    //end 同一表，不同参数--------------------------------
                                }
                            }
                        }
                    }
                    break;
            }
            // Reporter kinds outside the switch return an empty collection, as in Get.
            return items;
        }
    }
}
