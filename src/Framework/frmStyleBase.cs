using System;
using Core.Mes.ClientFrameWork.BaseFrame;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>质量管理各报表窗体的基类。</summary>
    public class frmStyleBase : FrmBase
    {
    }
}
