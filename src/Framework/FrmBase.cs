using System;
using System.Windows.Forms;

namespace Core.Mes.ClientFrameWork.BaseFrame
{
    /// <summary>客户端所有功能窗体的基类：宿主打开窗体时设置 Key（如 "YieldReport@GX1"），QueryStrings 为 Key 按 '@' 拆分的各段。</summary>
    public class FrmBase : Form
    {
        private string _key = "";

        public string Key
        {
            get { return _key; }
            set { _key = value ?? ""; }
        }

        public string[] QueryStrings
        {
            // A Key without '@' gives a one-element array, so reading QueryStrings[1] throws.
            get { return _key.Split('@'); }
        }
    }
}
