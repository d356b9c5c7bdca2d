using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 用 IE 控件（WebBrowser）打开页面的弹出窗口
    /// </summary>
    public class frmIEBrowers : Form
    {
        private WebBrowser web = new WebBrowser();

        public frmIEBrowers(string title, string url, int height = 300, int width = 400)
        {
            this.Text = title;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Size = new Size(width, height);
            web.Dock = DockStyle.Fill;
            web.ScriptErrorsSuppressed = true;
            this.Controls.Add(web);
            web.Navigate(url);
        }
    }
}
