/*
 * A form with buttons only. 通过 sets the case to 审查通过 and 不通过 sends it back to 调解中, each with its
 * own progress text, and either one closes with OK only if SaveCase succeeds.
 */
using System.Windows.Forms;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 结案审查：通过则审查通过，不通过则退回调解中
    /// </summary>
    public class FrmSFB008 : FrmCaseBase
    {
        public FrmSFB008()
        {
            this.Text = "结案审查";
            this.ClientSize = new System.Drawing.Size(640, 160);
            AddButton("取消(&C)", (sender, e) => this.DialogResult = DialogResult.Cancel);
            AddButton("不通过", (sender, e) =>
            {
                if (SaveCase(案件状态.调解中, "★★★")) this.DialogResult = DialogResult.OK;
            });
            AddButton("通过", (sender, e) =>
            {
                if (SaveCase(案件状态.审查通过, "★★★★★")) this.DialogResult = DialogResult.OK;
            });
        }
    }
}
