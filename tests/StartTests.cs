/*
 * frmLogin hands off to the company-code binding form when settings hold no server key, and to
 * frmSonLogin once a key is saved.
 */
using DORVEVIA.NewClient;
using Xunit;

namespace DORVEVIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginWindowOpensBindingWithoutServerKeyAndLoginWithOne()
        {
            Ui.Run(() =>
            {
                Ui.ResetSettings();
                Assert.IsType<frmBindCompanyCode>(Ui.Screen(new frmLogin()));
                Ui.ResetSettings("HX8K2P7Q");
                Assert.IsType<frmSonLogin>(Ui.Screen(new frmLogin()));
            });
        }
    }
}
