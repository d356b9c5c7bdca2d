/*
 * Tests the company-code steps reached from a fresh frmLogin after Ui.ResetSettings, where the
 * first form from Ui.Screen(login) is the binding screen. Each test acts on named controls, then
 * checks the entries of Ui.Messages by position, which form Ui.Screen(login) gives next, and the
 * stored code. A known code leads on to frmSonLogin and is stored. An unknown one leaves the
 * binding form in place with no ServerKey node. A forgotten code is recovered by phone and SMS
 * code.
 */
using System.Windows.Forms;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;
using Xunit;

namespace DORVEVIA.Tests
{
    public class CompanyCodeTests
    {
        [Fact]
        public void BindingAnExistingCodeSavesItAndOpensLogin()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                frmLogin login = new frmLogin();
                login.Show();
                Form bind = Ui.Screen(login);
                Ui.Click(bind, "xbn_bind_comcode");
                // Submitting an empty box gives the prompt asking for a company code. This is
                // message 0, so the success message below is message 1.
                Assert.Equal("请输入企业码", Ui.Messages[0]);
                Ui.Type(bind, "txt_comcode", "HX8K2P7Q");
                Ui.Click(bind, "xbn_bind_comcode");
                // The switch to frmSonLogin is not asserted at once but passed to Ui.Pump as a
                // condition, so binding need not finish inside the click.
                Ui.Pump(() => Ui.Screen(login) is frmSonLogin);
                Assert.Contains("企业码绑定成功", Ui.Messages[1]);
                Assert.Equal("HX8K2P7Q", Ui.SavedCode());
            });
        }

        [Fact]
        public void BindingAnUnknownCodeFailsAndStays()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                frmLogin login = new frmLogin();
                login.Show();
                Form bind = Ui.Screen(login);
                Ui.Type(bind, "txt_comcode", "ZZZZ0000");
                Ui.Click(bind, "xbn_bind_comcode");
                Ui.Pump(() => Ui.Messages.Count > 0);
                Assert.Contains("绑定失败", Ui.Messages[0]);
                Assert.Same(bind, Ui.Screen(login));
                // A failed binding writes nothing: the settings file still has no
                // /Servers/ServerKey node.
                Assert.Null(new XmlFiles(Ui.UserInfo).SelectSingleNode("/Servers/ServerKey"));
            });
        }

        [Fact]
        public void ForgottenCodeIsSentToTheManagerAndFilledIntoBinding()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                frmLogin login = new frmLogin();
                login.Show();
                Ui.Click(Ui.Screen(login), "lbl_forget_comcode");
                Form forget = Ui.Screen(login);
                Assert.IsType<frmForgetCompanyCode>(forget);
                // A malformed number is refused first. The next two steps give a number that is
                // not a manager's and then a failing send URL, each adding one message in order.
                Ui.Type(forget, "txt_forget_phone", "2380000000");
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Assert.Equal("请输入正确的手机号", Ui.Messages[0]);
                Ui.Type(forget, "txt_forget_phone", "13800000002");
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Assert.Contains("不是系统管理员", Ui.Messages[1]);
                Ui.Type(forget, "txt_forget_phone", "13800000001");
                // Pointing configs.SendUrl at Ui.ErrorPage gives the remote-communication error.
                // It is set back to Ui.ServerUrl before the real attempt.
                Ui.Get<ConfigModel>(forget, "configs").SendUrl = Ui.ErrorPage;
                Ui.Click(forget, "lbl_forget_phone_getcode");
                Assert.Contains("远程通讯失败", Ui.Messages[2]);
                Ui.Get<ConfigModel>(forget, "configs").SendUrl = Ui.ServerUrl;
                Ui.Click(forget, "lbl_forget_phone_getcode");
                string code = Ui.LastSmsCode();
                Assert.Matches("^[0-9]{6}$", code);
                // The link text ending in 秒 (seconds) shows the resend countdown has begun.
                Ui.Pump(() => Ui.Get<Label>(forget, "lbl_forget_phone_getcode").Text.EndsWith("秒"));
                // The wrong code always differs from the real one: 111111 if the real code is
                // 000000, otherwise 000000.
                Ui.Type(forget, "txt_forget_code", code == "000000" ? "111111" : "000000");
                Ui.Click(forget, "xbt_forget_submit");
                Assert.Contains("验证码不正确或失效", Ui.Messages[3]);
                Ui.Type(forget, "txt_forget_code", code);
                Ui.Click(forget, "xbt_forget_submit");
                Form bind = Ui.Screen(login);
                Assert.IsType<frmBindCompanyCode>(bind);
                Ui.Pump(() => Ui.Get<TextBox>(bind, "txt_comcode").Text == "HX8K2P7Q");
            });
        }
    }
}
