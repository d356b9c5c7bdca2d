using System;
using System.Drawing;
using System.Windows.Forms;
using Sashulin;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 主窗口的页签：点击标题聚焦页面，点击×关闭页面
    /// </summary>
    public class Tab : UserControl
    {
        public string StartUrl = "";
        public string tabName = "";
        public bool isChkeck = true;
        public ChromeWebBrowser Browser;
        public event EventHandler GetBrowser;
        public event EventHandler DelBrowser;
        private Label lab_Name = new Label();

        public Tab(string url, string name)
        {
            StartUrl = url;
            this.Size = new Size(130, 23);
            this.Cursor = Cursors.Hand;
            Label lab_Close = new Label();
            lab_Close.Name = "lab_Close";
            lab_Close.Text = "×";
            lab_Close.ForeColor = Color.White;
            lab_Close.Dock = DockStyle.Right;
            lab_Close.Width = 18;
            lab_Close.Click += (s, e) => DelBrowser?.Invoke(StartUrl, e);
            lab_Name.ForeColor = Color.White;
            lab_Name.Dock = DockStyle.Fill;
            lab_Name.TextAlign = ContentAlignment.MiddleLeft;
            lab_Name.Click += (s, e) => GetBrowser?.Invoke(Browser, e);
            this.Controls.Add(lab_Name);
            this.Controls.Add(lab_Close);
            bindTitle(name);
            SetFocBrowser();
        }

        /// <summary>
        /// 显示标题
        /// </summary>
        public void bindTitle(string title)
        {
            tabName = title;
            lab_Name.Text = title;
        }

        /// <summary>
        /// 显示是否聚焦，聚焦时页面置前
        /// </summary>
        public void SetFocBrowser()
        {
            this.BackColor = isChkeck ? Color.FromArgb(0, 153, 204) : Color.FromArgb(104, 165, 211);
            if (isChkeck && Browser != null)
            {
                Browser.BringToFront();
            }
        }
    }
}
