using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 消息提示窗口
    /// </summary>
    public class frmMsg : Form
    {
        public frmMsg(string title, string message, bool showCancel)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 180);
            this.Text = title;
            Label lab_Title = new Label();
            lab_Title.Dock = DockStyle.Top;
            lab_Title.Height = 30;
            lab_Title.BackColor = Color.FromArgb(104, 165, 211);
            lab_Title.ForeColor = Color.White;
            lab_Title.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold);
            lab_Title.TextAlign = ContentAlignment.MiddleLeft;
            lab_Title.Text = title;
            this.Controls.Add(lab_Title);
            Label lab_Message = new Label();
            lab_Message.Name = "lab_Message";
            lab_Message.Font = new Font("微软雅黑", 10.5F);
            lab_Message.Location = new Point(20, 45);
            lab_Message.Size = new Size(360, 80);
            lab_Message.Text = message;
            this.Controls.Add(lab_Message);
            Button btn_OK = new Button();
            btn_OK.Text = "确定";
            btn_OK.DialogResult = DialogResult.OK;
            btn_OK.Location = new Point(showCancel ? 200 : 290, 135);
            this.Controls.Add(btn_OK);
            this.AcceptButton = btn_OK;
            if (showCancel)
            {
                Button btn_Cancel = new Button();
                btn_Cancel.Text = "取消";
                btn_Cancel.DialogResult = DialogResult.Cancel;
                btn_Cancel.Location = new Point(290, 135);
                this.Controls.Add(btn_Cancel);
                this.CancelButton = btn_Cancel;
            }
        }
    }
}
