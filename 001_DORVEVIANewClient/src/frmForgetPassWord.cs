/*
 * Drives a password reset by phone. Clicking the get-code label checks the number with the server,
 * then sends a random code by SMS and stores it with the phone. Two one-second timers run from
 * there: one re-enables the label after a countdown, the other clears the stored code when it
 * expires. Submit only posts the new password when the typed phone and code match the stored pair
 * and both password boxes agree. It then returns to the login child form, which the back button
 * also does.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace DORVEVIA.NewClient
{
    public partial class frmForgetPassWord : Form
    {
        public const int GWL_STYLE = (-16);
        public const int WS_DISABLED = (0x08000000);
        /// <summary>
        /// Supplies SendUrl, the base address for both requests below.
        /// </summary>
        private ConfigModel configs = new ConfigModel(false);

        /// <summary>
        /// 验证码
        /// </summary>
        private string Forget_Code = "";
        /// <summary>
        /// 验证码发送到的手机号
        /// </summary>
        private string Forget_Phone = "";
        /// <summary>
        /// 设置验证码显示时间
        /// </summary>
        private int forget_time = 60;
        /// <summary>
        /// 设置验证码失效时间
        /// </summary>
        private int timeExpired = 300;
        /// <summary>
        /// 公司编号
        /// </summary>
        public static string CompanyID { get; set; }
        public frmForgetPassWord()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's controls already exist when the
            // form is passed on.
            AutoReSizeForm.SetFormSize(this);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// 设置button,label可用和不可用
        /// </summary>
        public static void SetControlEnabled(Control c, bool enabled)
        {
            // Toggles the Win32 WS_DISABLED bit directly instead of setting Control.Enabled.
            // Enabling ANDs the current style with the inverted bit. Disabling ORs the bit in. All
            // other style bits are kept.
            if (enabled)
                SetWindowLong(c.Handle, GWL_STYLE, ((~WS_DISABLED) & GetWindowLong(c.Handle, GWL_STYLE)));
            else
                SetWindowLong(c.Handle, GWL_STYLE, (WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE)));
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        private void lbl_forget_phone_getcode_Click(object sender, EventArgs e)
        {
            txt_forget_code.Focus();
            // Accepts exactly eleven digits starting with 1, matching the box's MaxLength of 11.
            string pattern = @"^[1][0-9]{10}$";//匹配手机正则表达式
            if (!string.IsNullOrEmpty(this.txt_forget_phone.Text) && Regex.IsMatch(this.txt_forget_phone.Text, pattern))
            {
                string IsVid = Common.PostUrl(configs.SendUrl + "/WebBrowser/ForgetPassWordVidPhone?Phone=" + Uri.EscapeDataString(this.txt_forget_phone.Text) + "&CompanyId=" + CompanyID);
                // A reply that is not "true" or "false" is treated as a communication failure.
                // This check also keeps bool.Parse below from throwing.
                if (IsVid.Contains("无法解析") || IsVid.Contains("远程服务器返回错误") || IsVid.Contains("无法连接到远程服务器") || !bool.TryParse(IsVid, out _))
                {
                    frmMsg frmmsg = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                    frmmsg.ShowDialog();
                    return;
                }
                // A "false" reply starts sending a code. A "true" reply shows the number-not-found
                // message.
                if (!bool.Parse(IsVid))
                {
                    // Resetting both counters means a repeat request restarts the full 60-second
                    // countdown and 300-second lifetime.
                    forget_time = 60;
                    timeExpired = 300;
                    SetControlEnabled(lbl_forget_phone_getcode, false);
                    this.lbl_forget_phone_getcode.ForeColor = System.Drawing.Color.FromName("HotTrack");
                    // Replacing the stored code means only the most recently sent code is
                    // accepted.
                    Forget_Code = Common.StrRandom(6, false, 1);
                    // Remembering the phone ties the code to this number. Editing the phone box
                    // afterwards makes submit fail.
                    Forget_Phone = this.txt_forget_phone.Text;
                    SendSMSByAliyun.sendSms(this.txt_forget_phone.Text, "{\"code\":\"" + Forget_Code + "\"}", "weltevio", "SMS_166655775");
                    //开始倒计时
                    this.timer_forget_code.Interval = 1000;
                    // Both timers tick every 1000 ms, so the counters below count seconds.
                    this.timer_forget_code.Start();
                    this.timer_forget_code_expired.Interval = 1000;
                    this.timer_forget_code_expired.Start();
                }
                else
                {
                    frmMsg frmmsg = new frmMsg("系统提示", "当前手机号在系统不存在，请重新输入手机号", false);
                    frmmsg.ShowDialog();
                    this.txt_forget_phone.Focus();
                    return;
                }
            }
            else
            {
                frmMsg frmmsg = new frmMsg("系统提示", "请输入正确的手机号", false);
                frmmsg.ShowDialog();
                this.txt_forget_phone.Focus();
                return;
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void xbt_forget_submit_Click(object sender, EventArgs e)
        {
            string reseult;
            if (string.IsNullOrEmpty(this.txt_forget_phone.Text))
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "请输入电话号码", false);
                frmmsg.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.txt_forget_code.Text))
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "请输入验证码", false);
                frmmsg.ShowDialog();
                return;
            }
            // The stored code is cleared after expiry, so a late submit fails here as well.
            if (this.txt_forget_code.Text.Trim().ToLower() != Forget_Code.ToLower() || this.txt_forget_phone.Text != Forget_Phone)
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "验证码不正确或失效，请重新输入", false);
                frmmsg.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.txt_forget_pwd.Text))
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "请输入密码", false);
                frmmsg.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.txt_forget_conpwd.Text))
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "请输入确认密码", false);
                frmmsg.ShowDialog();
                return;
            }
            if (this.txt_forget_pwd.Text != this.txt_forget_conpwd.Text)
            {
                frmMsg frmmsg = new frmMsg("系统登录提示", "密码和确认密码不相同，请重新输入", false);
                frmmsg.ShowDialog();
                return;
            }
            // Sends a form-encoded body. The phone and password are escaped so characters like &
            // or = cannot split the fields.
            reseult = Common.PostUrl(configs.SendUrl + "/WebBrowser/ForgetPassWord", "Phone=" + Uri.EscapeDataString(this.txt_forget_phone.Text) + "&Pwd=" + Uri.EscapeDataString(this.txt_forget_pwd.Text) + "&CompanyId=" + CompanyID);
            if (reseult.Contains("无法解析") || reseult.Contains("远程服务器返回错误") || reseult.Contains("无法连接到远程服务器"))
            {
                frmMsg frmmsg = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                frmmsg.ShowDialog();
                return;
            }
            // Only "1" counts as success. "2" or "0" shows the account message, and any other
            // reply shows nothing.
            if (reseult == "1")
            {
                frmMsg frmmsg = new frmMsg("系统提示", "密码修改成功，请返回登陆", false);
                frmmsg.ShowDialog();
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmSonLogin";
                frmLogin.ChangeSonForm();
           

            }
            else if (reseult == "2" || reseult == "0")
            {
                frmMsg frmmsg = new frmMsg("系统提示", "系统问题:账户存在异常，请联系客服", false);
                frmmsg.ShowDialog();
                return;
            }

        }

        /// <summary>
        /// 当控制倒计时
        /// </summary>
        private void timer_forget_code_Tick(object sender, EventArgs e)
        {

            // With forget_time starting at 60, the label shows "60秒" down to "0秒". On the next
            // tick, with the counter at 0, the label switches to the retry text and is re-enabled,
            // about 61 seconds after the click.
            this.lbl_forget_phone_getcode.Text = forget_time.ToString() + "秒";
            this.lbl_forget_phone_getcode.ForeColor = System.Drawing.Color.FromName("HotTrack");
            if (forget_time == 0)
            {
                this.lbl_forget_phone_getcode.Text = "重获验证码";
                this.timer_forget_code.Stop();
                SetControlEnabled(lbl_forget_phone_getcode, true);
                this.lbl_forget_phone_getcode.ForeColor = System.Drawing.Color.FromName("HotTrack");

            }
            else
            {
                forget_time--;
            }
        }

        /// <summary>
        /// 设置验证码时效
        /// </summary>
        private void timer_forget_code_expired_Tick(object sender, EventArgs e)
        {
            // Starting from 300, the counter reaches 0 after 300 ticks. The following tick clears
            // the code, so a code lives about 301 seconds.
            if (timeExpired == 0)
            {
                Forget_Code = "";
                this.timer_forget_code_expired.Stop();
            }
            else
            {
                timeExpired--;
            }
        }

        /// <summary>
        /// 判断键盘的输入是否为数字和退格键
        /// </summary>
        private void txt_forget_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 8 is backspace. Anything that is neither backspace nor 0–9 is marked
            // handled so it never reaches the box. Pasted text does not pass through KeyPress.
            if (e.KeyChar == 8 || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 判断键盘的输入是否为数字和退格键
        /// </summary>
        private void txt_forget_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-backspace filter as the phone box. Together with MaxLength 6, this
            // keeps the code entry to digits.
            if (e.KeyChar == 8 || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void frmForgetPassWord_Load(object sender, EventArgs e)
        {
            // Both styles together make painting double-buffered and skip separate background
            // erasing, which reduces flicker on the borderless form.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //禁止擦除背景.  
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); //双缓冲  
        }

        private void xbn_ret_Click(object sender, EventArgs e)
        {
            // Uses the same two steps as a successful submit: set the target name first, then ask
            // frmLogin to switch to it.
            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmSonLogin";
            frmLogin.ChangeSonForm();
        }
    }
}
