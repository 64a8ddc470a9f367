/*
 * Splits amounts held in a source DataTable into child DataTables keyed by the school category
 * codes 411, 413 and 61, then checks and rebalances the resulting shares. ValueSplit turns one
 * total into three shares by student counts and a category code taken from the static Setting and
 * NPJXSS. The SplitCell, SplitCellWith…, Addition and Minus families read source cells, either
 * call ValueSplit or sum sub-cells that were split earlier, and write the result through
 * SetChildValue. SetMapping must run first, because it builds the map from position signatures to
 * column names that the indexer, the add and remove helpers and the consistency check rely on. The
 * static dictionaries and Setting are shared by every instance and must be filled before any split
 * runs; Setting.SettingValues also carries stored split patterns from input cells to later
 * non-input cells. Imbalances are collected as messages in Exceptions or written to the log rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beldevo.Year_2020_Rep.JTableLibUnity.Model;
using Beldevo.Year_2020_Rep.Unity;
using log4net;
using System.IO.Compression;
using System.Windows;
using Beldevo.Year_2020_Rep.Model;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// 自动执行器,适用于自动拆分到各小类
    /// </summary>
    public abstract class JTableZXXCFAutoExecutor
    {

        /// <summary>  
        /// 判断是否是免费数据
        /// </summary>
        /// <param name="strDQDM">地区代码</param>
        /// <param name="lsgxdm">隶属关系代码</param>
        /// <returns></returns>
        public bool CheckForFreeMoney(string strDQDM, short lsgxdm)
        {
            // Returns true when lsgxdm is 11, 12, 21 or 22, whatever the region code is. Otherwise
            // it returns true only when the trimmed region code starts with one of two fixed
            // four-character prefixes. strDQDM must be non-null, because Trim runs before anything
            // else. Example: lsgxdm 30 with the code " 65531234 " trims, takes "6553" and returns
            // true.
            string strPrefix = strDQDM.Trim();

            if(lsgxdm == 11 || lsgxdm == 12 || lsgxdm == 21 || lsgxdm == 22)
            {
                return true;
            }

            // A code shorter than four characters never matches a prefix, so it returns false
            // unless the lsgxdm check above already returned true.
            if (strPrefix.Length >= 4)
            {
                strPrefix = strPrefix.Substring(0, 4);
                if (strPrefix == "6553" || strPrefix == "2327")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 异常列表
        /// </summary>
        private System.Collections.Generic.List<string> _Exceptions;

        /// <summary>
        /// 日志
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(JTableZXXCFAutoExecutor));

        /// <summary>
        /// 原始位置签名到字段名的映射
        /// </summary>
        private Dictionary<string, string> mappingDic;

        #region  公有函数
        /// <summary>
        /// 拆分模式
        /// </summary>
        public enum SplitMode
        {
            /// <summary>
            /// 按其中数、分项双向自动调平
            /// </summary>
            TwoSplit,
            /// <summary>
            /// 子格向主格拆分
            /// </summary>
            ChildSplit,
            /// <summary>
            /// 主格向子格拆分
            /// </summary>
            ParentSplit
        }

        /// <summary>
        /// 学校类别代码
        /// </summary>
        public static class XXLBDMEnum
        {
            /// <summary>
            /// The codes 412, 414 and 415 select a split formula in ValueSplit. The codes 411, 413
            /// and 61 are the keys of the three child tables and match positions 0, 1 and 2 of
            /// every three-element split array in this class.
            /// </summary>
            public const int XXLBDM411 = 411;
            public const int XXLBDM412 = 412;
            public const int XXLBDM413 = 413;
            public const int XXLBDM414 = 414;
            public const int XXLBDM415 = 415;
            public const int XXLBDM61 = 61;
        }

        /// <summary>
        /// 异常列表
        /// </summary>
        public System.Collections.Generic.List<string> Exceptions
        {
            // AddException fills this list with formatted messages when inputs are inconsistent or
            // a rebalancing step cannot balance. The list is created in the constructor and no
            // method here clears it, so messages pile up across calls on the same instance.
            get
            {
                return _Exceptions;
            }
            private set
            {
                _Exceptions = value;
            }
        }

        /// <summary>
        /// 添加异常
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        private void AddException(string format, params object[] args)
        {
            // Messages are appended and never thrown, so the calling split sequence carries on
            // after a failed step. Callers must read Exceptions to find out what went wrong.
            this.Exceptions.Add(string.Format(format, args));
        }

        /// <summary>
        /// 检查主表与子表之和时不检查的格
        /// </summary>
        private string[] CheckZXXCFAviliableExceptionsExcept = {
            "$j2_1[9,1]$"
            ,"$j2_1[10,1]$"
            ,"$j2_1[11,1]$"
            ,"$j2_1[13,1]$"
            ,"$j2_1[14,1]$"
            ,"$j2_1[15,1]$"
            ,"$j2_1[17,1]$"
            ,"$j2_1[18,1]$"
            ,"$j2_1[19,1]$"
            ,"$j2_1[21,1]$"
            ,"$j2_1[22,1]$"
            ,"$j2_1[23,1]$"
            ,"$j2_1[25,1]$"
            ,"$j2_1[26,1]$"
            ,"$j2_1[27,1]$"
            ,"$j2_1[29,1]$"
            ,"$j2_1[30,1]$"
            ,"$j2_1[31,1]$"
        };

        /// <summary>
        /// Only the exception list is created here. SourceTable, ChildTables, the mapping and all
        /// static inputs must be assigned by the caller before any split or check method runs.
        /// </summary>
        public JTableZXXCFAutoExecutor()
        {
            _Exceptions = new List<string>();
        }

        /// <summary>
        /// 一次性收益的学校人数
        /// </summary>
        public static Dictionary<int, double> NPJXSS
        {
            // Read by every ValueSplit and SplitCell overload that takes no student counts, and
            // also by CalcNumber and SetXXLBDMCellValueNext. It must hold the keys 411, 413 and
            // 61, or the lookup throws KeyNotFoundException. Being static, it is shared by all
            // executor instances.
            get { return _NPJXSS; }
            set { _NPJXSS = value; }
        }
        private static Dictionary<int, double> _NPJXSS;

        /// <summary>
        /// 生均教育经费的学校人数
        /// </summary>
        public static Dictionary<int, double> NPJSBJDXSS
        {
            // Static and shared by all instances; the methods here do not read it.
            get { return _NPJSBJDXSS; }
            set { _NPJSBJDXSS = value; }
        }
        private static Dictionary<int, double> _NPJSBJDXSS;

        /// <summary>
        /// 五配金折改数
        /// </summary>
        public static Dictionary<int, double> WPJZGS
        {
            get { return _WPJZGS; }
            set { _WPJZGS = value; }
        }
        private static Dictionary<int, double> _WPJZGS;

        /// <summary>
        /// 寄宿学生的学校人数
        /// </summary>
        public static Dictionary<int, double> NPJJSXS
        {
            get { return _NPJJSXS; }
            set { _NPJJSXS = value; }
        }
        private static Dictionary<int, double> _NPJJSXS;

        /// <summary>
        /// 免费教财中的doublecount=2的数
        /// </summary>
        public static Dictionary<int, double> NMLTXRY
        {
            get { return _NMLTXRY; }
            set { _NMLTXRY = value; }
        }
        private static Dictionary<int, double> _NMLTXRY;

        /// <summary>
        /// 免费教财中的doublecount=1的数数组 0-411 1-413 2-61
        /// </summary>
        public static long[] NMCQFWJZMJ
        {
            get { return _NMCQFWJZMJ; }
            set { _NMCQFWJZMJ = value; }
        }
        private static long[] _NMCQFWJZMJ;

        public static long[] NMFCQDLSYFWJZMJ
        {
            get { return _NMFCQDLSYFWJZMJ; }
            set { _NMFCQDLSYFWJZMJ = value; }
        }
        private static long[] _NMFCQDLSYFWJZMJ;

        /// <summary>
        /// 切换文件时会回存此项
        /// </summary>
        public static JTableSetting Setting
        {
            // Supplies DQDM, LSGXDM and XXLBDM to ValueSplit, and SettingValues, a map from field
            // name to a stored three-element split. It must be assigned before any path that reads
            // either. Because it is static, a pattern stored by one executor is visible to every
            // other executor.
            get { return _Setting; }
            set { _Setting = value; }
        }
        private static JTableSetting _Setting;

        /// <summary>
        /// 已经设置过扩展项目了，在选择完第一参考高中后，把设置的扩展项目存储到此
        /// 等确认了第二参考高中后，如果有配置文件，以配置文件覆盖此值
        /// </summary>
        public static bool ExtendAllreadySet;

        /// <summary>
        /// 选择的高中是否要一套活食补助项目
        /// </summary>
        public static bool ExtendGaoZhongHasHuoShiBuZhu;
        /// <summary>
        /// 选择的高中是否要一套活食补助项目
        /// </summary>
        public static bool ExtendGaoZhongHasMianFeiJiaoKeShu;
        /// <summary>
        /// 选择的高中是否要一套活食补助项目
        /// </summary>
        public static bool ExtendGaoZhongHasJiSuShengGongYongJingfei;
        public static bool ExtendZhuSuFeiFree;
        public static bool ExtendxueFeiFree;
        public static bool ExtendshiYeFree;
        /// <summary>
        /// 在选择高中时也一起选择活食补助项目，在添加基层差异时把扩展项目直接统计到基层
        /// </summary>
        public static long ExtendGaoZhongHasHuoShiBuZhuTotalValue;
        /// <summary>
        /// 在选择高中时也一起选择活食补助项目，在添加基层差异时把扩展项目直接统计到基层
        /// </summary>
        public static long ExtendGaoZhongHasMianFeiJiaoKeShuTotalValue;
        /// <summary>
        /// 在选择高中时也一起选择活食补助项目，在添加基层差异时把扩展项目直接统计到基层
        /// </summary>
        public static long ExtendGaoZhongHasJiSuShengGongyongJingfeiValue;
        public static long ExtendZhuSuFeiValue;
        public static long ExtendxueFeiValue;
        public static long ExtendshiYeValue;
        public static ModelJTableDataState DataState { get; set; }

        /// <summary>
        /// 拆分"值"到各小类
        /// </summary>
        /// <param name="lgAllMoney"></param>
        /// <returns></returns>
        public Dictionary<int, long> ValueSplit(long lgAllMoney)
        {
            // Maps the array result onto the child-table keys. The min and max balancing methods
            // index this dictionary by each ChildTables key, so a key other than 411, 413 or 61
            // throws there. ignoreFree is true, so the free-money rule is skipped.
            long[] result = ValueSplit(true, lgAllMoney);
            return new Dictionary<int, long>() { { XXLBDMEnum.XXLBDM411, result[0] }, { XXLBDMEnum.XXLBDM413, result[1] }, { XXLBDMEnum.XXLBDM61, result[2] } };
        }

        /// <summary>
        /// 拆分"值"到各小类
        /// </summary>
        /// <param name="ignoreFree">如果是免费数据，没有考虑职高班</param>
        /// <param name="lgAllMoney"></param>
        /// <returns></returns>
        public long[] ValueSplit(bool ignoreFree, long lgAllMoney)
        {
            // Takes the region, relationship and category codes from Setting and the student
            // counts from NPJXSS, so both must be assigned before this call.
            return ValueSplit(ignoreFree, Setting.DQDM, Setting.LSGXDM, Setting.XXLBDM, lgAllMoney, NPJXSS[XXLBDMEnum.XXLBDM411], NPJXSS[XXLBDMEnum.XXLBDM413], NPJXSS[XXLBDMEnum.XXLBDM61]);
        }

        /// <summary>
        /// 拆分"值"到各小类
        /// </summary>
        /// <param name="ignoreFree">如果是免费数据，没有考虑职高班</param>
        /// <param name="lgAllMoney"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        /// <returns></returns>
        public long[] ValueSplit(bool ignoreFree, long lgAllMoney, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum)
        {
            // Uses the counts the caller gives but still takes the codes from Setting.
            return ValueSplit(ignoreFree, Setting.DQDM, Setting.LSGXDM, Setting.XXLBDM, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
        }

        /// <summary>
        /// 拆分"值"到各小类
        /// </summary>
        /// <param name="ignoreFree">如果是免费数据，没有考虑职高班</param>
        /// <param name="strDQDM">地区代码</param>
        /// <param name="lsgxdm">隶属关系代码</param>
        /// <param name="xxlbdm">学校类别代码</param>
        /// <param name="lgAllMoney">值</param>
        /// <param name="GaoZhongStuNum">学校高中学生数</param>
        /// <param name="ChuZhongStuNum">初中学生数</param>
        /// <param name="XiaoXueStuNum">小学学生数</param>
        /// <returns></returns>
        public long[] ValueSplit(bool ignoreFree, string strDQDM, short lsgxdm, short xxlbdm, long lgAllMoney, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum)
        {
            // All three shares start at zero, and the switch handles only 412, 414 and 415. Any
            // other category code, including 411, 413 and 61, returns {0, 0, 0}, and callers that
            // write this result then zero every child cell.
            long lgGaoZhongMoney = 0;
            long lgChuZhongMoney = 0;
            long lgXiaoXueMoney = 0;

            bool blnForFree = false;
            // The free-money check runs only when ignoreFree is false. For a free record, codes
            // 412 and 415 send the whole amount to the first share, while 414 ignores the flag.
            if(!ignoreFree)
            {
                blnForFree = this.CheckForFreeMoney(strDQDM, lsgxdm);
            }

            switch (xxlbdm)
            {
                case XXLBDMEnum.XXLBDM412:
                    this.WanZhongSplit(blnForFree, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, out lgGaoZhongMoney, out lgChuZhongMoney);
                    break;
                case XXLBDMEnum.XXLBDM414:
                    this.JiuNianZhiSplit(lgAllMoney, ChuZhongStuNum, XiaoXueStuNum, out lgChuZhongMoney, out lgXiaoXueMoney);
                    break;
                case XXLBDMEnum.XXLBDM415:
                    this.ShiErNianZhiSplit(blnForFree, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum, out lgGaoZhongMoney, out lgChuZhongMoney, out lgXiaoXueMoney);
                    break;
                default:
                    break;
            }

            // The order 0, 1, 2 is the 411, 413, 61 order that SetChildValue and GetChildValue
            // use.
            return new long[3] { lgGaoZhongMoney, lgChuZhongMoney, lgXiaoXueMoney };
        }

        /// <summary>
        /// 计算万中
        /// </summary>
        /// <param name="blnFreeMoney">是否是免费教财数据</param>
        /// <param name="lgAllMoney">宗格值</param>
        /// <param name="GaoZhongStuNum">高中人数</param>
        /// <param name="ChuZhongStuNum">初中人数</param>
        /// <param name="lgGaoZhongMoney">计算后的高中格值</param>
        /// <param name="lgChuZhongMoney">计算后的初中格值</param>
        public void WanZhongSplit(bool blnFreeMoney, long lgAllMoney, double GaoZhongStuNum, double ChuZhongStuNum, out long lgGaoZhongMoney, out long lgChuZhongMoney)
        {
            // Free money goes entirely to the first share, and the student counts are not looked
            // at.
            if (blnFreeMoney)
            {
                lgGaoZhongMoney = lgAllMoney;
                lgChuZhongMoney = 0;
                return;
            }

            // With no students in either group, both shares are zero and the total is not placed
            // anywhere. With only one group empty, the other group takes the whole amount.
            if (GaoZhongStuNum == 0 && ChuZhongStuNum == 0)
            {
                lgChuZhongMoney = 0;
                lgGaoZhongMoney = 0;

                return;
            }

            if (GaoZhongStuNum == 0)
            {
                lgChuZhongMoney = lgAllMoney;
                lgGaoZhongMoney = 0;
                return;
            }
            if (ChuZhongStuNum == 0)
            {
                lgGaoZhongMoney = lgAllMoney;
                lgChuZhongMoney = 0;
                return;
            }
            // The first share is weighted 6 per first-group student and the second 5 per
            // second-group student, so share = all / (1 + 5C/(6G)) = all * 6G / (6G + 5C).
            // Example: all 1100, G 100 and C 120 give 1100 / (1 + 600/600) = 550. The division
            // runs in double arithmetic because the counts are double.
            double dblGaoZhongMoney = lgAllMoney / (1 + 5 * ChuZhongStuNum / (6 * GaoZhongStuNum));
            lgGaoZhongMoney = (long)Math.Round(dblGaoZhongMoney, MidpointRounding.AwayFromZero);
            // The second share is taken as the remainder, so the two shares always add up exactly
            // to lgAllMoney despite rounding. Rounding is away from zero, so a result ending in .5
            // goes up.
            lgChuZhongMoney = lgAllMoney - lgGaoZhongMoney;
        }

        /// <summary>
        ///  计算9年制
        /// </summary>
        /// <param name="lgAllMoney">宗格值</param>
        /// <param name="ChuZhongStuNum">初中人数</param>
        /// <param name="XiaoXueStuNum">小学人数</param>
        /// <param name="lgChuZhongMoney">计算后的初中格值</param>
        /// <param name="lgXiaoXueMoney">计算后的小学格值</param>
        public void JiuNianZhiSplit(long lgAllMoney, double ChuZhongStuNum, double XiaoXueStuNum, out long lgChuZhongMoney, out long lgXiaoXueMoney)
        {
            // Uses the same empty-count rules as WanZhongSplit. There is no free-money case here,
            // so a free record is still split by the ratio.
            if (ChuZhongStuNum == 0 && XiaoXueStuNum == 0)
            {
                lgXiaoXueMoney = 0;
                lgChuZhongMoney = 0;
                return;
            }
            if (ChuZhongStuNum == 0)
            {
                lgXiaoXueMoney = lgAllMoney;
                lgChuZhongMoney = 0;
                return;
            }
            if (XiaoXueStuNum == 0)
            {
                lgChuZhongMoney = lgAllMoney;
                lgXiaoXueMoney = 0;
                return;
            }

            // The ChuZhong share is weighted 11 per student and the XiaoXue share 10 per student:
            // share = all * 11C / (11C + 10X). Example: all 1000, C 100 and X 110 give 1000 / (1 +
            // 1100/1100) = 500, leaving 500 as the remainder.
            double dblChuZhongMoney = lgAllMoney / (1 + (XiaoXueStuNum * 10) / (ChuZhongStuNum * 11));
            lgChuZhongMoney = (long)Math.Round(dblChuZhongMoney, MidpointRounding.AwayFromZero);
            lgXiaoXueMoney = lgAllMoney - lgChuZhongMoney;
        }

        /// <summary>
        /// 计算12年制
        /// </summary>
        /// <param name="blnFreeMoney">是否是免费教财数据</param>
        /// <param name="lgAllMoney">宗格值</param>
        /// <param name="GaoZhongStuNum">高中人数</param>
        /// <param name="ChuZhongStuNum">初中人数</param>
        /// <param name="XiaoXueStuNum">小学人数</param>
        /// <param name="lgGaoZhongMoney">计算后的高中格值</param>
        /// <param name="lgChuZhongMoney">计算后的初中格值</param>
        /// <param name="lgXiaoXueMoney">计算后的小学格值</param>
        public void ShiErNianZhiSplit(bool blnFreeMoney, long lgAllMoney, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, out long lgGaoZhongMoney, out long lgChuZhongMoney, out long lgXiaoXueMoney)
        {
            // As in WanZhongSplit, free money goes whole to the first share.
            if (blnFreeMoney)
            {
                lgGaoZhongMoney = lgAllMoney;
                lgChuZhongMoney = 0;
                lgXiaoXueMoney = 0;
                return;
            }

            // Cases where two or three counts are zero are settled first, by giving everything to
            // the one non-empty group. The branches below therefore always have at least two
            // non-zero counts, and each formula divides only by a count or a sum that is non-zero
            // there.
            if (GaoZhongStuNum == 0 && ChuZhongStuNum == 0 && XiaoXueStuNum == 0)
            {
                lgXiaoXueMoney = 0;
                lgGaoZhongMoney = 0;
                lgChuZhongMoney = 0;
                return;
            }

            if (GaoZhongStuNum == 0 && ChuZhongStuNum == 0)
            {
                lgXiaoXueMoney = lgAllMoney;
                lgGaoZhongMoney = 0;
                lgChuZhongMoney = 0;
                return;
            }

            if (GaoZhongStuNum == 0 && XiaoXueStuNum == 0)
            {
                lgChuZhongMoney = lgAllMoney;
                lgGaoZhongMoney = 0;
                lgXiaoXueMoney = 0;
                return;
            }

            if (ChuZhongStuNum == 0 && XiaoXueStuNum == 0)
            {
                lgGaoZhongMoney = lgAllMoney;
                lgChuZhongMoney = 0;
                lgXiaoXueMoney = 0;
                return;
            }

            //如果没有 高中人数
            if (GaoZhongStuNum == 0)
            {
                // Only the second and third groups remain, so the 11:10 ratio of JiuNianZhiSplit
                // applies to the whole amount.
                lgGaoZhongMoney = 0;
                this.JiuNianZhiSplit(lgAllMoney, ChuZhongStuNum, XiaoXueStuNum, out lgChuZhongMoney, out lgXiaoXueMoney);
                return;
            }

            //如果没有 初中人数
            if (ChuZhongStuNum == 0)
            {
                lgChuZhongMoney = 0;
                // First share = all * 1.32G / (X + 1.32G), and the third share takes the
                // remainder. Example: all 1000, G 100 and X 132 give 132000 / 264 = 500, leaving
                // 500 for the third share.
                double dblGaoZhongMoney = GaoZhongStuNum * lgAllMoney * 1.32 / (XiaoXueStuNum + GaoZhongStuNum * 1.32);
                lgGaoZhongMoney = (long)Math.Round(dblGaoZhongMoney, MidpointRounding.AwayFromZero);
                lgXiaoXueMoney = lgAllMoney - lgGaoZhongMoney;
                return;
            }

            //如果没有 小学人数
            if (XiaoXueStuNum == 0)
            {
                lgXiaoXueMoney = 0;
                // The free case returned earlier, so blnFreeMoney is false here and WanZhongSplit
                // applies its 6:5 ratio.
                this.WanZhongSplit(blnFreeMoney, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, out lgGaoZhongMoney, out lgChuZhongMoney);
                return;
            }

            //高中、初中、小学都有
            double dblGaoZhongMoneyXine = lgAllMoney / (1 + 5 * ChuZhongStuNum / (6 * GaoZhongStuNum) * (1 + (10 * XiaoXueStuNum) / (11 * ChuZhongStuNum)));
            //计算高中的值
            lgGaoZhongMoney = (long)Math.Round(dblGaoZhongMoneyXine, MidpointRounding.AwayFromZero);
            // 计算初中的值
            long lgZhongXiaoMoney = lgAllMoney - lgGaoZhongMoney;
            // The remainder is split instead of computing each share on its own, which keeps the
            // three shares summing exactly to lgAllMoney.
            this.JiuNianZhiSplit(lgZhongXiaoMoney, ChuZhongStuNum, XiaoXueStuNum, out lgChuZhongMoney, out lgXiaoXueMoney);
        }
        /// <summary>
        /// Rebuilds the map from signature to column name from scratch and matches keys
        /// case-insensitively. Each key is "$" + mapping.Sign + "[" + the positions joined by
        /// commas + "]$". For Sign j2_1 and position {9, 1} that gives "$j2_1[9,1]$", the same form
        /// used in CheckZXXCFAviliableExceptionsExcept.
        /// </summary>
        public void SetMapping(ModelJTableMapping mapping)
        {
            mappingDic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<ModelJTableMappingItem> items = mapping.Items;
            for (int i = 0; i < items.Count; i++)
            {
                if (string.IsNullOrEmpty(items[i].OrgPos))
                {
                    continue;
                }
                if (items[i].OrgPosition == null)
                {
                    continue;
                }
                // Items without OrgPos or OrgPosition were skipped above. Two items producing the
                // same signature make Dictionary.Add throw ArgumentException, which leaves the map
                // half built.
                string pos = string.Format("${0}[{1}]$", mapping.Sign, string.Join<int>(",", items[i].OrgPosition));
                mappingDic.Add(pos, items[i].DataColumnName);
            }
        }

        /// <summary>
        /// Writes 0 into every mapped column of every child table, using SetXXLBDMCellValue.
        /// SetMapping must have run first, and columns that are not in the mapping are left as they
        /// are.
        /// </summary>
        public void SetChildTableToZero()
        {
            int[] xxlbdms = this.ChildTables.Keys.ToArray();
            foreach (var map in this.mappingDic)
            {
                foreach (int j in xxlbdms)
                {
                    this.SetXXLBDMCellValue(j, map.Value, 0);
                }
            }
        }

        /// <summary>
        /// 检测主表与子表的各格之和不相等的格
        /// </summary>
        /// <returns>异常列表</returns>
        public System.Collections.Generic.List<string> CheckZXXCFAviliableExceptions()
        {
            // For each mapped column, compares the source value with the sum of that column over
            // all child tables. A difference is reported unless the signature is in
            // CheckZXXCFAviliableExceptionsExcept. Example: a source of 100 against children of
            // 60, 30 and 5 reports total 100 against split total 95. The messages are returned,
            // not added to Exceptions, and nothing is corrected.
            System.Collections.Generic.List<string> childrenExceptions = new System.Collections.Generic.List<string>();
            string cellName = string.Empty;
            long totalValue = 0;
            long childrenValues = 0;
            int[] xxlbdm = this.ChildTables.Keys.ToArray();

            foreach (var item in this.mappingDic)
            {
                cellName = item.Value;
                totalValue = this.GetSourceCellValue(cellName);
                childrenValues = 0;
                foreach (int xl in xxlbdm)
                {
                    childrenValues += this.GetXXLBDMCellValue(xl, cellName);
                }

                if (totalValue != childrenValues)
                {

                    // This is the LINQ Contains on an array, which compares case-sensitively,
                    // unlike the lookups in the mapping dictionary.
                    if (!this.CheckZXXCFAviliableExceptionsExcept.Contains(item.Key))
                    {
                        childrenExceptions.Add(string.Format("表格：{0} 字段名:{1} 总数:{2} 拆分后总数:{3}",
                            item.Key, cellName, totalValue, childrenValues));
                    }


                }
            }


            return childrenExceptions;
        }
        /// <summary>
        /// 主表
        /// </summary>
        public DataTable SourceTable
        {
            // Every access in this class passes index 0 and a column name to Achieve or SetRow,
            // and the split logic keeps one value per column per table.
            get { return _SourceTable; }
            set { _SourceTable = value; }
        }
        private DataTable _SourceTable;

        /// <summary>
        /// 本表拆分到各小类的子表
        /// </summary>
        public Dictionary<int, DataTable> ChildTables
        {
            // The keys are school category codes. GetChildValue and SetChildValue look only at
            // 411, 413 and 61 at fixed positions, while the balancing methods walk over whatever
            // keys exist, in the dictionary's enumeration order.
            get { return this._ChildTables; }
            set { this._ChildTables = value; }
        }
        private Dictionary<int, DataTable> _ChildTables;


        /// <summary>
        /// 自动拆分的虚函数
        /// </summary>
        public virtual void Split(params JTableZXXCFAutoExecutor[] executor)
        {
        }

        /// <summary>
        /// 获取主表cellName单元格的值
        /// </summary>
        /// <param name="cellName"></param>
        /// <returns></returns>
        public long GetSourceCellValue(string cellName)
        {
            return SourceTable.Achieve<long>(0, cellName);
        }

        /// <summary>
        /// 给主表cellName单元格赋值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="value"></param>
        public void SetSourceCellValue(string cellName, long value)
        {
            SourceTable.SetRow(0, cellName, value);
        }

        /// <summary>
        /// 给某个学校类别的cellName单元格赋值
        /// </summary>
        /// <param name="xxlbdm">学校类别代码,包括-411,413,61</param>
        /// <param name="cellName"></param>
        /// <param name="value"></param>
        public void SetXXLBDMCellValue(int xxlbdm, string cellName, long value)
        {
            // A category that has no child table is skipped without notice.
            if (this.ChildTables.ContainsKey(xxlbdm))
            {
                ChildTables[xxlbdm].SetRow(0, cellName, value);
            }
        }

        /// <summary>
        /// 获取某个学校类别的cellName单元格的值
        /// </summary>
        /// <param name="xxlbdm">学校类别代码,包括-411,413,61</param>
        /// <param name="cellName">单元格名</param>
        /// <returns></returns>
        public long GetXXLBDMCellValue(int xxlbdm, string cellName)
        {
            // A missing category reads as 0, so sums over categories stay defined.
            if (ChildTables.ContainsKey(xxlbdm))
            {
                return ChildTables[xxlbdm].Achieve<long>(0, cellName);
            }
            return 0;
        }

        /// <summary>
        /// 此方法为处理普高数为0的情况特殊处理，不允许在主程序的自动填报中使用调用此方法
        /// </summary>
        /// <param name="xxlbdm"></param>
        /// <param name="cellName"></param>
        /// <param name="value"></param>
        public void SetXXLBDMCellValueNext(int xxlbdm, string cellName, long value)
        {
            // Starting from the position of xxlbdm in key order, writes the value to the first
            // category whose NPJXSS count is positive, then stops. If no category from there on is
            // positive, nothing is written. Example: keys 411, 413 and 61 with NPJXSS 0, 50 and 80
            // and xxlbdm 411 write to 413.
            if (!this.ChildTables.ContainsKey(xxlbdm))
            {
                return;
            }

            int[] childXXLBDM = this.ChildTables.Keys.ToArray();
            // Every key from the starting position onward must be in NPJXSS, or the lookup throws.
            for (int i = Array.IndexOf<int>(childXXLBDM, xxlbdm); i < childXXLBDM.Length; i++)
            {
                if (NPJXSS[childXXLBDM[i]] > 0)
                {
                    this.ChildTables[childXXLBDM[i]].SetRow(0, cellName, value);
                    return;
                }
            }
        }

        /// <summary>
        /// 用于加上同一目录下其他文件的值
        /// </summary>
        /// <param name="cellSignName">本格在主表中的签名，如：主表中"$10300160$"注意：不是主表中的格名称</param>
        /// <param name="executorsSignCellName">其它文件同格在主表中的签名,如：主表中"$10300160$"注意：不是主表中的格名称</param>
        /// <param name="executors">同一目录下的其它文件</param>
        /// <returns></returns>
        public void AddExecutorsValue(string cellSignName, string executorsSignCellName, params JTableZXXCFAutoExecutor[] executors)
        {
            // cellSignName is resolved through this executor's mapping, and executorsSignCellName
            // through each other executor's own mapping. Both must be mapped, or the indexer
            // throws, and the lookup of cellSignName happens even when no executors are passed.
            cellSignName = this[cellSignName];
            if (executors != null && executors.Length > 0)
            {

                // Example: an own total of 100 with children {50, 30, 20}, plus one executor
                // holding 40 with children {10, 10, 20}, writes 140 and {60, 40, 40}.
                // GetChildValue always returns three elements, so the two arrays line up.
                long[] cfs = this.GetChildValue(cellSignName);
                long sumValue = this.GetSourceCellValue(cellSignName);
                long[] ncfs = null;
                foreach (var executor in executors)
                {
                    sumValue += executor.GetSourceCellValue(executor[executorsSignCellName]);
                    ncfs = executor.GetChildValue(executor[executorsSignCellName]);
                    for (int i = 0; i < cfs.Length; i++)
                    {
                        cfs[i] += ncfs[i];
                    }
                }
                SetChildValue(cellSignName, cfs);
                SetSourceCellValue(cellSignName, sumValue);
            }
        }


        /// <summary>
        /// 用于减去同一目录下其他文件的值
        /// </summary>
        /// <param name="cellSignName">本格在主表中的签名，如：主表中"$10300160$"注意：不是主表中的格名称</param>
        /// <param name="executorsSignCellName">其它文件同格在主表中的签名,如：主表中"$10300160$"注意：不是主表中的格名称</param>
        /// <param name="executors">同一目录下的其它文件</param>
        /// <returns></returns>
        public void RemoveExecutorsValue(string cellSignName, string executorsSignCellName, params JTableZXXCFAutoExecutor[] executors)
        {
            // Mirrors AddExecutorsValue but subtracts. The results are not clamped, so they go
            // below zero when the other files hold more.
            cellSignName = this[cellSignName];
            if (executors != null && executors.Length > 0)
            {

                //给自己需要减去的格赋值
                long sumValue = this.GetSourceCellValue(cellSignName);
                long[] cfs = this.GetChildValue(cellSignName);
                long[] ncfs = null;
                foreach (var executor in executors)
                {
                    sumValue -= executor.GetSourceCellValue(executor[executorsSignCellName]);
                    ncfs = executor.GetChildValue(executor[executorsSignCellName]);
                    for (int i = 0; i < cfs.Length; i++)
                    {
                        cfs[i] -= ncfs[i];
                    }
                }
                SetChildValue(cellSignName, cfs);
                SetSourceCellValue(cellSignName, sumValue);
            }
        }
        /// <summary>
        /// 按默认计算规则将主表cellName格的值拆分到各小类
        /// </summary>
        /// <param name="cellName">单元格名称</param>
        public void SplitCell(string cellName)
        {
            // Passes ignoreFree = true, so the free-money rule never applies on this path.
            SplitCell(cellName, true);
        }

        /// <summary>
        /// 按默认计算规则将主表cellName格的值拆分到各小类
        /// </summary>
        /// <param name="cellName">单元格名称</param>
        /// <param name="ignoreFree">如果是免费数据，没有考虑职高班</param>
        public void SplitCell(string cellName, bool ignoreFree)
        {
            // A total of zero or below writes zeros to all three categories instead of splitting.
            // Otherwise the split uses the codes from Setting and the counts from NPJXSS.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            long[] cfs = null;
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }
            else
            {
                cfs = ValueSplit(ignoreFree, lgAllMoney);
            }

            SetChildValue(cellName, cfs);
        }

        /// <summary>
        /// 按默认计算规则将主表cellName格的值拆分到各小类，是输入格时把拆分后的值记入设置
        /// </summary>
        /// <param name="cellName">单元格名称</param>
        /// <param name="ignoreFree">如果是免费数据，没有考虑职高班</param>
        public void SplitCell(string cellName, bool ignoreFree, string field, bool isInput)
        {
            // Works like the two-argument split, but for an input cell the resulting array is also
            // stored in Setting.SettingValues under field, where later non-input cells use it as a
            // zero pattern. Nothing is stored when the total is zero or below, so an earlier
            // pattern for field remains.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            long[] cfs = null;
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }
            else
            {
                cfs = ValueSplit(ignoreFree, lgAllMoney);
            }

            if (isInput)
            {
                // The same array instance is stored here and then written to the child tables.
                if (Setting.SettingValues.ContainsKey(field))
                    Setting.SettingValues[field] = cfs;
                else
                    Setting.SettingValues.Add(field, cfs);
            }


            SetChildValue(cellName, cfs);
        }

        //通过拆分后子格的简单计算结果填充
        private long[] CalcNumber(long[] loc, long[] number)
        {
            // Reshapes a split (number) so that it follows a stored pattern (loc). Categories
            // where loc is 0 end at 0, and their amount moves to the other categories, keeping the
            // sum of number. Callers invoke this only when loc holds at least one zero.
            var longFields = new long[3];
            long temp = 0;

            // With two or more zeros, every non-zero position receives the full total. Example:
            // loc {5, 0, 0} and number {10, 20, 30} give {60, 0, 0}. With all three zero, the
            // result is {0, 0, 0}.
            if (loc.Where(l => l == 0).Count() > 1)
            {
                for (var i = 0; i < loc.Length; i++)
                    longFields[i] = loc[i] == 0 ? 0 : number[0] + number[1] + number[2];
                return longFields;
            }
            if (loc[0] == 0)
            {
                longFields[0] = 0;
                // With exactly one zero, at index 0, its amount goes to 413 and 61 by NPJXSS
                // ratio, truncated toward zero, and 61 takes the remainder. Example: number {100,
                // 200, 300} with NPJXSS 413 = 30 and 61 = 70 gives temp 30 and the result {0, 230,
                // 370}.
                temp = (long)(number[0] * ((NPJXSS[XXLBDMEnum.XXLBDM413]) / (NPJXSS[XXLBDMEnum.XXLBDM413] + NPJXSS[XXLBDMEnum.XXLBDM61])));
                longFields[1] = number[1] + temp;
                longFields[2] = number[2] + number[0] - temp;
                return longFields;
            }
            if (loc[1] == 0)
            {
                // With the zero at index 1, the 413 amount is shared between 411 and 61 by their
                // NPJXSS counts, and 61 takes the remainder.
                temp = (long)(number[1] * ((NPJXSS[XXLBDMEnum.XXLBDM411]) / (NPJXSS[XXLBDMEnum.XXLBDM411] + NPJXSS[XXLBDMEnum.XXLBDM61])));
                longFields[0] = number[0] + temp;
                longFields[1] = 0;
                longFields[2] = number[2] + number[1] - temp;
                return longFields;
            }
            // Reached only with the single zero at index 2: the 61 amount is shared between 411
            // and 413 by their NPJXSS counts, and 413 takes the remainder.
            temp = (long)(number[2] * ((NPJXSS[XXLBDMEnum.XXLBDM411]) / (NPJXSS[XXLBDMEnum.XXLBDM413] + NPJXSS[XXLBDMEnum.XXLBDM411])));
            longFields[0] = number[0] + temp;
            longFields[1] = number[1] + number[2] - temp;
            longFields[2] = 0;
            return longFields;
        }

        #region   高中 初中 小学
        /// <summary>
        /// 按指定的学生数将主表cellName格的值拆分到各小类
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="ignoreFree"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        public void SplitCell(string cellName, bool ignoreFree, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum)
        {
            // Works like SplitCell(cellName, ignoreFree), but with counts the caller gives; the
            // codes still come from Setting.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            long[] cfs = null;
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }
            else
            {
                cfs = ValueSplit(ignoreFree, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
            }

            SetChildValue(cellName, cfs);
        }

        /// <summary>
        /// 按指定的学生数将主表cellName格的值拆分到各小类，并按设置中已输入的值调整
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="ignoreFree"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        public void SplitCell(string cellName, bool ignoreFree, string field, bool isInput, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum)
        {
            // Splits by the given counts, then reshapes the result with the pattern stored under
            // field. This overload reads the stored pattern but writes nothing to SettingValues.
            long lgAllMoney = SourceTable.Achieve<long>(0, cellName);
            long[] cfs = null;
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }
            else
            {
                cfs = ValueSplit(ignoreFree, lgAllMoney, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
            }

            // When field has no stored entry, p is empty, no zero is found, and the plain split is
            // written unchanged.
            long[] p = Setting.SettingValues.ContainsKey(field) ? Setting.SettingValues[field] : new long[0];
            // These two fields share one zero pattern: their stored splits are added element by
            // element into a new array, so the stored entries stay as they are.
            if (field == "nczzjzg" || field == "nmzzjzg")
            {
                var t1 = Setting.SettingValues.ContainsKey("nczzjzg") ? Setting.SettingValues["nczzjzg"] : new long[0];
                var t2 = Setting.SettingValues.ContainsKey("nmzzjzg") ? Setting.SettingValues["nmzzjzg"] : new long[0];
                // Both stored: they are summed element by element. Only nmzzjzg stored: it is
                // used. Only nczzjzg stored: t1 already holds it. Neither stored: the pattern is
                // empty and no reshaping happens. Example: {10, 0, 5} and {3, 0, 0} make {13, 0,
                // 5}, so 413 is zeroed.
                if (t1.Length > 0 && t2.Length > 0)
                {
                    t1 = new long[] { t1[0] + t2[0], t1[1] + t2[1], t1[2] + t2[2] };
                }
                else if (t2.Length > 0)
                    t1 = t2;
                p = t1;
            }

            // Any zero in the pattern triggers CalcNumber, which moves the zeroed categories'
            // amounts to the others without changing the total.
            if (p.Where(l => l == 0).Count() != 0)
            {
                cfs = CalcNumber(p, cfs);
            }

            SetChildValue(cellName, cfs);
        }

        /// <summary>
        /// 按sourceName设置中已输入的值调整拆分（trim为false时不调整），未指定学生数时按NPJXSS拆分
        /// </summary>
        public void SplitCell(string cellName, bool ignoreFree, string sourceName, bool trim = true, double? newNPJXSS411Value = null, double? newNPJXSS413Value = null, double? newNPJXSS61Value = null)
        {
            // A null count falls back to the NPJXSS value for that category.
            double gaoZhongStuNum = newNPJXSS411Value ?? NPJXSS[XXLBDMEnum.XXLBDM411];
            double chuZhongStuNum = newNPJXSS413Value ?? NPJXSS[XXLBDMEnum.XXLBDM413];
            double xiaoXueStuNum = newNPJXSS61Value ?? NPJXSS[XXLBDMEnum.XXLBDM61];
            // With trim = true, sourceName is the field whose stored pattern reshapes the split,
            // and isInput is false. With trim = false, the split uses the counts alone.
            if (trim)
            {
                SplitCell(cellName, ignoreFree, sourceName, false, gaoZhongStuNum, chuZhongStuNum, xiaoXueStuNum);
            }
            else
            {
                SplitCell(cellName, ignoreFree, gaoZhongStuNum, chuZhongStuNum, xiaoXueStuNum);
            }
        }
        #endregion

        /// <summary>
        /// 获取某一格在全部小类中的值
        /// </summary>
        /// <param name="cellName"></param>
        /// <returns></returns>
        public long[] GetChildValue(string cellName)
        {
            // The positions are fixed: 0 is 411, 1 is 413 and 2 is 61. A missing table leaves 0 in
            // its slot.
            long[] ret = new long[3];
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM411))
            {
                ret[0] = this.ChildTables[XXLBDMEnum.XXLBDM411].Achieve<long>(0, cellName);
            }
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM413))
            {
                ret[1] = this.ChildTables[XXLBDMEnum.XXLBDM413].Achieve<long>(0, cellName);
            }
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM61))
            {
                ret[2] = this.ChildTables[XXLBDMEnum.XXLBDM61].Achieve<long>(0, cellName);
            }

            return ret;
        }

        /// <summary>
        /// 给子表赋值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="cfs">万中、初中、小学的值</param>
        public void SetChildValue(string cellName, params long[] cfs)
        {
            // cfs needs at least three elements when all three tables exist. Child tables with any
            // other key are not written here.
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM411))
            {
                this.ChildTables[XXLBDMEnum.XXLBDM411].SetRow(0, cellName, cfs[0]);
            }
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM413))
            {
                this.ChildTables[XXLBDMEnum.XXLBDM413].SetRow(0, cellName, cfs[1]);
            }
            if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM61))
            {
                this.ChildTables[XXLBDMEnum.XXLBDM61].SetRow(0, cellName, cfs[2]);
            }
        }

        /// <summary>
        /// 给子表赋值 isInput - 当前是否是要输入的格，是输入格时把值记入设置，否则设置中为0的小类赋0
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="field"></param>
        /// <param name="isInput"></param>
        /// <param name="cfs">万中、初中、小学的值</param>
        public void SetChildValue(string cellName, string field, bool isInput, params long[] cfs)
        {
            // An input cell stores the array as the pattern for field and writes it unchanged.
            if (isInput)
            {
                if (Setting.SettingValues.ContainsKey(field))
                    Setting.SettingValues[field] = cfs;
                else
                    Setting.SettingValues.Add(field, cfs);

                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM411))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM411].SetRow(0, cellName, cfs[0]);
                }
                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM413))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM413].SetRow(0, cellName, cfs[1]);
                }
                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM61))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM61].SetRow(0, cellName, cfs[2]);
                }
            }
            else
            {
                // A non-input cell keeps each share only where the stored pattern is non-zero and
                // writes 0 elsewhere, without moving the amount. field must already be stored,
                // because indexing the empty fallback array throws IndexOutOfRangeException.
                long[] valueTemp = Setting.SettingValues.ContainsKey(field) ? Setting.SettingValues[field] : new long[0];
                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM411))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM411].SetRow(0, cellName, valueTemp[0] == 0 ? 0 : cfs[0]);
                }
                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM413))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM413].SetRow(0, cellName, valueTemp[1] == 0 ? 0 : cfs[1]);
                }
                if (this.ChildTables.ContainsKey(XXLBDMEnum.XXLBDM61))
                {
                    this.ChildTables[XXLBDMEnum.XXLBDM61].SetRow(0, cellName, valueTemp[2] == 0 ? 0 : cfs[2]);
                }
            }
        }

        /// <summary>
        /// 拆分主表两个格的值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="qiZhongCellNames">以该格为其中的格的名称（如其中职高生单列专业课等)</param>
        public void SplitBothCellAndQiZhong(string cellName, params string[] qiZhongCellNames)
        {
            // Splits each named sub-cell by the default rule first, then builds cellName from them
            // as a total that contains them.
            SplitBothCellAndQiZhongAndChildren(true, cellName, qiZhongCellNames);
        }

        /// <summary>
        /// 拆分两个格使它不大于最大值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="maxCellName"></param>
        /// <param name="qiZhongCellNames"></param>
        public void SplitBothCellAndQiZhongWithMax(string cellName, string maxCellName, params string[] qiZhongCellNames)
        {
            // After the split, any category above its maxCellName value gives the excess to other
            // categories with room, in key order. Example: values {120, 50, 30} with maxima {100,
            // 80, 60} move 20 to 413 and give {100, 70, 30}. Excess that finds no room is recorded
            // in Exceptions and stays where it is.
            SplitBothCellAndQiZhongAndChildren(true, cellName, qiZhongCellNames);
            //如果小计大于最大数，把大于部分拆的数值加给同层级且没有超过最大值的
            int[] childXXLBDM = this.ChildTables.Keys.ToArray();
            for (int i = 0; i < childXXLBDM.Length; i++)
            {
                int xl = childXXLBDM[i];
                long cellValue = this.ChildTables[xl].Achieve<long>(0, cellName);
                long maxCellValue = this.ChildTables[xl].Achieve<long>(0, maxCellName);
                if (cellValue > maxCellValue)
                {
                    long split = cellValue - maxCellValue;
                    for (int j = 0; j < childXXLBDM.Length; j++)
                    {
                        if (i == j)
                        {
                            continue;
                        }

                        if (split == 0)
                        {
                            break;
                        }

                        int subXL = childXXLBDM[j];
                        long subCellValue = this.ChildTables[subXL].Achieve<long>(0, cellName);
                        long subMaxCellValue = this.ChildTables[subXL].Achieve<long>(0, maxCellName);
                        // subSplit is the room left under the other category's maximum. Only
                        // positive room is used, and the amount taken is capped by the excess
                        // still to place.
                        long subSplit = subMaxCellValue - subCellValue;

                        if (subSplit > 0)
                        {
                            subSplit = Math.Min(split, subSplit);
                            this.ChildTables[subXL].SetRow(0, cellName, subCellValue + subSplit);
                            cellValue = cellValue - subSplit;
                            this.ChildTables[xl].SetRow(0, cellName, cellValue);
                            split = split - subSplit;
                        }
                    }
                    if (split != 0)
                    {
                        this.AddException("拆分带最大格的当前格值时，没有拆平 SplitBothCellAndQiZhongWithMax(string cellName={0}, string maxCellName={1})", cellName, maxCellName);
                    }
                }
            }


        }

        /// <summary>
        /// 拆分其中值使小于父格值
        /// </summary>
        /// <param name="parentCellName"></param>
        /// <param name="qiZhongCellNames"></param>
        public void SplitQiZhongWithParent(string parentCellName, params string[] qiZhongCellNames)
        {
            // Each sub-cell is split on its own and capped by the parent's values per category, so
            // the parent must already be split.
            foreach (string qiZhongCellName in qiZhongCellNames)
            {
                SplitCellWithMax(qiZhongCellName, parentCellName);
            }
        }

        /// <summary>
        /// 拆分主表格中的值到各学校类别，值根据《各格拆分系数及说明.doc》拆分
        /// </summary>
        /// <param name="cellName">要拆分的单元格名</param>
        /// <param name="qiZhongCellNames">以该格为其中的格的名称（如其中职高生单列专业课等)</param>
        public void SplitCellWithQiZhong(string cellName, params string[] qiZhongCellNames)
        {
            // The sub-cells must already be split; unlike SplitBothCellAndQiZhong, this method
            // does not split them first.
            SplitCellWithQiZhongAndChildren(true, cellName, qiZhongCellNames);
        }

        /// <summary>
        /// 拆分主表格中的值到各学校类别，值根据《各格拆分系数及说明.doc》拆分
        /// </summary>
        /// <param name="cellName">要拆分的单元格名</param>
        /// <param name="qiZhongCellNames">以该格为其中的格的名称（如其中职高生单列专业课等)</param>
        public void SplitCellWithQiZhong(string cellName, string field, bool isInput, params string[] qiZhongCellNames)
        {
            // Goes through the field-aware overload, so an input cell stores its split under field
            // and a non-input cell is reshaped by the stored pattern.
            SplitCellWithQiZhongAndChildren(true, cellName, field, isInput, qiZhongCellNames);
        }

        /// <summary>
        /// 按照实际的学校数进行拆分
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        /// <param name="qiZhongCellNames"></param>
        public void SplitCellWithQiZhong(string cellName, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, params string[] qiZhongCellNames)
        {
            SplitCellWithQiZhongAndChildren(true, cellName, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum, qiZhongCellNames);
        }

        /// <summary>
        /// Works like the overload above, but uses the counts the caller gives for the remainder
        /// split.
        /// </summary>
        public void SplitCellWithQiZhong(string cellName, string field, bool isInput, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, params string[] qiZhongCellNames)
        {
            SplitCellWithQiZhongAndChildren(true, cellName, field, isInput, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum, qiZhongCellNames);
        }

        /// <summary>
        /// 拆分其中数
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="qiZhongCellValue"></param>
        /// <param name="qiZhongCellCFValues"></param>
        public void SplitCellWithQiZhong(string cellName, long qiZhongCellValue, long[] qiZhongCellCFValues)
        {
            // The caller supplies the sub-amount and its split. The rest of the total is split by
            // the default rule and added on top.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            // A split of the wrong length, or one that does not add up to the sub-amount, is only
            // logged, and the child cells are left unchanged.
            if (qiZhongCellCFValues.Length != 3)
            {

                log.Error("参数qiZhongCellCFValues 错误", new ArgumentException("参数qiZhongCellCFValues 错误"));
                return;
            }

            if (qiZhongCellValue != qiZhongCellCFValues.Sum())
            {
                log.Error("其中数或分项没有拆分正确", new Exception("其中数或分项没有拆分正确"));
                return;
            }
            //剩下的按学校类别比拆分
            long lgSurplusMoney = lgAllMoney - qiZhongCellValue;
            // Example: a total of 1000 and a sub-amount of 400 split as {200, 100, 100}; if the
            // remaining 600 splits to {300, 200, 100}, cellName gets {500, 300, 200}. The addition
            // happens in the caller's array, which holds the result afterwards.
            long[] cfs = ValueSplit(true, lgSurplusMoney);
            for (int i = 0; i < qiZhongCellCFValues.Length; i++)
            {
                qiZhongCellCFValues[i] += cfs[i];
            }

            this.SetChildValue(cellName, qiZhongCellCFValues);
        }

        /// <summary>
        /// 先拆分各分项格，再按分项之和拆分父格
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="childrenCellNames"></param>
        public void SplitBothCellAndChildren(string cellName, params string[] childrenCellNames)
        {
            // With isQizhongShu false, the sub-cells are parts that must add up to cellName
            // exactly.
            SplitBothCellAndQiZhongAndChildren(false, cellName, childrenCellNames);
        }

        /// <summary>
        /// 按已拆分的分项之和拆分父格
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="childrenCellNames"></param>
        public void SplitCellWithChildren(string cellName, params string[] childrenCellNames)
        {
            SplitCellWithQiZhongAndChildren(false, cellName, childrenCellNames);
        }

        #region 其中数与分项拆分

        /// <summary>
        /// 按学校数拆分cellName及qiZhongCellNames包括的子格,isQizhongShu标识qiZhongCellNames格是否是cellName格的其中项
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitBothCellAndQiZhongAndChildren(bool isQizhongShu, string cellName, params string[] qiZhongOrChildrenCellNames)
        {
            // Order matters: the sub-cells are split before the total is derived, because the
            // derivation checks that each sub-cell's children add up to its source value.
            foreach (string qiZhongCellName in qiZhongOrChildrenCellNames)
            {
                this.SplitCell(qiZhongCellName);
            }
            SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, qiZhongOrChildrenCellNames);
        }

        /// <summary>
        /// 按学校数拆分cellName及qiZhongCellNames包括的子格,isQizhongShu标识qiZhongCellNames格是否是cellName格的其中项
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitBothCellAndQiZhongAndChildren(bool isQizhongShu, string cellName, string field, bool isInput, params string[] qiZhongOrChildrenCellNames)
        {
            // Each sub-cell with a positive total stores its split under the same field when
            // isInput is true, overwriting the previous one. The total then overwrites that entry
            // again.
            foreach (string qiZhongCellName in qiZhongOrChildrenCellNames)
            {
                this.SplitCell(qiZhongCellName, true, field, isInput);
            }
            SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, field, isInput, qiZhongOrChildrenCellNames);
        }

        /// <summary>
        /// 按拆分模式拆分cellName及qiZhongOrChildrenCellNames包括的子格
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="field"></param>
        /// <param name="isInput"></param>
        /// <param name="mode"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitBothCellAndQiZhongAndChildren(bool isQizhongShu, string cellName, string field, bool isInput, SplitMode mode, params string[] qiZhongOrChildrenCellNames)
        {
            // TwoSplit derives the total with the field-aware overload, which adds the remainder
            // before applying the stored pattern.
            if (mode == SplitMode.TwoSplit)
            {
                foreach (string qiZhongCellName in qiZhongOrChildrenCellNames)
                {
                    this.SplitCell(qiZhongCellName, true, field, isInput);
                }
                SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, field, isInput, qiZhongOrChildrenCellNames);
                return;
            }

            // ChildSplit and ParentSplit both call the overload that takes a mode, with the NPJXSS
            // counts. That overload applies the stored pattern to the summed sub-cells before
            // adding the remainder.
            if (mode == SplitMode.ChildSplit)
            {
                foreach (string qiZhongCellName in qiZhongOrChildrenCellNames)
                {
                    this.SplitCell(qiZhongCellName, true, field, isInput);
                }
                SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, field, isInput, mode, NPJXSS[XXLBDMEnum.XXLBDM411], NPJXSS[XXLBDMEnum.XXLBDM413], NPJXSS[XXLBDMEnum.XXLBDM61], qiZhongOrChildrenCellNames);
                return;
            }

            // SplitMode.ParentSplit == mode
            foreach (string qiZhongCellName in qiZhongOrChildrenCellNames)
            {
                this.SplitCell(qiZhongCellName, true, field, isInput);
            }
            SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, field, isInput, mode, NPJXSS[XXLBDMEnum.XXLBDM411], NPJXSS[XXLBDMEnum.XXLBDM413], NPJXSS[XXLBDMEnum.XXLBDM61], qiZhongOrChildrenCellNames);
        }

        /// <summary>
        /// 按学校数拆分cellName及qiZhongCellNames包括的子格,isQizhongShu标识qiZhongCellNames格是否是cellName格的其中项
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitCellWithQiZhongAndChildren(bool isQizhongShu, string cellName, params string[] qiZhongOrChildrenCellNames)
        {
            // Any remainder is split by the NPJXSS counts.
            this.SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, NPJXSS[XXLBDMEnum.XXLBDM411], NPJXSS[XXLBDMEnum.XXLBDM413], NPJXSS[XXLBDMEnum.XXLBDM61], qiZhongOrChildrenCellNames);
        }

        public void SplitCellWithQiZhongAndChildren(bool isQizhongShu, string cellName, string field, bool isInput, params string[] qiZhongOrChildrenCellNames)
        {
            this.SplitCellWithQiZhongAndChildren(isQizhongShu, cellName, field, isInput, NPJXSS[XXLBDMEnum.XXLBDM411], NPJXSS[XXLBDMEnum.XXLBDM413], NPJXSS[XXLBDMEnum.XXLBDM61], qiZhongOrChildrenCellNames);
        }
        /// <summary>
        /// 辅助函数
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitCellWithQiZhongAndChildren(bool isQizhongShu, string cellName, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, params string[] qiZhongOrChildrenCellNames)
        {
            // Checks and sums sub-cells that were split earlier. It then either adds the
            // remainder, for contained sub-cells, or requires an exact match, for parts.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long totalValue = 0;
            long[] childExecution = new long[3];

            foreach (var childOrQiZhongCellName in qiZhongOrChildrenCellNames)
            {
                long value = this.GetSourceCellValue(childOrQiZhongCellName);

                long[] child = this.GetChildValue(childOrQiZhongCellName);

                // A sub-cell whose children do not add up to its source value stops the whole
                // method after recording a message, so cellName keeps whatever it held before.
                if (value != child.Sum())
                {

                    this.AddException("其中数或分项没有拆分正确 SplitCellWithQiZhongAndChildren(bool isQizhongShu={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                    return;
                }

                totalValue += value;
                childExecution[0] += child[0];
                childExecution[1] += child[1];
                childExecution[2] += child[2];
            }

            if (isQizhongShu)
            {
                // Only a positive remainder is split and added. Example: a total of 1000 with
                // sub-cells 300 {100, 100, 100} and 200 {200, 0, 0} sums to {300, 100, 100}, and
                // the remaining 500 is split by the counts and added. A negative remainder adds
                // nothing, so the children then exceed the total.
                long delta = lgAllMoney - totalValue;
                if (delta > 0)
                {
                    //剩下的再按学校类别比拆分
                    long[] cfs = ValueSplit(true, delta, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
                    for (int i = 0; i < childExecution.Length; i++)
                    {
                        childExecution[i] = childExecution[i] + cfs[i];
                    }
                }

                this.SetChildValue(cellName, childExecution);
            }
            else
            {
                // Parts that do not add up to the total are reported, and cellName is not written.
                if (lgAllMoney != totalValue)
                {
                    this.AddException("小计不等于分项之和 SplitCellWithQiZhongAndChildren(bool isQizhongSh={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                }
                else
                    this.SetChildValue(cellName, childExecution);
            }

        }

        public void SplitCellWithQiZhongAndChildren(bool isQizhongShu, string cellName, string field, bool isInput, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, params string[] qiZhongOrChildrenCellNames)
        {
            // Field-aware variant with the same checking and summing, but the stored pattern is
            // applied after the remainder is added. Here the result is written even when the parts
            // do not match the total.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long totalValue = 0;
            long[] childExecution = new long[3];

            foreach (var childOrQiZhongCellName in qiZhongOrChildrenCellNames)
            {
                long value = this.GetSourceCellValue(childOrQiZhongCellName);

                long[] child = this.GetChildValue(childOrQiZhongCellName);

                if (value != child.Sum())
                {

                    this.AddException("其中数或分项没有拆分正确 SplitCellWithQiZhongAndChildren(bool isQizhongShu={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                    return;
                }

                totalValue += value;
                childExecution[0] += child[0];
                childExecution[1] += child[1];
                childExecution[2] += child[2];
            }

            if (isQizhongShu)
            {
                long delta = lgAllMoney - totalValue;
                if (delta > 0)
                {
                    //剩下的再按学校类别比拆分
                    long[] cfs = ValueSplit(true, delta, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
                    for (int i = 0; i < childExecution.Length; i++)
                    {
                        childExecution[i] = childExecution[i] + cfs[i];
                    }
                }
            }
            else
            {
                if (lgAllMoney != totalValue)
                {
                    this.AddException("小计不等于分项之和 SplitCellWithQiZhongAndChildren(bool isQizhongSh={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                }
            }

            // An input cell stores the final three values under field. A non-input cell reshapes
            // them by the stored pattern, merging the two special fields as in the SplitCell
            // overload.
            if (isInput)
            {
                if (Setting.SettingValues.ContainsKey(field))
                    Setting.SettingValues[field] = childExecution;
                else
                    Setting.SettingValues.Add(field, childExecution);
            }
            else
            {

                long[] p = Setting.SettingValues.ContainsKey(field) ? Setting.SettingValues[field] : new long[0];

                if (field == "nczzjzg" || field == "nmzzjzg")
                {
                    var t1 = Setting.SettingValues.ContainsKey("nczzjzg") ? Setting.SettingValues["nczzjzg"] : new long[0];
                    var t2 = Setting.SettingValues.ContainsKey("nmzzjzg") ? Setting.SettingValues["nmzzjzg"] : new long[0];
                    if (t1.Length > 0 && t2.Length > 0)
                    {
                        t1 = new long[] { t1[0] + t2[0], t1[1] + t2[1], t1[2] + t2[2] };
                    }
                    else if (t2.Length > 0)
                        t1 = t2;
                    p = t1;
                }

                // CalcNumber keeps the sum, so the reshaped values still add up to the total
                // computed above.
                if (p.Where(l => l == 0).Count() != 0)
                {
                    childExecution = this.CalcNumber(p, childExecution);
                }
            }


            this.SetChildValue(cellName, childExecution);
        }



        /// <summary>
        /// 按学校数拆分cellName及qiZhongCellNames包括的子格,isQizhongShu标识qiZhongCellNames格是否是cellName格的其中项
        /// </summary>
        /// <param name="isQizhongShu"></param>
        /// <param name="cellName"></param>
        /// <param name="field"></param>
        /// <param name="isInput"></param>
        /// <param name="mode"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        /// <param name="qiZhongOrChildrenCellNames"></param>
        public void SplitCellWithQiZhongAndChildren(bool isQizhongShu, string cellName, string field, bool isInput, SplitMode mode, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum, params string[] qiZhongOrChildrenCellNames)
        {
            // Mode variant: the stored pattern reshapes only the summed sub-cells, and the
            // remainder split is added afterwards without reshaping. Categories zeroed by the
            // pattern can therefore still receive a share of the remainder.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long totalValue = 0;
            long[] childExecution = new long[3];

            foreach (var childOrQiZhongCellName in qiZhongOrChildrenCellNames)
            {
                long value = this.GetSourceCellValue(childOrQiZhongCellName);

                long[] child = this.GetChildValue(childOrQiZhongCellName);

                if (value != child.Sum())
                {
                    this.AddException("其中数或分项没有拆分正确 SplitCellWithQiZhongAndChildren(bool isQizhongShu={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                    return;
                }

                totalValue += value;
                childExecution[0] += child[0];
                childExecution[1] += child[1];
                childExecution[2] += child[2];
            }


            // For an input cell, the stored array is the same instance that the remainder is later
            // added into, so SettingValues ends up holding the final values.
            if (isInput)
            {
                if (Setting.SettingValues.ContainsKey(field))
                    Setting.SettingValues[field] = childExecution;
                else
                    Setting.SettingValues.Add(field, childExecution);
            }
            else
            {
                long[] p = Setting.SettingValues.ContainsKey(field) ? Setting.SettingValues[field] : new long[0];
                if (field == "nczzjzg" || field == "nmzzjzg")
                {
                    var t1 = Setting.SettingValues.ContainsKey("nczzjzg") ? Setting.SettingValues["nczzjzg"] : new long[0];
                    var t2 = Setting.SettingValues.ContainsKey("nmzzjzg") ? Setting.SettingValues["nmzzjzg"] : new long[0];
                    if (t1.Length > 0 && t2.Length > 0)
                    {
                        t1 = new long[] { t1[0] + t2[0], t1[1] + t2[1], t1[2] + t2[2] };
                    }
                    else if (t2.Length > 0)
                        t1 = t2;
                    p = t1;
                }

                if (p.Where(l => l == 0).Count() != 0)
                {
                    childExecution = CalcNumber(p, childExecution);
                }
            }

            if (isQizhongShu)
            {
                long delta = lgAllMoney - totalValue;
                if (delta > 0)
                {
                    //剩下的再按学校类别比拆分
                    long[] cfs = ValueSplit(true, delta, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
                    for (int i = 0; i < childExecution.Length; i++)
                    {
                        childExecution[i] = childExecution[i] + cfs[i];
                    }
                }
                this.SetChildValue(cellName, childExecution);
            }
            else
            {
                if (lgAllMoney != totalValue)
                {
                    this.AddException("小计不等于分项之和 SplitCellWithQiZhongAndChildren(bool isQizhongSh={0}, string cellName={1}, params string[] qiZhongOrChildrenCellNames={2})", isQizhongShu, cellName, qiZhongOrChildrenCellNames);
                }
                else
                    this.SetChildValue(cellName, childExecution);
            }


        }

        #endregion

        /// <summary>
        /// 用于将多个格按学校类别累加到一个格的3个学校类别下
        /// </summary>
        /// <param name="cellName">需要拆分的格的名称</param>
        /// <param name="additionCellNames">已拆分的分项格名称</param>
        public void Addition(string cellName, params string[] additionCellNames)
        {
            // Sums sub-cells that were split earlier, category by category, into cellName. A
            // sub-cell whose children miss its source value stops the method with a message.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long totalValue = 0;
            long[] childExecution = new long[3];

            foreach (string additionCellName in additionCellNames)
            {
                long value = this.GetSourceCellValue(additionCellName);

                long[] child = this.GetChildValue(additionCellName);

                if (value != child.Sum())
                {

                    this.AddException("其中数或分项没有拆分正确 Addition(string cellName={0}, params string[] additionCellNames={1})", cellName, additionCellNames);
                    return;
                }

                totalValue += value;
                childExecution[0] += child[0];
                childExecution[1] += child[1];
                childExecution[2] += child[2];

            }

            // A sum that differs from cellName's own total is only logged, and the sums are still
            // written.
            if (totalValue != lgAllMoney)
            {
                log.Error("小计不等于分项之和", new Exception("小计不等于分项之和"));
            }

            this.SetChildValue(cellName, childExecution);
        }

        /// <summary>
        /// 用于从被减数格的各小类中减去减数分项的值，结果填入cellName格
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="beiJianShuCellName"></param>
        /// <param name="jianShuCellNames"></param>
        public void Minus(string cellName, string beiJianShuCellName, params string[] jianShuCellNames)
        {
            // Starts from the minuend's split and subtracts each subtrahend's split per category,
            // clamping each result at 0 at every step.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, beiJianShuCellName);

            long[] addition = this.GetChildValue(beiJianShuCellName);

            foreach (string jianShuCellName in jianShuCellNames)
            {
                long value = this.GetSourceCellValue(jianShuCellName);

                long[] child = this.GetChildValue(jianShuCellName);

                if (value != child.Sum())
                {
                    this.AddException("其中数或分项没有拆分正确 Minus(string cellName={0}, params string[] minusCellNames={1})", cellName, jianShuCellNames);
                    return;
                }

                lgAllMoney = lgAllMoney - value;

                // Example: minuend children {100, 50, 30} minus one subtrahend {40, 60, 10} give
                // {60, 0, 20}. The source difference 180 − 110 = 70 does not equal 80, so the
                // mismatch is logged and {60, 0, 20} is still written.
                addition[0] = addition[0] - child[0] <= 0 ? 0 : addition[0] - child[0];
                addition[1] = addition[1] - child[1] <= 0 ? 0 : addition[1] - child[1];
                addition[2] = addition[2] - child[2] <= 0 ? 0 : addition[2] - child[2];
            }

            // When nothing positive is left across the categories, zeros are written instead.
            if (addition.Sum() <= 0)
            {
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }
            if (lgAllMoney != addition.Sum())
            {
                log.ErrorFormat("小计不等于分项之和,字段:{0}", cellName);
            }

            this.SetChildValue(cellName, addition);
        }


        /// <summary>
        /// 拆分父格与子格（此方法相比SplitCellWithChildren 方法多了容错处理）
        /// </summary>
        /// <param name="cellName">父格</param>
        /// <param name="qiZhongOrChildrenCellNames">子格</param>
        /// <param name="minCellName">比最小值小的格（首个格）</param>
        /// <param name="minQiZhongOrChildrenCellNames">比最小值小的子格（首个格）</param>
        public void SplitCellWithQiZhongAndChildren(string cellName, string[] qiZhongOrChildrenCellNames, string minCellName, params string[] minQiZhongOrChildrenCellNames)
        {
            // Balances a parent and its parts against a minimum cell per category. The parts must
            // already be split. Each category's parent value is rebuilt as the sum of its parts
            // plus a share of any positive remainder, and the work arrays then record how far each
            // value sits above its minimum.
            long parentValue = this.SourceTable.Achieve<long>(0, cellName);

            if (parentValue <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long minValue = this.GetSourceCellValue(minCellName);

            // The rows of the work arrays follow ChildTables key order. The keys must be among
            // 411, 413 and 61 for the lookup into the ValueSplit dictionary to succeed.
            int[] xxlbdms = this.ChildTables.Keys.ToArray();
            long childrenTotalValue = 0;
            var childrenValues = new Dictionary<int, long>();
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                long childrenValue = 0;
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    childrenValue += this.ChildTables[xxlbdm].Achieve<long>(0, qiZhongOrChildrenCellNames[j]);
                }
                childrenTotalValue += childrenValue;
                childrenValues.Add(xxlbdm, childrenValue);
                this.ChildTables[xxlbdm].SetRow(0, cellName, childrenValue);
            }

            // Example: a parent of 1000 with parts summing to 800 across categories leaves 200.
            // That 200 is split by the default rule and added to each category's parent value.
            long alloctionValue = parentValue - childrenTotalValue;
            if (alloctionValue > 0)
            {
                Dictionary<int, long> cf = this.ValueSplit(alloctionValue);
                for (int i = 0; i < xxlbdms.Length; i++)
                {
                    int xxlbdm = xxlbdms[i];
                    this.ChildTables[xxlbdm].SetRow(0, cellName, childrenValues[xxlbdm] + cf[xxlbdm]);
                }
            }

            //各子表的最小值：第0列为父格的最小值，其余各列为各子格的最小值
            long[,] childrenMinValue;

            childrenMinValue = new long[this.ChildTables.Count, 1 + qiZhongOrChildrenCellNames.Length];

            //各子表中实际值与最小值之差：第0列为父格，第1列为父格与子格之和的差，其余各列为各子格
            long[,] childrenShoudValue;

            // Column 1 holds the parent's slack over its parts. It is used for balancing but never
            // written back.
            int rowCount = this.ChildTables.Count;
            int columnCount = 2 + qiZhongOrChildrenCellNames.Length;
            childrenShoudValue = new long[rowCount, columnCount];
            //以最小值是第1个格的和做为标准待填充
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                long cellValue = this.ChildTables[xxlbdm].Achieve<long>(0, cellName);
                long childrenValue = childrenValues[xxlbdm];
                long minCellValue = this.ChildTables[xxlbdm].Achieve<long>(0, minCellName); ;
                childrenMinValue[i, 0] = minCellValue;
                // Example: a parent of 500 with minimum 450 and parts totalling 480 gives column 0
                // = 50 and column 1 = 20. A part of 100 with minimum 120 gives −20 in its column.
                childrenShoudValue[i, 0] = cellValue - minCellValue;
                childrenShoudValue[i, 1] = cellValue - childrenValue;
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    childrenMinValue[i, j + 1] = this.ChildTables[xxlbdm].Achieve<long>(0, minQiZhongOrChildrenCellNames[j]);
                    childrenShoudValue[i, j + 2] = this.ChildTables[xxlbdm].Achieve<long>(0, qiZhongOrChildrenCellNames[j]) - this.ChildTables[xxlbdm].Achieve<long>(0, minQiZhongOrChildrenCellNames[j]);
                }
            }

            //对于差值为负的值做处理，就是将差值打平
            for (int i = 0; i < rowCount; i++)
            {
                // Only the first negative column of each row is handled, and only when it is
                // column 0 or column 1. A negative part column on its own is left unchanged.
                int negativeColumn = -1;
                for (int k = 0; k < columnCount; k++)
                {
                    if (childrenShoudValue[i, k] < 0)
                    {
                        negativeColumn = k;
                        break;
                    }
                }
                // Parent below its minimum: other rows give up parent value that lies above both
                // their minimum and their parts. This lowers their columns 0 and 1 and raises
                // column 0 in this row.
                if (negativeColumn == 0)
                {
                    long overLoad = childrenShoudValue[i, negativeColumn];

                    int[] another = new int[rowCount - 1];
                    for (int k = 0, j = 0; k < rowCount; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    for (int j = 0; j < another.Length; j++)
                    {
                        if (overLoad == 0)
                        {
                            break;
                        }
                        // Example: overLoad = -30 and another row has col0 = 20, col1 = 50. Then
                        // 20 is moved from that row to this one, overLoad becomes -10, and the
                        // next row is tried.
                        long overLoad2 = Math.Min(Math.Abs(overLoad), Math.Min(childrenShoudValue[another[j], 0], childrenShoudValue[another[j], 1]));
                        if (overLoad2 > 0)
                        {
                            childrenShoudValue[another[j], 0] -= overLoad2;
                            childrenShoudValue[another[j], 1] -= overLoad2;
                            childrenShoudValue[i, negativeColumn] += overLoad2;
                            overLoad += overLoad2;
                        }
                    }
                    if (overLoad != 0)
                    {
                        // If the deficit remains and this row has no slack over its parts, parent
                        // and a part move together from other rows. Each moved unit lowers the
                        // other row's column 0 and part column and raises this row's part column,
                        // and column 0 here rises by the whole amount, so the parent-minus-parts
                        // difference stays the same in both rows.
                        long forOtherPos = childrenShoudValue[i, negativeColumn + 1];
                        if (forOtherPos == 0)
                        {
                            for (int j = 0; j < another.Length; j++)
                            {
                                if (overLoad == 0)
                                {
                                    break;
                                }
                                long otherValue = 0;
                                for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                                {
                                    if (childrenShoudValue[another[j], k + 2] > 0)
                                        otherValue += childrenShoudValue[another[j], k + 2];
                                }
                                // The amount taken from one row is capped by the remaining
                                // deficit, that row's parent surplus, and the sum of its positive
                                // part surpluses.
                                long otherValue2 = Math.Min(Math.Abs(overLoad), Math.Min(childrenShoudValue[another[j], 0], otherValue));
                                if (otherValue2 > 0)
                                {
                                    long otherValue3 = -otherValue2;
                                    for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                                    {
                                        if (otherValue3 == 0)
                                            break;
                                        if (childrenShoudValue[another[j], k + 2] > 0)
                                        {
                                            long otherValue4 = Math.Min(Math.Abs(otherValue3), childrenShoudValue[another[j], k + 2]);
                                            childrenShoudValue[another[j], 0] -= otherValue4;
                                            childrenShoudValue[another[j], k + 2] -= otherValue4;
                                            childrenShoudValue[i, k + 2] += otherValue4;
                                            otherValue3 += otherValue4;
                                        }
                                    }
                                    childrenShoudValue[i, 0] += otherValue2;
                                    overLoad += otherValue2;
                                }
                            }
                            // A deficit still left after both passes is only logged.
                            if (overLoad != 0)
                                log.Error("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于最小值对比列没有调平", new Exception("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于最小值对比列没有调平"));
                        }
                    }
                    else
                    {
                        childrenShoudValue[i, negativeColumn] = 0;
                        childrenShoudValue[i, negativeColumn + 1] += -overLoad;
                    }
                }
                else if (negativeColumn == 1)
                {
                    // Parts above the parent in this row: first, other rows' parent surplus and
                    // slack are lowered by up to the excess. Then part amounts are moved from this
                    // row to the other row with the most slack, lowering that slack. Any excess
                    // still left is logged.
                    long overLoad = childrenShoudValue[i, negativeColumn];

                    int[] another = new int[rowCount - 1];
                    for (int k = 0, j = 0; k < rowCount; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    for (int j = 0; j < another.Length; j++)
                    {
                        if (overLoad == 0)
                        {
                            break;
                        }
                        long overLoad2 = Math.Min(Math.Abs(overLoad), Math.Min(childrenShoudValue[another[j], 0], childrenShoudValue[another[j], 1]));
                        if (overLoad2 > 0)
                        {
                            childrenShoudValue[another[j], 0] -= overLoad2;
                            childrenShoudValue[another[j], 1] -= overLoad2;
                            overLoad += overLoad2;
                        }
                    }
                    if (overLoad != 0)
                    {
                        for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                        {
                            if (overLoad == 0)
                                break;
                            if (childrenShoudValue[i, k + 2] > 0)
                            {
                                long other = Math.Min(Math.Abs(overLoad), childrenShoudValue[i, k + 2]);
                                // anotherMax holds the other row with the largest positive column
                                // 1, and the amount moved is capped by that slack.
                                int anotherMax = -1;
                                long anotherMaxValue = 0;
                                for (int j = 0; j < another.Length; j++)
                                {

                                    if (childrenShoudValue[another[j], 1] > anotherMaxValue)
                                    {
                                        anotherMaxValue = childrenShoudValue[another[j], 1];
                                        anotherMax = another[j];
                                    }

                                }
                                long other2 = Math.Min(other, anotherMaxValue);
                                childrenShoudValue[i, k + 2] -= other2;
                                childrenShoudValue[anotherMax, k + 2] += other2;
                                childrenShoudValue[anotherMax, 1] -= other2;
                                overLoad += other2;
                            }
                        }
                        if (overLoad != 0)
                            log.Error("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于其中数(分项) 没有调平", new Exception("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于其中数(分项) 没有调平"));
                    }
                    else
                    {
                        childrenShoudValue[i, negativeColumn - 1] += -overLoad;
                        childrenShoudValue[i, negativeColumn] = 0;
                    }

                }
            }

            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];

                // Each written value is its minimum cell plus the balanced difference in its
                // column.
                this.ChildTables[xxlbdm].SetRow(0, cellName, childrenMinValue[i, 0] + childrenShoudValue[i, 0]);
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    this.ChildTables[xxlbdm].SetRow(0, qiZhongOrChildrenCellNames[j], childrenMinValue[i, j + 1] + childrenShoudValue[i, j + 2]);
                }
            }
        }

        /// <summary>
        /// 拆分父格与子格（此方法相比SplitCellWithChildren 方法多了容错处理）(按最大值来拆分的方法和上边一样）
        /// </summary>
        /// <param name="cellName">父格</param>
        /// <param name="qiZhongOrChildrenCellNames">子格</param>
        /// <param name="maxCellName">父格的最大值格</param>
        /// <param name="maxQiZhongOrChildrenCellNames">各子格的最大值格</param>
        public void SplitCellWithMax(string cellName, string[] qiZhongOrChildrenCellNames, string maxCellName, string[] maxQiZhongOrChildrenCellNames)
        {
            // Has the same structure as the minimum version, but works against a maximum cell per
            // category. Its columns hold the room left below each maximum, and each written value
            // is the maximum minus that room.
            long parentValue = this.SourceTable.Achieve<long>(0, cellName);

            if (parentValue <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long maxValue = this.GetSourceCellValue(maxCellName);

            int[] xxlbdms = this.ChildTables.Keys.ToArray();
            long childrenTotalValue = 0;
            var childrenValues = new Dictionary<int, long>();
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                long childrenValue = 0;
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    childrenValue += this.ChildTables[xxlbdm].Achieve<long>(0, qiZhongOrChildrenCellNames[j]);
                }
                childrenTotalValue += childrenValue;
                childrenValues.Add(xxlbdm, childrenValue);
                this.ChildTables[xxlbdm].SetRow(0, cellName, childrenValue);
            }

            long alloctionValue = parentValue - childrenTotalValue;
            if (alloctionValue > 0)
            {
                Dictionary<int, long> cf = this.ValueSplit(alloctionValue);
                for (int i = 0; i < xxlbdms.Length; i++)
                {
                    int xxlbdm = xxlbdms[i];
                    this.ChildTables[xxlbdm].SetRow(0, cellName, childrenValues[xxlbdm] + cf[xxlbdm]);
                }
            }

            //各子表的最大值：第0列为父格的最大值，其余各列为各子格的最大值
            long[,] childrenMaxValue;

            childrenMaxValue = new long[this.ChildTables.Count, 1 + qiZhongOrChildrenCellNames.Length];

            //各子表中最大值与实际值之差：第0列为父格，第1列为父格与子格之和的差，其余各列为各子格
            long[,] childrenShoudValue;

            int rowCount = this.ChildTables.Count;
            int columnCount = 2 + qiZhongOrChildrenCellNames.Length;
            childrenShoudValue = new long[rowCount, columnCount];
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                long cellValue = this.ChildTables[xxlbdm].Achieve<long>(0, cellName);
                long childrenValue = childrenValues[xxlbdm];
                long maxCellValue = this.ChildTables[xxlbdm].Achieve<long>(0, maxCellName); ;
                childrenMaxValue[i, 0] = maxCellValue;
                // Example: a parent of 500 with maximum 520 and parts of 480 gives column 0 = 20
                // and column 1 = 20. A part of 130 with maximum 120 gives −10.
                childrenShoudValue[i, 0] = maxCellValue - cellValue;
                childrenShoudValue[i, 1] = cellValue - childrenValue;
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    childrenMaxValue[i, j + 1] = this.ChildTables[xxlbdm].Achieve<long>(0, maxQiZhongOrChildrenCellNames[j]);
                    childrenShoudValue[i, j + 2] = this.ChildTables[xxlbdm].Achieve<long>(0, maxQiZhongOrChildrenCellNames[j]) - this.ChildTables[xxlbdm].Achieve<long>(0, qiZhongOrChildrenCellNames[j]);
                }
            }

            //对于差值为负的值做处理，就是将差值打平
            for (int i = 0; i < rowCount; i++)
            {
                int negativeColumn = -1;
                for (int k = 0; k < columnCount; k++)
                {
                    if (childrenShoudValue[i, k] < 0)
                    {
                        negativeColumn = k;
                        break;
                    }
                }
                // Parent above its maximum: other rows with room take up to the excess, capped by
                // this row's slack, so this parent falls and the other row's parent rises by the
                // same amount. Example: column 0 = −30 and column 1 = 50 here, with 20 room in
                // another row, move 20. That leaves −10 and slack 30 here, and 0 room with slack
                // +20 in the other row.
                if (negativeColumn == 0)
                {
                    long overLoad = childrenShoudValue[i, negativeColumn];

                    int[] another = new int[rowCount - 1];
                    for (int k = 0, j = 0; k < rowCount; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    for (int j = 0; j < another.Length; j++)
                    {
                        if (overLoad == 0)
                        {
                            break;
                        }
                        if (childrenShoudValue[another[j], 0] > 0)
                        {
                            long overLoad2 = Math.Min(childrenShoudValue[i, 1], Math.Min(Math.Abs(overLoad), childrenShoudValue[another[j], 0]));
                            if (overLoad2 > 0)
                            {
                                childrenShoudValue[another[j], 0] -= overLoad2;
                                childrenShoudValue[another[j], 1] += overLoad2;
                                childrenShoudValue[i, 0] += overLoad2;
                                childrenShoudValue[i, 1] -= overLoad2;
                                overLoad += overLoad2;
                            }
                        }
                    }
                    if (overLoad != 0)
                    {
                        // Remaining excess moves parent and a part together to other rows, limited
                        // by their parent room and part room. Each unit raises column 0 and that
                        // part's room in this row and lowers both in the other row.
                        for (int j = 0; j < another.Length; j++)
                        {
                            if (overLoad == 0)
                            {
                                break;
                            }
                            long otherValue = 0;
                            for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                            {
                                if (childrenShoudValue[another[j], k + 2] > 0)
                                    otherValue += childrenShoudValue[another[j], k + 2];
                            }
                            long otherValue2 = Math.Min(Math.Abs(overLoad), Math.Min(childrenShoudValue[another[j], 0], otherValue));
                            if (otherValue2 > 0)
                            {
                                long otherValue3 = -otherValue2;
                                for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                                {
                                    if (otherValue3 == 0)
                                        break;
                                    if (childrenShoudValue[another[j], k + 2] > 0)
                                    {
                                        long otherValue4 = Math.Min(Math.Abs(otherValue3), childrenShoudValue[another[j], k + 2]);
                                        childrenShoudValue[another[j], 0] -= otherValue4;
                                        childrenShoudValue[another[j], k + 2] -= otherValue4;
                                        childrenShoudValue[i, 0] += otherValue4;
                                        childrenShoudValue[i, k + 2] += otherValue4;
                                        otherValue3 += otherValue4;
                                        overLoad += otherValue4;
                                    }
                                }
                            }
                        }
                        if (overLoad != 0)
                            log.Error("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于最小值对比列没有调平", new Exception("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于最小值对比列没有调平"));
                    }
                }
                else if (negativeColumn == 1)
                {
                    // Parts above the parent in this row: other rows' columns 0 and 1 are raised
                    // by up to the excess. Then part amounts are shifted to the other row with the
                    // largest column 1, raising that row's column 1. Any excess still left is
                    // logged.
                    long overLoad = childrenShoudValue[i, negativeColumn];

                    int[] another = new int[rowCount - 1];
                    for (int k = 0, j = 0; k < rowCount; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    for (int j = 0; j < another.Length; j++)
                    {
                        if (overLoad == 0)
                        {
                            break;
                        }
                        long overLoad2 = Math.Min(Math.Abs(overLoad), Math.Min(childrenShoudValue[another[j], 0], childrenShoudValue[another[j], 1]));
                        if (overLoad2 > 0)
                        {
                            childrenShoudValue[another[j], 0] += overLoad2;
                            childrenShoudValue[another[j], 1] += overLoad2;
                            overLoad += overLoad2;
                        }
                    }
                    if (overLoad != 0)
                    {
                        for (int k = 0; k < qiZhongOrChildrenCellNames.Length; k++)
                        {
                            if (overLoad == 0)
                                break;
                            if (childrenShoudValue[i, k + 2] > 0)
                            {
                                long other = Math.Min(Math.Abs(overLoad), childrenShoudValue[i, k + 2]);
                                int anotherMax = -1;
                                long anotherMaxValue = 0;
                                for (int j = 0; j < another.Length; j++)
                                {

                                    if (childrenShoudValue[another[j], 1] > anotherMaxValue)
                                    {
                                        anotherMaxValue = childrenShoudValue[another[j], 1];
                                        anotherMax = another[j];
                                    }

                                }
                                long other2 = Math.Min(other, anotherMaxValue);
                                childrenShoudValue[i, k + 2] += other2;
                                childrenShoudValue[anotherMax, k + 2] -= other2;
                                childrenShoudValue[anotherMax, 1] += other2;
                                overLoad += other2;
                            }
                        }
                        if (overLoad != 0)
                            log.Error("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于其中数(分项) 没有调平", new Exception("SplitCellWithQiZhongAndChildren(string cellName, string minCellName, string[] plusCellNames, string[] minPlusCellNames) 相对于其中数(分项) 没有调平"));
                    }
                    else
                    {
                        childrenShoudValue[i, negativeColumn - 1] += -overLoad;
                        childrenShoudValue[i, negativeColumn] = 0;
                    }

                }
            }

            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];

                // Values are written back as the maximum minus the remaining room.
                this.ChildTables[xxlbdm].SetRow(0, cellName, childrenMaxValue[i, 0] - childrenShoudValue[i, 0]);
                for (int j = 0; j < qiZhongOrChildrenCellNames.Length; j++)
                {
                    this.ChildTables[xxlbdm].SetRow(0, qiZhongOrChildrenCellNames[j], childrenMaxValue[i, j + 1] - childrenShoudValue[i, j + 2]);
                }
            }
        }

        /// <summary>
        /// 按原始位置签名获取对应的字段名
        /// </summary>
        /// <param name="orgName"></param>
        public string this[string orgName]
        {
            // Resolves a position signature to its column name, case-insensitively. An unmapped
            // signature throws, and so does any call made before SetMapping.
            get
            {
                if (this.mappingDic.ContainsKey(orgName))
                {
                    return this.mappingDic[orgName];
                }
                else
                {
                    throw new Exception("指定的字段不在字段表中");
                }

            }
        }


        /// <summary>
        /// 使得cellName格的值比目标格（maxCellName）小（高中需要减免的格）
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="qiZhongCellName"></param>
        /// <param name="maxCellName"></param>
        public void SpliteCellWithQiZhongAndMax(string cellName, string qiZhongCellName, string maxCellName)
        {
            // Splits cellName around its contained sub-cell, then moves the excess of any category
            // above its maximum to categories that have room.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long qizhongValue = this.GetSourceCellValue(qiZhongCellName);
            long maxValue = this.GetSourceCellValue(maxCellName);


            // The source totals must satisfy maximum ≥ value ≥ sub-cell value. Otherwise a message
            // is recorded and nothing is split.
            if (maxValue < lgAllMoney || lgAllMoney < qizhongValue)
            {
                this.AddException("最大值应该大于本值，本值应该大于其中值 SpliteCellWithQiZhongAndMax(string cellName={0}, string qiZhongCellName={1}, string maxCellName={2})", cellName, qiZhongCellName, maxCellName);
                return;
            }

            // The sub-cell and the maximum cell must already be split, because their child values
            // are read below.
            this.SplitCellWithQiZhong(cellName, qiZhongCellName);

            int[] xxlbdms = this.ChildTables.Keys.ToArray();

            int rowCount = this.ChildTables.Count;
            int columnCount = 3;
            long[,] child = new long[rowCount, columnCount];
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                child[i, 0] = this.ChildTables[xxlbdm].Achieve<long>(0, maxCellName);
                child[i, 1] = this.ChildTables[xxlbdm].Achieve<long>(0, cellName);
                child[i, 2] = this.ChildTables[xxlbdm].Achieve<long>(0, qiZhongCellName);
                // A category whose maximum is below its sub-cell value stops the method after the
                // split, leaving that split written as it is.
                if (child[i, 0] < child[i, 2])
                {
                    this.AddException("最大值应该大于其中值,否则当前值做为中间值无法调平 SpliteCellWithQiZhongAndMax(string cellName={0}, string qiZhongCellName={1}, string maxCellName={2})", cellName, qiZhongCellName, maxCellName);
                    return;
                }
            }

            for (int i = 0; i < xxlbdms.Length; i++)
            {
                if (child[i, 0] < child[i, 1] || child[i, 1] < child[i, 2])
                {
                    int[] another = new int[xxlbdms.Length - 1];
                    for (int k = 0, j = 0; k < xxlbdms.Length; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    // Example: maxima {100, 80, 60} and values {130, 40, 30} give split = −30; 413
                    // has 40 room and takes 30, giving {100, 70, 30}. If no room remains, the
                    // method stops with a message, and the child tables keep the earlier split.
                    if (child[i, 0] < child[i, 1])
                    {
                        long split = child[i, 0] - child[i, 1];
                        for (int k = 0; k < another.Length; k++)
                        {
                            if (split == 0)
                            {
                                break;
                            }
                            long anotherSplit = (child[another[k], 0] - child[another[k], 1]);
                            if (anotherSplit > 0)
                            {
                                long totalSplit = Math.Min(anotherSplit, Math.Abs(split));
                                child[another[k], 1] += totalSplit;
                                child[i, 1] -= totalSplit;
                                split += totalSplit;
                            }
                        }
                        if (split != 0)
                        {
                            this.AddException("最大值依然小于当前值，没有调平 SpliteCellWithQiZhongAndMax(string cellName={0}, string qiZhongCellName={1}, string maxCellName={2})", cellName, qiZhongCellName, maxCellName);
                            return;
                        }
                    }
                }
            }
            // Writes only cellName; the sub-cell and maximum cells are left as they were.
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                this.ChildTables[xxlbdm].SetRow(0, cellName, child[i, 1]);
            }
        }

        /// <summary>
        /// 此方法使得正数调整后大于负数2倍时，摊派给负数，使得负数和正数相等
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="cellMaxName"></param>
        /// <param name="adjustCellName"></param>
        /// <param name="adjustCellMaxName"></param>
        /// <param name="adjustEqualCellName"></param>
        public void Adjust(string cellName, string cellMaxName, string adjustCellName, string adjustCellMaxName, string adjustEqualCellName)
        {
            // Works per category on five columns: the value, its maximum, the adjusted cell, that
            // cell's maximum, and an optional fifth cell read into column 4.
            int[] xxlbdms = this.ChildTables.Keys.ToArray();

            int rowCount = this.ChildTables.Count;
            int columnCount = 5;
            long[,] child = new long[rowCount, columnCount];
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                child[i, 0] = this.ChildTables[xxlbdm].Achieve<long>(0, cellName);
                child[i, 1] = this.ChildTables[xxlbdm].Achieve<long>(0, cellMaxName);
                child[i, 2] = this.ChildTables[xxlbdm].Achieve<long>(0, adjustCellName);
                child[i, 3] = this.ChildTables[xxlbdm].Achieve<long>(0, adjustCellMaxName);
                if (!string.IsNullOrEmpty(adjustEqualCellName))
                {
                    child[i, 4] = this.ChildTables[xxlbdm].Achieve<long>(0, adjustEqualCellName);
                }
            }

            for (int i = 0; i < xxlbdms.Length; i++)
            {
                // When a category's room below cellMaxName is smaller than the adjusted cell's
                // room, it gives value to other categories where the first room exceeds the
                // second, until the two rooms match. Example: value 90 with maximum 100 (room 10)
                // against adjusted 20 with maximum 50 (room 30) gives split −20. Another category
                // with a difference of 25 takes the 20, so this value drops to 70 and its room
                // becomes 30.
                if ((child[i, 1] - child[i, 0]) < (child[i, 3] - child[i, 2]))
                {
                    long split = (child[i, 1] - child[i, 0]) - (child[i, 3] - child[i, 2]);
                    int[] another = new int[xxlbdms.Length - 1];
                    for (int k = 0, j = 0; k < xxlbdms.Length; k++)
                    {
                        if (i != k)
                        {
                            another[j] = k;
                            j++;
                        }
                    }
                    for (int k = 0; k < another.Length; k++)
                    {
                        if (split == 0)
                        {
                            break;
                        }
                        long anotherSplit = (child[another[k], 1] - child[another[k], 0]) - (child[another[k], 3] - child[another[k], 2]);
                        if (anotherSplit > 0)
                        {
                            long totalSplit = Math.Min(Math.Abs(split), anotherSplit);
                            child[another[k], 0] += totalSplit;
                            child[i, 0] -= totalSplit;
                            split += totalSplit;
                        }
                    }
                    // An imbalance that remains is recorded, and the partial changes are still
                    // written.
                    if (split != 0)
                    {
                        this.AddException("调整没有调平 Adjust(string cellName={0}, string cellMaxName={1}, string adjustCellName={2}, string adjustCellMaxName={3}, string adjustEqualCellName={4})", cellName, cellMaxName, adjustCellName, adjustCellMaxName, adjustEqualCellName);
                    }
                }
            }
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                // Only cellName is written back.
                this.ChildTables[xxlbdm].SetRow(0, cellName, child[i, 0]);
            }
        }

        /// <summary>
        /// 此方法让子格相加后与父格相等
        /// </summary>
        /// <param name="parentCellName"></param>
        /// <param name="childrenCellNames"></param>
        /// <param name="noAdjustChildCellName">不参与调整的子格</param>
        public void AdjustChildrenCellToEqualToParentCell(string parentCellName, string[] childrenCellNames, string noAdjustChildCellName)
        {
            // Corrects the parts so that, in each category, they add up to their parent. It acts
            // only when the per-category differences (parts minus parent) sum to zero across all
            // categories.
            int[] xxlbdms = this.ChildTables.Keys.ToArray();
            Dictionary<int, long> dic = new Dictionary<int, long>();//存子格的和与父格的差
            for (int i = 0; i < xxlbdms.Length; i++)
            {
                int xxlbdm = xxlbdms[i];
                long childrenCellValue = 0;
                int j;
                for (j = 0; j < childrenCellNames.Length; j++)
                {
                    childrenCellValue += this.ChildTables[xxlbdm].Achieve<long>(0, childrenCellNames[j]);
                }
                long fatherCellValue = this.ChildTables[xxlbdm].Achieve<long>(0, parentCellName);
                long childrenCellValueTemp = childrenCellValue - fatherCellValue;

                dic.Add(xxlbdm, childrenCellValueTemp);

            }
            // When the differences do not cancel out, nothing is changed and no message is
            // recorded.
            if (dic.Values.Sum() == 0)
            {
                string column = string.Empty;
                long valueTemp = 0;
                int j;
                for (j = 0; j < childrenCellNames.Length; j++)
                {
                    if (childrenCellNames[j] == noAdjustChildCellName)
                        continue;
                    // The column to change is the part with the largest value in the first
                    // category's table, skipping noAdjustChildCellName. That same column is then
                    // changed in every category.
                    if (this.ChildTables[dic.First().Key].Achieve<long>(0, childrenCellNames[j]) > valueTemp)
                    {
                        valueTemp = this.ChildTables[dic.First().Key].Achieve<long>(0, childrenCellNames[j]);
                        column = childrenCellNames[j];
                    }
                }

                foreach (var childrenCellValue in dic)
                {
                    long childrenCurrent = this.ChildTables[childrenCellValue.Key].Achieve<long>(0, column);
                    long childrenValue = childrenCellValue.Value;
                    // Example: differences {+5, −5, 0} lower the chosen part by 5 in the first
                    // category and raise it by 5 in the second. A change that would make the part
                    // negative is skipped, leaving that category unequal.
                    if (childrenCurrent - childrenValue >= 0)
                    {
                        this.ChildTables[childrenCellValue.Key].SetRow(0, column, childrenCurrent - childrenValue);
                    }
                }
            }
        }

        /// <summary>
        /// 拆分子格中的值与父格相等
        /// </summary>
        /// <param name="parentCellName"></param>
        /// <param name="childrenCellNames"></param>
        public void SplitChildrenCellWithParent(string parentCellName, params string[] childrenCellNames)
        {
            // Splits each part by the default rule, then corrects the parts so they add up to the
            // parent in each category. The parent must already be split.
            foreach (var childrenCellName in childrenCellNames)
            {
                this.SplitCell(childrenCellName);
            }

            this.AdjustChildrenCellToEqualToParentCell(parentCellName, childrenCellNames, string.Empty);
        }

        /// <summary>
        /// 拆分子格中的值与父格相等,且不大于最大值
        /// </summary>
        /// <param name="parentCellName"></param>
        /// <param name="childrenCellNames"></param>
        /// <param name="childrenMaxCellNames"></param>
        public void SplitChildrenCellWithParentAndMax(string parentCellName, string[] childrenCellNames, string[] childrenMaxCellNames)
        {
            // childrenMaxCellNames pairs with childrenCellNames by index, so it needs at least as
            // many entries, and every maximum cell must already be split.
            for (int i = 0; i < childrenCellNames.Length; i++)
            {
                this.SplitCellWithMax(childrenCellNames[i], childrenMaxCellNames[i]);
            }


            this.AdjustChildrenCellToEqualToParentCell(parentCellName, childrenCellNames, string.Empty);
        }

        /// <summary>
        /// 按默认计算规则拆分cellName格，并使各小类的值不大于maxCellName格的对应值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="maxCellName"></param>
        public void SplitCellWithMax(string cellName, string maxCellName)
        {
            // Applies the default split, then spreads any excess as SplitBothCellAndQiZhongWithMax
            // does. maxCellName must already be split.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            this.SplitCell(cellName);
            //如果大于最大数，把大于部分拆的数值加给同层级且没有超过最大值的
            int[] childXXLBDM = this.ChildTables.Keys.ToArray();
            for (int i = 0; i < childXXLBDM.Length; i++)
            {
                int xl = childXXLBDM[i];
                long cellValue = this.ChildTables[xl].Achieve<long>(0, cellName);
                long maxCellValue = this.ChildTables[xl].Achieve<long>(0, maxCellName);
                if (cellValue > maxCellValue)
                {
                    long split = cellValue - maxCellValue;
                    for (int j = 0; j < childXXLBDM.Length; j++)
                    {
                        if (i == j)
                        {
                            continue;
                        }

                        if (split == 0)
                        {
                            break;
                        }

                        int subXL = childXXLBDM[j];
                        long subCellValue = this.ChildTables[subXL].Achieve<long>(0, cellName);
                        long subMaxCellValue = this.ChildTables[subXL].Achieve<long>(0, maxCellName);
                        long subSplit = subMaxCellValue - subCellValue;

                        if (subSplit > 0)
                        {
                            subSplit = Math.Min(split, subSplit);
                            this.ChildTables[subXL].SetRow(0, cellName, subCellValue + subSplit);
                            cellValue = cellValue - subSplit;
                            this.ChildTables[xl].SetRow(0, cellName, cellValue);
                            split = split - subSplit;
                        }
                    }
                    if (split != 0)
                    {
                        this.AddException("拆分带最大格的当前格值时，没有拆平 SplitCellWithMax(string cellName={0}, string maxCellName={1})", cellName, maxCellName);
                    }
                }
            }
        }

        /// <summary>
        /// 按指定的学生数拆分cellName格，并使各小类的值不大于maxCellName格的对应值
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="maxCellName"></param>
        /// <param name="GaoZhongStuNum"></param>
        /// <param name="ChuZhongStuNum"></param>
        /// <param name="XiaoXueStuNum"></param>
        public void SplitCellWithMax(string cellName, string maxCellName, double GaoZhongStuNum, double ChuZhongStuNum, double XiaoXueStuNum)
        {
            // Does the same with counts the caller gives, and with ignoreFree set to true.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            this.SplitCell(cellName, true, GaoZhongStuNum, ChuZhongStuNum, XiaoXueStuNum);
            //如果大于最大数，把大于部分拆的数值加给同层级且没有超过最大值的
            int[] childXXLBDM = this.ChildTables.Keys.ToArray();
            for (int i = 0; i < childXXLBDM.Length; i++)
            {
                int xl = childXXLBDM[i];
                long cellValue = this.ChildTables[xl].Achieve<long>(0, cellName);
                long maxCellValue = this.ChildTables[xl].Achieve<long>(0, maxCellName);
                if (cellValue > maxCellValue)
                {
                    long split = cellValue - maxCellValue;
                    for (int j = 0; j < childXXLBDM.Length; j++)
                    {
                        if (i == j)
                        {
                            continue;
                        }

                        if (split == 0)
                        {
                            break;
                        }

                        int subXL = childXXLBDM[j];
                        long subCellValue = this.ChildTables[subXL].Achieve<long>(0, cellName);
                        long subMaxCellValue = this.ChildTables[subXL].Achieve<long>(0, maxCellName);
                        long subSplit = subMaxCellValue - subCellValue;

                        if (subSplit > 0)
                        {
                            subSplit = Math.Min(split, subSplit);
                            this.ChildTables[subXL].SetRow(0, cellName, subCellValue + subSplit);
                            cellValue = cellValue - subSplit;
                            this.ChildTables[xl].SetRow(0, cellName, cellValue);
                            split = split - subSplit;
                        }
                    }
                    if (split != 0)
                    {
                        this.AddException("拆分带最大格的当前格值时，没有拆平 SplitCellWithMax(string cellName={0}, string maxCellName={1})", cellName, maxCellName);
                    }
                }
            }
        }

        /// <summary>
        /// 把主表cellName格的值全部放到指定学校类别下
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="xxlbdm">学校类别代码,包括-411,413,61</param>
        public void SplitCellAllForSpecialType(string cellName, int xxlbdm)
        {
            // Any code other than 411, 413 or 61 writes zeros to all three categories.
            long lgAllMoney = this.SourceTable.Achieve<long>(0, cellName);
            if (lgAllMoney <= 0)
            {
                //如果值<=0，子表单元格都为0
                this.SetChildValue(cellName, new long[3] { 0, 0, 0 });
                return;
            }

            long lgGaoZhongMoney = 0;
            long lgChuZhongMoney = 0;
            long lgXiaoXueMoney = 0;
            switch (xxlbdm)
            {
                case XXLBDMEnum.XXLBDM411:
                    lgGaoZhongMoney = lgAllMoney;
                    break;
                case XXLBDMEnum.XXLBDM413:
                    lgChuZhongMoney = lgAllMoney;
                    break;
                case XXLBDMEnum.XXLBDM61:
                    lgXiaoXueMoney = lgAllMoney;
                    break;
                default:
                    break;
            }

            this.SetChildValue(cellName, new long[3] { lgGaoZhongMoney, lgChuZhongMoney, lgXiaoXueMoney });
        }

        /// <summary>
        /// 使cellName格各小类的值不大于另两格对应小类的值之和，超出部分摊给未超出的小类
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="cellOneValues"></param>
        /// <param name="cellTwoValues"></param>
        private void AdjustCellToLessEqualSpecialCell(string cellName, long[] cellOneValues, long[] cellTwoValues)
        {
            // Caps each category at the sum of the two given splits and hands the excess to the
            // categories under their cap, in 411, 413, 61 order.
            int[] xxlbdms = new int[3] { XXLBDMEnum.XXLBDM411, XXLBDMEnum.XXLBDM413, XXLBDMEnum.XXLBDM61 };
            long[] cellValues = this.GetChildValue(cellName);
            long[] limitValues = new long[3] { cellOneValues[0] + cellTwoValues[0], cellOneValues[1] + cellTwoValues[1], cellOneValues[2] + cellTwoValues[2] };
            long overValue = 0;
            List<int> adjustIndexes = new List<int>();
            for (int i = 0; i < cellValues.Length; i++)
            {
                if (cellValues[i] <= limitValues[i])
                {
                    adjustIndexes.Add(i);
                }
                else
                {
                    overValue += cellValues[i] - limitValues[i];
                    // A negative cap is not written, but its excess still counts toward the amount
                    // handed out.
                    if (limitValues[i] >= 0)
                    {
                        this.SetXXLBDMCellValue(xxlbdms[i], cellName, limitValues[i]);
                    }
                }
            }

            if (overValue == 0)
            {
                return;
            }

            // Every receiving category except the last is filled up to its cap, and the last takes
            // whatever excess remains, even beyond its cap, so the total across categories is
            // kept. Example: values {50, 10, 10} and caps {30, 25, 40}: 411 is set to 30 with
            // excess 20; 413 gets 15 to reach 25, leaving 5; 61 gets 5, so {30, 25, 15} still
            // totals 70.
            for (int i = 0; i < adjustIndexes.Count; i++)
            {
                int index = adjustIndexes[i];
                long addValue = 0;
                if (i < adjustIndexes.Count - 1)
                {
                    addValue = limitValues[index] - cellValues[index];
                    overValue -= addValue;
                }
                else
                {
                    addValue = overValue;
                }

                if (cellValues[index] + addValue >= 0)
                {
                    this.SetXXLBDMCellValue(xxlbdms[index], cellName, cellValues[index] + addValue);
                }
            }
        }

        /// <summary>
        /// 使cellName格各小类的值不大于总数格减去某一格后的值，超出部分摊给未超出的小类
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="totalCellValues"></param>
        /// <param name="oneCellValues"></param>
        private void AdjustCellToLessThanCellTotalSubOneCell(string cellName, long[] totalCellValues, long[] oneCellValues)
        {
            // Uses the same procedure as AdjustCellToLessEqualSpecialCell, with each category's
            // cap set to the total minus one cell.
            int[] xxlbdms = new int[3] { XXLBDMEnum.XXLBDM411, XXLBDMEnum.XXLBDM413, XXLBDMEnum.XXLBDM61 };
            long[] cellValues = this.GetChildValue(cellName);
            long[] limitValues = new long[3] { totalCellValues[0] - oneCellValues[0], totalCellValues[1] - oneCellValues[1], totalCellValues[2] - oneCellValues[2] };
            long overValue = 0;
            List<int> adjustIndexes = new List<int>();
            for (int i = 0; i < cellValues.Length; i++)
            {
                if (cellValues[i] <= limitValues[i])
                {
                    adjustIndexes.Add(i);
                }
                else
                {
                    overValue += cellValues[i] - limitValues[i];
                    if (limitValues[i] >= 0)
                    {
                        this.SetXXLBDMCellValue(xxlbdms[i], cellName, limitValues[i]);
                    }
                }
            }

            if (overValue == 0)
            {
                return;
            }

            for (int i = 0; i < adjustIndexes.Count; i++)
            {
                int index = adjustIndexes[i];
                long addValue = 0;
                if (i < adjustIndexes.Count - 1)
                {
                    addValue = limitValues[index] - cellValues[index];
                    overValue -= addValue;
                }
                else
                {
                    addValue = overValue;
                }

                if (cellValues[index] + addValue >= 0)
                {
                    this.SetXXLBDMCellValue(xxlbdms[index], cellName, cellValues[index] + addValue);
                }
            }
        }

        /// <summary>
        /// 使cellName格各小类的值不小于总数格减去某一格后的值，不足部分从未不足的小类中扣出
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="totalCellValues"></param>
        /// <param name="oneCellValues"></param>
        public void AdjustCellToMoreThanCellTotalSubOneCell(string cellName, long[] totalCellValues, long[] oneCellValues)
        {
            // Raises each category to at least the total minus one cell, and takes the shortfall
            // from the categories at or above that floor, in 411, 413, 61 order.
            int[] xxlbdms = new int[3] { XXLBDMEnum.XXLBDM411, XXLBDMEnum.XXLBDM413, XXLBDMEnum.XXLBDM61 };
            long[] cellValues = this.GetChildValue(cellName);
            long[] limitValues = new long[3] { totalCellValues[0] - oneCellValues[0], totalCellValues[1] - oneCellValues[1], totalCellValues[2] - oneCellValues[2] };
            long lackValue = 0;
            List<int> adjustIndexes = new List<int>();
            for (int i = 0; i < cellValues.Length; i++)
            {
                if (cellValues[i] >= limitValues[i])
                {
                    adjustIndexes.Add(i);
                }
                else
                {
                    lackValue += limitValues[i] - cellValues[i];
                    if (limitValues[i] >= 0)
                    {
                        this.SetXXLBDMCellValue(xxlbdms[i], cellName, limitValues[i]);
                    }
                }
            }

            if (lackValue == 0)
            {
                return;
            }

            // Every giving category except the last is lowered to its floor, and the last gives
            // whatever shortfall remains, which can be negative and so raise it. Example: values
            // {10, 50, 40} and floors {30, 20, 20}: 411 is raised to 30 with shortfall 20; 413
            // gives 30 to reach 20, leaving −10; 61 gives −10 and becomes 50, so {30, 20, 50}
            // still totals 100.
            for (int i = 0; i < adjustIndexes.Count; i++)
            {
                int index = adjustIndexes[i];
                long subValue = 0;
                if (i < adjustIndexes.Count - 1)
                {
                    subValue = cellValues[index] - limitValues[index];
                    lackValue -= subValue;
                }
                else
                {
                    subValue = lackValue;
                }

                long newValue = cellValues[index] - subValue;
                // A result below zero is not written, so that category keeps its earlier value.
                if (newValue >= 0)
                {
                    this.SetXXLBDMCellValue(xxlbdms[index], cellName, newValue);
                }
            }
        }

        //弹出是/否提示框，选择“是”时返回true
        public bool MessageBoxShow(string msg)
        {
            // WPF windows need an STA thread, so from any other thread the box is shown through
            // Application.Current.Dispatcher.Invoke, which blocks until the user answers. On an
            // STA thread it is shown directly. Both paths need a running WPF Application with a
            // MainWindow, and only a Yes answer returns true.
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
            {
                bool result = false;
                Application.Current.Dispatcher.Invoke(
new Action(() =>
{
    result = MessageBox.Show(Application.Current.MainWindow, msg, "设置", MessageBoxButton.YesNo) == MessageBoxResult.Yes;
}
), new object[0]);
                return result;
            }
            else if (MessageBox.Show(Application.Current.MainWindow, msg, "设置", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                return true;
            return false;

        }
        #endregion
    }
}
