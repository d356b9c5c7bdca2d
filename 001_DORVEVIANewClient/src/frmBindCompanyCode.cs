/*
 * Binds this machine to a company code: the user types an alphanumeric code, a bind request
 * carrying the code and local machine identifiers is posted on a background thread, and a timer
 * then polls the server once per second for a step value. The reply decides where to go next.
 * Success stores the encrypted code and returns to the login screen, code 16 reports an unknown
 * code, and 1–15 switches to the registration loading screen. Every screen change goes through
 * frmLogin by setting ChangeFormName and then calling ChangeSonForm. The static CompanyCode lets
 * other screens prefill the input before this form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    public class frmBindCompanyCode : Form
    {
        private Panel pan_logo;
        private Panel pan_bind_comcode;
        private cwber.XButton xbt_company_Registered;
        private cwber.XButton xbn_bind_comcode;
        private Label lab_reg;
        private Label lbl_forget_comcode;
        private Panel pan_comcode;
        private TextBox txt_comcode;
        private PictureBox pic_logo;
        private Timer timer_bind_code;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies SendUrl, the base address for both the bind request and the status poll.
        /// </summary>
        private ConfigModel configs = new ConfigModel(false);
        /// <summary>
        /// File next to the executable where the encrypted company code is written as ServerKey
        /// once binding succeeds.
        /// </summary>
        private string xmlPath = Application.StartupPath + @"\UserInfo.xml";
        private int errorNum = 1;
        /// <summary>
        /// Copied into the textbox on Load, so it must be set before this form is shown to take
        /// effect.
        /// </summary>
        public static string CompanyCode { get; set; } = "";
        public frmBindCompanyCode()
        {
            this.InitializeComponent();
            AutoReSizeForm.SetFormSize(this);
        }
        #region 按钮及输入框事件
        //点击注册按钮
        private void xbt_company_Registered_Click(object sender, EventArgs e)
        {
            // The target form's full type name must be stored before ChangeSonForm is called,
            // because the switch reads it.
            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmRegistration";
            frmLogin.ChangeSonForm();
        }
        //点击绑定按钮
        private void xbn_bind_comcode_Click(object sender, EventArgs e)
        {
            xbn_bind_comcode.Enabled = false;
            // Whitespace-only input counts as empty and shows the prompt instead of sending
            // anything.
            if (!string.IsNullOrEmpty(txt_comcode.Text.Trim()))
            {
                string ip = "";
                string mac = "";
                string hdsn = "";
                string hostName = "";
                string error = "";
                try
                {
                    // The error prefix is reassigned before each lookup so the message names the
                    // step that threw. If GetMac throws, for example, the Mac prefix is shown, the
                    // later values stay "", and the request is still sent.
                    error = "获取IP出错：";
                    ip = LocalInfo.GetLocalIP();
                    error = "获获取Mac地址出错：";
                    mac = LocalInfo.GetMac();
                    error = "获取硬盘序列号出错：";
                    hdsn = LocalInfo.GetHDSN();
                    error = "获取本机信息出错：";
                    hostName = LocalInfo.GetHostName();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(error + ex.Message);
                }
                //封装请求地址
                string param = "CompanyCode=" + Uri.EscapeDataString(txt_comcode.Text.Trim()) + "&LocalIP=" + ip + "&Mac=" + mac + "&HDSN=" + hdsn + "&HostName=" + hostName;
                //开启一个绑定请求线程
                System.Threading.Thread thread = new System.Threading.Thread(() =>
                {
                    // The reply is not read here; the outcome is learned only through the timer's
                    // polling.
                    Common.PostUrl(configs.SendUrl + "/WebBrowser/BindCompanyCode?" + param);
                });
                thread.Start();
                // Polling starts as soon as the thread starts, so the first tick may run before
                // the bind request has completed.
                timer_bind_code.Interval = 1000;
                timer_bind_code.Start();
            }
            else
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入企业码", false);
                msg.ShowDialog();
            }
            // Runs right after the thread and timer are started, without waiting for the poll
            // result.
            xbn_bind_comcode.Enabled = true;
        }
        //点击忘记企业码
        private void lbl_forget_comcode_Click(object sender, EventArgs e)
        {
            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmForgetCompanyCode";
            frmLogin.ChangeSonForm();
        }
        //只能输入数字和字母
        private void txt_comcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows letters, digits and key code 8 (backspace) and swallows everything else.
            // Together with MaxLength 8 from the designer, typed input is limited to eight letters
            // or digits, so "-" is rejected.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z')
                   || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                   || (e.KeyChar >= '0' && e.KeyChar <= '9')
                   || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        //定时检查绑定企业码状态
        private void timer_bind_code_Tick(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread on each tick. A non-numeric reply leaves step at
            // 0, which matches no branch, so the timer keeps polling.
            string strJson = Common.PostUrl(configs.SendUrl + "/WebBrowser/GetStep?text=" + Uri.EscapeDataString(txt_comcode.Text.Trim()) + "&type=1");
            int step = 0;
            int.TryParse(strJson, out step);
            if (step == -1)
            {
                //绑定成功
                timer_bind_code.Stop();
                //写入获取的ServerKey
                XmlFiles xmlFile = new XmlFiles(xmlPath);
                // The code is encrypted with LocalInfo.EncryptString before being stored under
                // Servers/ServerKey.
                xmlFile.InsertNode("1.0.0.0", LocalInfo.EncryptString(txt_comcode.Text.Trim()), xmlPath, "Servers/ServerKey", "ServerKey");
                frmMsg msg = new frmMsg("系统提示", "企业码绑定成功，点击返回登陆系统", false);
                msg.ShowDialog();
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmSonLogin";
                frmLogin.ChangeSonForm();
            }
            else if (step == 16)
            {
                //企业码错误（即不存在） 
                timer_bind_code.Stop();
                frmMsg msg = new frmMsg("系统提示", "绑定失败，请输入正确的企业码", false);
                msg.ShowDialog();
            }
            else if (step > 0 && step < 16)
            {
                //状态改为注册加载
                timer_bind_code.Stop();
                // These statics are set before ChangeSonForm so they already hold the load type
                // and code when the switch happens.
                frmRegLoading.LoadType = 1;
                frmRegLoading.LoadText = txt_comcode.Text.Trim();
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmRegLoading";
                frmLogin.ChangeSonForm();
            }
        }
        #endregion

        //美化窗体
        private void frmBindCompanyCode_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Prefills the input from the static value set by another screen.
            txt_comcode.Text = CompanyCode;
        }

        private void txt_comcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
            {
            }
        }

        /// <summary>
        /// The timer was created inside components, so disposing the container also disposes the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is the bind button, so pressing Enter in the textbox triggers the bind
        /// click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pan_logo = new Panel();
            this.pan_bind_comcode = new Panel();
            this.xbt_company_Registered = new cwber.XButton();
            this.xbn_bind_comcode = new cwber.XButton();
            this.lbl_forget_comcode = new Label();
            this.pan_comcode = new Panel();
            this.txt_comcode = new TextBox();
            this.lab_reg = new Label();
            this.pic_logo = new PictureBox();
            this.timer_bind_code = new Timer(this.components);
            this.pan_logo.SuspendLayout();
            this.pan_bind_comcode.SuspendLayout();
            this.pan_comcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_logo
            // 
            this.pan_logo.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.pan_logo.Controls.Add(this.pan_bind_comcode);
            this.pan_logo.Controls.Add(this.pic_logo);
            this.pan_logo.ForeColor = Color.Black;
            this.pan_logo.Location = new Point(0, 0);
            this.pan_logo.Name = "pan_logo";
            this.pan_logo.Size = new Size(570, 700);
            this.pan_logo.TabIndex = 0;
            // 
            // pan_bind_comcode
            // 
            this.pan_bind_comcode.Controls.Add(this.xbt_company_Registered);
            this.pan_bind_comcode.Controls.Add(this.xbn_bind_comcode);
            this.pan_bind_comcode.Controls.Add(this.lbl_forget_comcode);
            this.pan_bind_comcode.Controls.Add(this.pan_comcode);
            this.pan_bind_comcode.Controls.Add(this.lab_reg);
            this.pan_bind_comcode.Location = new Point(10, 335);
            this.pan_bind_comcode.Name = "pan_bind_comcode";
            this.pan_bind_comcode.Size = new Size(548, 353);
            this.pan_bind_comcode.TabIndex = 1;
            // 
            // xbt_company_Registered
            // 
            this.xbt_company_Registered.Cursor = Cursors.Hand;
            this.xbt_company_Registered.EnterBackColor = SystemColors.Highlight;
            this.xbt_company_Registered.EnterForeColor = Color.White;
            this.xbt_company_Registered.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.xbt_company_Registered.FlatAppearance.BorderSize = 0;
            this.xbt_company_Registered.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.xbt_company_Registered.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.xbt_company_Registered.FlatStyle = FlatStyle.Flat;
            this.xbt_company_Registered.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xbt_company_Registered.HoverBackColor = SystemColors.HotTrack;
            this.xbt_company_Registered.HoverForeColor = Color.White;
            this.xbt_company_Registered.Location = new Point(12, 282);
            this.xbt_company_Registered.Name = "xbt_company_Registered";
            this.xbt_company_Registered.PressBackColor = SystemColors.Highlight;
            this.xbt_company_Registered.PressForeColor = Color.White;
            this.xbt_company_Registered.Radius = 18;
            this.xbt_company_Registered.Size = new Size(518, 65);
            this.xbt_company_Registered.TabIndex = 6;
            this.xbt_company_Registered.Text = "点击注册";
            this.xbt_company_Registered.UseVisualStyleBackColor = true;
            this.xbt_company_Registered.Click += new EventHandler(this.xbt_company_Registered_Click);
            // 
            // xbn_bind_comcode
            // 
            this.xbn_bind_comcode.BackColor = SystemColors.Control;
            this.xbn_bind_comcode.BackgroundImage = Properties.Resources.bangding;
            this.xbn_bind_comcode.BackgroundImageLayout = ImageLayout.Zoom;
            this.xbn_bind_comcode.Cursor = Cursors.Hand;
            this.xbn_bind_comcode.EnterBackColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.EnterForeColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.FlatAppearance.BorderSize = 0;
            this.xbn_bind_comcode.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.xbn_bind_comcode.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.xbn_bind_comcode.FlatStyle = FlatStyle.Flat;
            this.xbn_bind_comcode.Font = new Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xbn_bind_comcode.ForeColor = SystemColors.ControlDarkDark;
            this.xbn_bind_comcode.HoverBackColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.HoverForeColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.Location = new Point(18, 161);
            this.xbn_bind_comcode.Name = "xbn_bind_comcode";
            this.xbn_bind_comcode.PressBackColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.PressForeColor = Color.FromArgb(0, 0, 0, 0);
            this.xbn_bind_comcode.Radius = 18;
            this.xbn_bind_comcode.Size = new Size(515, 60);
            this.xbn_bind_comcode.TabIndex = 5;
            this.xbn_bind_comcode.Text = "点击绑定企业码";
            this.xbn_bind_comcode.UseVisualStyleBackColor = true;
            this.xbn_bind_comcode.Click += new EventHandler(this.xbn_bind_comcode_Click);
            // 
            // lbl_forget_comcode
            // 
            this.lbl_forget_comcode.AutoSize = true;
            this.lbl_forget_comcode.Cursor = Cursors.Hand;
            this.lbl_forget_comcode.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_comcode.ForeColor = Color.Gray;
            this.lbl_forget_comcode.Location = new Point(404, 114);
            this.lbl_forget_comcode.Name = "lbl_forget_comcode";
            this.lbl_forget_comcode.Size = new Size(126, 25);
            this.lbl_forget_comcode.TabIndex = 4;
            this.lbl_forget_comcode.Text = "忘记企业码？";
            this.lbl_forget_comcode.Click += new EventHandler(this.lbl_forget_comcode_Click);
            // 
            // pan_comcode
            // 
            this.pan_comcode.BackgroundImage = Properties.Resources.qiyema;
            this.pan_comcode.BackgroundImageLayout = ImageLayout.Stretch;
            this.pan_comcode.Controls.Add(this.txt_comcode);
            this.pan_comcode.Location = new Point(18, 44);
            this.pan_comcode.Name = "pan_comcode";
            this.pan_comcode.Size = new Size(515, 60);
            this.pan_comcode.TabIndex = 0;
            // 
            // txt_comcode
            // 
            this.txt_comcode.BorderStyle = BorderStyle.None;
            this.txt_comcode.Font = new Font("黑体", 25F);
            this.txt_comcode.ForeColor = SystemColors.ControlDarkDark;
            this.txt_comcode.Location = new Point(57, 15);
            this.txt_comcode.MaxLength = 8;
            this.txt_comcode.Name = "txt_comcode";
            this.txt_comcode.Size = new Size(455, 39);
            this.txt_comcode.TabIndex = 1;
            this.txt_comcode.KeyDown += new KeyEventHandler(this.txt_comcode_KeyDown);
            this.txt_comcode.KeyPress += new KeyPressEventHandler(this.txt_comcode_KeyPress);
            // 
            // lab_reg
            // 
            this.lab_reg.AutoSize = true;
            this.lab_reg.Cursor = Cursors.Default;
            this.lab_reg.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg.ForeColor = Color.Gray;
            this.lab_reg.Location = new Point(406, 231);
            this.lab_reg.Name = "lab_reg";
            this.lab_reg.Size = new Size(126, 25);
            this.lab_reg.TabIndex = 4;
            this.lab_reg.Text = "企业未注册？";
            // 
            // pic_logo
            // 
            this.pic_logo.BackgroundImage = Properties.Resources.logo;
            this.pic_logo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_logo.Location = new Point(177, 81);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.Size = new Size(236, 171);
            this.pic_logo.TabIndex = 0;
            this.pic_logo.TabStop = false;
            // 
            // timer_bind_code
            // 
            this.timer_bind_code.Tick += new EventHandler(this.timer_bind_code_Tick);
            // 
            // frmBindCompanyCode
            // 
            this.AcceptButton = this.xbn_bind_comcode;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(570, 700);
            this.Controls.Add(this.pan_logo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmBindCompanyCode";
            this.Text = "frmBindCompanyCode";
            this.Load += new EventHandler(this.frmBindCompanyCode_Load);
            this.pan_logo.ResumeLayout(false);
            this.pan_bind_comcode.ResumeLayout(false);
            this.pan_bind_comcode.PerformLayout();
            this.pan_comcode.ResumeLayout(false);
            this.pan_comcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
