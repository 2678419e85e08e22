// Stand-in for the Infragistics WinForms grid Excel exporter and print preview dialog, written from the callers in src/.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class BeginExportEventArgs : EventArgs { }
    public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

    public class UltraGridExcelExporter : Component
    {
        public event BeginExportEventHandler BeginExport;
        public void Export(UltraGrid grid, string fileName)
        {
            BeginExport?.Invoke(this, new BeginExportEventArgs());
        }
    }
}

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog(IContainer container) { container.Add(this); }
    }
}

namespace Infragistics.Win.UltraWinPrintPreviewDialog
{
    // The screens only import this namespace; a namespace needs a type to exist.
    public class UltraPrintPreviewControl { }
}
