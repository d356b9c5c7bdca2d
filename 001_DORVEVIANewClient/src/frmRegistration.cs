/*
 * Runs the company registration form. The user picks a province and city from two linked list
 * boxes filled from the server's area tree, then requests an SMS code for the phone number. The
 * code is generated locally and kept in Reg_Code together with Reg_Phone, and two one-second
 * timers handle the resend countdown and the code's expiry. On submit, each field is checked in
 * order, local machine details are gathered, the registration is posted on a background thread,
 * and the host login form is told to switch to the loading form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    public partial class frmRegistration : Form
    {
        private const int CS_DropSHADOW = 131072;
        private const int GCL_STYLE = -26;
        public const int GWL_STYLE = -16;
        public const int WS_DISABLED = 134217728;

        /// <summary>
        /// Win32 imports that read and write class and window style values for a window handle;
        /// SetControlEnabled uses the window-style pair.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        public static void SetControlEnabled(Control c, bool enabled)
        {
            // Reads the current style and changes only the disabled bit, so every other style bit
            // is kept; reading c.Handle creates the control's window if it does not exist yet.
            if (enabled)
            {
                SetWindowLong(c.Handle, GWL_STYLE, ~WS_DISABLED & GetWindowLong(c.Handle, GWL_STYLE));
            }
            else
            {
                SetWindowLong(c.Handle, GWL_STYLE, WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE));
            }
        }

        /// <summary>
        /// Full flat area list from BindArea; top-level entries have ParentID equal to Guid.Empty
        /// and cities point at a province ID. It stays null if loading failed.
        /// </summary>
        private List<AreaInfoModel> ListArea { get; set; }

        private ConfigModel configs = new ConfigModel(false);
        /// <summary>
        /// True after the city box is clicked; while true, typing in the city box filters the
        /// province list.
        /// </summary>
        private bool IsClickTxt = false;
        /// <summary>
        /// Code that was sent by SMS; empty means no valid code, because a request clears it first
        /// and expiry clears it again.
        /// </summary>
        private string Reg_Code = "";
        /// <summary>
        /// Phone number the current code was sent to, so changing the phone after requesting a code
        /// makes the submit check fail.
        /// </summary>
        private string Reg_Phone = "";
        /// <summary>
        /// Seconds left before another code may be requested; it counts down once per
        /// timer_reg_code tick.
        /// </summary>
        private int reg_time = 60;
        /// <summary>
        /// Ticks left before Reg_Code is cleared; with a 1000 ms interval this is about five
        /// minutes.
        /// </summary>
        private int timeExpired = 300;

        public frmRegistration()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it resizes already exist.
            AutoReSizeForm.SetFormSize(this);
        }

        /// <summary>
        /// 提交注册
        /// </summary>
        private void xbt_reg_submit_Click(object sender, EventArgs e)
        {
            // The checks run in screen order and only the first failing one shows a message. The
            // registration request is built only after every check has passed.
            if (string.IsNullOrEmpty(txt_reg_city.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请选择所在城市", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_company.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入公司名称", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_phone.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入正确的手机号", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_code.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入验证码", false);
                msg.ShowDialog();
            }
            else if (txt_reg_code.Text.Trim().ToLower() != Reg_Code.ToLower() || txt_reg_phone.Text != Reg_Phone)
            {
                frmMsg msg = new frmMsg("系统登录提示", "验证码不正确或失效，请重新输入", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_name.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入用户名", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_pwd.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入密码", false);
                msg.ShowDialog();
            }
            else if (string.IsNullOrEmpty(txt_reg_conpwd.Text))
            {
                frmMsg msg = new frmMsg("系统登录提示", "请输入确认密码", false);
                msg.ShowDialog();
            }
            else if (txt_reg_pwd.Text != txt_reg_conpwd.Text)
            {
                frmMsg msg = new frmMsg("系统登录提示", "密码和确认密码不相同，请重新输入", false);
                msg.ShowDialog();
            }
            else
            {
                List<string> routerMacs = new List<string>();
                string errorText = "";
                string localIP;
                string mac;
                string hdsn;
                string hostName;
                try
                {
                    // errorText is reassigned before each lookup, so the catch reports the step
                    // that threw.
                    errorText = "获取路由器MAC地址出错";
                    routerMacs = Common.GetMACFromIP();
                    errorText = "获取本机内网IP地址出错";
                    localIP = LocalInfo.GetLocalIP();
                    errorText = "获取本机Mac地址出错";
                    mac = LocalInfo.GetMac();
                    errorText = "获取本机硬盘序列号出错";
                    hdsn = LocalInfo.GetHDSN();
                    errorText = "获取本机信息出错";
                    hostName = LocalInfo.GetHostName();
                }
                catch
                {
                    frmMsg msg = new frmMsg("系统提示", errorText, false);
                    msg.ShowDialog();
                    return;
                }

                string routerMac = "";
                // Each MAC gets a leading separator, so ["a","b"] becomes ";a;b" and an empty list
                // gives "".
                foreach (string item in routerMacs)
                {
                    routerMac = routerMac + ";" + item;
                }

                // Free-text values are URL-encoded; the phone, IDs and machine values go in as
                // they are. The province and city IDs come from the list boxes' current
                // SelectedValue, not from the city text.
                string param = string.Format("RouterMAC={0}&ManagerName={1}&ManagerPhone={2}&CompanyName={3}&ProvinceID={4}&CityID={5}&PassWord={6}&CurMac={7}&HDSN={8}&HostName={9}&LocalIP={10}",
                    routerMac,
                    HttpUtility.UrlEncode(txt_reg_name.Text),
                    txt_reg_phone.Text,
                    HttpUtility.UrlEncode(txt_reg_company.Text),
                    listboxProvince.SelectedValue,
                    listBoxCity.SelectedValue,
                    HttpUtility.UrlEncode(txt_reg_pwd.Text),
                    mac,
                    hdsn,
                    HttpUtility.UrlEncode(hostName),
                    localIP);

                // The post runs on its own thread and its reply is not read, so the form moves on
                // without waiting for the server.
                Thread thread = new Thread(() =>
                {
                    Common.PostUrl(configs.SendUrl + "/WebBrowser/AddMac", param);
                });
                thread.Start();

                // The loading form's static fields are set first, then the target form name, and
                // only then is the shared ChangeSonForm delegate invoked.
                frmRegLoading.LoadType = 0;
                frmRegLoading.LoadText = txt_reg_phone.Text;
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmRegLoading";
                frmLogin.ChangeSonForm.Invoke();
            }
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        private void lbl_reg_phone_getcode_Click(object sender, EventArgs e)
        {
            // Clearing the stored code first means an older code stops working even when this
            // request fails.
            Reg_Code = "";
            txt_reg_code.Focus();
            // Eleven digits beginning with 1, which matches the phone box's MaxLength of 11.
            string pattern = "^[1][0-9]{10}$";
            if (string.IsNullOrEmpty(txt_reg_company.Text))
            {
                frmMsg msg = new frmMsg("系统提示", "请填写公司名称", false);
                msg.ShowDialog();
                txt_reg_company.Focus();
            }
            else if (!string.IsNullOrEmpty(txt_reg_phone.Text) && Regex.IsMatch(txt_reg_phone.Text, pattern))
            {
                string result = Common.PostUrl(configs.SendUrl + "/WebBrowser/IsPhone?Phone=" + txt_reg_phone.Text + "&Company=" + HttpUtility.UrlEncode(txt_reg_company.Text));
                // Known network error texts or any reply that is not an integer count as a
                // communication failure. Otherwise 1 means the code may be sent, 0 means the phone
                // is already registered, and any other integer means the company already exists.
                if (result.Contains("无法解析") || result.Contains("远程服务器返回错误") || result.Contains("无法连接到远程服务器") || !int.TryParse(result, out _))
                {
                    frmMsg msg = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                    msg.ShowDialog();
                }
                else if (int.Parse(result) == 1)
                {
                    reg_time = 60;
                    // Disabling the label's window stops further clicks until timer_reg_code
                    // re-enables it.
                    SetControlEnabled(lbl_reg_phone_getcode, false);
                    lbl_reg_phone_getcode.ForeColor = Color.FromName("HotTrack");
                    Reg_Code = Common.StrRandom(6, false, 1);
                    Reg_Phone = txt_reg_phone.Text;
                    // Sends the phone number and a JSON payload that carries the generated code.
                    SendSMSByAliyun.sendSms(txt_reg_phone.Text, "{\"code\":\"" + Reg_Code + "\"}", "weltevio", "SMS_TEMPLATE_CODE");
                    // Both countdowns restart on every successful request, so a new code gets a
                    // fresh validity window.
                    timeExpired = 300;
                    timer_reg_code.Interval = 1000;
                    timer_reg_code.Start();
                    timer_reg_code_expired.Interval = 1000;
                    timer_reg_code_expired.Start();
                }
                else if (int.Parse(result) == 0)
                {
                    frmMsg msg = new frmMsg("系统提示", "当前手机号已在系统注册账户，请重新输入手机号", false);
                    msg.ShowDialog();
                    txt_reg_phone.Focus();
                }
                else
                {
                    frmMsg msg = new frmMsg("系统提示", "已存在当前注册的公司，请联系客服或公司管理员", false);
                    msg.ShowDialog();
                    txt_reg_company.Focus();
                }
            }
            else
            {
                frmMsg msg = new frmMsg("系统提示", "请输入正确的手机号", false);
                msg.ShowDialog();
                txt_reg_phone.Focus();
            }
        }

        /// <summary>
        /// Counts down one step per tick; on the tick where the counter is already 0, the stored
        /// code is cleared and the timer stops.
        /// </summary>
        private void timer_reg_code_expired_Tick(object sender, EventArgs e)
        {
            if (timeExpired == 0)
            {
                Reg_Code = "";
                timer_reg_code_expired.Stop();
            }
            else
            {
                timeExpired--;
            }
        }

        /// <summary>
        /// The label shows the value before it is decremented, so the display runs 60秒 down to 1秒
        /// and the reset text then replaces 0秒 on the same tick.
        /// </summary>
        private void timer_reg_code_Tick(object sender, EventArgs e)
        {
            lbl_reg_phone_getcode.Text = reg_time.ToString() + "秒";
            lbl_reg_phone_getcode.ForeColor = Color.FromName("HotTrack");
            if (reg_time == 0)
            {
                lbl_reg_phone_getcode.Text = "重获验证码";
                timer_reg_code.Stop();
                SetControlEnabled(lbl_reg_phone_getcode, true);
                lbl_reg_phone_getcode.ForeColor = Color.FromName("HotTrack");
            }
            else
            {
                reg_time--;
            }
        }

        /// <summary>
        /// Area loading happens each time the form is shown and blocks the UI thread while the
        /// request runs.
        /// </summary>
        private void frmRegistration_Shown(object sender, EventArgs e)
        {
            BindArea();
        }

        /// <summary>
        /// 绑定省市
        /// </summary>
        public void BindArea()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            string result = Common.PostUrl(configs.SendUrl + "/WebBrowser/AreaTree");
            // A reply that does not start with "[" is treated as a failure because a JSON array is
            // expected.
            if (result.Contains("无法解析") || result.Contains("远程服务器返回错误") || result.Contains("无法连接到远程服务器") || !result.StartsWith("["))
            {
                frmMsg msg = new frmMsg("系统提示", string.Format("系统问题:{0}；请检查网络连接是否正常。", "远程通讯失败"), false);
                msg.ShowDialog();
            }
            else
            {
                ListArea = serializer.Deserialize<List<AreaInfoModel>>(result);
                listboxProvince.DisplayMember = "Name";
                listboxProvince.ValueMember = "ID";
                // DisplayMember and ValueMember are set before DataSource, and the anonymous {ID,
                // Name} items supply those two properties. Provinces are sorted by OrderNum.
                listboxProvince.DataSource = ListArea.Where(a => a.ParentID == Guid.Empty).OrderBy(a => a.OrderNum).Select(a => new { a.ID, a.Name }).ToList();
                if (listboxProvince.Items.Count > 0)
                {
                    // After binding, the first province is selected, so its cities fill the city
                    // list at the start.
                    Guid firstId = Guid.Parse(listboxProvince.SelectedValue.ToString());
                    listBoxCity.DisplayMember = "Name";
                    listBoxCity.ValueMember = "ID";
                    listBoxCity.DataSource = ListArea.Where(a => a.ParentID == firstId).OrderBy(a => a.OrderNum).Select(a => new { a.ID, a.Name }).ToList();
                }
            }
        }

        private void listboxProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the list is empty or being rebound.
            if (listboxProvince.SelectedValue == null)
            {
                return;
            }
            Guid selectId = Guid.Parse(listboxProvince.SelectedValue.ToString());
            IList cities = listBoxCity.DataSource as IList;
            // Cities are refreshed only after BindArea has bound the city list; the old list is
            // emptied before a new one replaces it.
            if (cities != null)
            {
                cities.Clear();
                cities = ListArea.Where(a => a.ParentID == selectId).OrderBy(a => a.OrderNum).Select(a => new { a.ID, a.Name }).ToList();
                listBoxCity.DataSource = cities;
            }
        }

        private void listBoxCity_DoubleClick(object sender, EventArgs e)
        {
            // Both lists need a selection so the text can be built from the two display names.
            if (listboxProvince.SelectedIndex < 0 || listBoxCity.SelectedIndex < 0)
            {
                return;
            }
            // Reset before setting Text so the TextChanged handler does not filter the province
            // list with the "Province-City" text.
            IsClickTxt = false;
            // For example, a province named A and a city named B give the text "A-B".
            string city = listboxProvince.GetItemText(listboxProvince.Items[listboxProvince.SelectedIndex]) + "-" + listBoxCity.GetItemText(listBoxCity.Items[listBoxCity.SelectedIndex]);
            txt_reg_city.Text = city;
            pan_reg_select_city.Visible = false;
        }

        private void txt_reg_city_TextChanged(object sender, EventArgs e)
        {
            string seachTxt = txt_reg_city.Text;
            if (ListArea == null)//省市列表未能加载
            {
                return;
            }
            // Non-empty text keeps only provinces whose name contains it; empty text brings back
            // all provinces. Rebinding changes the province selection, and
            // listboxProvince_SelectedIndexChanged then refreshes the city list.
            if (!string.IsNullOrEmpty(seachTxt) && IsClickTxt)
            {
                IList provinces = listboxProvince.DataSource as IList;
                provinces.Clear();
                provinces = ListArea.Where(a => a.ParentID == Guid.Empty && a.Name.Contains(seachTxt)).OrderBy(a => a.OrderNum).Select(a => new { a.ID, a.Name }).ToList();
                listboxProvince.DataSource = provinces;
            }
            else if (IsClickTxt)
            {
                IList provinces = listboxProvince.DataSource as IList;
                provinces.Clear();
                provinces = ListArea.Where(a => a.ParentID == Guid.Empty).OrderBy(a => a.OrderNum).Select(a => new { a.ID, a.Name }).ToList();
                listboxProvince.DataSource = provinces;
            }
        }

        /// <summary>
        /// Shows the picker panel and turns on filtering as the user types.
        /// </summary>
        private void txt_reg_city_MouseClick(object sender, MouseEventArgs e)
        {
            IsClickTxt = true;
            pan_reg_select_city.Visible = true;
        }

        /// <summary>
        /// Accepts only backspace and the digits 0 to 9, and marks every other key as handled so it
        /// is dropped.
        /// </summary>
        private void txt_reg_phone_KeyPress(object sender, KeyPressEventArgs e)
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
        /// The same digit-only filter as the phone box, for the 6-character code field.
        /// </summary>
        private void txt_reg_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        private void frmRegistration_Load(object sender, EventArgs e)
        {
            // Turns on double buffering to reduce flicker when the form repaints.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void xbn_ret_Click(object sender, EventArgs e)
        {
            // Goes back by setting the target form name and then invoking the shared switch
            // delegate, the same way submit does.
            frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmBindCompanyCode";
            frmLogin.ChangeSonForm.Invoke();
        }
    }
}
