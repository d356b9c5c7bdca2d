using System;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 登录窗口：一次显示一个登录子界面（绑定企业码、注册、登录、找回密码等）
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// 下一个要显示的子界面的完整类型名
        /// </summary>
        public static string ChangeFormName = "";
        /// <summary>
        /// 用 ChangeFormName 的新实例替换当前子界面
        /// </summary>
        public static MethodInvoker ChangeSonForm;
        public static string UserName = "";
        public static string PassWord = "";
        public static string ServerUrl = "";
        public static int TimeOut = 10;
        public static string data = "";
        public static string CompanyID = "";

        private static frmLogin current;
        private Form sonForm;

        public frmLogin()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            current = this;
            ChangeSonForm = ShowSonForm;
            XmlFiles xml = new XmlFiles(Application.StartupPath + "\\UserInfo.xml");
            ChangeFormName = xml.SelectSingleNode("/Servers/ServerKey") == null ? "DORVEVIA.NewClient.frmBindCompanyCode" : "DORVEVIA.NewClient.frmSonLogin";
            ShowSonForm();
        }

        private void ShowSonForm()
        {
            Form oldForm = sonForm;
            sonForm = (Form)Activator.CreateInstance(Type.GetType(ChangeFormName));
            sonForm.TopLevel = false;
            sonForm.Location = new System.Drawing.Point(0, 0);
            this.ClientSize = sonForm.Size;
            this.Text = sonForm.Text;
            this.Controls.Add(sonForm);
            sonForm.Show();
            sonForm.BringToFront();
            if (oldForm != null)
            {
                //旧界面可能正在处理自己的事件，稍后释放
                oldForm.Hide();
                this.BeginInvoke(new MethodInvoker(oldForm.Dispose));
            }
        }

        /// <summary>
        /// 登录成功，关闭登录窗口
        /// </summary>
        public static void CloseLogin()
        {
            current.DialogResult = DialogResult.OK;
            //Mono 在“登录中”窗口（另一线程的模态窗口）关闭前禁用本窗口，此时本窗口不响应关闭，重试到关闭为止
            current.Close();
            while (!current.IsDisposed)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                current.Close();
            }
        }
    }
}
