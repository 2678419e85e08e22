using System;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork.BaseFrame;
using Core.TelreNex.Client.ZLGL.Report;

namespace Core.TelreNex.Client.ZLGL.Main
{
    /// <summary>质量管理客户端主窗体：菜单列出各报表，按宿主的方式打开（设置 Key，未自设标题的窗体给出标题）。</summary>
    public class frmMain : Form
    {
        /// <summary>
        /// One menu item. Key is handed to the form, and a non-null Title replaces the form's
        /// caption.
        /// </summary>
        private class Entry
        {
            public string Text, Key, Title;
            public Func<FrmBase> Create;
            public Entry(string text, Func<FrmBase> create, string key, string title) { Text = text; Create = create; Key = key; Title = title; }
        }

        /// <summary>
        /// The same form class can appear twice with different suffixes after '@'. Such forms read
        /// the suffix as QueryStrings[1], so their Key must contain '@'.
        /// </summary>
        private static readonly Entry[] Entries =
        {
            new Entry("性能改判判次统计(厚板)", () => new BilletJudgeReportForm(), "BilletJudgeReportForm@HB1", "性能改判判次统计"),
            new Entry("性能改判判次统计(中板)", () => new BilletJudgeReportForm(), "BilletJudgeReportForm@ZB1", "性能改判判次统计"),
            new Entry("中板板坯攻关表", () => new MediumPlateSlabReport(), "MediumPlateSlabReport", null),
            new Entry("次品比率(厚板)", () => new TurnOffQualityReport(), "TurnOffQualityReport@HB1", "次品比率"),
            new Entry("次品比率(中板)", () => new TurnOffQualityReport(), "TurnOffQualityReport@ZB1", "次品比率"),
            new Entry("线材统计(一高线)", () => new YieldReport(), "YieldReport@GX1", null),
            new Entry("线材统计(二高线)", () => new YieldReport(), "YieldReport@GX2", null),
            new Entry("计划板坯查询(厚板)", () => new frmCJRZB(), "frmCJRZB@HB1", "计划板坯查询"),
            new Entry("计划板坯查询(中板)", () => new frmCJRZB(), "frmCJRZB@ZB1", "计划板坯查询"),
            new Entry("成分力学查询", () => new frmChem_Phy_Q(), "frmChem_Phy_Q", null),
            new Entry("金相性能查询", () => new frmJXJY_Query(), "frmJXJY_Query", null),
            new Entry("现场一次命中率统计表", () => new frmLGYCMZL(), "frmLGYCMZL", null),
            new Entry("力学性能查询", () => new frmLXJY_Query(), "frmLXJY_Query", null),
            new Entry("厚板月判定量统计", () => new frmPerMonthJudgeCount(), "frmPerMonthJudgeCount", null),
            new Entry("复验消息查询", () => new frmRetestMsg_Q(), "frmRetestMsg_Q@HB1", "复验消息查询"),
            new Entry("库存查询", () => new frmStorageMassQ_ZH(), "frmStorageMassQ_ZH@HB1", "库存查询"),
            new Entry("当日入库板判定情况(厚板)", () => new frmStorageTestInfo_ZH_Q(), "frmStorageTestInfo_ZH_Q@HB1", null),
            new Entry("当日入库板判定情况(中板)", () => new frmStorageTestInfo_ZH_Q(), "frmStorageTestInfo_ZH_Q@ZB1", null),
            new Entry("高附加值产量统计", () => new frmTongJi_GHJZ(), "frmTongJi_GHJZ", null),
            new Entry("综合统计", () => new frmTongJi_GSTJ(), "frmTongJi_GSTJ", null),
            new Entry("性能异常统计", () => new frmTongJi_PhyTest(), "frmTongJi_PhyTest", null),
            new Entry("改判规格统计", () => new frmTongJi_Spec_GP(), "frmTongJi_Spec_GP", null),
            new Entry("质量损失统计", () => new frmTongJi_ZLSS(), "frmTongJi_ZLSS", null),
            new Entry("证书开出时间查询", () => new frmZBSTime_Rpt(), "frmZBSTime_Rpt", "证书开出时间查询"),
            new Entry("二线综合统计(一高线)", () => new frmZHTJ_GX2(), "frmZHTJ_GX2@GX1", null),
            new Entry("二线综合统计(二高线)", () => new frmZHTJ_GX2(), "frmZHTJ_GX2@GX2", null),
        };

        public readonly ToolStripMenuItem ReportMenu = new ToolStripMenuItem("报表(&R)");

        public frmMain()
        {
            Text = "质量管理 - 报表";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1260, 880);
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            foreach (Entry entry in Entries)
            {
                // Each handler captures that iteration's entry, because C# 5 and later give
                // foreach a fresh variable per iteration.
                ReportMenu.DropDownItems.Add(entry.Text, null, delegate { Open(entry); });
            }
            menu.Items.Add(ReportMenu);
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        private void Open(Entry entry)
        {
            // A new instance is made on each click, so the same report can be open more than once.
            FrmBase frm = entry.Create();
            // Key must be set before Show, because Show raises Load and frmCJRZB reads
            // QueryStrings there.
            frm.Key = entry.Key;
            // This runs after the constructor, so it overrides the caption set by
            // InitializeComponent. A null Title keeps the form's own caption.
            if (entry.Title != null) frm.Text = entry.Title;
            // Setting MdiParent requires IsMdiContainer, which the constructor sets.
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
