/*
 * Shows the progress of a server-side company registration as an eight-step checklist, then
 * displays the company code the server hands back. Once the form is shown, a two-second timer
 * polls GetStep with the static LoadText and LoadType, and each numeric reply lights the checklist
 * up to that step. A reply of 7 stops polling, fetches the code from RemoveStep with up to two
 * retries, stores it encrypted in UserInfo.xml and starts a one-second countdown back to the login
 * child form. Replies of 8 and above end with a message and a switch to another child form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    public partial class frmRegLoading : Form
    {
        public frmRegLoading()
        {
            InitializeComponent();
            AutoReSizeForm.SetFormSize(this);
        }

        /// <summary>
        /// Static, so every instance shares them; both must be set before the form is shown because
        /// each poll sends them, and Uri.EscapeDataString throws on a null LoadText.
        /// </summary>
        public static int LoadType { get; set; }
        public static string LoadText { get; set; }

        ConfigModel configs = new ConfigModel(false);
        /// <summary>
        /// The success branch of the polling handler writes the encrypted company code into this
        /// file.
        /// </summary>
        string xmlPath = Application.StartupPath + "\\UserInfo.xml";

        /// <summary>
        /// Seconds left on the return-to-login countdown, lowered by one on each timer_reg_retlogin
        /// tick.
        /// </summary>
        int retloginNum = 10;
        int errorNum = 1;
        private void timer_reg_retlogin_Tick(object sender, EventArgs e)
        {
            // Example: starting from 10, ticks one to ten bring it to 0 and show 0, and the
            // eleventh tick stops the timer and switches forms, so the switch comes about 11
            // seconds after the countdown starts.
            if (retloginNum == 0)
            {
                timer_reg_retlogin.Stop();
                // ChangeFormName is set first and ChangeSonForm called after it, the same pair
                // used at every exit in this file.
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmSonLogin";
                frmLogin.ChangeSonForm();
            }
            else
            {
                retloginNum--;
            }
            // Runs on every tick, including the last, so the label reads 0 when the switch
            // happens.
            lab_reg_load_retlogin.Text = string.Format("（{0}）秒自动返回登陆", retloginNum);
        }
        private void timer_reg_loading_Tick(object sender, EventArgs e)
        {
            // Asks the server for the current step of the registration named by LoadText.
            string html = Common.PostUrl(string.Format("{0}/WebBrowser/GetStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
            int n = 0;
            // A reply that is not a whole number leaves n at 0, and 0 or a negative value matches
            // no branch, so polling simply continues on the next tick.
            int.TryParse(html, out n);
            // Branches 1 to 6 each light steps 1 through n, e.g. a reply of 3 shows the first
            // three icons and turns their labels blue; nothing is reset, so a lower later reply
            // leaves higher steps lit.
            if(n==1)
            {
                pic_reg_load_1.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
            }
            else if(n == 2)
            {
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
            }
            else if(n == 3)
            {
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                pic_reg_load_3.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_3.ForeColor = Color.FromName("DodgerBlue");
            }
            else if(n == 4)
            {
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                pic_reg_load_3.Visible = true;
                pic_reg_load_4.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_3.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_4.ForeColor = Color.FromName("DodgerBlue");
            }
            else if(n == 5)
            {
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                pic_reg_load_3.Visible = true;
                pic_reg_load_4.Visible = true;
                pic_reg_load_5.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_3.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_4.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_5.ForeColor = Color.FromName("DodgerBlue");
            }
            else if(n == 6)
            {
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                pic_reg_load_3.Visible = true;
                pic_reg_load_4.Visible = true;
                pic_reg_load_5.Visible = true;
                pic_reg_load_6.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_3.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_4.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_5.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_6.ForeColor = Color.FromName("DodgerBlue");
            }
            else if (n == 7)
            {
                // Stopped before anything else because the modal dialogs below pump messages, and
                // a running timer would re-enter this handler.
                timer_reg_loading.Stop();
                timer_reg_loading.Dispose();
                pic_reg_load_1.Visible = true;
                pic_reg_load_2.Visible = true;
                pic_reg_load_3.Visible = true;
                pic_reg_load_4.Visible = true;
                pic_reg_load_5.Visible = true;
                pic_reg_load_6.Visible = true;
                pic_reg_load_7.Visible = true;
                lab_reg_load_step_1.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_2.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_3.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_4.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_5.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_6.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_step_7.ForeColor = Color.FromName("DodgerBlue");
                // A fixed five-second pause inside the tick handler before the code is requested;
                // the form does not respond during it.
                Thread.Sleep(5 * 1000);

                // The reply from RemoveStep is taken as the company code.
                string companyCode = Common.PostUrl(string.Format("{0}/WebBrowser/RemoveStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
                // An empty reply, or one containing any of these connection-error phrases, counts
                // as failure; the first retry comes after a further 10 seconds.
                if (companyCode.Contains("无法解析") || companyCode.Contains("远程服务器返回错误") || companyCode.Contains("无法连接到远程服务器") || companyCode == "")
                {
                    Thread.Sleep(10 * 1000);
                    companyCode = Common.PostUrl(string.Format("{0}/WebBrowser/RemoveStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
                    if (companyCode.Contains("无法解析") || companyCode.Contains("远程服务器返回错误") || companyCode.Contains("无法连接到远程服务器") || companyCode == "")
                    {
                        frmMsg frm = new frmMsg("系统提示", "企业创建成功，企业码返回失败，正在重新获取。", false);
                        // The second retry happens only after the user closes this message.
                        frm.ShowDialog();
                        companyCode = Common.PostUrl(string.Format("{0}/WebBrowser/RemoveStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
                        if (companyCode.Contains("无法解析") || companyCode.Contains("远程服务器返回错误") || companyCode.Contains("无法连接到远程服务器") || companyCode == "")
                        {
                            frm = new frmMsg("系统提示", "企业创建成功，企业码返回失败，请返回企业码绑定界面点击忘记企业码通过手机号获取企业码。", false);
                            frm.ShowDialog();
                            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmBindCompanyCode";
                            // This path returns before the save below, so no code is written to
                            // UserInfo.xml.
                            frmLogin.ChangeSonForm();
                            return;
                        }
                    }
                }
                ////记录登陆的企业码
                XmlFiles xml = new XmlFiles(xmlPath);
                // The code is encrypted with LocalInfo.EncryptString before being written under
                // Servers/ServerKey.
                xml.InsertNode("1.0.0.0", LocalInfo.EncryptString(companyCode), xmlPath, "Servers/ServerKey", "ServerKey");
                pic_reg_load_8.Visible = true;
                lab_reg_load_step_8.ForeColor = Color.FromName("DodgerBlue");
                lab_reg_load_code.Text = companyCode;
                lab_reg_load_code.ForeColor = Color.FromName("DodgerBlue");
                pic_copy.Visible = true;
                // Starts the one-second countdown handled by timer_reg_retlogin_Tick.
                timer_reg_retlogin.Interval = 1000;
                timer_reg_retlogin.Start();
                lab_reg_load_retlogin.Visible = true;
            }
            else if(n == 8)
            {
                timer_reg_loading.Stop();
                timer_reg_loading.Dispose();
                frmMsg frm = new frmMsg("系统提示", "存在相同名称企业，请联系公司管理员获取企业码", false);
                // Only an OK result calls RemoveStep and switches forms; any other result leaves
                // this form open with polling already stopped.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Common.PostUrl(string.Format("{0}/WebBrowser/RemoveStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
                    frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmRegistration";
                    frmLogin.ChangeSonForm();
                }
            }
            else if(n > 8)
            {
                // Any reply above 8 is handled the same way as 8, but with a failure message and a
                // switch to the company-code binding form.
                timer_reg_loading.Stop();
                timer_reg_loading.Dispose();
                frmMsg frm = new frmMsg("系统提示", "企业创建失败，请联系系统客服", false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Common.PostUrl(string.Format("{0}/WebBrowser/RemoveStep?text={1}&type={2}", configs.SendUrl, Uri.EscapeDataString(LoadText), LoadType));
                    frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmBindCompanyCode";
                    frmLogin.ChangeSonForm();
                }
            }
        }

        private void frmRegLoading_Shown(object sender, EventArgs e)
        {
            // Polling starts only once the form is first shown, so the first request goes out
            // about two seconds after it appears.
            timer_reg_loading.Interval = 2000;
            timer_reg_loading.Start();
        }
        private void frmRegLoading_Load(object sender, EventArgs e)
        {
            // Double-buffered painting cuts flicker while icons appear and label colours change on
            // each poll.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        private void pic_copy_Click(object sender, EventArgs e)
        {
            try
            {
                // The code is read back from the label, so it is whatever the step 7 branch placed
                // there, or empty before that.
                string code = lab_reg_load_code.Text;
                // The code label is clickable before a code arrives. Clipboard.SetText throws on
                // an empty string, and the catch below then ends the click with no save dialog
                // and no message.
                Clipboard.SetText(code);//将字符串复制到剪切板

                string filepath = string.Empty;

                // Suggests a default file name; FileMode.Create below overwrites any existing file
                // at the chosen path.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "文本文件|*.txt";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.FileName = "企业码.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filepath = saveFileDialog1.FileName;
                    // The dialog returns OK only with a file chosen, so this check adds a guard
                    // against an empty name.
                    if (filepath != string.Empty)//用户设置了文件路径 
                    {
                        using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                        {
                            // Uses Encoding.Default, the platform's default text encoding, for the
                            // saved note.
                            using (System.IO.TextWriter sw = new System.IO.StreamWriter(fs, Encoding.Default))
                                sw.Write("获取到的公司企业码：" + code + ",请妥善保管，重新安装或安装新机可通过企业码验证。");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (lab_reg_load_code.Text != "")//复制或保存失败时告知用户
                {
                    new frmMsg("系统提示", "企业码复制或保存失败：" + ex.Message, false).ShowDialog();
                }
            }
        }
    }
}
