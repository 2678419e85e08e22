// Stand-in for the application server's class Core.TelreNex.Server.ZLGL.Chem_Phy_Q (成分力学查询).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Core.TelreNex.Server.ZLGL
{
    public partial class Chem_Phy_Q
    {
        static readonly string[] Elements = "C SI MN P S NI CR CU ASN TI V MO B W AL ALS ZN PB SN CA LA SB CE SE MG NB CD O N H FE CSC CEQ CEQ2 CEQ3 CEQ4 CEQ5 PCM CE1 CE2 CE3".Split(' ');
        static readonly string[] Tests = ("401804 401805 401801 401802 401803 401816 401806_T 401806_1 401806_2 401806_3 401806_A 401807_T 401807_1 401807_2 401807_3 401807_A "
            + "401808_T 401808_1 401808_2 401808_3 401808_A 401809_T 401809_1 401809_2 401809_3 401809_A 401810_T 401810_1 401810_2 401810_A 401811_T 401811_1 401811_2 "
            + "401812 401813_1 401813_2 401813_3 401813_A 401814 401815").Split(' ');

        static string Of(string code, string expr)
        {
            return "MAX(CASE WHEN Y.PHYTESTCODE = '" + code + "' THEN " + expr + " END)";
        }

        // 力学列 P_<项目>[_T 温度 | _1.._3 试样值 | _A 试样均值]；弯曲、顶锻取结论；屈强比 = 屈服 / 抗拉。
        static string Column(string key)
        {
            string[] k = key.Split('_');
            string e = key == "401816" ? "ROUND(" + Of("401801", "Y.VAL1") + " / " + Of("401802", "Y.VAL1") + ", 2)"
                : k.Length == 1 ? Of(key, key == "401804" || key == "401805" || key == "401815" ? "Y.RESULT" : "Y.VAL1")
                : k[1] == "T" ? Of(k[0], "Y.TEMP")
                : k[1] == "A" ? Of(k[0], "ROUND((NVL(Y.VAL1, 0) + NVL(Y.VAL2, 0) + NVL(Y.VAL3, 0)) / ((Y.VAL1 IS NOT NULL) + (Y.VAL2 IS NOT NULL) + (Y.VAL3 IS NOT NULL)), 2)")
                : Of(k[0], "Y.VAL" + k[1]);
            return e + " P_" + key;
        }

        /// <summary>产线 pl（如 "ZB1"）的轧批，每批一行：化学成分与力学结果；创建时间、牌号、轧批号范围为空时不限。</summary>
        public DataSet getData(string pl, string dateTime1, string dateTime2, string steelName, string bh1, string bh2)
        {
            List<string> where = new List<string> { "B.PLID = '4001' || @p0" };
            if (dateTime1 != "") where.Add("B.CREATTIME BETWEEN TO_DATE(@p1, 'yyyy-mm-dd hh24:mi:ss') AND TO_DATE(@p2, 'yyyy-mm-dd hh24:mi:ss')");
            if (steelName != "") where.Add("B.STEELNAME = @p3");
            if (bh1 != "") where.Add("B.P_MB_CB_ID BETWEEN @p4 AND @p5");
            return Db.Query("SELECT B.P_MB_CB_ID, B.STEELNAME, B.HEIGHT, B.DETERMINANTSTATE, B.SMELTINGID, "
                + string.Join(", ", Elements.Select(e => "MAX(CASE WHEN C.ELEMENT = '" + e + "' THEN C.VAL END) " + e)) + ", "
                + string.Join(", ", Tests.Select(Column))
                + " FROM CP_BATCH B LEFT JOIN CP_CHEM C ON C.SMELTINGID = B.SMELTINGID LEFT JOIN CP_PHY Y ON Y.P_MB_CB_ID = B.P_MB_CB_ID WHERE "
                + string.Join(" AND ", where) + " GROUP BY B.P_MB_CB_ID, B.STEELNAME, B.HEIGHT, B.DETERMINANTSTATE, B.SMELTINGID ORDER BY B.P_MB_CB_ID",
                pl, dateTime1, dateTime2, steelName, bh1, bh2);
        }
    }
}
