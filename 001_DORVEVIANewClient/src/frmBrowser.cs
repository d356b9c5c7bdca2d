/*
 * Shows a borderless, shadowed window that hosts a Chrome-based browser control pointed at a given
 * URL. The constructor applies the size and title and copies the URL into settings.DefaultUrl.
 * Load then initializes the browser with those settings and opens the URL, so settings must be
 * complete before the form loads. The title bar drags the window, closes it, or reopens the start
 * URL with "&t=0" appended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    public class frmBrowser : Form
    {
        private Panel pan_Title;
        private Label lab_Title;
        private Label lab_Close;
        private Sashulin.ChromeWebBrowser CwbDefault;
        private IContainer components = null;

        /// <summary>
        /// Used both by Load and by the title click, which appends "&amp;t=0" to it.
        /// </summary>
        public string StartUrl = "";                //默认导航地址
        public Sashulin.CSharpBrowserSettings settings = new Sashulin.CSharpBrowserSettings();//浏览器配置
        /// <summary>
        /// The cursor's offset inside the title panel at mouse-down. MouseMove subtracts it from
        /// the screen position so the grab point stays under the cursor: grabbing at (40,10) with
        /// the cursor at screen (500,300) gives Location (460,290).
        /// </summary>
        private Point mPoint = new Point();

        /// <summary>
        /// The drop-shadow class style is OR'd into the window class style read through the
        /// GCL_STYLE index.
        /// </summary>
        private const int CS_DropSHADOW = 0x00020000;
        private const int GCL_STYLE = (-26);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);

        //构造函数
        public frmBrowser(string name,string url,int height=300, int width = 400)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;//不检查线程
            SetClassLong(this.Handle, GCL_STYLE, GetClassLong(this.Handle, GCL_STYLE) | CS_DropSHADOW);//添加阴影
            this.Width = width;
            this.Height = height;
            // Keeps the close label 25 px from the right edge, so a width of 400 gives Left 375.
            lab_Close.Left = width - 25;
            lab_Title.Text = name;
            StartUrl = url;
            settings.DefaultUrl = StartUrl;
        }

        //窗体加载
        private void frmBrowser_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//防止重绘闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            CwbDefault.Dock = DockStyle.Fill;
            // Initialize must run before OpenUrl; DoEvents lets pending window messages be
            // processed between them.
            CwbDefault.Initialize(settings);
            Application.DoEvents();
            CwbDefault.OpenUrl(StartUrl);
        }

        //窗体拖动
        private void frmBrowser_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }
        private void frmBrowser_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point myPosition = Control.MousePosition;
                myPosition.Offset(-mPoint.X, -mPoint.Y);
                this.Location = myPosition;
            }
        }

        //点击关闭按钮
        private void lab_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //点击标题
        private void lab_Title_Click(object sender, EventArgs e)
        {
            CwbDefault.OpenUrl(StartUrl+"&t=0");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title panel's MouseDown and MouseMove are wired to the drag handlers, so the window
        /// is dragged only from that panel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBrowser));
            this.pan_Title = new Panel();
            this.lab_Close = new Label();
            this.lab_Title = new Label();
            this.CwbDefault = new Sashulin.ChromeWebBrowser();
            this.pan_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_Title
            // 
            this.pan_Title.BackColor = Color.FromArgb(104, 165, 211);
            this.pan_Title.Controls.Add(this.lab_Close);
            this.pan_Title.Controls.Add(this.lab_Title);
            this.pan_Title.Cursor = Cursors.Hand;
            this.pan_Title.Dock = DockStyle.Top;
            this.pan_Title.ForeColor = Color.Transparent;
            this.pan_Title.Location = new Point(0, 0);
            this.pan_Title.Name = "pan_Title";
            this.pan_Title.Size = new Size(770, 25);
            this.pan_Title.TabIndex = 0;
            this.pan_Title.MouseDown += new MouseEventHandler(this.frmBrowser_MouseDown);
            this.pan_Title.MouseMove += new MouseEventHandler(this.frmBrowser_MouseMove);
            // 
            // lab_Close
            // 
            this.lab_Close.AutoSize = true;
            this.lab_Close.BackColor = Color.Transparent;
            this.lab_Close.Cursor = Cursors.Hand;
            this.lab_Close.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Close.ForeColor = Color.White;
            this.lab_Close.Location = new Point(741, 3);
            this.lab_Close.Name = "lab_Close";
            this.lab_Close.Size = new Size(29, 19);
            this.lab_Close.TabIndex = 1;
            this.lab_Close.Text = "×";
            this.lab_Close.Click += new EventHandler(this.lab_Close_Click);
            // 
            // lab_Title
            // 
            this.lab_Title.AutoSize = true;
            this.lab_Title.BackColor = Color.Transparent;
            this.lab_Title.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_Title.ForeColor = Color.White;
            this.lab_Title.Location = new Point(8, 6);
            this.lab_Title.Name = "lab_Title";
            this.lab_Title.Size = new Size(76, 14);
            this.lab_Title.TabIndex = 0;
            this.lab_Title.Text = "TELNELIO";
            this.lab_Title.Click += new EventHandler(this.lab_Title_Click);
            // 
            // CwbDefault
            // 
            this.CwbDefault.BackColor = SystemColors.ActiveBorder;
            this.CwbDefault.Dock = DockStyle.Fill;
            this.CwbDefault.Location = new Point(0, 25);
            this.CwbDefault.Name = "CwbDefault";
            this.CwbDefault.Size = new Size(770, 445);
            this.CwbDefault.TabIndex = 1;
            // 
            // frmBrowser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(770, 470);
            this.Controls.Add(this.CwbDefault);
            this.Controls.Add(this.pan_Title);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TELNELIO";
            this.Load += new EventHandler(this.frmBrowser_Load);
            this.pan_Title.ResumeLayout(false);
            this.pan_Title.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
