/*
 * Hosts a left navigation browser and a strip of tabbed browser pages, and routes every page
 * request through one queue. New-window events, ad clicks and the ad popup append "url|" pieces to
 * the form's Tag. tim_OpenUrl_Tick takes one URL per tick and passes it to CreateWindow, which
 * either focuses an existing tab with the same StartUrl or calls NewPage to build a Tab and its
 * ChromeWebBrowser. BindStations parses DataStr into station records; choosing a station closes
 * every tab and reloads the left tree with the new station. BindTitles lays the tabs out using
 * leftNum and the scroll offset marNum. tim_Lock and tim_Adv drive the lock interval and the
 * scrolling ads in panel1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sashulin;
using System.IO;
using System.Web;
using System.Diagnostics;
using System.Web.Security;
using System.Net.Sockets;
using System.Threading;
using System.Drawing;

namespace DORVEVIA.NewClient
{
    public partial class frmMain : Form
    {
        #region 属性
        /// <summary>
        /// Ratio of the primary screen's working-area width to 1920. A 1440-pixel-wide working area
        /// gives 0.75, and a 1920-pixel one gives 1.0.
        /// </summary>
        private static float SW
        {
            get { return Screen.PrimaryScreen.WorkingArea.Width / 1920f; }
        }
        /// <summary>
        /// Fits the top button bar to the screen. It sets the width to the scaled screen width
        /// minus the 210-pixel logo column, shifts the children left by the same amount the bar
        /// shrank, then realigns the account drop-down under the nickname label.
        /// </summary>
        private void SetControlSize(Control InitC)
        {
            InitC.Location = new System.Drawing.Point(InitC.Location.X, InitC.Location.Y);
            // With a working width of 1440, the width becomes 1440 * 0.75 = 1080 scaled back as
            // (int)(1920 * 0.75) - 210 = 1230, down from the designed 1710.
            InitC.Size = new System.Drawing.Size((int)(1920 * SW) - 210, InitC.Size.Height);
            // Must run after the width is set, because SetSonControlSize computes its shift from
            // pan_Btns.Size.Width.
            SetSonControlSize(InitC);
            // pan_select is a child of the form while the nickname label sits inside pan_Btns,
            // which starts at x 210. Adding 210 converts the label's shifted x into form
            // coordinates.
            pan_select.Location = new System.Drawing.Point(lbl_title_nikename.Location.X + 210, pan_select.Location.Y);
        }

        /// <summary>
        /// Moves every child left by 1710 minus the current pan_Btns width, recursing into any
        /// child that has its own children. With a bar width of 1230 the shift is 480, so the
        /// nickname label at 1454 moves to 974.
        /// </summary>
        private void SetSonControlSize(Control InitC)
        {
            foreach (Control c in InitC.Controls)
            {
                // The offset always comes from pan_Btns, not from InitC. Calling this twice on the
                // same controls shifts them twice.
                c.Location = new System.Drawing.Point(c.Location.X - (1710 - pan_Btns.Size.Width), c.Location.Y);
                if (c.Controls.Count != 0)
                {
                    SetSonControlSize(c);
                }
            }
        }
        #endregion


        /// <summary>
        /// Adds a fixed style bit to the window-creation parameters. The framework reads this
        /// property only when the window handle is created, so the bit applies from creation
        /// onward.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Open tabs in display order. A tab's index decides its x position in BindTitles, and its
        /// StartUrl is the key that CreateWindow, DelBrowser and the title handlers match on,
        /// case-insensitively.
        /// </summary>
        public List<Tab> list;
        /// <summary>
        /// Horizontal scroll offset of the tab strip in pixels. The arrow buttons move it in steps
        /// of leftNum, and it resets to 0 once all remaining tabs fit in pan_Tabs.
        /// </summary>
        public int marNum = 0;
        /// <summary>
        /// Pixel slot reserved per tab. Tab i is placed at leftNum * i - marNum.
        /// </summary>
        public int leftNum = 132;

        /// <summary>
        /// Lock timeout in minutes. tim_OpenUrl_Tick multiplies it by 60000, so 10 becomes 600000
        /// ms.
        /// </summary>
        public int OutTime = 10;
        public string url = "";
        public string cachePath = "";
        /// <summary>
        /// Replaced by the constructor's sendurl. pic_Click later strips one trailing slash from
        /// it, and that change persists for all later URL building.
        /// </summary>
        public string ServerUrl = "http://work.example/";
        /// <summary>
        /// Comma-separated station records, each made of pipe-separated fields. Only BindStations
        /// parses it.
        /// </summary>
        public string DataStr = "";
        public string CompanyID = "";
        public string UserName = "";
        public string PassWord = "";
        public string StationID = "";
        public string DepartmentID = "";
        /// <summary>
        /// Settings used only by the left navigation browser. Each tab browser gets its own
        /// settings object in NewPage.
        /// </summary>
        public CSharpBrowserSettings settings = new CSharpBrowserSettings();
        /// <summary>
        /// Navigation browser shown in pan_Left. Collapsing the menu narrows it to 1 pixel instead
        /// of removing it.
        /// </summary>
        public ChromeWebBrowser chromeWebBrowser1 = new ChromeWebBrowser();
        /// <summary>
        /// Stations parsed from DataStr, in input order. The first IsMain entry, or failing that
        /// the first entry, becomes the active station.
        /// </summary>
        public List<StationModel> objs = new List<StationModel>();

        //广告计数
        public int AdvCount = 0;

        /// <summary>
        /// 打开窗口的 URL 地址
        /// </summary>
        private delegate void NewPageListener(string url, object request);

        /// <summary>
        /// Stores the login data, prepares a per-user cache folder and builds the redirect URL with
        /// empty station and department. The browser is only initialized later, in frmMain_Load.
        /// </summary>
        public frmMain(string companyid, string username, string password, string data, string sendurl, int timeout = 10)
        {

            // Must come first, because SetControlSize and the fields below use controls created
            // here.
            InitializeComponent();
            this.IsMdiContainer = true;
            SetControlSize(pan_Btns);
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // Turns off WinForms cross-thread checks for the whole process, so handlers raised off
            // the UI thread can set control properties directly. CreateWindow still marshals
            // NewPage through Invoke when InvokeRequired.
            Control.CheckForIllegalCrossThreadCalls = false;
            CompanyID = companyid;
            UserName = username;
            PassWord = password;
            ServerUrl = sendurl;
            OutTime = timeout;
            DataStr = data;
            // For a working directory C:\App and user "abc", this gives C:\App\Data\abc\Caches\.
            // It is created before being handed to the browser settings.
            string path = Directory.GetCurrentDirectory() + "\\Data\\" + UserName + "\\Caches\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Username and password are escaped with EscapeDataString, while companyid goes in as
            // given. StationID and DepartmentID stay empty until Lable_Click, and urls= is left
            // open so callers append a path such as "/Home/LeftTree?tid=2".
            url = ServerUrl + "/WebBrowser/SetRedirectUrl?CompanyID=" + companyid + "&UserName=" + Uri.EscapeDataString(username) + "&PassWord=" + Uri.EscapeDataString(password) + "&StationID=&DepartmentID=&urls=";
            settings.DefaultUrl = Directory.GetCurrentDirectory() + "\\load.html";
            settings.CachePath = path;
            settings.LocaleDirPath = Directory.GetCurrentDirectory() + "\\locales";
            // This later assignment overrides the load.html path set above, so the navigation
            // browser starts on about:blank.
            settings.DefaultUrl = "about:blank";
            list = new List<Tab>();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Runs once the handle exists. It initializes the navigation browser, opens the left
            // tree, docks it into pan_Left and then loads the stations; BindStations can end the
            // application when there are none.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            this.WindowState = FormWindowState.Maximized;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Subscribed before Initialize so that pop-ups from the left tree are queued into Tag
            // from the start.
            chromeWebBrowser1.BrowserNewWindow += new NewWindowEventHandler(BrowserNewWindow);
            chromeWebBrowser1.Initialize(settings);
            // The resulting address is the redirect URL with "/Home/LeftTree?tid=2" appended after
            // "urls=".
            chromeWebBrowser1.OpenUrl(url + "/Home/LeftTree?tid=2");
            pan_Left.Controls.Add(chromeWebBrowser1);
            // pan_Close is already docked at the bottom of pan_Left, so the browser fills the
            // space that remains above it.
            chromeWebBrowser1.Dock = DockStyle.Fill;
            BindStations();
            pan_Adv.Visible = false;

            // Lets pending messages and layout run before pan_Web is undocked. It is then sized to
            // the working width minus 120 and the working height minus the 69-pixel top bar.
            System.Windows.Forms.Application.DoEvents();
            pan_Web.Dock = DockStyle.None;
            pan_Web.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width - 120, Screen.PrimaryScreen.WorkingArea.Height - 69);
        }

        /// <summary>
        /// 绑定岗位列表
        /// </summary>
        public void BindStations()
        {


            // Records with fewer than nine fields are skipped. An empty DataStr gives one empty
            // record, which is skipped too, leaving objs empty.
            string[] arr = DataStr.Split(',');
            foreach (string p in arr)
            {
                string[] ps = p.Split('|');
                if (ps.Length > 8)
                {

                    // Both IsOnline and IsMain come from field 8, and only the exact text "True"
                    // counts as true.
                    objs.Add(new StationModel
                    {
                        CompanyID = ps[0],
                        CompanyName = ps[1],
                        DepartmentID = ps[2],
                        DepartmentName = ps[3],
                        StationID = ps[4],
                        StationName = ps[5],
                        EmployeeID = ps[6],
                        EmployeeName = ps[7],
                        IsOnline = ps[8] == "True" ? true : false,
                        IsMain = ps[8] == "True" ? true : false
                    });
                }


            }

            // If no record is main, the first record is used. With no records, a blank
            // StationModel is used, so StationID and the caption come from its defaults.
            var mainObj = objs.Find(m => m.IsMain == true);
            if (mainObj == null)
            { mainObj = objs.Count > 0 ? objs[0] : new StationModel(); }
            StationID = mainObj.StationID;

            string name = mainObj.EmployeeName + "·" + mainObj.StationName;
            // The caption is at most ten characters. A 4-character employee name plus "·" plus an
            // 8-character station name (13 characters) is cut to its first 10.
            lbl_title_nikename.Text = name.Length > 10 ? name.Substring(0, 10) : name;

            // With no stations, a notice is shown and Application.Exit is called. The check below
            // is false in this case, so no station rows are built.
            if (objs.Count < 1)
            {
                frmMsg f1 = new frmMsg("系统提示", "未查询到岗位信息!", false);
                if (f1.ShowDialog() == DialogResult.OK)
                {
                }
                Application.Exit();
            }
            if (objs.Count > 0)
            {
                // Each station gets a 30-pixel row. Three stations give rows at tops 0, 30 and 60
                // in a panel 90 pixels high.
                this.pan_Stations.Height = objs.Count * 30;
                int h = 0;
                foreach (var o in objs)
                {
                    var pan = new Panel();
                    pan.Width = 183;
                    pan.Height = 30;
                    pan.Top = h;
                    h = h + 30;
                    pan.MouseHover += new EventHandler(Panel_MouseHover);
                    pan.MouseLeave += new EventHandler(Panel_MouseLeave);
                    pan.BorderStyle = BorderStyle.FixedSingle;
                    pan.Cursor = Cursors.Hand;
                    this.pan_Stations.Controls.Add(pan);

                    var sp = new Label();
                    sp.Font = new System.Drawing.Font("Times New Roman", 8, FontStyle.Bold);
                    sp.BackColor = System.Drawing.Color.Transparent;
                    sp.ForeColor = System.Drawing.Color.Black;
                    sp.Cursor = Cursors.Hand;
                    // Lable_Click reads these four fields back by position. A pipe inside any name
                    // would shift the fields.
                    sp.Tag = o.DepartmentID + "|" + o.StationID + "|" + o.EmployeeName + "|" + o.StationName;
                    sp.Text = o.DepartmentName + "-" + o.StationName;
                    sp.Top = 7;
                    sp.Left = 20;
                    sp.Width = 183;
                    sp.MouseHover += new EventHandler(Lable_MouseHover);
                    sp.MouseLeave += new EventHandler(Lable_MouseLeave);
                    sp.Click += new EventHandler(Lable_Click);
                    pan.Controls.Add(sp);
                }
            }
        }

        /// <summary>
        /// 鼠标悬停面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Panel_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 鼠标离开面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Panel_MouseLeave(object sender, EventArgs e)
        {

            // Clears the highlight image that Lable_MouseHover puts on the row panel.
            Panel n_p = sender as Panel;

            n_p.BackgroundImage = null;
        }

        /// <summary>
        /// 鼠标悬停菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Lable_MouseHover(object sender, EventArgs e)
        {

            Label n_l = sender as Label;
            // Hovering a station label highlights its parent row, and Lable_MouseLeave removes the
            // highlight.
            n_l.Parent.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.bg;
        }

        /// <summary>
        /// 鼠标离开菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Lable_MouseLeave(object sender, EventArgs e)
        {
            Label n_l = sender as Label;
            n_l.Parent.BackgroundImage = null;
        }

        /// <summary>
        /// 点击菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Lable_Click(object sender, EventArgs e)
        {
            // Switches the active station. It parses the label Tag, updates the caption, closes
            // every open tab, then reloads the left tree with the new station and department in
            // the redirect URL.
            pan_select.Visible = false;
            Label n_l = sender as Label;
            string[] ids = n_l.Tag.ToString().Split('|');
            StationID = ids[1];
            var deparmentId = ids[0];
            string name = ids[2] + "·" + ids[3];
            lbl_title_nikename.Text = name.Length > 10 ? name.Substring(0, 10) : name;


            this.pan_Stations.Visible = false;
            // The count is taken before the loop because the list shrinks on each pass, and every
            // pass removes whatever is at index 0.
            int num = list.Count;
            for (int i = 0; i < num; i++)
            {
                //左边
                pan_Tabs.Controls.Remove(this.list[0]);
                //右边
                pan_Web.Controls.Remove(this.list[0].Browser);

                this.list[0].Dispose();
                this.list[0].Browser.Dispose();
                this.list.Remove(this.list[0]);
                // Once the remaining tabs fit into the strip width, the scroll offset returns to
                // 0.
                if (this.pan_Tabs.Width > (this.list.Count) * this.leftNum)
                {
                    this.marNum = 0;
                }

                BindTitles();

            }

            // This local url shadows the field, so the field keeps the station-less address built
            // in the constructor.
            string url = ServerUrl + "/WebBrowser/SetRedirectUrl?CompanyID=" + CompanyID + "&UserName=" + Uri.EscapeDataString(UserName) + "&PassWord=" + Uri.EscapeDataString(PassWord) + "&StationID=" + StationID + "&DepartmentID=" + deparmentId + "&urls=";

            chromeWebBrowser1.OpenUrl(url + "/Home/LeftTree?tid=2");
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// 窗口打开新页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowserNewWindow(object sender, NewWindowEventArgs e)
        {
            // Appends the requested URL and a "|" to the form's Tag, which tim_OpenUrl_Tick
            // drains. Starting from null, "A" gives "A|", and a later "B" gives "A|B|".
            this.Tag = this.Tag == null ? e.NewUrl + "|" : this.Tag.ToString() + e.NewUrl + "|";
        }

        /// <summary>
        /// 创建新窗口
        /// </summary>
        /// <param name="url"></param>
        public void CreateWindow(string url)
        {

            // Looks for an open tab with the same StartUrl, ignoring case. If one exists, it
            // becomes the only checked tab and every tab is refreshed with SetFocBrowser;
            // otherwise NewPage runs, invoked on the UI thread when called from another thread.
            var objTab = list.Where(s => s.StartUrl.ToLower() == url.ToLower()).ToList();
            if (objTab.Count() > 0)
            {

                for (int e = 0; e < list.Count; e++)
                {
                    list[e].isChkeck = list[e].StartUrl.ToLower() == url.ToLower() ? true : false;
                    list[e].SetFocBrowser();


                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    NewPageListener listener = new NewPageListener(NewPage);
                    this.Invoke(listener, new object[] { url, null });
                }
                else
                {
                    NewPage(url, null);
                }
            }
        }

        /// <summary>
        /// 绑定标题
        /// </summary>
        public void BindTitles()
        {
            // Refreshes each tab's caption and position. Tab 3 with marNum 132 is placed at 132 *
            // 3 - 132 = 264.
            for (int i = 0; i < list.Count; i++)
            {


                // A tab's caption is rebound only when the browser title no longer contains its
                // current tabName.
                if (!list[i].Browser.Title.Contains(list[i].tabName))
                {
                    list[i].bindTitle(list[i].Browser.Title);
                }
                list[i].Top = 2;
                list[i].Left = leftNum * i - marNum;
            }
        }

        /// <summary>
        /// 当浏览器标题变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowserTitleChange(object sender, TitleEventArgs e)
        {
            // Matches the browser's current Url against each StartUrl. A page that has navigated
            // away from its start URL finds no match, and its tab is not retitled here.
            string url = ((ChromeWebBrowser)sender).Url;
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].StartUrl.ToLower() == url.ToLower())
                    {
                        list[i].bindTitle(e.Title);
                    }
                }
            }
        }

        /// <summary>
        /// 获取聚焦页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetBrowser(object sender, EventArgs e)
        {
            // The sender is the tab's browser. The tab whose StartUrl equals its Url becomes
            // checked, and all others are unchecked.
            string url = ((ChromeWebBrowser)sender).Url;
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].isChkeck = list[i].StartUrl.ToLower() == url.ToLower() ? true : false;
                    list[i].SetFocBrowser();
                }
            }
        }

        /// <summary>
        /// 删除页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelBrowser(object sender, EventArgs e)
        {
            // The sender is the tab's URL string. With two or more tabs, the matching tab and its
            // browser are removed and disposed, and the rest are repositioned.
            if (list.Count > 1)
            {
                string url = sender as string;
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].StartUrl.ToLower() == url.ToLower())
                    {
                        //左边
                        pan_Tabs.Controls.Remove(this.list[i]);
                        //右边
                        pan_Web.Controls.Remove(this.list[i].Browser);

                        this.list[i].Dispose();
                        this.list[i].Browser.Dispose();
                        this.list.Remove(this.list[i]);
                        if (this.pan_Tabs.Width > (this.list.Count) * this.leftNum)
                        {
                            this.marNum = 0;
                        }

                        BindTitles();

                    }
                }
                // After a removal, if no tab is checked, the last tab is checked and focused so
                // that one page is always active.
                if (list.Where(s => s.isChkeck == true).Count() < 1)
                {
                    list[list.Count - 1].isChkeck = true;
                    list[list.Count - 1].SetFocBrowser();
                }
            }
            else
            {

                // The last remaining tab is never removed. It is pointed back at the home page and
                // retitled, so the strip always keeps at least one tab.
                list[list.Count - 1].StartUrl = ServerUrl + "/NewFirstPage/Index";
                list[list.Count - 1].bindTitle("个人中心");
                list[list.Count - 1].Browser.OpenUrl(ServerUrl + "/NewFirstPage/Index");
            }
        }

        #region 打开新页面
        private void NewPage(string newUrl, object req)
        {
            // Only URLs containing ServerUrl and lacking "tname=OpenWindows" become tabs. Anything
            // else goes to the system browser when it is an absolute http or https address.
            if (newUrl.Contains(ServerUrl) && !newUrl.Contains("tname=OpenWindows"))
            {
                // A new tab is created only while fewer than 16 tabs exist; otherwise the limit
                // message is shown and nothing opens.
                if (this.list.Count < 16)
                {
                    // Unchecks every existing tab first, so the new tab is the only active one.
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].isChkeck = false;
                        list[i].SetFocBrowser();
                    }
                    Tab a_tab = new Tab(newUrl, "加载中...");
                    a_tab.Top = 2;
                    // Placed at the next slot without the scroll offset. BindTitles on the next
                    // timer tick applies marNum.
                    a_tab.Left = list.Count * leftNum;

                    CSharpBrowserSettings a_settings = new CSharpBrowserSettings();
                    a_settings.CachePath = cachePath;
                    // The browser starts at newUrl through DefaultUrl. An explicit OpenUrl happens
                    // only when the URL contains "&", or when a request object is passed.
                    a_settings.DefaultUrl = newUrl;

                    ChromeWebBrowser a_browser = new ChromeWebBrowser(a_settings);
                    a_browser.BrowserNewWindow += new NewWindowEventHandler(BrowserNewWindow);
                    a_browser.BrowserTitleChange += new TitleChangeEventHandler(BrowserTitleChange);
                    a_tab.GetBrowser += GetBrowser;
                    a_tab.DelBrowser += DelBrowser;
                    a_tab.Browser = a_browser;
                    a_tab.Browser.Dock = DockStyle.Fill;
                    a_tab.Browser.Validate();
                    // The tab is added to the list before its controls, so BindTitles and
                    // DelBrowser see it as soon as it appears.
                    list.Add(a_tab);
                    this.pan_Tabs.Controls.Add(a_tab);
                    this.pan_Web.Controls.Add(a_tab.Browser);
                    // All tab browsers fill pan_Web, so bringing this one to the front makes it
                    // the visible page.
                    a_tab.Browser.BringToFront();
                    if (newUrl.Contains("&"))
                    {
                        a_tab.Browser.OpenUrl(newUrl);
                    }
                    else
                    {
                        if (req != null)
                        {
                            a_tab.Browser.OpenUrl(req);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("最多同时开15个页面。");
                }

            }
            else
            {
                if (IsWebUrl(newUrl))
                {
                    Process.Start(newUrl);
                }
            }
        }

        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
        #endregion

        #region 页面操作

        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_Small_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 关闭系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_Close_Click(object sender, EventArgs e)
        {
            // Closes both drop-downs, then asks for confirmation through frmMsg. The application
            // exits only on OK.
            pan_select.Visible = false;
            pan_Stations.Visible = false;
            frmMsg f1 = new frmMsg("系统提示", "你确定要退出系统?", true);

            if (f1.ShowDialog() == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// 收缩树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_lefttree_Click(object sender, EventArgs e)
        {
            // Collapses the menu to a 20-pixel column and shrinks the navigation browser to 1
            // pixel. pan_Web is docked to fill the freed space.
            pan_Left.Width = 20;
            pan_Open.Width = 20;

            btn_lefttree.Visible = false;

            chromeWebBrowser1.Width = 1;
            pan_Web.Dock = DockStyle.Fill;
            pan_Close.Width = 20;
            pan_Close.Dock = DockStyle.Fill;
            // Centers the expand button vertically. A pan_Left height of 1011 gives 1011 / 2 - 6 =
            // 499.
            int t = pan_Left.Height / 2 - 6;
            btn_righttree.Location = new System.Drawing.Point(0, t);
            pan_logo.BackColor = Color.FromArgb(217, 234, 248);
            this.pan_ico.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.logo_unfold;

            // Swaps the two header icons, so the one that expands the menu is the one shown.
            pib_righttree.Visible = true;
            pib_lefttree.Visible = false;
        }

        /// <summary>
        /// 展开树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_righttree_Click(object sender, EventArgs e)
        {
            // Restores the 129-pixel menu. pan_Close returns to the bottom dock before the widths
            // change, and pan_Web is undocked with its width set to the working width minus 129.
            pan_Close.Dock = DockStyle.Bottom;
            pan_Left.Width = 129;
            pan_Open.Width = 129;
            btn_lefttree.Visible = true;

            chromeWebBrowser1.Width = 129;
            pan_Close.Width = 129;
            pan_Web.Dock = DockStyle.None;
            pan_Web.Width = Screen.PrimaryScreen.WorkingArea.Width - 129;
            btn_lefttree.Location = new System.Drawing.Point(0, 0);
            pan_logo.BackColor = Color.FromArgb(104, 165, 211);
            this.pan_ico.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.logo1;
            pib_righttree.Visible = false;
            pib_lefttree.Visible = true;
        }

        /// <summary>
        /// 菜单按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click(object sender, EventArgs e)
        {
            // Turns the clicked control's Tag into a target URL, a title, a size and an action
            // code. The second switch then acts on the code: 1 opens a tab, 2 shows the lock
            // dialog, 3 does nothing, 4 shows a modal frmBrowser, and 0 shows frmIEBrowers.
            string title = "";
            string submenu = "";
            int height = 400;
            int width = 300;

            int isOpen = 0;

            // Tags come from the designer. A control without a Tag gives "", which matches no
            // case, so isOpen stays 0.
            string tag = (sender as Control).Tag == null ? "" : (sender as Control).Tag.ToString();

            string last = ServerUrl.Substring(ServerUrl.Length - 1, 1);
            if (last == "/")
            {
                ServerUrl = ServerUrl.Substring(0, ServerUrl.Length - 1);
            }
            switch (tag)
            {

                case "0":
                    isOpen = 1;
                    submenu = ServerUrl + "/DepartmentEmployeeMessage/Index";
                    break;
                // Tag "1" never sets isOpen, so the floor-plan URL opens through the frmIEBrowers
                // branch with width 670 and height 1050.
                case "1":
                    title = "户型图设计";
                    height = 1050;
                    width = 670;
                    submenu = ServerUrl + "/DrawRoom/index.html?tnk=flash";
                    break;
                case "2":
                    isOpen = 4;
                    title = "修改密码";
                    height = 1050;
                    width = 670;
                    submenu = ServerUrl + "/Home/EditPassWord";
                    break;
                case "3":
                    isOpen = 1;
                    submenu = ServerUrl + "/MyTask/Index";
                    break;
                // Tag "4" (the lock icon) only selects the lock action and needs no URL.
                case "4":
                    isOpen = 2;
                    break;
                case "5":
                    isOpen = 3;
                    break;
                case "6":
                    isOpen = 1;
                    break;
                case "8":
                    isOpen = 1;
                    submenu = ServerUrl + "/NewFirstPage/Index";
                    break;
                case "9":
                    isOpen = 4;
                    frmMsg f1 = new frmMsg("系统提示", "当前功能正在开发中,请耐心等待!?", false);
                    f1.ShowDialog();
                    break;

            }

            switch (isOpen)
            {
                case 1:
                    if (submenu != "" && submenu != null)
                    {
                        CreateWindow(submenu);
                    }
                    break;
                case 2:
                    // The lock timer is stopped while the dialog is open. On OK it restarts and
                    // the navigation browser reloads.
                    frmLock f_lock = new frmLock(this, ServerUrl);
                    tim_Lock.Enabled = false;

                    if (f_lock.ShowDialog() == DialogResult.OK)
                    {
                        tim_Lock.Enabled = true;
                        chromeWebBrowser1.Reload();
                    }
                    break;
                case 3:
                    break;
                case 4:
                    pan_select.Visible = false;
                    pan_Stations.Visible = false;
                    frmBrowser f = new frmBrowser(title, submenu, width, height);
                    f.ShowDialog();
                    break;
                case 0:
                    frmIEBrowers f2 = new frmIEBrowers(title, submenu, width, height);
                    f2.ShowDialog();
                    break;
            }

        }

        /// <summary>
        /// 在当前页刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sx_Click(object sender, EventArgs e)
        {

            // Reloads every tab marked checked, which is normally the one visible page.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].isChkeck)
                {
                    list[i].Browser.Reload();
                }
            }
        }

        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_Help_Click(object sender, EventArgs e)
        {
            frmMsg f1 = new frmMsg("系统提示", "当前功能正在开发中,该模块正在开发中,请耐心等待...", false);
            f1.ShowDialog();
        }

        /// <summary>
        /// 向左移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_Left_Click(object sender, EventArgs e)
        {
            // Scrolls back by one tab slot only while the offset is positive.
            if (this.marNum > 0)
            {
                this.marNum = this.marNum - leftNum;

                BindTitles();
            }
        }

        /// <summary>
        /// 向右移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_Right_Click(object sender, EventArgs e)
        {
            // count is the total width of all tab slots, and w is the strip width minus the arrow
            // panel. With 15 tabs, count is 1980 and w is 1710 - 32 = 1678. Offsets then advance
            // 0, 132, 264, 396 and stop there, because 396 + 1678 is not below 1980.
            int count = this.list.Count * leftNum;
            int w = this.pan_Tabs.Width - this.phelp.Width;

            if ((count - this.marNum) > 0)
            {
                if (count > w)
                {
                    if ((this.marNum + w) < count)
                    {
                        this.marNum = this.marNum + leftNum;
                        BindTitles();
                    }
                }
            }
        }
        #endregion

        #region 接口操作
        /// <summary>
        /// 锁屏功能
        /// </summary>
        public void LockWindow(string msg)
        {
            // Same lock sequence as tag "4" in pic_Click: the timer is paused while frmLock is
            // open, and the left tree reloads after an OK.
            frmLock f = new frmLock(this, ServerUrl);
            tim_Lock.Enabled = false;
            if (f.ShowDialog() == DialogResult.OK)
            {
                tim_Lock.Enabled = true;
                chromeWebBrowser1.Reload();
            }
        }

        /// <summary>
        /// 以new方式打开页面
        /// </summary>
        /// <param name="data"></param>
        public void ShowWindow(string data)
        {


        }

        /// <summary>
        /// 打开遮罩页面
        /// </summary>
        /// <param name="data"></param>
        public void ShowPlayWindows(string data)
        {
            // Expects "title|path|width|height", with path appended to ServerUrl. A missing or
            // unparsable size becomes 0 and falls back to the default; "A|/x|800" gives width 800
            // and height 680.
            string[] arr = data.Split('|');
            int h = 680;
            int w = 1050;
            if (arr.Length > 2)
            {
                int.TryParse(arr[2], out w);
                if (w == 0)
                {
                    w = 1050;
                }
                int.TryParse(arr.Length > 3 ? arr[3] : "", out h);
                if (h == 0)
                {
                    h = 680;
                }
            }
            // The height is passed before the width here.
            frmBrowser f = new frmBrowser(arr[0], ServerUrl + arr[1], h, w);
            f.ShowDialog();
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="url"></param>
        public void ShowVideoWindows(string url)
        {
        }

        /// <summary>
        /// 打开IE窗口
        /// </summary>
        /// <param name="data"></param>
        public void ShowIEWindows(string data)
        {
        }

        /// <summary>
        /// 展示广告
        /// </summary>
        /// <param name="objs"></param>
        public void ShowAdvObj(string objs = "")
        {
            // Expects "type|name|path|text|color". Type 1 queues the URL into Tag, type 2 shows
            // the popup panel, and type 3 hands the whole string to tim_Adv_Tick through
            // panel1.Tag. A non-numeric type makes int.Parse throw.
            string[] arr = objs.Split('|');

            int type = int.Parse(arr[0]);
            string name = arr[1];
            string url = ServerUrl + arr[2];
            string text = arr[3];
            string color = arr[4];
            // Bottom-right corner of pan_Web. For a 1791x1011 pan_Web this is (1531, 841).
            pan_Adv.Location = new System.Drawing.Point(pan_Web.Width - 260, pan_Web.Height - 170);
            switch (type)
            {
                case 1:
                    this.Tag = this.Tag == null ? url + "|" : this.Tag.ToString() + url + "|";

                    break;
                case 2:
                    lab_TitltName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
                    lab_TitltName.Text = name;
                    lab_title.Text = name;
                    lab_TitltName.Tag = url;
                    // Centers the title label within panel5 using the label's current width.
                    lab_TitltName.Left = (panel5.Width - lab_TitltName.Width) / 2;
                    lab_Contract.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                    lab_Contract.Text = "  " + text;
                    lab_Contract.Tag = url;
                    // Color "" or "1" keeps the designer colors. "2" also moves the popup to
                    // (width - 260) / 2 and (height - 170) / 3, which is (765, 280) for 1791x1011.
                    switch (color)
                    {
                        case "":
                        case "1":
                            break;
                        case "2":
                            pan_Adv.Location = new System.Drawing.Point((pan_Web.Width - 260) / 2, (pan_Web.Height - 170) / 3);
                            pan_Title.BackColor = System.Drawing.Color.Red;
                            lab_Contract.ForeColor = System.Drawing.Color.Red;
                            lab_TitltName.ForeColor = System.Drawing.Color.Red;
                            break;
                        case "3":
                            pan_Title.BackColor = System.Drawing.Color.Red;
                            lab_Contract.ForeColor = System.Drawing.Color.Red;
                            lab_TitltName.ForeColor = System.Drawing.Color.Red;
                            break;
                        case "4":
                            pan_Title.BackColor = System.Drawing.Color.Green;
                            lab_Contract.ForeColor = System.Drawing.Color.Green;
                            lab_TitltName.ForeColor = System.Drawing.Color.Green;
                            break;
                    }
                    pan_Adv.Visible = true;
                    // While this is 1, every tim_Adv tick brings the popup back in front of other
                    // controls.
                    this.isOpenAdv = 1;
                    pan_Adv.BringToFront();
                    break;
                case 3:
                    AdvCount++;
                    // tim_Adv_Tick turns this into a scrolling label on its next tick and then
                    // clears it.
                    panel1.Tag = objs;
                    break;
                default: MessageBox.Show("广告展示方式有误:1、打开新页面，2、右下角弹出，3、滚动广告"); break;
            }
        }

        /// <summary>
        /// 打开系统浏览器
        /// </summary>
        /// <param name="url"></param>
        public void OpenDefaultBrowser(string url = "http://www.baidu.com")
        {
            // Anything other than an absolute http or https URL is ignored.
            if (IsWebUrl(url))
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// The first tick comes after the designer's 1000 ms. It switches to a 300000 ms interval,
        /// and each later tick only restarts the countdown at the current interval.
        /// </summary>
        private void tim_Lock_Tick(object sender, EventArgs e)
        {
            tim_Lock.Enabled = false;
            tim_Lock.Interval = 300000;
            tim_Lock.Enabled = true;
        }

        public string GetNetHouseCount()
        {
            string msg = "";

            return msg;
        }
        #endregion

        /// <summary>
        /// Drains the Tag queue one URL per tick, at the default 100 ms interval since the designer
        /// sets none. An "OutTime|" entry resets the lock timer to OutTime minutes and is removed.
        /// The first remaining URL is opened through CreateWindow, so "A|B|" opens A and leaves
        /// "B|".
        /// </summary>
        private void tim_OpenUrl_Tick(object sender, EventArgs e)
        {
            if (this.Tag != null)
            {
                if (this.Tag.ToString().Contains("OutTime"))
                {
                    tim_Lock.Enabled = false;
                    tim_Lock.Interval = this.OutTime * 60 * 1000;

                    this.Tag = this.Tag.ToString().Replace("OutTime" + "|", "");
                    tim_Lock.Enabled = true;
                }
                if (this.Tag.ToString() != "")
                {
                    string url = this.Tag.ToString().Split('|')[0];
                    if (url != "OutTime")
                    {

                        // Replace removes every queued copy of this URL, so duplicates queued
                        // before this tick open only once.
                        this.Tag = this.Tag.ToString().Replace(url + "|", "");
                        CreateWindow(url);

                    }
                }
            }

            // Runs on every tick, keeping tab captions and positions in step with page titles and
            // marNum.
            BindTitles();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens developer tools for each checked tab's browser.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].isChkeck)
                {
                    list[i].Browser.ShowDevTool();
                }
            }
        }

        private void btn_gw_Click(object sender, EventArgs e)
        {
            // Toggles the station list and keeps it above the other controls.
            pan_Stations.Visible = !pan_Stations.Visible;
            this.pan_Stations.BringToFront();
        }

        private void pan_sel_Click(object sender, EventArgs e)
        {
            // Toggles the account drop-down and always hides the station list.
            pan_select.Visible = !pan_select.Visible;
            this.pan_Stations.Visible = false;
            this.pan_select.BringToFront();
        }

        /// <summary>
        /// Switching accounts asks for confirmation, ends this thread's message loop, then starts
        /// the same executable again on a new thread.
        /// </summary>
        private void lab_sel_2_Click(object sender, EventArgs e)
        {
            pan_select.Visible = false;
            pan_Stations.Visible = false;
            frmMsg f1 = new frmMsg("系统提示", "你确定要退出系统?", true);
            if (f1.ShowDialog() == DialogResult.OK)
            {

                Application.ExitThread();
                Thread td = new Thread(run);
                var path = Application.ExecutablePath;
                Thread.Sleep(1);
                td.Start(path);
            }

        }

        private void run(object obj)
        {
            // obj is the executable path passed by lab_sel_2_Click.
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            p.Start();
        }

        /// <summary>
        /// Maps tags "1" to "6" to source-type and information-source filters; any other tag uses
        /// all of both. It calls NewPage directly, so an identical page already open is not reused.
        /// </summary>
        private void labeltitle_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control.Tag != null)
            {
                string url = "";
                switch (control.Tag.ToString())
                {
                    case "1":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=2&chk_InformationSource=1";
                        break;
                    case "2":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=2&chk_InformationSource=2";
                        break;
                    case "3":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=1&chk_InformationSource=1";
                        break;
                    case "4":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=1&chk_InformationSource=2";
                        break;
                    case "5":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=1&chk_InformationSource=1,2";
                        break;
                    case "6":
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=2&chk_InformationSource=1,2";
                        break;
                    default:
                        url = ServerUrl + "/APIPullHouse/Index?chk_SourceType=1,2&chk_InformationSource=1,2";
                        break;

                }
                NewPage(url, null);
            }
        }

        /// <summary>
        /// Colors the collapse button and pan_Open take on hover and on leave.
        /// </summary>
        public Color FocColor = Color.FromArgb(0, 153, 204);
        public Color OutFocColor = Color.FromArgb(104, 165, 211);
        public int isOpenAdv = 0;
        /// <summary>
        /// Set to 1 while the mouse is over panel1 or a scrolling ad label, which pauses the
        /// scrolling in tim_Adv_Tick.
        /// </summary>
        public int isLeft = 0;
        private void btn_lefttree_MouseHover(object sender, EventArgs e)
        {
            this.btn_lefttree.BackColor = FocColor;
            this.pan_Open.BackColor = FocColor;
        }

        private void btn_lefttree_MouseLeave(object sender, EventArgs e)
        {

            this.btn_lefttree.BackColor = OutFocColor;
            this.pan_Open.BackColor = OutFocColor;
        }

        /// <summary>
        /// Builds one label from a pending type-3 ad, starting at panel1.Width - 185, and clears
        /// the pending string so the label is made once. Every tick then moves panel1's children,
        /// except pan_Open, 5 pixels left unless paused. On a 1920-pixel panel a label starts at
        /// 1735 and reaches 0 after 347 ticks.
        /// </summary>
        private void tim_Adv_Tick(object sender, EventArgs e)
        {
            if (this.panel1.Tag != null)
            {
                if (this.panel1.Tag.ToString() != "")
                {
                    string[] arr = this.panel1.Tag.ToString().Split('|');

                    int type = int.Parse(arr[0]);
                    string name = arr[1];
                    string url = ServerUrl + arr[2];
                    string color = arr[4];

                    Label g_lab = new Label();
                    g_lab.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
                    g_lab.BackColor = System.Drawing.Color.Transparent;
                    g_lab.ForeColor = System.Drawing.Color.White;
                    g_lab.Cursor = Cursors.Hand;
                    g_lab.Tag = url;
                    g_lab.Text = name;
                    g_lab.Top = 4;
                    g_lab.Width = 183;
                    g_lab.Left = panel1.Width - 185;
                    g_lab.MouseHover += new EventHandler(newLable_MouseHover);
                    g_lab.MouseLeave += new EventHandler(newLable_MouseLeave);
                    g_lab.Click += new EventHandler(newLable_Click);
                    panel1.Controls.Add(g_lab);

                    this.panel1.Tag = null;
                }
            }

            foreach (Control item in panel1.Controls)
            {
                // The name check keeps the menu toggle in place while the ad labels scroll.
                if (item.Name != "btn_lefttree" && item.Name != "pan_Open" && isLeft < 1)
                {
                    item.Left = item.Left - 5;
                }
            }

            // Keeps the popup ad on top while it is open.
            if (this.isOpenAdv > 0)
            {
                pan_Adv.BringToFront();
            }

        }


        /// <summary>
        /// Pauses the scrolling while the mouse is over an ad label.
        /// </summary>
        public void newLable_MouseHover(object sender, EventArgs e)
        {
            isLeft = 1;
        }

        /// <summary>
        /// 鼠标离开菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void newLable_MouseLeave(object sender, EventArgs e)
        {
            isLeft = 0;
        }

        /// <summary>
        /// Queues the label's URL for tim_OpenUrl_Tick and hides the label, so each scrolling ad
        /// can be clicked once.
        /// </summary>
        private void newLable_Click(object sender, EventArgs e)
        {
            Label n_l = sender as Label;
            if (n_l.Tag != null)
            {
                string url = n_l.Tag.ToString();
                this.Tag = this.Tag == null ? url + "|" : this.Tag.ToString() + url + "|";
                n_l.Visible = false;
            }
        }




        /// <summary>
        /// Also wired to the ad title label, but it always reads lab_Contract.Tag. It closes the
        /// popup and queues the URL.
        /// </summary>
        private void lab_Contract_Click(object sender, EventArgs e)
        {
            if (lab_Contract.Tag != null)
            {
                pan_Adv.Visible = false;
                this.isOpenAdv = 0;
                string url = lab_Contract.Tag.ToString();
                this.Tag = this.Tag == null ? url + "|" : this.Tag.ToString() + url + "|";
            }
        }

        /// <summary>
        /// Closes the popup and stops tim_Adv from raising it again.
        /// </summary>
        private void btn_Hide_Click(object sender, EventArgs e)
        {
            pan_Adv.Visible = false;
            this.isOpenAdv = 0;
        }

        /// <summary>
        /// Pauses the ad scrolling while the mouse is over the bottom bar.
        /// </summary>
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            isLeft = 1;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            isLeft = 0;
        }

        private void btn_View_Click(object sender, EventArgs e)
        {

            // The string contains ServerUrl in its query, so NewPage opens it as a tab. With no
            // "&" and no request object, the browser relies on its DefaultUrl to load it.
            NewPage(Application.StartupPath + "/load.html?t=" + ServerUrl, null);
        }
    }
}
