/*
 * Declares the report form on frmNormalRptBase; the constructor only builds the designer layout.
 */
using Core.Mes.ClientFrameWork;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork.BaseFrame;
using Infragistics;

namespace Core.TelreNex.Client.ZLGL.Report
{
    public partial class BilletJudgeReportForm : frmNormalRptBase
    {
        public BilletJudgeReportForm()
        {
            // Must run first: it creates the grid columns and wires the Load handler that reads
            // them.
            InitializeComponent();
        }
    }
}
