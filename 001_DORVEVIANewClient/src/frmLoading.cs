using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 加载提示窗口
    /// </summary>
    public class frmLoading : Form
    {
        public frmLoading(string text)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.FromArgb(104, 165, 211);
            this.ClientSize = new Size(260, 60);
            Label lab_Text = new Label();
            lab_Text.Dock = DockStyle.Fill;
            lab_Text.ForeColor = Color.White;
            lab_Text.Font = new Font("微软雅黑", 12F);
            lab_Text.TextAlign = ContentAlignment.MiddleCenter;
            lab_Text.Text = text;
            this.Controls.Add(lab_Text);
        }

        /// <summary>
        /// 窗口在自己的线程上显示、由另一线程关闭；Mono 关闭模态窗口时会在本线程重新启用其他线程的窗口
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            bool check = CheckForIllegalCrossThreadCalls;
            CheckForIllegalCrossThreadCalls = false;
            base.OnFormClosed(e);
            CheckForIllegalCrossThreadCalls = check;
        }
    }
}
