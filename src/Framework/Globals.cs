using System;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Core.TelreNex.Client.ZLGL.Common
{
    public class Globals
    {
        /// <summary>用数据集第一个表填充下拉框：第 0 列为值，第 1 列为显示文本。</summary>
        public static void FillComboEditor(ref UltraComboEditor combo, DataSet ds)
        {
            combo.Items.Clear();
            // Only the first table is read. A DataSet with no tables throws here.
            foreach (DataRow dr in ds.Tables[0].Rows)
                combo.Items.Add(dr[0], dr[1].ToString());
        }

        /// <summary>同 FillComboEditor，但第一项为空项。</summary>
        public static void FillComboEditor_HaveEmpty(ref UltraComboEditor combo, DataSet ds)
        {
            FillComboEditor(ref combo, ds);
            // The blank item is inserted after filling so that it sits at index 0, above the data
            // rows.
            combo.Items.Insert(0, new ValueListItem("", ""));
        }
    }
}
