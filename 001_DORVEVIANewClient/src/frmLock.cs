using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 锁屏窗口：输入当前账号的密码，经服务器验证后解锁
    /// </summary>
    public class frmLock : Form
    {
        private frmMain main;
        private string ServerUrl;
        private TextBox txt_pwd = new TextBox();

        public frmLock(frmMain main, string serverUrl)
        {
            this.main = main;
            this.ServerUrl = serverUrl;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(104, 165, 211);
            this.ClientSize = new Size(420, 200);
            Label lab_Text = new Label();
            lab_Text.ForeColor = Color.White;
            lab_Text.Font = new Font("微软雅黑", 12F);
            lab_Text.Location = new Point(30, 30);
            lab_Text.Size = new Size(360, 30);
            lab_Text.Text = "系统已锁定，请输入" + main.UserName + "的密码解锁";
            this.Controls.Add(lab_Text);
            txt_pwd.Name = "txt_pwd";
            txt_pwd.PasswordChar = '*';
            txt_pwd.Font = new Font("微软雅黑", 12F);
            txt_pwd.Location = new Point(30, 80);
            txt_pwd.Size = new Size(360, 30);
            this.Controls.Add(txt_pwd);
            Button btn_Unlock = new Button();
            btn_Unlock.Name = "btn_Unlock";
            btn_Unlock.Text = "解锁";
            btn_Unlock.BackColor = Color.White;
            btn_Unlock.Location = new Point(290, 140);
            btn_Unlock.Size = new Size(100, 32);
            btn_Unlock.Click += new EventHandler(btn_Unlock_Click);
            this.Controls.Add(btn_Unlock);
            this.AcceptButton = btn_Unlock;
        }

        private void btn_Unlock_Click(object sender, EventArgs e)
        {
            if (txt_pwd.Text == "")
            {
                new frmMsg("系统提示", "请输入密码", false).ShowDialog();
                return;
            }
            string data = Common.PostUrl(ServerUrl + "/WebBrowser/GetLoginPostCrust", "CompanyID=" + main.CompanyID + "&UserName=" + Uri.EscapeDataString(main.UserName) + "&password=" + Uri.EscapeDataString(txt_pwd.Text) + "&StationID=");
            if (data.Contains("无法解析") || data.Contains("远程服务器返回错误") || data.Contains("无法连接到远程服务器"))
            {
                new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false).ShowDialog();
            }
            else if (data.Split('|')[0] != "false")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                txt_pwd.Text = "";
                new frmMsg("系统提示", "密码错误，请重新输入", false).ShowDialog();
            }
        }
    }
}
