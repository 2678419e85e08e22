/*
 * A WinForms report form that shows quality-loss statistics in a grid and can export them to a
 * formatted Excel sheet. Toolbar clicks go through ultlbrmPZGG_ToolClick. Query runs QueryData,
 * which builds one Oracle SQL string from four unioned subqueries, optionally filtered by the date
 * range. It sends that string to a remote server method, binds the first result table to the grid
 * and lays the columns out in a single row. Export first writes the grid to an .xls file, then
 * ExportData opens that file in Excel through COM and adds title, date and signature lines.
 * Because export reads its column and row counts from the grid, a query should run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Excel;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;


namespace Core.TelreNex.Client.ZLGL.Report
{
    /// <summary>
    /// 质量损失统计
    /// </summary>
    public class frmTongJi_ZLSS : frmStyleBase
    {
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// The toolbar manager whose ToolClick event drives every user action on this form.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmPZGG;
        /// <summary>
        /// Writes the grid's current contents to the .xls file that ExportData then reopens in
        /// Excel.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ulGridPHGGExport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_E;
        /// <summary>
        /// When unchecked, QueryData drops every date condition and counts all rows.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBYSJ;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteBYSJ_S;
        /// <summary>
        /// Holds the query result, and is the source for both export steps.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridShowData;

        /// <summary>
        /// Owns the toolbar manager, so disposing this container also releases the manager.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmTongJi_ZLSS()
        {
            // Builds the controls and wires the ToolClick and Load handlers.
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


        /// <summary>
        /// Only buttonTool1 to buttonTool3 (keys tlbtnQuery, tlbtnXLS, tlbtnClose) are placed on
        /// the toolbar; buttonTool4 to buttonTool10 are the manager-level tools that supply
        /// captions, and the add, edit, delete and OK keys appear on no toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultlbrmPZGG = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uldteBYSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uldteBYSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulchkBYSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulGridPHGGExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ulgridShowData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraToolbarsDockArea4);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this.ultraToolbarsDockArea3);
            this.panel1.Controls.Add(this.ultraToolbarsDockArea1);
            this.panel1.Controls.Add(this.ultraToolbarsDockArea2);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1056, 25);
            this.panel1.TabIndex = 5;
            // 
            // ultraToolbarsDockArea4
            // 
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(1056, 46);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // ultlbrmPZGG
            // 
            this.ultlbrmPZGG.DesignerFlags = 1;
            this.ultlbrmPZGG.DockWithinContainer = this.panel1;
            this.ultlbrmPZGG.LockToolbars = true;
            this.ultlbrmPZGG.ShowFullMenusDelay = 500;
            this.ultlbrmPZGG.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultlbrmPZGG.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "增加(&A)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedProps.Caption = "修改(&E)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedProps.Caption = "删除(&D)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool7.SharedProps.Caption = "查询(&Q)";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool8.SharedProps.Caption = "关闭(&C)";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool9.SharedProps.Caption = "确定(&O)";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool10.SharedProps.Caption = "导出到Excel(&X)";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultlbrmPZGG.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.ultlbrmPZGG.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmPZGG_ToolClick);
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1056, 46);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // ultraToolbarsDockArea3
            // 
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 46);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // ultraToolbarsDockArea1
            // 
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 23);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(1056, 23);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // ultraToolbarsDockArea2
            // 
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 25);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(1056, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1056, 23);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1056, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultlbrmPZGG;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_E);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uldteBYSJ_S);
            this.ultraGroupBox1.Controls.Add(this.ulchkBYSJ);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1056, 47);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 14;
            // 
            // uldteBYSJ_E
            // 
            this.uldteBYSJ_E.FormatString = "";
            this.uldteBYSJ_E.Location = new System.Drawing.Point(248, 14);
            this.uldteBYSJ_E.MaskInput = "yyyy-mm-dd";
            this.uldteBYSJ_E.Name = "uldteBYSJ_E";
            this.uldteBYSJ_E.Size = new System.Drawing.Size(112, 21);
            this.uldteBYSJ_E.TabIndex = 108;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(232, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel1.TabIndex = 107;
            this.ultraLabel1.Text = "-";
            // 
            // uldteBYSJ_S
            // 
            this.uldteBYSJ_S.FormatString = "";
            this.uldteBYSJ_S.Location = new System.Drawing.Point(112, 14);
            this.uldteBYSJ_S.MaskInput = "yyyy-mm-dd";
            this.uldteBYSJ_S.Name = "uldteBYSJ_S";
            this.uldteBYSJ_S.Size = new System.Drawing.Size(112, 21);
            this.uldteBYSJ_S.TabIndex = 94;
            // 
            // ulchkBYSJ
            // 
            this.ulchkBYSJ.BackColor = System.Drawing.Color.Transparent;
            this.ulchkBYSJ.Checked = true;
            this.ulchkBYSJ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ulchkBYSJ.Location = new System.Drawing.Point(21, 15);
            this.ulchkBYSJ.Name = "ulchkBYSJ";
            this.ulchkBYSJ.Size = new System.Drawing.Size(87, 20);
            this.ulchkBYSJ.TabIndex = 93;
            this.ulchkBYSJ.Text = "统计时间段";
            // 
            // ulgridShowData
            // 
            this.ulgridShowData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridShowData.DisplayLayout.GroupByBox.Hidden = true;
            this.ulgridShowData.DisplayLayout.GroupByBox.Prompt = "将表头拖放到这里可以进行分组";
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ulgridShowData.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ulgridShowData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridShowData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ulgridShowData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ulgridShowData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridShowData.Location = new System.Drawing.Point(0, 72);
            this.ulgridShowData.Name = "ulgridShowData";
            this.ulgridShowData.Size = new System.Drawing.Size(1056, 574);
            this.ulgridShowData.TabIndex = 118;
            this.ulgridShowData.Text = "ultraGrid1";
            // 
            // frmTongJi_ZLSS
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1056, 646);
            this.Controls.Add(this.ulgridShowData);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmTongJi_ZLSS";
            this.Text = "质量损失统计";
            this.Load += new System.EventHandler(this.frmTongJi_ZLSS_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmPZGG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteBYSJ_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridShowData)).EndInit();
            this.ResumeLayout(false);

        }

        #region 窗体加载事件
        /// <summary>
        /// Does nothing, so the grid stays empty until Query is clicked.
        /// </summary>
        private void frmTongJi_ZLSS_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 查询操作
        //查询操作
        private void QueryData()
        {
            try
            {
                // Filled through ref by the remote call; any non-empty text is treated as failure.
                string as_Message = "";
                //钢质次
                string strCLQK = "";
                //工艺次
                string strJZ = "";
                //轧废
                string strHG = "";
                //复验
                string strFY = "";
                //统计时间
                string timeWhere = "";
                string timeGroupBy = "";
                string strSQL = "";

                // ToolClick also resets the cursor after this method returns, which matters on the
                // early-return error path.
                this.Cursor = Cursors.WaitCursor;
                DataSet rtn;

                string as_StartTime;
                string as_EndTime;
                DateTime adtm_CreateTime;
                // Only the date part of each editor is kept, so a time of day picked in the editor
                // has no effect on the range.
                adtm_CreateTime = uldteBYSJ_S.DateTime.Date;
                as_StartTime = adtm_CreateTime.ToString("yyyy-MM-dd");
                adtm_CreateTime = uldteBYSJ_E.DateTime.Date;
                as_EndTime = adtm_CreateTime.ToString("yyyy-MM-dd");

                // Both sides are truncated to whole days, so BETWEEN includes every record from
                // the start day through the entire end day; the dates are spliced into the SQL
                // text as yyyy-MM-dd.
                timeWhere = " and to_date(to_char(CREATTIME,'yyyy-MM-dd'),'yyyy-MM-dd') between to_date('" + as_StartTime +
                    "','yyyy-MM-dd') and to_date('" + as_EndTime + "','yyyy-MM-dd')";
                // The retest subquery builds its own condition on RECODETIME from the same
                // checkbox, since its table has no CREATTIME.
                if (!ulchkBYSJ.Checked)
                    timeWhere = "";

                //钢质次-厚板
                strCLQK = "select '厚板' CX,'钢质次' CPMC,null ZLHJ,null JEHJ,null FPSS,null JEFP,null FYSL,null JEFY,sum(THEORYWEIGHT) WBSS,null JEWBSS " +
                    " from KCH_TURNOFFLIST where LENGTH>=6000 and PRODUCTSTATUS='512301' and facequality='512602' " +
                    " and substr(Bugreason,1,8)='4124HB1Z'" + timeWhere + " group by '厚板','钢质次'";
                //工艺次-厚板
                strJZ = "select '厚板' CX,'工艺次' CPMC,null ZLHJ,null JEHJ,sum(THEORYWEIGHT) FPSS,null JEFP,null FYSL,null JEFY,null WBSS,null JEWBSS" +
                    " from KCH_TURNOFFLIST where LENGTH>=6000 and PRODUCTSTATUS='512301' and " +
                    "(((Bugreason is null or substr(Bugreason,1,8)<>'4124HB1G') and DETERMINANTRESULT LIKE '401403%') " +
                    "or (facequality='512602' and substr(Bugreason,1,8)='4124HB1G' and Bugreason<>'4124HB1G12')) " + timeWhere;
                // Grouping on constants collapses each subquery to a single summed row.
                timeGroupBy = " group by '厚板','工艺次'";
                strJZ = strJZ + timeGroupBy;
                //轧废-厚板
                strHG = "select '厚板' CX,'轧废' CPMC,null ZLHJ,null JEHJ,sum(THEORYWEIGHT) FPSS,null JEFP,null FYSL,null JEFY,null WBSS,null JEWBSS" +
                    " from KCH_TURNOFFLIST where PRODUCTSTATUS='512301' and facequality='512602' and Bugreason='4124HB1G12'" + timeWhere;
                strHG = strHG + " group by '厚板','轧废'";
                //复验
                strFY = strFY + "select '厚板' CX,'复验' CPMC,null ZLHJ,null JEHJ,null FPSS,null JEFP,count(P_MB_CB_ID) FYSL,null JEFY,null WBSS,null JEWBSS " +
                    "from lh_mechanics_main_rec E where (E.SAMPLINGTYPE='400202' or E.SAMPLINGTYPE='400205') " +
                    (ulchkBYSJ.Checked ? "and to_date(to_char(RECODETIME,'yyyy-MM-dd'),'yyyy-MM-dd') between to_date('" + as_StartTime +
                    "','yyyy-MM-dd') and to_date('" + as_EndTime + "','yyyy-MM-dd') " : "") + "group by '厚板','复验'";

                // All four subqueries return the same ten columns, null except one measure:
                // steel-quality fills WBSS, process and rolling-scrap fill FPSS, retest fills the
                // FYSL count. The outer query sums per category, and total tonnes = nvl(sum
                // FPSS,0)+nvl(sum WBSS,0). A process row with FPSS 12.5 shows a total of 12.5,
                // while the retest row shows 0. The money columns and the two judgement-change
                // columns stay null. Quoted aliases become the Chinese grid headers.
                strSQL = "select CX 产地,CPMC 产品名称,nvl(sum(FPSS),0)+nvl(sum(WBSS),0) \"" + "总量合计(吨)" + "\",sum(JEHJ) \"" + "总量合计(元)" + "\",sum(FPSS) \""
                    + "废品损失(吨)" + "\",sum(JEFP) \"" + "废品损失(元)" + "\",sum(FYSL) \"" + "复样试样数(个)" + "\",sum(JEFY) \"" + "复样试样数(元)" + "\",null \"" + "改判损失(吨)" + "\",null \"" +
                "改判损失(元)" + "\",sum(WBSS) \"" + "外部损失(吨)" + "\",sum(JEWBSS) \"" + "外部损失(元)" + "\" FROM ((" + strHG + ") union (" + strJZ + ") union (" + strCLQK + ") union (" + strFY + "))" +
                " group by CX,CPMC";

                // The result is cast with as, so a non-DataSet result becomes null; with an empty
                // message it would then throw at Tables[0] and land in the catch.
                rtn = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.Report_XiaoHao", "ExecuteQuerySQL", new object[] { strSQL }, ref as_Message) as DataSet;
                if (as_Message != "")
                {
                    // Returns with the wait cursor still set; the caller restores it.
                    MessageBox.Show(as_Message);
                    return;
                }

                this.ulgridShowData.DataSource = rtn.Tables[0];
                // Row layout must be on for the OriginX, OriginY and Span settings below to take
                // effect.
                this.ulgridShowData.DisplayLayout.Bands[0].UseRowLayout = true;
                this.ulgridShowData.DisplayLayout.Bands[0].Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;

                // The first column is placed at cell (0,0) separately, because the loop starts at
                // index 1.
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.OriginX = 0;
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.OriginY = 0;
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.SpanX = 1;
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[0].RowLayoutColumnInfo.SpanY = 1;

                // Places each column i at cell (i,0) with a 1x1 span, giving a single header row
                // in query order, each 100 wide.
                for (int i = 1; i < this.ulgridShowData.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
                    this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                    this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                    this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                    this.ulgridShowData.DisplayLayout.Bands[0].Columns[i].Width = 100;
                }
                // Runs after the loop so these two narrower widths for region and product name are
                // not overwritten.
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[0].Width = 45;
                this.ulgridShowData.DisplayLayout.Bands[0].Columns[1].Width = 70;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        //菜单栏事件
        private void ultlbrmPZGG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "tlbtnQuery":
                        // QueryData sets and clears the cursor itself too; setting it here covers
                        // its early return.
                        this.Cursor = Cursors.WaitCursor;
                        QueryData();
                        this.Cursor = Cursors.Default;
                        break;
                    case "tlbtnXLS":
                        // A fixed file name in the current working directory, so each export
                        // targets the same path.
                        string exportedFilePath = string.Format(Directory.GetCurrentDirectory() + @"\{0}.xls", "质量损失统计表");
                        ulGridPHGGExport.Export(this.ulgridShowData, exportedFilePath);
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(exportedFilePath);
                        info.WorkingDirectory = System.IO.Path.GetDirectoryName(exportedFilePath);
                        // Reopens the just-exported file in Excel to add the report layout.
                        ExportData(exportedFilePath);
                        break;
                    case "tlbtnClose":
                        this.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches failures from export and close; query errors are already handled inside
                // QueryData.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void ExportData(string strFileName)
        {
            int columnNumber = 0;
            int rowNumber = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Starts Excel through COM interop, so Excel must be installed on the client.
                Excel.ApplicationClass objExcel = new Excel.ApplicationClass();
                objExcel.Application.Workbooks.Open(strFileName,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // Counts bound data columns, which is 12 for the query's aliases; columnNumber-1
                // and columnNumber then address the last two columns.
                columnNumber = ulgridShowData.DisplayLayout.Bands[0].Columns.BoundColumnsCount;
                // Number of grid rows. After the two inserted rows, the code treats row 3 as
                // headers and rows 4 onward as data. With 4 rows, data fills rows 4 to 7 and
                // 5+rowNumber = 9 is the signature line.
                rowNumber = ulgridShowData.Rows.Count;
                objExcel.Visible = true;

                // Inserting twice at row 1 pushes the exported content down two rows, freeing rows
                // 1 and 2 for the title and unit/date line.
                Excel.Range range = objExcel.get_Range(objExcel.Cells[1, 2], objExcel.Cells[1, 2]);
                range.EntireRow.Insert(1);
                range.EntireRow.Insert(1);
                //添加头标题
                objExcel.Cells[1, 1] = "质  量  损  失  统  计  表";
                objExcel.Cells[2, 1] = "填报单位：检测中心轧检车间";
                // With 12 columns this lands in column 11, and that cell is later merged with
                // column 12.
                objExcel.Cells[2, columnNumber - 1] = DateTime.Today.ToShortDateString();
                objExcel.Cells[5 + rowNumber, 2] = "审核人：";
                objExcel.Cells[5 + rowNumber, 4] = "填表人：";
                objExcel.Cells[5 + rowNumber, 6] = "填报时间：";
                objExcel.Cells[5 + rowNumber, 7] = DateTime.Today.ToShortDateString();
                // Displays the row-2 date as year and month only.
                objExcel.get_Range(objExcel.Cells[2, columnNumber - 1], objExcel.Cells[2, columnNumber]).NumberFormatLocal = "yyyy年m月";
                objExcel.get_Range(objExcel.Cells[5 + rowNumber, 7], objExcel.Cells[5 + rowNumber, 7]).NumberFormatLocal = "yyyy年m月d日";
                //设置样式
                //第1行
                Excel.Range range1 = objExcel.get_Range(objExcel.Cells[1, 1], objExcel.Cells[1, columnNumber]);
                range1.Select();
                range1.RowHeight = 45;
                range1.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range1.VerticalAlignment = 3;
                range1.WrapText = true;
                range1.Orientation = 0;
                range1.AddIndent = false;
                range1.ShrinkToFit = false;
                range1.MergeCells = true;
                range1.Merge(0);
                range1.Font.Size = 20;
                range1.Interior.ColorIndex = null;

                //第2行
                range1 = objExcel.get_Range(objExcel.Cells[2, 1], objExcel.Cells[2, 1]);

                // Applies only to the first cell of row 2, which holds the reporting-unit text.
                range1.Font.Size = 13;
                //倒数第1行
                range1 = objExcel.get_Range(objExcel.Cells[5 + rowNumber, 7], objExcel.Cells[5 + rowNumber, columnNumber]);
                range1.MergeCells = true;
                range1.Merge(0);
                //第2行
                range1 = objExcel.get_Range(objExcel.Cells[2, columnNumber - 1], objExcel.Cells[2, columnNumber]);
                range1.Select();
                range1.RowHeight = 22;
                range1.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range1.VerticalAlignment = 3;
                range1.WrapText = true;
                range1.Orientation = 0;
                range1.AddIndent = false;
                range1.ShrinkToFit = false;
                range1.MergeCells = true;
                range1.Merge(0);
                range1.Font.Size = 13;
                range1.Interior.ColorIndex = null;

                //第3行
                range1 = objExcel.get_Range(objExcel.Cells[3, 1], objExcel.Cells[3, columnNumber]);
                range1.RowHeight = 42;
                // Sets column width for every column in the span, so all data columns become 12.5
                // wide.
                range1.ColumnWidth = 12.5;
                range1.Interior.ColorIndex = null;
                range1.Font.Size = 13;
                range1.WrapText = true;
                range1.Orientation = 0;
                range1.AddIndent = false;
                range1.ShrinkToFit = false;
                //从第4行开始
                range1 = objExcel.get_Range(objExcel.Cells[4, 1], objExcel.Cells[5 + rowNumber, columnNumber]);
                range1.Select();
                range1.Font.Size = 13;
                range1.RowHeight = 21;
                range1.Interior.ColorIndex = null;
                range1.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // Leaves Excel open and visible for the user; the workbook is not saved here.
                objExcel.Visible = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Excel may already be open at this point; only the cursor is reset and the error
                // text is shown.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
