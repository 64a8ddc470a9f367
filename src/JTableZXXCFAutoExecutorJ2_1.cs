/*
 * Splits the figures of table j2_1 into the parts kept for the category codes 411, 413 and 61,
 * working only from this table's own cells. Row 1 is booked whole to one category, which is chosen
 * by Setting.XXLBDM. Rows 8 to 28 take their three parts by copying the source values of the rows
 * that follow each of them. The remaining rows go through the base class split helpers, and a
 * parent row is always handled before the rows listed under it.
 */
using System;
using Beldevo.Year_2020_Rep.JTableLibUnity;

namespace Beldevo.Year_2020_Rep.JTableLibCollection
{
    /// <summary>
    /// 基本信息表
    /// </summary>
    public class JTableZXXCFAutoExecutorJ2_1 : JTableZXXCFAutoExecutor
    {
        /// <summary>
        /// The executor argument is never read here, so this table gives the same result whether or
        /// not other executors are passed in.
        /// </summary>
        public override void Split(params JTableZXXCFAutoExecutor[] executor)
        {
            // Row 1 is read once from the source, so every case below books the same full amount
            // to the category it keeps.
            long guoBoValue = GetSourceCellValue(this["$j2_1[1,1]$"]);//[1,1]国拨

            // A category code with no case here, such as 411, 413 or 61 itself, leaves row 1's
            // parts untouched by this switch.
            switch (Setting.XXLBDM)
            {
                case XXLBDMEnum.XXLBDM414://事业
                    // A 414 school books the allocation under 413 and clears 61; it has no 411
                    // part.
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[1,1]$"], guoBoValue);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[1,1]$"], 0);
                    break;
                case XXLBDMEnum.XXLBDM412://定额（三定）
                    // A 412 school books it under 411 and clears 413; it has no 61 part.
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[1,1]$"], guoBoValue);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[1,1]$"], 0);
                    break;
                // A 415 school books the whole allocation to 411 and clears both 413 and 61. For
                // example, a row 1 value of 900 gives parts 900, 0 and 0.
                case XXLBDMEnum.XXLBDM415://定额（项目）
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[1,1]$"], guoBoValue);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[1,1]$"], 0);
                    SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[1,1]$"], 0);
                    break;
            }

            // Rows 2 and 4 are split together with their sub-rows 3 and 5 in one call. The flags
            // and key strings are handed to the base helper unchanged.
            SplitBothCellAndQiZhongAndChildren(true, this["$j2_1[2,1]$"], "nczzjzg", true, new String[] { this["$j2_1[3,1]$"] });//农村
            SplitBothCellAndQiZhongAndChildren(true, this["$j2_1[4,1]$"], "nmzzjzg", true, new String[] { this["$j2_1[5,1]$"] });//牧区

            // Rows 6 and 7 are split one by one, each with its own key string.
            SplitCell(this["$j2_1[6,1]$"], true, "nmbzwcqpyry", true);//牧区双语教育贫困寄宿生新生教育
            SplitCell(this["$j2_1[7,1]$"], true, "nmltxry", true);//内地新生教育
            //基本补助: 4	人员经费小计_小计
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[8,1]$"], GetSourceCellValue(this["$j2_1[9,1]$"]));
            // Rows 8, 12, 16, 20, 24 and 28 are filled by copying, not by calculation. Their 411,
            // 413 and 61 parts are the source values of the next three rows in that order. For
            // example, if rows 9, 10 and 11 hold 500, 300 and 200, row 8's parts become 500, 300
            // and 200.
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[8,1]$"], GetSourceCellValue(this["$j2_1[10,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[8,1]$"], GetSourceCellValue(this["$j2_1[11,1]$"]));
            //4.3	2019年按季均摊教育工资
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[12,1]$"], GetSourceCellValue(this["$j2_1[13,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[12,1]$"], GetSourceCellValue(this["$j2_1[14,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[12,1]$"], GetSourceCellValue(this["$j2_1[15,1]$"]));
            //3.3、公用经费小计
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[16,1]$"], GetSourceCellValue(this["$j2_1[17,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[16,1]$"], GetSourceCellValue(this["$j2_1[18,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[16,1]$"], GetSourceCellValue(this["$j2_1[19,1]$"]));
            //其中：按学生数测算的公用经费经费
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[20,1]$"], GetSourceCellValue(this["$j2_1[21,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[20,1]$"], GetSourceCellValue(this["$j2_1[22,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[20,1]$"], GetSourceCellValue(this["$j2_1[23,1]$"]));
            //其中：按公用经费定额标准测算经费
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[24,1]$"], GetSourceCellValue(this["$j2_1[25,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[24,1]$"], GetSourceCellValue(this["$j2_1[26,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[24,1]$"], GetSourceCellValue(this["$j2_1[27,1]$"]));
            //其中：按教学设施设备更新费定额标准测算经费
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM411, this["$j2_1[28,1]$"], GetSourceCellValue(this["$j2_1[29,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM413, this["$j2_1[28,1]$"], GetSourceCellValue(this["$j2_1[30,1]$"]));
            SetXXLBDMCellValue(XXLBDMEnum.XXLBDM61, this["$j2_1[28,1]$"], GetSourceCellValue(this["$j2_1[31,1]$"]));
            //3.4义务教育阶段学校按照学校公用经费支出管理有关规定，用于购买校车服务、聘用事业编制以外紧缺专业教师、实验员、管理员合理支出计入基本支出的部分
            SplitBothCellAndQiZhong(this["$j2_1[32,1]$"], new String[] { this["$j2_1[33,1]$"] , this["$j2_1[34,1]$"], this["$j2_1[35,1]$"] });
            //3.2	正常运转中的预算内教学仪器设备维修费
            SplitBothCellAndQiZhong(this["$j2_1[36,1]$"], new String[] { this["$j2_1[37,1]$"] });
            //3.5	其他
            SplitBothCellAndQiZhong(this["$j2_1[38,1]$"], new String[] { this["$j2_1[39,1]$"] });
            //其中：按生活费补助标准测算的经费
            //贫困学生生活费补助
            SplitCell(this["$j2_1[40,1]$"]);
            //其中：城市远距离走读学生交通费补助
            SplitCell(this["$j2_1[41,1]$"]);
            //4、项目支出
            SplitBothCellAndChildren(this["$j2_1[42,1]$"], new string[] { this["$j2_1[43,1]$"], this["$j2_1[44,1]$"], 
                this["$j2_1[45,1]$"], this["$j2_1[46,1]$"], this["$j2_1[47,1]$"], this["$j2_1[48,1]$"]});//教育专项
            //5、其中：北京-市级
            SplitBothCellAndChildren(this["$j2_1[49,1]$"], new string[] { this["$j2_1[50,1]$"], this["$j2_1[51,1]$"], this["$j2_1[52,1]$"], this["$j2_1[53,1]$"]});//北京-市级-教育发展资金    
            // Rows 54 to 57 are split again, one at a time, after row 49 has been built from rows
            // 50 to 53.
            SplitCell(this["$j2_1[54,1]$"]);//5.1	北京-市级-教育发展资金
            SplitCell(this["$j2_1[55,1]$"]);//5.2	学生资助和中小学生体育活动等专项
            SplitCell(this["$j2_1[56,1]$"]);//5.3	企业办教育退休人员社会化
            SplitCell(this["$j2_1[57,1]$"]);//5.4	校车管理
        }
    }
}
