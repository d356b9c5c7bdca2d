/*
 * A WinForms screen that recovers a company code by phone: the user enters a mobile number, asks
 * for a six-digit SMS code, then submits it to get the company code from the server. The get-code
 * click asks the server whether the number exists, then stores the generated code and the phone it
 * was sent to in fields and starts two one-second timers. One timer counts down the resend lock on
 * the label, and the other clears the stored code after the validity window. Submit compares the
 * input against those fields, queries the server by phone, and hands the result to
 * frmBindCompanyCode through static members on frmBindCompanyCode and frmLogin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cwber;

namespace DORVEVIA.NewClient
{
    public class frmForgetCompanyCode : Form
    {
        #region 灰色
        //禁用状态 使控件呈半透明灰色状态
        [DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);
        private const int CS_DropSHADOW = 0x20000;
        private const int GCL_STYLE = (-26);
        [DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);
        public const int GWL_STYLE = (-16);
        public const int WS_DISABLED = 0x8000000;
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Turns the native WS_DISABLED bit in the control's GWL_STYLE on or off with a
        /// read-modify-write, keeping every other style bit as GetWindowLong returned it; reading
        /// c.Handle creates the handle if it does not exist yet.
        /// </summary>
        public static void SetControlEnabled(Control c, bool enabled )
        {
            if (enabled)
            {
                SetWindowLong(c.Handle, GWL_STYLE, ~WS_DISABLED & GetWindowLong(c.Handle, GWL_STYLE));
            }
            else
            {
                SetWindowLong(c.Handle, GWL_STYLE, WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE));
            }
        }
        #endregion

        // 调用短信发送接口
        private ConfigModel configs = new ConfigModel(false);
        // 发送验证码
        private string Forget_Code = "";
        // 验证码对应的手机号码
        private string Forget_Phone = "";
        /// <summary>
        /// Seconds left before the get-code label is re-enabled; reset to 60 on every successful
        /// request.
        /// </summary>
        private int forget_time = 60;
        // 验证码有效时间，5分钟
        private int timeExpired = 300;

        private IContainer components = null;
        private Timer timer_forget_code_expired;
        private Panel pan_forget_code;
        private TextBox txt_forget_code;
        private TextBox txt_forget_phone;
        private XButton xbt_forget_submit;
        private Label lbl_forget_phone_getcode;
        private Timer timer_forget_code;
        private Panel pan_forget_phone;
        private Label lbl_forget_phone_1;
        private Label lbl_forget_code_2;
        private Label lbl_forget_phone_2;
        private Label lbl_forget_code_1;
        private Label lbl_forget_title_marking;
        private Label lbl_forget_title;
        private Panel pan_forgetpassword;
        private XButton xbn_ret;

        public frmForgetCompanyCode()
        {
            InitializeComponent();

            AutoReSizeForm.SetFormSize(this);
        }

        /// <summary>
        /// Sends a code only when the number passes the pattern and the server answers with the
        /// integer 0; any other integer means the number is not accepted, and an error text or a
        /// non-integer reply shows the communication-failure dialog.
        /// </summary>
        private void lbl_forget_phone_getcode_Click(object sender, EventArgs e)
        {
            txt_forget_code.Focus();

            // 验证手机号码格式是否正确
            string pattern = "^[1][0-9]{10}$";            
            // The pattern needs exactly 11 digits starting with 1, so 13800000000 passes and
            // 23800000000 or a 10-digit number fails.
            if (!string.IsNullOrEmpty(txt_forget_phone.Text) && Regex.IsMatch(txt_forget_phone.Text, pattern))
            {
                // 判断手机号码是否存在
                string result = Common.PostUrl(this.configs.SendUrl + "/WebBrowser/IsPhone?Phone=" + txt_forget_phone.Text);
                if (result.Contains("无法解析") || result.Contains("远程服务器返回错误") || result.Contains("无法连接到远程服务器") || !int.TryParse(result, out _))
                {

                    var m = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                    m.ShowDialog();
                }
                else if(int.Parse(result)==0)
                {
                    // 验证码时间设置为1分钟
                    this.forget_time = 60;
                    // 验证码有效时间
                    this.timeExpired = 300;

                    // Both counters are reset before the label is locked and the timers restart,
                    // so a repeated request restarts both countdowns from their full length.
                    SetControlEnabled(lbl_forget_phone_getcode,false);
                    lbl_forget_phone_getcode.ForeColor = Color.FromName("HotTrack");

                    // 调用阿里云发送验证码
                    // 产生验证码
                    Forget_Code = Common.StrRandom(6, false, 1);
                    // Saving the phone together with the code binds the code to this number, so
                    // editing the phone box afterwards makes submit fail.
                    Forget_Phone = txt_forget_phone.Text;
                    SendSMSByAliyun.sendSms(txt_forget_phone.Text, "{\"code\":\"" + Forget_Code + "\"}", "weltevio", "SMS_TEMPLATE_CODE");

                    // 验证码时间统计1秒钟执行一次
                    timer_forget_code.Interval = 1000;
                    timer_forget_code.Start();

                    // 验证码时间统计1秒钟执行一次
                    timer_forget_code_expired.Interval = 1000;
                    timer_forget_code_expired.Start();
                }
                else
                {
                    var m = new frmMsg("系统提示", string.Format("当前手机号在系统不存在或不是系统管理员，请重新输入手机号"), false);
                    m.ShowDialog();
                    txt_forget_phone.Focus();
                }
            }
            else
            {
                var m = new frmMsg("系统提示",string.Format("请输入正确的手机号"), false);
                m.ShowDialog();
                txt_forget_phone.Focus();
            }
        }
        /// <summary>
        /// Empty phone or code boxes are caught first, so the comparison below never runs with an
        /// empty input.
        /// </summary>
        private void xbt_forget_submit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_forget_phone.Text))
            {
                var m = new frmMsg("系统登录提示", string.Format("请输入电话号码"), false);
                m.ShowDialog();

            }
            else if(string.IsNullOrEmpty(this.txt_forget_code.Text))
            {
                var m = new frmMsg("系统登录提示", string.Format("请输入验证码"), false);
                m.ShowDialog();

            }
            else
            {
                // 判断验证码
                if (this.txt_forget_code.Text.Trim().ToLower() != this.Forget_Code.ToLower() || this.txt_forget_phone.Text != this.Forget_Phone)
                {
                    // 验证码不正确
                    var m = new frmMsg("系统登录提示", string.Format("验证码不正确或失效，请重新输入"), false);
                    m.ShowDialog();
                }
                else
                {
                    // 验证码正确，根据电话号码查询企业码
                    string result = Common.PostUrl(configs.SendUrl + "/WebBrowser/ForgetCompanyCodeByPhone?Phone=" + txt_forget_phone.Text);
                    // An empty reply is checked only after the network-error texts, and any other
                    // text is taken as the company code itself.
                    if (result.Contains("无法解析") || result.Contains("远程服务器返回错误") || result.Contains("无法连接到远程服务器"))
                    {
                        var m = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                        m.ShowDialog();
                    }
                    else if (result == "")
                    {
                        var m = new frmMsg("系统提示", string.Format("系统问题:未获取到企业码"), false);
                        m.ShowDialog();
                    }
                    else
                    {
                        // The code is stored on frmBindCompanyCode, and the target form name is
                        // assigned, before ChangeSonForm is called.
                        frmBindCompanyCode.CompanyCode = result;
                        // 转换到输入企业码界面
                        frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmBindCompanyCode";
                        frmLogin.ChangeSonForm();
                    }
                }
            }
        }

        /// <summary>
        /// Counts 300 down to 0 and clears the code on the next tick, about 301 seconds after
        /// sending. Because submit rejects an empty input, an empty stored code can never match.
        /// </summary>
        private void timer_forget_code_expired_Tick(object sender, EventArgs e)
        {
            if (this.timeExpired == 0)
            {
                // 清空验证码
                Forget_Code = "";
                this.timer_forget_code_expired.Stop();
            }
            else
            {
                timeExpired--;
            }
        }
        
        /// <summary>
        /// Lets through only backspace and the digits 0 to 9; marking other keys Handled drops
        /// them, and with MaxLength 11 this keeps typed input in the shape the pattern expects.
        /// </summary>
        private void txt_forget_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                { 
                    e.Handled = true; 
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter for the code box, whose MaxLength of 6 matches the
        /// length passed to StrRandom.
        /// </summary>
        private void txt_forget_code_KeyPress(object sender, KeyPressEventArgs e)
        {            if (e.KeyChar != '\b')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows the count before decrementing it. Starting at 60, the first tick shows "60秒", and
        /// the 61st tick shows "0秒", then at once replaces it with the retry text, stops the timer
        /// and re-enables the label.
        /// </summary>
        private void timer_forget_code_Tick(object sender, EventArgs e)
        {
            this.lbl_forget_phone_getcode.Text = forget_time.ToString() + "秒";
            lbl_forget_phone_getcode.ForeColor = Color.FromName("HotTrack");
            if (this.forget_time == 0)
            {
                lbl_forget_phone_getcode.Text = "重获验证码";
                this.timer_forget_code.Stop();
                SetControlEnabled(lbl_forget_phone_getcode, true);
                lbl_forget_phone_getcode.ForeColor = Color.FromName("HotTrack");
            }
            else
            {
                forget_time--;
            }
        }

        private void frmForgetCompanyCode_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Goes to the same bind form as a successful submit but leaves
        /// frmBindCompanyCode.CompanyCode as it was.
        /// </summary>
        private void xbn_ret_Click(object sender, EventArgs e)
        {
            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmBindCompanyCode";
            frmLogin.ChangeSonForm();
        }

        /// <summary>
        /// components owns the two timers created with it in InitializeComponent, so they are
        /// disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets AcceptButton so that Enter triggers submit, and wires each timer and control to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_forget_code_expired = new System.Windows.Forms.Timer(this.components);
            this.xbt_forget_submit = new cwber.XButton();
            this.timer_forget_code = new System.Windows.Forms.Timer(this.components);
            this.lbl_forget_phone_1 = new System.Windows.Forms.Label();
            this.lbl_forget_code_2 = new System.Windows.Forms.Label();
            this.lbl_forget_phone_2 = new System.Windows.Forms.Label();
            this.lbl_forget_code_1 = new System.Windows.Forms.Label();
            this.lbl_forget_title_marking = new System.Windows.Forms.Label();
            this.lbl_forget_title = new System.Windows.Forms.Label();
            this.pan_forgetpassword = new System.Windows.Forms.Panel();
            this.xbn_ret = new cwber.XButton();
            this.pan_forget_code = new System.Windows.Forms.Panel();
            this.txt_forget_code = new System.Windows.Forms.TextBox();
            this.pan_forget_phone = new System.Windows.Forms.Panel();
            this.lbl_forget_phone_getcode = new System.Windows.Forms.Label();
            this.txt_forget_phone = new System.Windows.Forms.TextBox();
            this.pan_forgetpassword.SuspendLayout();
            this.pan_forget_code.SuspendLayout();
            this.pan_forget_phone.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_forget_code_expired
            // 
            this.timer_forget_code_expired.Tick += new System.EventHandler(this.timer_forget_code_expired_Tick);
            // 
            // xbt_forget_submit
            // 
            this.xbt_forget_submit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xbt_forget_submit.EnterBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_forget_submit.EnterForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.xbt_forget_submit.FlatAppearance.BorderSize = 0;
            this.xbt_forget_submit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xbt_forget_submit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xbt_forget_submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xbt_forget_submit.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xbt_forget_submit.HoverBackColor = System.Drawing.SystemColors.HotTrack;
            this.xbt_forget_submit.HoverForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.Location = new System.Drawing.Point(15, 459);
            this.xbt_forget_submit.Name = "xbt_forget_submit";
            this.xbt_forget_submit.PressBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_forget_submit.PressForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.Radius = 18;
            this.xbt_forget_submit.Size = new System.Drawing.Size(535, 65);
            this.xbt_forget_submit.TabIndex = 24;
            this.xbt_forget_submit.Text = "点击获取企业码";
            this.xbt_forget_submit.UseVisualStyleBackColor = true;
            this.xbt_forget_submit.Click += new System.EventHandler(this.xbt_forget_submit_Click);
            // 
            // timer_forget_code
            // 
            this.timer_forget_code.Tick += new System.EventHandler(this.timer_forget_code_Tick);
            // 
            // lbl_forget_phone_1
            // 
            this.lbl_forget_phone_1.AutoSize = true;
            this.lbl_forget_phone_1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_phone_1.Location = new System.Drawing.Point(9, 311);
            this.lbl_forget_phone_1.Name = "lbl_forget_phone_1";
            this.lbl_forget_phone_1.Size = new System.Drawing.Size(22, 27);
            this.lbl_forget_phone_1.TabIndex = 14;
            this.lbl_forget_phone_1.Text = "*";
            // 
            // lbl_forget_code_2
            // 
            this.lbl_forget_code_2.AutoSize = true;
            this.lbl_forget_code_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_code_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_code_2.Location = new System.Drawing.Point(29, 377);
            this.lbl_forget_code_2.Name = "lbl_forget_code_2";
            this.lbl_forget_code_2.Size = new System.Drawing.Size(96, 27);
            this.lbl_forget_code_2.TabIndex = 15;
            this.lbl_forget_code_2.Text = "验  证  码";
            // 
            // lbl_forget_phone_2
            // 
            this.lbl_forget_phone_2.AutoSize = true;
            this.lbl_forget_phone_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_phone_2.Location = new System.Drawing.Point(30, 309);
            this.lbl_forget_phone_2.Name = "lbl_forget_phone_2";
            this.lbl_forget_phone_2.Size = new System.Drawing.Size(92, 27);
            this.lbl_forget_phone_2.TabIndex = 16;
            this.lbl_forget_phone_2.Text = "联系电话";
            // 
            // lbl_forget_code_1
            // 
            this.lbl_forget_code_1.AutoSize = true;
            this.lbl_forget_code_1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_code_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_code_1.Location = new System.Drawing.Point(9, 379);
            this.lbl_forget_code_1.Name = "lbl_forget_code_1";
            this.lbl_forget_code_1.Size = new System.Drawing.Size(22, 27);
            this.lbl_forget_code_1.TabIndex = 17;
            this.lbl_forget_code_1.Text = "*";
            // 
            // lbl_forget_title_marking
            // 
            this.lbl_forget_title_marking.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_title_marking.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_forget_title_marking.Location = new System.Drawing.Point(15, 249);
            this.lbl_forget_title_marking.Name = "lbl_forget_title_marking";
            this.lbl_forget_title_marking.Size = new System.Drawing.Size(542, 17);
            this.lbl_forget_title_marking.TabIndex = 18;
            this.lbl_forget_title_marking.Text = "━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━\r\n";
            // 
            // lbl_forget_title
            // 
            this.lbl_forget_title.AutoSize = true;
            this.lbl_forget_title.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_title.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_forget_title.Location = new System.Drawing.Point(9, 210);
            this.lbl_forget_title.Name = "lbl_forget_title";
            this.lbl_forget_title.Size = new System.Drawing.Size(162, 38);
            this.lbl_forget_title.TabIndex = 19;
            this.lbl_forget_title.Text = "获取企业码";
            // 
            // pan_forgetpassword
            // 
            this.pan_forgetpassword.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.pan_forgetpassword.Controls.Add(this.xbn_ret);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_code);
            this.pan_forgetpassword.Controls.Add(this.xbt_forget_submit);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_phone);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_phone_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_code_2);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_phone_2);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_code_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_title_marking);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_title);
            this.pan_forgetpassword.Location = new System.Drawing.Point(0, 0);
            this.pan_forgetpassword.Name = "pan_forgetpassword";
            this.pan_forgetpassword.Size = new System.Drawing.Size(570, 700);
            this.pan_forgetpassword.TabIndex = 1;
            // 
            // xbn_ret
            // 
            this.xbn_ret.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xbn_ret.EnterBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xbn_ret.EnterForeColor = System.Drawing.Color.White;
            this.xbn_ret.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.xbn_ret.FlatAppearance.BorderSize = 0;
            this.xbn_ret.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xbn_ret.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xbn_ret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xbn_ret.HoverBackColor = System.Drawing.Color.LightBlue;
            this.xbn_ret.HoverForeColor = System.Drawing.Color.White;
            this.xbn_ret.Location = new System.Drawing.Point(500, 0);
            this.xbn_ret.Name = "xbn_ret";
            this.xbn_ret.PressBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xbn_ret.PressForeColor = System.Drawing.Color.White;
            this.xbn_ret.Radius = 18;
            this.xbn_ret.Size = new System.Drawing.Size(50, 20);
            this.xbn_ret.TabIndex = 3;
            this.xbn_ret.Text = "返回";
            this.xbn_ret.UseVisualStyleBackColor = true;
            this.xbn_ret.Click += new System.EventHandler(this.xbn_ret_Click);
            // 
            // pan_forget_code
            // 
            this.pan_forget_code.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_code.Controls.Add(this.txt_forget_code);
            this.pan_forget_code.Location = new System.Drawing.Point(147, 374);
            this.pan_forget_code.Name = "pan_forget_code";
            this.pan_forget_code.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_code.TabIndex = 25;
            // 
            // txt_forget_code
            // 
            this.txt_forget_code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_code.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_code.Location = new System.Drawing.Point(3, 7);
            this.txt_forget_code.MaxLength = 6;
            this.txt_forget_code.Name = "txt_forget_code";
            this.txt_forget_code.Size = new System.Drawing.Size(390, 27);
            this.txt_forget_code.TabIndex = 5;
            this.txt_forget_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_forget_code_KeyPress);
            // 
            // pan_forget_phone
            // 
            this.pan_forget_phone.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_phone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_phone.Controls.Add(this.lbl_forget_phone_getcode);
            this.pan_forget_phone.Controls.Add(this.txt_forget_phone);
            this.pan_forget_phone.Location = new System.Drawing.Point(147, 302);
            this.pan_forget_phone.Name = "pan_forget_phone";
            this.pan_forget_phone.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_phone.TabIndex = 20;
            // 
            // lbl_forget_phone_getcode
            // 
            this.lbl_forget_phone_getcode.AutoSize = true;
            this.lbl_forget_phone_getcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_forget_phone_getcode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_getcode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_forget_phone_getcode.Location = new System.Drawing.Point(277, 11);
            this.lbl_forget_phone_getcode.Name = "lbl_forget_phone_getcode";
            this.lbl_forget_phone_getcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_forget_phone_getcode.Size = new System.Drawing.Size(90, 21);
            this.lbl_forget_phone_getcode.TabIndex = 5;
            this.lbl_forget_phone_getcode.Text = "获取验证码";
            this.lbl_forget_phone_getcode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbl_forget_phone_getcode.Click += new System.EventHandler(this.lbl_forget_phone_getcode_Click);
            // 
            // txt_forget_phone
            // 
            this.txt_forget_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_phone.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_phone.Location = new System.Drawing.Point(3, 7);
            this.txt_forget_phone.MaxLength = 11;
            this.txt_forget_phone.Name = "txt_forget_phone";
            this.txt_forget_phone.Size = new System.Drawing.Size(254, 27);
            this.txt_forget_phone.TabIndex = 4;
            this.txt_forget_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_forget_phone_KeyPress);
            // 
            // frmForgetCompanyCode
            // 
            this.AcceptButton = this.xbt_forget_submit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 700);
            this.Controls.Add(this.pan_forgetpassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmForgetCompanyCode";
            this.Text = "frmForgetCompanyCode";
            this.Load += new System.EventHandler(this.frmForgetCompanyCode_Load);
            this.pan_forgetpassword.ResumeLayout(false);
            this.pan_forgetpassword.PerformLayout();
            this.pan_forget_code.ResumeLayout(false);
            this.pan_forget_code.PerformLayout();
            this.pan_forget_phone.ResumeLayout(false);
            this.pan_forget_phone.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
