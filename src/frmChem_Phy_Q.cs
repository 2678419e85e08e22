/*
 * Queries per-batch element and test results from a remote service and shows them in a grid that
 * can be exported to an .xls file. On Load, a base list is fetched into a value list that gives
 * display names to the DETERMINANTSTATE column. Load then selects the first mill, which raises
 * ValueChanged and refills the grade combo. The Query button reads the optional time, grade and
 * batch filters, sends them as six strings to getData and binds the returned DataSet. The Excel
 * button exports whatever the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;

using System.IO;

using Core.TelreNex.Client.ZLGL.Common;
using Core.Mes.ClientFrameWork;



namespace Core.TelreNex.Client.ZLGL.Report
{
    public class frmChem_Phy_Q : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
    {
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmePL;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBH;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSteelName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSteelName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpDate1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Filled by getBaseInfos with ID_ as data value and NAME_ as display text, then attached
        /// to the DETERMINANTSTATE column so stored IDs show as names.
        /// </summary>
        ValueList vl_Type = new ValueList();

        public frmChem_Phy_Q()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Toolbar buttons are matched to ToolClick cases by their keys (tlbtnQuery, tlbtnExcel,
        /// tlbtnClose). The 86 predefined grid columns bind by key to same-named columns of the
        /// returned table. The mill combo holds three fixed codes, and the time filter starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExcel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTSTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SMELTINGID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("C");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SI");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MN");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NI");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CR");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CU");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASN");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TI");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("V");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MO");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("B");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("W");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AL");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALS");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZN");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PB");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CA");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LA");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SB");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CE");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SE");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MG");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NB");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CD");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("O");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("H");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FE");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSC");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CEQ");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CEQ2");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CEQ3");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CEQ4");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CEQ5");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCM");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CE1");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CE2");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CE3");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401804");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401805");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401801");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401802");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401803");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401816");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401806_T");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401806_1");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401806_2");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401806_3");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401806_A");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401807_T");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401807_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401807_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401807_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401807_A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401808_T");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401808_1");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401808_2");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401808_3");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401808_A");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401809_T");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401809_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401809_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401809_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401809_A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401810_T");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401810_1");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401810_2");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401810_A");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401811_T");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401811_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401811_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401812");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401813_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401813_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401813_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401813_A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401814");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_401815");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulcmePL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultxtBH2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultxtBH1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkBH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulcmeSteelName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkSteelName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulchkTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uldtpDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uldtpDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 25);
            this.panel1.TabIndex = 23;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.Caption = "导出Xls(&X)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.Caption = "关闭(&C)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1012, 24);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1012, 24);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1012, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xls文件 (*.xls)|*.xls";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ulcmePL);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH1);
            this.ultraGroupBox1.Controls.Add(this.ulchkBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSteelName);
            this.ultraGroupBox1.Controls.Add(this.ulchkSteelName);
            this.ultraGroupBox1.Controls.Add(this.ulchkTime);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uldtpDate1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 38);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 26;
            // 
            // ulcmePL
            // 
            this.ulcmePL.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ZB1";
            valueListItem1.DisplayText = "中板厂";
            valueListItem2.DataValue = "HB1";
            valueListItem2.DisplayText = "厚板厂";
            valueListItem3.DataValue = "GX2";
            valueListItem3.DisplayText = "高线厂";
            this.ulcmePL.Items.Add(valueListItem1);
            this.ulcmePL.Items.Add(valueListItem2);
            this.ulcmePL.Items.Add(valueListItem3);
            this.ulcmePL.Location = new System.Drawing.Point(10, 10);
            this.ulcmePL.Name = "ulcmePL";
            this.ulcmePL.Size = new System.Drawing.Size(118, 21);
            this.ulcmePL.TabIndex = 18;
            this.ulcmePL.ValueChanged += new System.EventHandler(this.ulcmePL_ValueChanged);
            // 
            // ultxtBH2
            // 
            this.ultxtBH2.Location = new System.Drawing.Point(904, 8);
            this.ultxtBH2.Name = "ultxtBH2";
            this.ultxtBH2.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH2.TabIndex = 17;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(888, 13);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(17, 16);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "至";
            // 
            // ultxtBH1
            // 
            this.ultxtBH1.Location = new System.Drawing.Point(786, 8);
            this.ultxtBH1.Name = "ultxtBH1";
            this.ultxtBH1.Size = new System.Drawing.Size(100, 21);
            this.ultxtBH1.TabIndex = 15;
            // 
            // ulchkBH
            // 
            this.ulchkBH.Location = new System.Drawing.Point(726, 10);
            this.ulchkBH.Name = "ulchkBH";
            this.ulchkBH.Size = new System.Drawing.Size(64, 20);
            this.ulchkBH.TabIndex = 14;
            this.ulchkBH.Text = "轧批号";
            // 
            // ulcmeSteelName
            // 
            this.ulcmeSteelName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeSteelName.Location = new System.Drawing.Point(568, 9);
            this.ulcmeSteelName.Name = "ulcmeSteelName";
            this.ulcmeSteelName.Size = new System.Drawing.Size(112, 21);
            this.ulcmeSteelName.TabIndex = 13;
            // 
            // ulchkSteelName
            // 
            this.ulchkSteelName.Location = new System.Drawing.Point(520, 10);
            this.ulchkSteelName.Name = "ulchkSteelName";
            this.ulchkSteelName.Size = new System.Drawing.Size(48, 20);
            this.ulchkSteelName.TabIndex = 12;
            this.ulchkSteelName.Text = "牌号";
            // 
            // ulchkTime
            // 
            this.ulchkTime.Checked = true;
            this.ulchkTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ulchkTime.Location = new System.Drawing.Point(200, 10);
            this.ulchkTime.Name = "ulchkTime";
            this.ulchkTime.Size = new System.Drawing.Size(72, 20);
            this.ulchkTime.TabIndex = 11;
            this.ulchkTime.Text = "创建时间";
            // 
            // uldtpDate2
            // 
            this.uldtpDate2.Location = new System.Drawing.Point(384, 9);
            this.uldtpDate2.MaskInput = "yyyy-mm-dd";
            this.uldtpDate2.Name = "uldtpDate2";
            this.uldtpDate2.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate2.TabIndex = 10;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(370, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "-";
            // 
            // uldtpDate1
            // 
            this.uldtpDate1.Location = new System.Drawing.Point(272, 9);
            this.uldtpDate1.MaskInput = "yyyy-mm-dd";
            this.uldtpDate1.Name = "uldtpDate1";
            this.uldtpDate1.Size = new System.Drawing.Size(96, 21);
            this.uldtpDate1.TabIndex = 7;
            // 
            // ultraGrid1
            // 
            ultraGridColumn1.Header.Caption = "轧批号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "牌号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "规格";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "判定状态";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.Header.Caption = "冶炼炉号";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn6.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn6.Header.Appearance = appearance2;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn7.Header.Appearance = appearance3;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 50;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn8.CellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn8.Header.Appearance = appearance5;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 50;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn9.Header.Appearance = appearance6;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn10.CellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn10.Header.Appearance = appearance8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 50;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn11.Header.Appearance = appearance9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 50;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn12.CellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn12.Header.Appearance = appearance11;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 50;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn13.Header.Appearance = appearance12;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 50;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn14.CellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn14.Header.Appearance = appearance14;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 50;
            ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn15.Header.Appearance = appearance15;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 50;
            ultraGridColumn16.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn16.CellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn16.Header.Appearance = appearance17;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Width = 50;
            ultraGridColumn17.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn17.Header.Appearance = appearance18;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 50;
            ultraGridColumn18.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn18.CellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn18.Header.Appearance = appearance20;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 50;
            ultraGridColumn19.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn19.Header.Appearance = appearance21;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Width = 50;
            ultraGridColumn20.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn20.CellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn20.Header.Appearance = appearance23;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Width = 50;
            ultraGridColumn21.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn21.Header.Appearance = appearance24;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Width = 50;
            ultraGridColumn22.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn22.CellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn22.Header.Appearance = appearance26;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Width = 50;
            ultraGridColumn23.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn23.Header.Appearance = appearance27;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Width = 50;
            ultraGridColumn24.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn24.CellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn24.Header.Appearance = appearance29;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Width = 50;
            ultraGridColumn25.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn25.Header.Appearance = appearance30;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Width = 50;
            ultraGridColumn26.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn26.CellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn26.Header.Appearance = appearance32;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Width = 50;
            ultraGridColumn27.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn27.Header.Appearance = appearance33;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Width = 50;
            ultraGridColumn28.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn28.CellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn28.Header.Appearance = appearance35;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Width = 50;
            ultraGridColumn29.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn29.Header.Appearance = appearance36;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Width = 50;
            ultraGridColumn30.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn30.CellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn30.Header.Appearance = appearance38;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Width = 50;
            ultraGridColumn31.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn31.Header.Appearance = appearance39;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn31.Width = 50;
            ultraGridColumn32.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn32.CellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn32.Header.Appearance = appearance41;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn32.Width = 50;
            ultraGridColumn33.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn33.Header.Appearance = appearance42;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Width = 50;
            ultraGridColumn34.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn34.CellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn34.Header.Appearance = appearance44;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn34.Width = 50;
            ultraGridColumn35.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn35.Header.Appearance = appearance45;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn35.Width = 50;
            ultraGridColumn36.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn36.CellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn36.Header.Appearance = appearance47;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn36.Width = 50;
            ultraGridColumn37.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn37.Header.Appearance = appearance48;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn37.Width = 50;
            ultraGridColumn38.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn38.CellAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn38.Header.Appearance = appearance50;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn38.Width = 50;
            ultraGridColumn39.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn39.Header.Appearance = appearance51;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn39.Width = 50;
            ultraGridColumn40.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn40.CellAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn40.Header.Appearance = appearance53;
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn40.Width = 50;
            ultraGridColumn41.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn41.Header.Appearance = appearance54;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn41.Width = 50;
            ultraGridColumn42.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn42.CellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn42.Header.Appearance = appearance56;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn42.Width = 50;
            ultraGridColumn43.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn43.Header.Appearance = appearance57;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn43.Width = 50;
            ultraGridColumn44.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn44.CellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn44.Header.Appearance = appearance59;
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn44.Width = 50;
            ultraGridColumn45.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn45.Header.Appearance = appearance60;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn45.Width = 50;
            ultraGridColumn46.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BackColor = System.Drawing.Color.Honeydew;
            ultraGridColumn46.CellAppearance = appearance61;
            appearance62.BackColor = System.Drawing.Color.PaleTurquoise;
            ultraGridColumn46.Header.Appearance = appearance62;
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn46.Width = 50;
            ultraGridColumn47.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn47.CellAppearance = appearance63;
            appearance64.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn47.Header.Appearance = appearance64;
            ultraGridColumn47.Header.Caption = "冷弯";
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn47.Width = 50;
            ultraGridColumn48.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn48.Header.Caption = "反弯";
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn48.Width = 50;
            ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn49.CellAppearance = appearance65;
            appearance66.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn49.Header.Appearance = appearance66;
            ultraGridColumn49.Header.Caption = "屈服";
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn49.Width = 50;
            ultraGridColumn50.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn50.Header.Caption = "抗拉";
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn50.Width = 50;
            ultraGridColumn51.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn51.CellAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn51.Header.Appearance = appearance68;
            ultraGridColumn51.Header.Caption = "伸长";
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn51.Width = 50;
            ultraGridColumn52.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn52.Header.Caption = "屈强比";
            ultraGridColumn52.Header.VisiblePosition = 51;
            ultraGridColumn52.Width = 50;
            ultraGridColumn53.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn53.CellAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn53.Header.Appearance = appearance70;
            ultraGridColumn53.Header.Caption = "横向";
            ultraGridColumn53.Header.VisiblePosition = 52;
            ultraGridColumn53.Width = 50;
            ultraGridColumn54.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance71.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn54.CellAppearance = appearance71;
            appearance72.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn54.Header.Appearance = appearance72;
            ultraGridColumn54.Header.Caption = "V冲";
            ultraGridColumn54.Header.VisiblePosition = 53;
            ultraGridColumn54.Width = 50;
            ultraGridColumn55.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance73.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn55.CellAppearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn55.Header.Appearance = appearance74;
            ultraGridColumn55.Header.Caption = "";
            ultraGridColumn55.Header.VisiblePosition = 54;
            ultraGridColumn55.Width = 50;
            ultraGridColumn56.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance75.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn56.CellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn56.Header.Appearance = appearance76;
            ultraGridColumn56.Header.Caption = "";
            ultraGridColumn56.Header.VisiblePosition = 55;
            ultraGridColumn56.Width = 50;
            ultraGridColumn57.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn57.CellAppearance = appearance77;
            appearance78.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn57.Header.Appearance = appearance78;
            ultraGridColumn57.Header.Caption = "AVG";
            ultraGridColumn57.Header.VisiblePosition = 56;
            ultraGridColumn57.Width = 50;
            ultraGridColumn58.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn58.Header.Caption = "纵向";
            ultraGridColumn58.Header.VisiblePosition = 57;
            ultraGridColumn58.Width = 50;
            ultraGridColumn59.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn59.Header.Caption = "V冲";
            ultraGridColumn59.Header.VisiblePosition = 58;
            ultraGridColumn59.Width = 50;
            ultraGridColumn60.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn60.Header.Caption = "";
            ultraGridColumn60.Header.VisiblePosition = 59;
            ultraGridColumn60.Width = 50;
            ultraGridColumn61.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn61.Header.Caption = "";
            ultraGridColumn61.Header.VisiblePosition = 60;
            ultraGridColumn61.Width = 50;
            ultraGridColumn62.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn62.Header.Caption = "AVG";
            ultraGridColumn62.Header.VisiblePosition = 61;
            ultraGridColumn62.Width = 50;
            ultraGridColumn63.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance79.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn63.CellAppearance = appearance79;
            appearance80.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn63.Header.Appearance = appearance80;
            ultraGridColumn63.Header.Caption = "横时";
            ultraGridColumn63.Header.VisiblePosition = 62;
            ultraGridColumn63.Width = 50;
            ultraGridColumn64.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance81.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn64.CellAppearance = appearance81;
            appearance82.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn64.Header.Appearance = appearance82;
            ultraGridColumn64.Header.Caption = "V冲";
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn64.Width = 50;
            ultraGridColumn65.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance83.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn65.CellAppearance = appearance83;
            appearance84.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn65.Header.Appearance = appearance84;
            ultraGridColumn65.Header.Caption = "";
            ultraGridColumn65.Header.VisiblePosition = 64;
            ultraGridColumn65.Width = 50;
            ultraGridColumn66.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance85.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn66.CellAppearance = appearance85;
            appearance86.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn66.Header.Appearance = appearance86;
            ultraGridColumn66.Header.Caption = "";
            ultraGridColumn66.Header.VisiblePosition = 65;
            ultraGridColumn66.Width = 50;
            ultraGridColumn67.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance87.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn67.CellAppearance = appearance87;
            appearance88.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn67.Header.Appearance = appearance88;
            ultraGridColumn67.Header.Caption = "AVG";
            ultraGridColumn67.Header.VisiblePosition = 66;
            ultraGridColumn67.Width = 50;
            ultraGridColumn68.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn68.Header.Caption = "纵时";
            ultraGridColumn68.Header.VisiblePosition = 67;
            ultraGridColumn68.Width = 50;
            ultraGridColumn69.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn69.Header.Caption = "V冲";
            ultraGridColumn69.Header.VisiblePosition = 68;
            ultraGridColumn69.Width = 50;
            ultraGridColumn70.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn70.Header.Caption = "";
            ultraGridColumn70.Header.VisiblePosition = 69;
            ultraGridColumn70.Width = 50;
            ultraGridColumn71.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn71.Header.Caption = "";
            ultraGridColumn71.Header.VisiblePosition = 70;
            ultraGridColumn71.Width = 50;
            ultraGridColumn72.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn72.Header.Caption = "AVG";
            ultraGridColumn72.Header.VisiblePosition = 71;
            ultraGridColumn72.Width = 50;
            ultraGridColumn73.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance89.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn73.CellAppearance = appearance89;
            appearance90.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn73.Header.Appearance = appearance90;
            ultraGridColumn73.Header.Caption = "横时";
            ultraGridColumn73.Header.VisiblePosition = 72;
            ultraGridColumn73.Width = 50;
            ultraGridColumn74.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance91.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn74.CellAppearance = appearance91;
            appearance92.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn74.Header.Appearance = appearance92;
            ultraGridColumn74.Header.Caption = "U冲";
            ultraGridColumn74.Header.VisiblePosition = 73;
            ultraGridColumn74.Width = 50;
            ultraGridColumn75.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance93.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn75.CellAppearance = appearance93;
            appearance94.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn75.Header.Appearance = appearance94;
            ultraGridColumn75.Header.Caption = "";
            ultraGridColumn75.Header.VisiblePosition = 74;
            ultraGridColumn75.Width = 50;
            ultraGridColumn76.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance95.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn76.CellAppearance = appearance95;
            appearance96.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn76.Header.Appearance = appearance96;
            ultraGridColumn76.Header.Caption = "AVG";
            ultraGridColumn76.Header.VisiblePosition = 75;
            ultraGridColumn76.Width = 50;
            ultraGridColumn77.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn77.Header.Caption = "纵向";
            ultraGridColumn77.Header.VisiblePosition = 76;
            ultraGridColumn77.Width = 50;
            ultraGridColumn78.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn78.Header.Caption = "U冲";
            ultraGridColumn78.Header.VisiblePosition = 77;
            ultraGridColumn78.Width = 50;
            ultraGridColumn79.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn79.Header.Caption = "";
            ultraGridColumn79.Header.VisiblePosition = 78;
            ultraGridColumn79.Width = 50;
            ultraGridColumn80.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance97.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn80.CellAppearance = appearance97;
            appearance98.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn80.Header.Appearance = appearance98;
            ultraGridColumn80.Header.Caption = "断面收缩率";
            ultraGridColumn80.Header.VisiblePosition = 79;
            ultraGridColumn80.Width = 50;
            ultraGridColumn81.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn81.Header.Caption = "Z向";
            ultraGridColumn81.Header.VisiblePosition = 80;
            ultraGridColumn81.Width = 50;
            ultraGridColumn82.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn82.Header.Caption = "断面";
            ultraGridColumn82.Header.VisiblePosition = 81;
            ultraGridColumn82.Width = 50;
            ultraGridColumn83.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn83.Header.Caption = "收缩率";
            ultraGridColumn83.Header.VisiblePosition = 82;
            ultraGridColumn83.Width = 50;
            ultraGridColumn84.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn84.Header.Caption = "AVG";
            ultraGridColumn84.Header.VisiblePosition = 83;
            ultraGridColumn84.Width = 50;
            ultraGridColumn85.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance99.BackColor = System.Drawing.Color.PaleGreen;
            ultraGridColumn85.CellAppearance = appearance99;
            appearance100.BackColor = System.Drawing.Color.LawnGreen;
            ultraGridColumn85.Header.Appearance = appearance100;
            ultraGridColumn85.Header.Caption = "最大力";
            ultraGridColumn85.Header.VisiblePosition = 84;
            ultraGridColumn85.Width = 50;
            ultraGridColumn86.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn86.Header.Caption = "冷顶锻";
            ultraGridColumn86.Header.VisiblePosition = 85;
            ultraGridColumn86.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86});
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance101.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance101.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance101.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance101;
            appearance102.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance102;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance103.BackColor2 = System.Drawing.SystemColors.Control;
            appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance103.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance103;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 63);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 670);
            this.ultraGrid1.TabIndex = 27;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // frmChem_Phy_Q
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmChem_Phy_Q";
            this.Text = "frmChem_Phy_Q";
            this.Load += new System.EventHandler(this.frmChem_Phy_Q_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmePL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 初始化基础信息
        /// <summary>
        /// Any failure closes the form. This runs inside Load, so the form shuts before it is used.
        /// </summary>
        private void getBaseInfos()
        {
            try
            {
                string error = "";
                // The column order in the select list matters: index 0 becomes the item data value
                // and index 1 its display text.
                object o_State = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                                                                       "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                                                                       "Select_Sort",
                                                                       new object[2] { "ID_, NAME_, MEMO, SORT_CODE", "SORT_CODE in ('5003')" },
                                                                       ref error);

                if (o_State != null)
                {
                    DataView oDV = ((DataSet)o_State).Tables[0].DefaultView;
                    for (int i = 0; i < oDV.Count; i++)
                    {
                        vl_Type.ValueListItems.Add(oDV[i][0].ToString(), oDV[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(error);
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }
        #endregion

        private void frmChem_Phy_Q_Load(object sender, System.EventArgs e)
        {

            getBaseInfos();
            // This must follow getBaseInfos; an empty list would leave raw values in the column.
            ultraGrid1.DisplayLayout.Bands[0].Columns["DETERMINANTSTATE"].ValueList = vl_Type;

            // Setting the index raises ulcmePL_ValueChanged, which loads the grades for this mill
            // before the user can query.
            ulcmePL.SelectedIndex = 0;
            saveFileDialog1.InitialDirectory = "C:\\";
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "tlbtnQuery":

                    // Value is the item's data value (for example "ZB1"), not the caption shown in
                    // the combo.
                    string strPL=  ulcmePL.Value.ToString();

                    string strDateTime2 = "", strDateTime1 = "", strSteelName = "", strBH1 = "", strBH2 = "";
                    
                    // Old rows are cleared before validation, so a rejected query still leaves the
                    // grid empty.
                    if ( this.ultraGrid1.DataSource is DataSet)
                       ((DataSet)this.ultraGrid1.DataSource).Tables[0].Rows.Clear();

                    // Both editors are capped at a fixed upper date, and the capped value is
                    // written back so the user sees it.
                    if (uldtpDate1.DateTime > new DateTime(2056, 8, 1))
                        uldtpDate1.DateTime = new DateTime(2056, 8, 1);
                    if (uldtpDate2.DateTime > new DateTime(2056, 8, 1))
                        uldtpDate2.DateTime = new DateTime(2056, 8, 1);

                    if (ulchkTime.Checked == true)
                    { 
                        if(uldtpDate1.DateTime > uldtpDate2.DateTime  )
                        {
                            MessageBox.Show("请选择正确的时间范围！");
                            uldtpDate2.Focus();
                            return;
                        }

                        // Days counts whole days of the difference. From the 1st to the 5th gives
                        // 4 and passes. From the 1st to the 6th gives 5 and is rejected. Because
                        // the end bound is stretched to 23:59:59, an accepted range covers at most
                        // five calendar days.
                        if ((uldtpDate2.DateTime - uldtpDate1.DateTime).Days > 4)
                        {
                            MessageBox.Show("查询时间的范围不可超过5天！");
                            uldtpDate2.Focus();
                            return;
                        }
                        // Whole-day bounds are built as text; the server receives strings, not
                        // DateTime values.
                        strDateTime1 = uldtpDate1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                        strDateTime2 = uldtpDate2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";

                    }
                    if (ulchkSteelName.Checked == true)
                    {
                        // Text is the bare grade name. The item's data value carries extra quotes
                        // and is not used here. An empty combo sends an empty string, the same as
                        // the unchecked case.
                        strSteelName = ulcmeSteelName.Text;
                    }
                    if (ulchkBH.Checked == true)
                    {
                        if (ultxtBH1.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的开始轧批号！");
                            ultxtBH1.Focus();
                            return;
                        }
                        if (ultxtBH2.Text.Trim() == "")
                        {
                            MessageBox.Show("请输入要查询的结束轧批号！");
                            ultxtBH2.Focus();
                            return;
                        }
                        // The trimmed, upper-cased values are written back to the boxes so the
                        // user sees exactly what is queried.
                        ultxtBH1.Text = ultxtBH1.Text.Trim().ToUpper();
                        ultxtBH2.Text = ultxtBH2.Text.Trim().ToUpper();

                        strBH1 = ultxtBH1.Text.Trim();
                        strBH2 = ultxtBH2.Text.Trim();
                    }


                    string error = "";


                    // These are six positional strings whose order must match the server method.
                    // An empty string stands for each filter that is not checked, and strPL is
                    // always sent.
                    object o_Value = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                                                                                      "Core.TelreNex.Server.ZLGL.Chem_Phy_Q",
                                                                                      "getData",
                                                                                      new object[] {
                                                                                        strPL,
                                                                                        strDateTime1,
                                                                                        strDateTime2,                                                                            
                                                                                        strSteelName,
                                                                                        strBH1,
                                                                                        strBH2},
                                                                                      ref error);

                    // A null result leaves the grid empty and shows the error text filled by the
                    // call.
                    if (o_Value != null)
                    {
                        ultraGrid1.DataSource = (DataSet)o_Value;
                    }
                    else
                    {
                        MessageBox.Show(error);
                    }

                    break;
                case "tlbtnExcel":
                    // The default name is built from the mill's display text, a fixed label and
                    // today's date as six digits in yyMMdd form.
                    saveFileDialog1.FileName = ulcmePL.Text + "_" + "成分力学" + DateTime.Now.ToString("yyMMdd") + ".xls";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string filename = saveFileDialog1.FileName;
                        // The grid is exported first, and then the file is started so the system
                        // opens it with its associated program. An exception from either step is
                        // not caught here.
                        ultraGridExcelExporter1.Export(ultraGrid1, filename);
                        ProcessStartInfo ps = new ProcessStartInfo(filename);
                        ps.WorkingDirectory = Path.GetDirectoryName(filename);
                        System.Diagnostics.Process.Start(ps);
                    }
                    break;
                case "tlbtnClose":
                    this.Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs whenever the mill changes, including when Load sets SelectedIndex, and refills the
        /// grade list for that mill. The previous list is cleared first; a failed call or an
        /// exception shows its message.
        /// </summary>
        private void ulcmePL_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                string error = "";
                ulcmeSteelName.Items.Clear();
                // The single argument is "4001" joined to the mill code, for example "4001ZB1".
                object o_Value = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                                                                                  "Core.TelreNex.Server.ZLGL.LiXue",
                                                                                  "getPLSteels",
                                                                                  new object[] {
                                                                                        "4001"+ulcmePL.Value.ToString()},
                                                                                  ref error);
                if (o_Value != null)
                {
                    DataView dv = ((DataSet)o_Value).Tables[0].DefaultView;
                    for (int i = 0; i <dv.Count; i++)
                    {
                        // The data value wraps the name in single quotes, while the display text,
                        // which the query reads, stays unquoted.
                        ulcmeSteelName.Items.Add( "'" + dv[i][0].ToString() + "'", dv[i][0].ToString());
                    }
                    // Picking the first grade keeps Text non-empty when grades exist; with no
                    // rows, nothing is selected.
                    if (ulcmeSteelName.Items.Count > 0)
                        ulcmeSteelName.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(error);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
