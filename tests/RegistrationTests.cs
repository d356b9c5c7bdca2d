/*
 * Tests the company registration screen reached from frmLogin with no bound code. ShowRegistration
 * waits until the city list has items. The main test walks the province and city pickers and every
 * refused case for requesting an SMS code and for submitting. It then follows frmRegLoading, which
 * shows and stores the new eight-character code and returns to frmSonLogin for a first login. The
 * other tests cover a failing area list and a company name taken before creation.
 */
using System.IO;
using System.Windows.Forms;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;
using Xunit;

namespace DORVEVIA.Tests
{
    public class RegistrationTests
    {
        private static Form ShowRegistration(frmLogin login)
        {
            login.Show();
            Ui.Click(Ui.Screen(login), "xbt_company_Registered");
            Form reg = Ui.Screen(login);
            Ui.Pump(() => Ui.Get<ListBox>(reg, "listBoxCity").Items.Count > 0);
            return reg;
        }

        [Fact]
        public void RegisteringACompanySavesItsNewCodeAndReturnsToLogin()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                frmLogin login = new frmLogin();
                Form reg = ShowRegistration(login);
                ListBox provinces = Ui.Get<ListBox>(reg, "listboxProvince");
                ListBox cities = Ui.Get<ListBox>(reg, "listBoxCity");
                // The first province is selected at start with three cities; choosing the second
                // province reloads the list with two.
                Assert.Equal("广东省", provinces.Text);
                Assert.Equal(3, cities.Items.Count);
                provinces.SelectedIndex = 1;
                Assert.Equal(2, cities.Items.Count);
                cities.SelectedIndex = 1;
                // Double-clicking a city writes province-city into txt_reg_city.
                Ui.Click(reg, "listBoxCity", "OnDoubleClick");
                Assert.Equal("浙江省-宁波市", Ui.Get<TextBox>(reg, "txt_reg_city").Text);

                // Each refused request adds one message, checked together below: missing company
                // name, phone already registered, company already registered, then the failing
                // send URL.
                Ui.Click(reg, "lbl_reg_phone_getcode");
                Ui.Type(reg, "txt_reg_company", "示例房产经纪有限公司");
                Ui.Type(reg, "txt_reg_phone", "13800000001");
                Ui.Click(reg, "lbl_reg_phone_getcode");
                Ui.Type(reg, "txt_reg_phone", "13700000001");
                Ui.Click(reg, "lbl_reg_phone_getcode");
                Ui.Type(reg, "txt_reg_company", "宁波新居地产");
                Ui.Get<ConfigModel>(reg, "configs").SendUrl = Ui.ErrorPage;
                Ui.Click(reg, "lbl_reg_phone_getcode");
                Ui.Get<ConfigModel>(reg, "configs").SendUrl = Ui.ServerUrl;
                Ui.Click(reg, "lbl_reg_phone_getcode");
                Assert.Equal(new[] { "请填写公司名称", "当前手机号已在系统注册账户，请重新输入手机号", "已存在当前注册的公司，请联系客服或公司管理员",
                    "系统问题:远程通讯失败；请检查网络连接是否正常。" }, Ui.Messages);
                Ui.Pump(() => Ui.Get<Label>(reg, "lbl_reg_phone_getcode").Text.EndsWith("秒"));

                Ui.Type(reg, "txt_reg_code", Ui.LastSmsCode());
                Ui.Type(reg, "txt_reg_name", "wangwu");
                Ui.Type(reg, "txt_reg_pwd", "pw123456");
                Ui.Type(reg, "txt_reg_conpwd", "pw12345");
                // The code went to the number ending 01, so another phone gives the wrong-code
                // message. This shows the code is checked before the password mismatch.
                Ui.Type(reg, "txt_reg_phone", "13700000009");
                Ui.Click(reg, "xbt_reg_submit");
                Assert.Equal("验证码不正确或失效，请重新输入", Ui.Messages[4]);
                Ui.Type(reg, "txt_reg_phone", "13700000001");
                Ui.Click(reg, "xbt_reg_submit");
                Assert.Equal("密码和确认密码不相同，请重新输入", Ui.Messages[5]);
                Ui.Type(reg, "txt_reg_conpwd", "pw123456");
                Ui.Click(reg, "xbt_reg_submit");
                Form loading = Ui.Screen(login);
                Assert.IsType<frmRegLoading>(loading);
                // Once lab_reg_load_code holds eight characters, that code must equal the one
                // saved to settings.
                Ui.Pump(() => Ui.Get<Label>(loading, "lab_reg_load_code").Text.Length == 8, 60);
                string code = Ui.Get<Label>(loading, "lab_reg_load_code").Text;
                Assert.Equal(code, Ui.SavedCode());
                Ui.Pump(() => Ui.Screen(login) is frmSonLogin, 30);
                Ui.LogIn(Ui.Screen(login), "13700000001", "pw123456");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // The login data carries the new company name between '|' separators.
                Assert.Contains("|宁波新居地产|", frmLogin.data);
                Assert.DoesNotContain("pw123456", Ui.ServerLog);
            });
        }

        [Fact]
        public void WithoutTheAreaListTheCityBoxStillWorks()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                // Replacing the server address in the settings file with the error page makes the
                // area-list request fail.
                File.WriteAllText(Ui.UserInfo, File.ReadAllText(Ui.UserInfo).Replace(Ui.ServerUrl, Ui.ErrorPage.TrimEnd('/')));
                frmLogin login = new frmLogin();
                login.Show();
                Ui.Click(Ui.Screen(login), "xbt_company_Registered");
                Form reg = Ui.Screen(login);
                Ui.Pump(() => Ui.Messages.Count > 0);
                // With no list, the typed city text must survive a double-click on the empty list,
                // and the load failure stays the only message.
                Ui.Raise(Ui.Get<TextBox>(reg, "txt_reg_city"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Type(reg, "txt_reg_city", "浙");
                Ui.Click(reg, "listBoxCity", "OnDoubleClick");
                Assert.Equal("浙", Ui.Get<TextBox>(reg, "txt_reg_city").Text);
                Assert.Equal(new[] { "系统问题:远程通讯失败；请检查网络连接是否正常。" }, Ui.Messages);
            });
        }

        [Fact]
        public void ANameTakenMeanwhileReturnsToRegistration()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                // A company with this name is created for another manager phone first, so the name
                // is already taken.
                NewClient.Common.PostUrl(Ui.ServerUrl + "/WebBrowser/AddMac?ManagerPhone=13700000002&CompanyName=" + System.Uri.EscapeDataString("示例房产经纪有限公司"));
                frmLogin login = new frmLogin();
                login.Show();
                // Puts frmRegLoading on screen directly through frmLogin's static ChangeFormName
                // and ChangeSonForm, with LoadType 0 and the phone in LoadText.
                frmRegLoading.LoadType = 0;
                frmRegLoading.LoadText = "13700000002";
                frmLogin.ChangeFormName = "DORVEVIA.NewClient.frmRegLoading";
                frmLogin.ChangeSonForm();
                // The name clash returns to frmRegistration with a single message telling the user
                // to ask the company's manager for the code.
                Ui.Pump(() => Ui.Screen(login) is frmRegistration);
                Assert.Equal(new[] { "存在相同名称企业，请联系公司管理员获取企业码" }, Ui.Messages);
            });
        }
    }
}
