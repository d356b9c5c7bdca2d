/*
 * Tests the login screen of frmLogin, with each test passing the known company code to
 * Ui.ResetSettings: signing in, the loading window that OnLoadEnd opens and closes, the cached
 * user name, and the forgotten-password path. Successful logins are checked through
 * frmLogin.DialogResult. The typed password must never appear in Ui.ServerLog. After a login, the
 * static fields of frmLogin carry what frmMain is built from.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;
using Xunit;

namespace DORVEVIA.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Returns the child screen only once xbt_login is enabled, so later clicks on it are not
        /// made while it is still disabled.
        /// </summary>
        private static Form ShowLogin(frmLogin login)
        {
            login.Show();
            Form son = Ui.Screen(login);
            Ui.Pump(() => Ui.Get<Control>(son, "xbt_login").Enabled);
            return son;
        }

        [Fact]
        public void RightPasswordClosesLoginAndOpensMainWithStations()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings("HX8K2P7Q");
                frmLogin login = new frmLogin();
                Form son = ShowLogin(login);
                Ui.Click(son, "xbt_login");
                // Clicking with empty fields gives the prompt to fill in all login details.
                Assert.Equal("请填写完整的登录信息!", Ui.Messages[0]);
                Ui.LogIn(son, "zhangsan", "wrong");
                Assert.Contains("用户名或密码错误", Ui.Messages[1]);
                // A wrong password leaves DialogResult at None; only the right one sets OK.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Ui.LogIn(son, "zhangsan", "123456");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // The plain password must not reach the server log, however the login request
                // carries it.
                Assert.DoesNotContain("123456", Ui.ServerLog);
                // A successful login disposes the login form and caches the user name in the
                // settings file under UserName.
                Assert.True(login.IsDisposed);
                Assert.Equal("zhangsan", new XmlFiles(Ui.UserInfo).GetNodeValue("//UserName"));
                // frmMain is built from the static fields frmLogin filled during login. Its title
                // shows the user name with a one-character suffix, and the login data gives two
                // entries in objs.
                frmMain main = new frmMain(frmLogin.CompanyID, frmLogin.UserName, frmLogin.PassWord, frmLogin.data, frmLogin.ServerUrl, frmLogin.TimeOut);
                main.Show();
                Assert.Equal("zhangsan·店", Ui.Get<Label>(main, "lbl_title_nikename").Text);
                Assert.Equal(2, main.objs.Count);
            });
        }

        [Fact]
        public void QuickAnswersCloseTheLoadingWindowAndLoginStillWorks()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings("HX8K2P7Q");
                frmLogin login = new frmLogin();
                frmSonLogin son = (frmSonLogin)ShowLogin(login);
                // Three quick pairs of OnLoadEnd, "1" then "0", must each end with no frmLoading
                // left open.
                for (int i = 0; i < 3; i++)
                {
                    son.OnLoadEnd("1");
                    son.OnLoadEnd("0");
                    // one loading window at a time: Mono's X11 drawing is not safe on many threads at once
                    Ui.Wait(500);
                    Ui.Pump(() => !Ui.OpenForms().OfType<frmLoading>().Any(), 10);
                }
                // the user closes the loading window himself (Alt+F4): the watcher still ends
                son.OnLoadEnd("1");
                // The watcher thread is taken before the window closes, so the test can later
                // check that it ends.
                Thread watcher = Ui.Get<Thread>(son, "watcherThread");
                // Closing waits until the loading window has a handle, since Invoke needs one.
                Ui.Pump(() => Ui.OpenForms().OfType<frmLoading>().Any(f => f.IsHandleCreated));
                Form loading = Ui.OpenForms().OfType<frmLoading>().First();
                // Invoke runs Close on the thread that created the loading window.
                loading.Invoke(new MethodInvoker(loading.Close));
                Ui.Pump(() => !Ui.OpenForms().OfType<frmLoading>().Any(), 10);
                son.OnLoadEnd("0");
                // the window is disposed once OnLoadEnd returns; its watcher ends too (the UI thread pumps meanwhile, as the program's does)
                Ui.Pump(() => !watcher.IsAlive, 10);
                // Logging in must still succeed afterwards, so no leftover loading state blocks
                // the screen.
                Ui.LogIn(son, "zhangsan", "123456");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            });
        }

        [Fact]
        public void CachedUserNameIsFilledIn()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings("HX8K2P7Q");
                // A cached user name is written under Servers/Updater/UserName before the form
                // opens; ShowLogin must then show it in txt_phone.
                new XmlFiles(Ui.UserInfo).InsertNode("1.0.0.0", "lisi", Ui.UserInfo, "Servers/Updater/UserName", "ServerKey");
                Form son = ShowLogin(new frmLogin());
                Assert.Equal("lisi", Ui.Get<TextBox>(son, "txt_phone").Text);
            });
        }

        [Fact]
        public void ForgottenPasswordIsChangedWithTheSmsCode()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings("HX8K2P7Q");
                frmLogin login = new frmLogin();
                Ui.Click(ShowLogin(login), "lbl_forget_pwd");
                Form forget = Ui.Screen(login);
                // Each step below adds one entry to Ui.Messages, checked in order at the end:
                // malformed number, unknown number, failing send, wrong code, missing password,
                // mismatched confirmation, code checked against another phone, then success.
                Ui.Type(forget, "txt_forget_phone", "1380000");
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Ui.Type(forget, "txt_forget_phone", "13900000000");
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Ui.Type(forget, "txt_forget_phone", "13800000002");
                Ui.Get<ConfigModel>(forget, "configs").SendUrl = Ui.ErrorPage;
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Ui.Get<ConfigModel>(forget, "configs").SendUrl = Ui.ServerUrl;
                Ui.Click(forget, "lbl_forget_phone_getcode");
                string code = Ui.LastSmsCode();
                Ui.Type(forget, "txt_forget_code", code == "000000" ? "111111" : "000000");
                Ui.Click(forget, "xbt_forget_submit");
                Ui.Type(forget, "txt_forget_code", code);
                Ui.Click(forget, "xbt_forget_submit");
                Ui.Type(forget, "txt_forget_pwd", "newpass1");
                Ui.Type(forget, "txt_forget_conpwd", "newpass2");
                Ui.Click(forget, "xbt_forget_submit");
                Ui.Type(forget, "txt_forget_conpwd", "newpass1");
                // The code was sent to the number ending 02, so switching the phone makes the same
                // digits count as wrong.
                Ui.Type(forget, "txt_forget_phone", "13800000001");
                Ui.Click(forget, "xbt_forget_submit");
                Ui.Type(forget, "txt_forget_phone", "13800000002");
                Ui.Click(forget, "xbt_forget_submit");
                Assert.Equal(new[] { "请输入正确的手机号", "当前手机号在系统不存在，请重新输入手机号", "系统问题:远程通讯失败；请检查网络连接是否正常。",
                    "验证码不正确或失效，请重新输入", "请输入密码", "密码和确认密码不相同，请重新输入", "验证码不正确或失效，请重新输入", "密码修改成功，请返回登陆" }, Ui.Messages);
                // The new password must not appear in the server log. The login that follows
                // proves it was stored.
                Assert.DoesNotContain("newpass1", Ui.ServerLog);
                Ui.LogIn(Ui.Screen(login), "13800000002", "newpass1");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            });
        }
    }
}
