/*
 * Tests frmMain against the server at Ui.ServerUrl: the tab strip of page windows and its
 * scrolling, stations, the left panel, locking, popups and adverts. OpenMain asks the server for
 * the company id of the known code and for the login data, then builds the window from them. Tabs
 * lists the tab names in order with a star on the checked one, which is how most assertions read
 * the strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORVEVIA.NewClient;
using Xunit;

namespace DORVEVIA.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Makes the same two server calls as a login, with an empty StationID.
        /// </summary>
        private static frmMain OpenMain()
        {
            string id = NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/CompanyIDByCode?CompanyCode=HX8K2P7Q");
            string data = NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/GetLoginPostCrust?CompanyID=" + id + "&UserName=zhangsan&password=123456&StationID=");
            frmMain main = new frmMain(id, "zhangsan", "123456", data, Ui.ServerUrl, 10);
            main.Show();
            return main;
        }

        /// <summary>
        /// A star marks the tab whose isChkeck is set, so "我的任务*" means the 我的任务 tab is the checked
        /// one.
        /// </summary>
        private static string[] Tabs(frmMain main)
        {
            return main.list.Select(t => t.tabName + (t.isChkeck ? "*" : "")).ToArray();
        }

        [Fact]
        public void MenuAndButtonsOpenTabsThatFollowTheirPages()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                Assert.Equal("菜单", main.chromeWebBrowser1.Title);
                // Following the menu link 我的任务 (my tasks) opens a checked tab of that name.
                Ui.Raise(Ui.Find(main.chromeWebBrowser1, "我的任务"));
                Ui.Pump(() => Tabs(main).SequenceEqual(new[] { "我的任务*" }));
                // Clicking the same button twice still leaves one 通讯录 tab; the second click adds
                // no duplicate.
                Ui.Click(main, "picBoxTongXunLu");
                Ui.Click(main, "picBoxTongXunLu");
                Ui.Click(main, "picBoxGeRenZhongXin");
                Ui.Pump(() => Tabs(main).SequenceEqual(new[] { "我的任务", "通讯录", "个人中心*" }));
                // Clicking a tab's label checks that tab and unchecks the rest.
                Ui.Raise(Ui.Find(main.list[0], "我的任务"));
                Assert.Equal(new[] { "我的任务*", "通讯录", "个人中心" }, Tabs(main));
                Ui.Click(main, "picBoxShuaXin");
                // Closing the first tab moves the others left so they start at 0 and 132, one tab
                // width apart.
                Ui.Raise(main.list[0].Controls["lab_Close"]);
                Assert.Equal(new[] { 0, 132 }, main.list.Select(t => t.Left));
                Assert.Equal(new[] { "通讯录", "个人中心*" }, Tabs(main));
                Ui.Raise(main.list[1].Controls["lab_Close"]);
                Ui.Raise(main.list[0].Controls["lab_Close"]);
                // Closing both remaining tabs leaves exactly one tab. Its start URL is
                // /NewFirstPage/Index and its page title is 个人中心.
                Assert.Equal(Ui.ServerUrl + "/NewFirstPage/Index", main.list.Single().StartUrl);
                Assert.Equal("个人中心", main.list[0].Browser.Title);
            });
        }

        [Fact]
        public void ArrowsScrollTheTabs()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // Fifteen tabs overflow the strip. Each arrow click moves every tab by 132, so
                // after going right and back the fifteenth tab sits at 132 * 14.
                for (int i = 0; i < 15; i++)
                {
                    main.CreateWindow(Ui.ServerUrl + "/MyTask/Index?a=1&n=" + i);
                }
                Ui.Click(main, "btn_right");
                Assert.Equal(-132, main.list[0].Left);
                Ui.Click(main, "btn_left");
                Assert.Equal(0, main.list[0].Left);
                Assert.Equal(132 * 14, main.list[14].Left);
            });
        }

        [Fact]
        public void StationsTreeLockAndPopups()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                Button closeButton = Ui.Get<Button>(main, "btn_Close");
                // The close button's right edge, in the window's client coordinates, must lie
                // between 0 and the primary screen width.
                Assert.InRange(main.RectangleToClient(closeButton.RectangleToScreen(closeButton.ClientRectangle)).Right, 0, Screen.PrimaryScreen.Bounds.Width);
                Ui.Click(main, "lab_sel_1");
                Assert.True(Ui.Get<Panel>(main, "pan_Stations").Visible);
                Control station = Ui.Find(Ui.Get<Panel>(main, "pan_Stations"), "销售一部-置业顾问");
                Ui.Raise(station);
                Assert.Equal("zhangsan·置", Ui.Get<Label>(main, "lbl_title_nikename").Text);
                // A station's Tag holds '|'-separated fields, and the second is the station id.
                // Choosing the station reloads the menu page with that StationID in its URL.
                Assert.Equal(station.Tag.ToString().Split('|')[1], main.StationID);
                Assert.Contains("StationID=" + main.StationID, main.chromeWebBrowser1.Url);
                Assert.Equal("菜单", main.chromeWebBrowser1.Title);

                Ui.Click(main, "pib_lefttree");
                // The left panel collapses to 20 pixels and expands back to 129.
                Assert.Equal(20, Ui.Get<Panel>(main, "pan_Left").Width);
                Ui.Click(main, "pib_righttree");
                Assert.Equal(129, Ui.Get<Panel>(main, "pan_Left").Width);
                Ui.Wait(300);
                Panel close = Ui.Get<Panel>(main, "pan_Close");
                Assert.Equal(25, close.Height);
                // Above pan_Close, the browser's visible height is the left panel height minus the
                // 25 pixels of pan_Close.
                Assert.Equal(Ui.Get<Panel>(main, "pan_Left").Height - 25, Math.Min(main.chromeWebBrowser1.Bottom, close.Top) - main.chromeWebBrowser1.Top);

                List<string> popups = new List<string>();
                int tries = 0;
                // For frmLock, the lambda acts only when tries equals the message count. It types
                // a wrong password first, which adds one message, then the right one. A second
                // call before that message appears does nothing. Any other form is recorded by
                // type and title and cancelled.
                Ui.Dialog = f =>
                {
                    if (f is frmLock && tries == Ui.Messages.Count)
                    {
                        f.Controls["txt_pwd"].Text = tries++ == 0 ? "wrong" : "123456";
                        // BeginInvoke queues the unlock click, so it runs after the lambda
                        // returns.
                        f.BeginInvoke(new MethodInvoker(() => Ui.Raise(f.Controls["btn_Unlock"])));
                    }
                    else if (f is frmLock)
                    {
                    }
                    else
                    {
                        popups.Add(f.GetType().Name + ":" + f.Text);
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                Ui.Click(main, "picBoxSuoDing");
                // Only one wrong-password message appears, because the second, correct entry
                // unlocks.
                Assert.Equal(new[] { "密码错误，请重新输入" }, Ui.Messages);
                Ui.Click(main, "picBoxHuXin");
                Ui.Click(main, "lab_sel_3");
                main.ShowPlayWindows("播放|/MyTask/Index|800");
                // The floor-plan popup, the station popup and the play window are recorded in the
                // order they opened.
                Assert.Equal(new[] { "frmIEBrowers:户型图设计", "frmBrowser:TELNELIO", "frmBrowser:TELNELIO" }, popups);

                // Answering the exit question with Cancel must keep the window visible.
                Ui.Answer = DialogResult.Cancel;
                Ui.Click(main, "btn_Close");
                Assert.Equal("你确定要退出系统?", Ui.Messages.Last());
                Assert.True(main.Visible);
            });
        }

        [Fact]
        public void PagesLogInWithAPasswordThatNeedsEscaping()
        {
            Ui.Run(() =>
            {
                string id = NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/CompanyIDByCode?CompanyCode=HX8K2P7Q");
                // The password contains &, + and #, so it is escaped in the form bodies. frmMain
                // gets it unescaped and must still open the menu page.
                NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/ForgetPassWord", "Phone=13800000002&Pwd=" + Uri.EscapeDataString("a&b+c#1") + "&CompanyId=" + id);
                string data = NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/GetLoginPostCrust", "CompanyID=" + id + "&UserName=lisi&password=" + Uri.EscapeDataString("a&b+c#1"));
                frmMain main = new frmMain(id, "lisi", "a&b+c#1", data, Ui.ServerUrl, 10);
                main.Show();
                Assert.Equal("菜单", main.chromeWebBrowser1.Title);
            });
        }

        [Fact]
        public void AdvertsOpenTheirPages()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // The first advert opens its page as a checked tab. The second shows pan_Adv with
                // a red title, and its link opens the page. The third adds a rolling label to
                // panel1.
                main.ShowAdvObj("1|任务|/MyTask/Index|内容|1");
                Ui.Pump(() => Tabs(main).SequenceEqual(new[] { "我的任务*" }));
                main.ShowAdvObj("2|通知|/DepartmentEmployeeMessage/Index|请查看通讯录|3");
                Assert.True(Ui.Get<Panel>(main, "pan_Adv").Visible);
                Assert.Equal(Color.Red, Ui.Get<Label>(main, "lab_TitltName").ForeColor);
                Ui.Click(main, "lab_Contract");
                Assert.False(Ui.Get<Panel>(main, "pan_Adv").Visible);
                Ui.Pump(() => main.list.Count == 2 && main.list[1].tabName == "通讯录");
                main.ShowAdvObj("3|滚动广告|/NewFirstPage/Index|内容|1");
                Ui.Pump(() => Ui.Find(Ui.Get<Panel>(main, "panel1"), "滚动广告") != null);
                Control rolling = Ui.Find(Ui.Get<Panel>(main, "panel1"), "滚动广告");
                int left = rolling.Left;
                // The rolling label must move left before it is clicked, which shows it scrolls.
                Ui.Pump(() => rolling.Left < left);
                Ui.Raise(rolling);
                Ui.Pump(() => main.list.Count == 3 && main.list[2].tabName == "个人中心");
            });
        }
    }
}
