namespace Core.TelreNex.Client.ZLGL.Report
{
    using Core.TelreNex.Client.ZLGL.Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmNormalRptBase : frmStyleBase
    {
        private IContainer components;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        protected UltraGroupBox ultraGroupBox1;
        protected UltraGrid ultraGrid1;

        protected SaveFileDialog saveFileDialog1;

        protected UltraGridExcelExporter ultraGridExcelExporter1;

        protected UltraToolbarsManager ultraToolbarsManager1;
		protected Panel panel1;
        public frmNormalRptBase()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraToolbar ultraToolbar = new UltraToolbar("UltraToolbar1");
            ButtonTool tool = new ButtonTool("tlbtnQuery");
            ButtonTool tool2 = new ButtonTool("tlbtnExcel");
            ButtonTool tool3 = new ButtonTool("tlbtnClose");
            ButtonTool tool4 = new ButtonTool("tlbtnQuery");
            ButtonTool tool5 = new ButtonTool("tlbtnExcel");
            ButtonTool tool6 = new ButtonTool("tlbtnClose");
            this.ultraGrid1 = new UltraGrid();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter();
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this.panel1 = new Panel();
            this._panel1_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.ultraGrid1.BeginInit();
            this.ultraGroupBox1.BeginInit();
            this.ultraToolbarsManager1.BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance.BackColor = SystemColors.ActiveBorder;
            appearance.BackColor2 = SystemColors.ControlDark;
            appearance.BackGradientStyle = GradientStyle.Vertical;
            appearance.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance;
            appearance2.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 35;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 63);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1012, 670);
            this.ultraGrid1.TabIndex = 30;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 38);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 29;
            this.saveFileDialog1.Filter = "xls文件 (*.xls)|*.xls";
            this.ultraGridExcelExporter1.BeginExport += new BeginExportEventHandler(this.ultraGridExcelExporter1_BeginExport);
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar.DockedColumn = 0;
            ultraToolbar.DockedRow = 0;
            ultraToolbar.Text = "UltraToolbar1";
            tool2.InstanceProps.IsFirstInGroup = true;
            tool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar.Tools.AddRange(new ToolBase[] { tool, tool2, tool3 });
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar });
            tool4.SharedProps.Caption = "查询(&Q)";
            tool4.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool5.SharedProps.Caption = "导出Xls(&X)";
            tool5.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool6.SharedProps.Caption = "关闭(&C)";
            tool6.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool4, tool5, tool6 });
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 25);
            this.panel1.TabIndex = 28;
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1012, 24);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1012, 24);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1012, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(1012, 733);
            base.Controls.Add(this.ultraGrid1);
            base.Controls.Add(this.ultraGroupBox1);
            base.Controls.Add(this.panel1);
            base.Name = "frmNormalRptBase";
            this.Text = "frmNormalRptBase";
            this.ultraGrid1.EndInit();
            this.ultraGroupBox1.EndInit();
            this.ultraToolbarsManager1.EndInit();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void ultraGridExcelExporter1_BeginExport(object sender, BeginExportEventArgs e)
        {
        }

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			string key = e.Tool.Key;
			if (key != null)
			{
				if (!(key == "tlbtnQuery"))
				{
				    if (!(key == "tlbtnExcel"))
					{
						if (key == "tlbtnClose")
						{
							base.Close();
						}
					}
					else
					{
						this.ToExcel();
					}
					return;
				}
				this.DoQuery();
			}
		}

		protected virtual void DoQuery()
		{
		}

		protected virtual void ToExcel()
		{
			this.saveFileDialog1.FileName = this.Text + DateTime.Now.ToString("yyMMdd") + ".xls";

			if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string excelFile = this.saveFileDialog1.FileName;

				this.ultraGridExcelExporter1.Export(this.ultraGrid1, excelFile);

				ProcessStartInfo startInfo = new ProcessStartInfo(excelFile);
                startInfo.WorkingDirectory = Path.GetDirectoryName(excelFile);
				Process.Start(startInfo)?.Dispose();
			}
		}
    }
}
