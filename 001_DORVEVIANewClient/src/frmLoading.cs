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
    }
}
