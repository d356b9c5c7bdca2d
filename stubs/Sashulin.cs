// Stand-in for the Sashulin Chromium browser control, a renderer that can't be had here: it fetches
// the page over HTTP (following redirects) and shows its title and links. A link with
// target=_blank raises BrowserNewWindow; any other link opens in place.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sashulin
{
    public class CSharpBrowserSettings
    {
        public string DefaultUrl { get; set; }
        public string CachePath { get; set; }
        public string LocaleDirPath { get; set; }
    }

    public class NewWindowEventArgs : EventArgs
    {
        public NewWindowEventArgs(string newUrl)
        {
            NewUrl = newUrl;
        }

        public string NewUrl { get; private set; }
    }

    public delegate void NewWindowEventHandler(object sender, NewWindowEventArgs e);

    public class TitleEventArgs : EventArgs
    {
        public TitleEventArgs(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }

    public delegate void TitleChangeEventHandler(object sender, TitleEventArgs e);

    public class ChromeWebBrowser : UserControl
    {
        private readonly Label lab_Title = new Label();
        private readonly FlowLayoutPanel pan_Links = new FlowLayoutPanel();
        private string source = "";

        public event NewWindowEventHandler BrowserNewWindow;
        public event TitleChangeEventHandler BrowserTitleChange;

        /// <summary>The address as it was opened.</summary>
        public string Url { get; private set; } = "";
        public string Title { get; private set; } = "";

        public ChromeWebBrowser()
        {
            lab_Title.Dock = DockStyle.Top;
            lab_Title.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            lab_Title.Height = 32;
            pan_Links.Dock = DockStyle.Fill;
            pan_Links.FlowDirection = FlowDirection.TopDown;
            pan_Links.AutoScroll = true;
            Controls.Add(pan_Links);
            Controls.Add(lab_Title);
        }

        public ChromeWebBrowser(CSharpBrowserSettings settings) : this()
        {
            Initialize(settings);
        }

        public void Initialize(CSharpBrowserSettings settings)
        {
            OpenUrl(settings.DefaultUrl);
        }

        public void OpenUrl(object request)
        {
            OpenUrl(request.ToString());
        }

        public void OpenUrl(string url)
        {
            Url = url;
            Uri baseUri = null;
            try
            {
                // Only http and https addresses are fetched. Any other scheme, such as file,
                // leaves an empty page with no title, whereas Chromium would load it.
                if (Uri.TryCreate(url, UriKind.Absolute, out baseUri) && baseUri.Scheme.StartsWith("http"))
                {
                    // The page is fetched synchronously on the calling thread, so the title and
                    // links are set and BrowserTitleChange has fired before OpenUrl returns.
                    // Chromium loads asynchronously and reports later.
                    using (WebResponse response = WebRequest.Create(baseUri).GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        baseUri = response.ResponseUri;
                        source = reader.ReadToEnd();
                    }
                }
                else
                {
                    source = "";
                }
            }
            catch (WebException ex)
            {
                // A failed request shows only the exception message as the title, instead of the
                // page the server or Chromium would show. This includes an HTTP error status,
                // which WebRequest raises as WebException.
                source = "<title>" + ex.Message + "</title>";
            }
            ShowPage(baseUri);
        }

        public void Reload()
        {
            OpenUrl(Url);
        }

        /// <summary>Shows the page's source.</summary>
        public void ShowDevTool()
        {
            Form tool = new Form();
            tool.Text = Url;
            tool.Size = new Size(800, 600);
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.Text = source;
            tool.Controls.Add(text);
            tool.Show();
        }

        private void ShowPage(Uri baseUri)
        {
            Match title = Regex.Match(source, @"<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string newTitle = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : "";
            lab_Title.Text = newTitle;
            pan_Links.Controls.Clear();
            foreach (Match link in Regex.Matches(source, @"<a\s([^>]*)>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                Match href = Regex.Match(link.Groups[1].Value, "href=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                if (!href.Success || baseUri == null)
                {
                    continue;
                }
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                label.Text = WebUtility.HtmlDecode(Regex.Replace(link.Groups[2].Value, "<[^>]*>", "").Trim());
                string target = new Uri(baseUri, WebUtility.HtmlDecode(href.Groups[1].Value)).AbsoluteUri;
                bool newWindow = Regex.IsMatch(link.Groups[1].Value, "target=\"_blank\"", RegexOptions.IgnoreCase);
                label.Click += (s, e) => FollowLink(target, newWindow);
                pan_Links.Controls.Add(label);
            }
            if (newTitle != Title)
            {
                Title = newTitle;
                BrowserTitleChange?.Invoke(this, new TitleEventArgs(newTitle));
            }
        }

        private void FollowLink(string target, bool newWindow)
        {
            if (newWindow)
            {
                BrowserNewWindow?.Invoke(this, new NewWindowEventArgs(target));
            }
            else
            {
                OpenUrl(target);
            }
        }
    }

    /// <summary>A Label whose wrapped lines stand LineDistance pixels apart.</summary>
    public class LabelTx : Label
    {
        public LabelTx(IContainer container)
        {
            container.Add(this);
        }

        public int LineDistance { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            float y = 0;
            string line = "";
            using (Brush brush = new SolidBrush(ForeColor))
            {
                foreach (char c in Text)
                {
                    if (c == '\n' || e.Graphics.MeasureString(line + c, Font).Width > Width)
                    {
                        e.Graphics.DrawString(line, Font, brush, 0, y);
                        y += Font.Height + LineDistance;
                        line = "";
                    }
                    if (c != '\n' && c != '\r')
                    {
                        line += c;
                    }
                }
                e.Graphics.DrawString(line, Font, brush, 0, y);
            }
        }
    }
}
