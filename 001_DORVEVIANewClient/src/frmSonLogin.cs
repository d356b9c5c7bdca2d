/*
 * Runs the login step inside the parent frmLogin window. When the form is shown, it decrypts a key
 * from UserInfo.xml, asks the server for the company ID, and enables the login button only if the
 * reply parses as a GUID; it also fills in the cached user name and reads TimeOut. label1_Click
 * repeats that lookup on demand. xbt_login_Click posts the credentials while OnLoadEnd shows a
 * loading dialog on its own thread, then hands the results to frmLogin's static fields and calls
 * CloseLogin. Every OnLoadEnd("1") must be followed by OnLoadEnd("0").
 */
using DORVEVIA.Common;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml;


namespace DORVEVIA.NewClient
{
    public partial class frmSonLogin : Form
    {
        #region 变量

        /// <summary>
        /// SendUrl from this config is the base of every server request here and is copied into
        /// ServerUrl.
        /// </summary>
        ConfigModel configs = new ConfigModel(false);
        /// <summary>
        /// A non-null loadingThread is the flag OnLoadEnd uses to tell whether a loading dialog is
        /// currently up.
        /// </summary>
        private Thread loadingThread = null;
        private CancellationTokenSource cts = null;
        private Thread watcherThread = null;
        private frmLoading frms = null;
        /// <summary>
        /// UserInfo.xml in the startup folder holds the encrypted ServerKey, the TimeOut setting
        /// and the cached UserName.
        /// </summary>
        string xmlPath = Application.StartupPath + "\\UserInfo.xml";
        public string data = "";
        public string UserName = "";
        public string PassWord = "";
        public string CompanyID;
        public string ServerUrl;
        /// <summary>
        /// The default of 10 lasts only until the company lookup succeeds; after that it is
        /// replaced by the file value or 3.
        /// </summary>
        public int TimeOut = 10;
        #endregion


        public frmSonLogin()
        {
            InitializeComponent();
            AutoReSizeForm.SetFormSize(this);
            Win32Utility.SetCueText(txt_phone, "请输入手机号或用户名");
            Win32Utility.SetCueText(txt_pwd, "请输入密码");
            this.txt_phone.ImeMode = ImeMode.Disable;
            this.txt_pwd.ImeMode = ImeMode.Disable;
        }
        /// <summary>
        /// 未获取到company 主动刷新获取
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // Same lookup as frmSonLogin_Shown, except it also reports success and disables the
            // login button on failure.
            XmlFiles xmlFile = new XmlFiles(xmlPath);
            //读取key key是在加码机客户端载入的key值  用于确认子公司的 后端公司ID
            string key = xmlFile.SelectSingleNode("/Servers/ServerKey").Attributes["Name"].Value.Trim();
            key = LocalInfo.DecryptString(key);
            // The reply counts as a company ID only if Guid.TryParse accepts it, so any error text
            // returned by the request fails here.
            CompanyID = Common.PostUrl(configs.SendUrl + "/WebBrowser/CompanyIDByCode?CompanyCode=" + key);
            Guid valid = Guid.Empty;
            if (Guid.TryParse(CompanyID, out valid))
            {
                xbt_login.Enabled = true;
                // Rewrites the ID in Guid's default lowercase hyphenated form before it is sent
                // with the login request.
                CompanyID = valid.ToString();
                frmMsg fm = new frmMsg("系统提示", "系统提示:公司信息获取成功。", false);
                fm.ShowDialog();
            }
            else
            {
                xbt_login.Enabled = false;
                frmMsg frmms = new frmMsg("系统提示", "系统提示:公司信息获取失败，请检查网络或点击重新获取公司信息。", false);
                frmms.ShowDialog();
                return;
            }
            // Tag makes CompanyID readable to whoever holds this form.
            this.Tag = CompanyID;
            ServerUrl = configs.SendUrl;
            //找到缓存中的用户名 并自动输入在文本框中
            string cachedUserName = xmlFile.GetNodeValue("//UserName");
            // With a cached name, focus jumps straight to the password box.
            if (cachedUserName != "")
            {
                txt_phone.Text = cachedUserName;
                txt_pwd.Select();
            }
            else
            {
                txt_phone.Select();
            }
            try
            {
                XmlNode xnode = xmlFile.SelectSingleNode("/Servers/TimeOut");
                if (xnode != null)
                {
                    // A non-numeric value makes TryParse leave TimeOut at 0, which then becomes 3;
                    // for example "abc" gives 3. A missing Name attribute throws and the catch
                    // also sets 3.
                    int.TryParse(xnode.Attributes["Name"].Value.Trim(), out TimeOut);
                    if (TimeOut == 0)
                    {
                        TimeOut = 3;
                    }
                }
                else
                {
                    TimeOut = 3;
                }
            }
            catch
            {
                TimeOut = 3;
            }

        }

        /// <summary>
        /// 窗口显示时，验证缓存中公司是否获取成功
        /// </summary>
        private void frmSonLogin_Shown(object sender, EventArgs e)
        {
            // Login stays disabled until a valid GUID arrives; the failure branch returns without
            // re-enabling it.
            xbt_login.Enabled = false;
            XmlFiles xmlFile = new XmlFiles(xmlPath);
            //读取key key是在加码机客户端载入的key值  用于确认子公司的 后端公司ID
            string key = xmlFile.SelectSingleNode("/Servers/ServerKey").Attributes["Name"].Value.Trim();
            key = LocalInfo.DecryptString(key);
            CompanyID = Common.PostUrl(configs.SendUrl + "/WebBrowser/CompanyIDByCode?CompanyCode=" + key);
            Guid valid = Guid.Empty;
            if (Guid.TryParse(CompanyID, out valid))
            {
                xbt_login.Enabled = true;
                CompanyID = valid.ToString();
            }
            else
            {
                frmMsg frmms = new frmMsg("系统提示", "系统提示:公司信息获取失败，请检查网络或点击重新获取公司信息。", false);
                frmms.ShowDialog();
                return;
            }
            this.Tag = CompanyID;
            ServerUrl = configs.SendUrl;
            //找到缓存中的用户名 并自动输入在文本框中
            string cachedUserName = xmlFile.GetNodeValue("//UserName");
            if (cachedUserName != "")
            {
                txt_phone.Text = cachedUserName;
                txt_pwd.Select();
            }
            else
            {
                txt_phone.Select();
            }
            try
            {
                XmlNode xnode = xmlFile.SelectSingleNode("/Servers/TimeOut");
                if (xnode != null)
                {
                    int.TryParse(xnode.Attributes["Name"].Value.Trim(), out TimeOut);
                    if (TimeOut == 0)
                    {
                        TimeOut = 3;
                    }
                }
                else
                {
                    TimeOut = 3;
                }
            }
            catch
            {
                TimeOut = 3;
            }
        }
        private void frmSonLogin_Load(object sender, EventArgs e)
        {
        }
        private void frmSonLogin_SizeChanged(object sender, EventArgs e)
        {
        }
        private void txt_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, digits and backspace get through; all other typed characters are
            // swallowed.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')//这是允许输入退格键
            {
                e.Handled = false;//事件不要处理，让Windows处理就行了
            }
            else     //如果不是，就屏蔽掉。
            {
                e.Handled = true;
            }
        }
        private void lbl_forget_pwd_Click(object sender, EventArgs e)
        {
            // The ID is passed through a static field before frmLogin swaps in the forgot-password
            // child form by its type name.
            frmForgetPassWord.CompanyID = CompanyID;

            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmForgetPassWord";
            frmLogin.ChangeSonForm();
        }
        /// <summary>
        /// 点击登录,对数据进行校验验证
        /// </summary>
        private void xbt_login_Click(object sender, EventArgs e)
        {
            // Disabled to block a second click while the request runs; it is turned back on when
            // the handler finishes, and also before the early return.
            xbt_login.Enabled = false;
            if (this.txt_phone.Text != "" && this.txt_pwd.Text != "")
            {
                // Starts the loading dialog before PostUrl blocks the UI thread; every branch
                // below calls OnLoadEnd("0") to close it.
                OnLoadEnd("1");
                data = Common.PostUrl(configs.SendUrl + "/WebBrowser/GetLoginPostCrust", "CompanyID=" + CompanyID + "&UserName=" + Uri.EscapeDataString(this.txt_phone.Text) + "&password=" + Uri.EscapeDataString(this.txt_pwd.Text) + "&StationID=");
                // Communication failures are recognized by these message fragments appearing in
                // the returned text.
                if (data.Contains("无法解析") || data.Contains("远程服务器返回错误") || data.Contains("无法连接到远程服务器"))
                {
                    OnLoadEnd("0");
                    xbt_login.Enabled = true;
                    frmMsg fm = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                    fm.ShowDialog();
                    return;
                }
                // Success needs a first '|' field other than "false" and more than 120 characters;
                // for example, a reply of "false|reason:detail" fails.
                if ((data.Split('|'))[0] != "false" && !data.Contains("无法解析") && data.Length > 120)
                {
                    //缓存配置文件
                    UserName = txt_phone.Text;
                    PassWord = txt_pwd.Text;
                    XmlFiles xf = new XmlFiles(xmlPath);
                    // Saves the user name so the next frmSonLogin_Shown can prefill it.
                    xf.InsertNode("1.0.0.0", txt_phone.Text, xmlPath, "Servers/Updater/UserName", "ServerKey");
                    this.DialogResult = DialogResult.OK;
                    frmLogin.UserName = UserName;
                    frmLogin.PassWord = PassWord;
                    frmLogin.ServerUrl = ServerUrl;
                    frmLogin.TimeOut = TimeOut;
                    frmLogin.data = data;
                    frmLogin.CompanyID = CompanyID;
                    // The loading dialog is closed before CloseLogin so it is gone when the parent
                    // closes.
                    OnLoadEnd("0");
                    frmLogin.CloseLogin();

                }
                else
                {
                    OnLoadEnd("0");
                    // Strips "false|" and keeps the text before the first colon, so
                    // "false|reason:detail" shows "reason".
                    string msg = data.Replace("false|", "").Split(':')[0];
                    frmMsg fm = new frmMsg("系统登录提示", string.Format("系统问题:{0}；请联系管理员。", msg), false);
                    if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    { }
                }
            }
            else
            {
                frmMsg fm = new frmMsg("系统验证提示", "请填写完整的登录信息!", false);
                fm.ShowDialog();
            }
            xbt_login.Enabled = true;
        }

        /// <summary>
        /// "1" opens the loading dialog only when none is running; any other value closes a running
        /// one; every other combination does nothing.
        /// </summary>
        public void OnLoadEnd(object sender)
        {
            if (loadingThread == null && sender.ToString() == "1")
            {
                Control.CheckForIllegalCrossThreadCalls = false;//对Form控件的线程安全操作设为false; 否则 Form.Invalidate()会报错   
                cts = new CancellationTokenSource();
                CancellationToken token = cts.Token;//每次加载各用自己的窗口和取消标记，快速的应答不会关错窗口
                frmLoading frms = null;
                // The dialog runs modally on its own thread with its own message loop, so it keeps
                // painting while the UI thread is blocked in PostUrl.
                loadingThread = new Thread(() => //新建线程
              {
                  frms = new frmLoading("登录中,请稍后...");
                  frms.ShowDialog();
                  frms.Dispose();
              });
                // Polls until cancellation is requested, then closes the dialog on its own thread;
                // it exits once the dialog is disposed or no longer visible.
                watcherThread = new Thread(() => //新建线程
                {
                    while (frms == null || !frms.IsDisposed)//用户自己关闭（Alt+F4）的加载窗口已释放，不再等待
                    {
                        //搜索数据的时候将 访问数据库的方法放在后台进行 关闭加载窗口的线程为 线程监视
                        if (frms != null && frms.IsHandleCreated && token.IsCancellationRequested == true)
                        {
                            frms.BeginInvoke(new MethodInvoker(frms.Close)).AsyncWaitHandle.WaitOne(100);//在加载窗口自己的线程上关闭；该线程已结束（窗口刚被用户关闭）时不一直等
                            if (!frms.Visible)//被另一个模态窗口禁用时不响应关闭，再试
                            {
                                return;
                            }
                        }
                    }
                });
                // 启动线程
                loadingThread.Start();
                watcherThread.Start();
            }
            else if (loadingThread != null)
            {
                // Cancellation is what tells the watcher thread to close the dialog.
                cts.Cancel();
                loadingThread.Join();//等加载窗口在它自己的线程上关好，随后的对话框才不会与它同时改动打开的窗口列表；此间本线程不绘制，免得与它同时绘制
                // Clearing both threads lets the next OnLoadEnd("1") start a new dialog.
                loadingThread = null;
                watcherThread = null;
            }
        }


    }
}
