/*
 * Checks the shared helpers the clients rely on. These are string encryption in both directions,
 * the XML settings store, the HTTP helper's error text and random codes, and parsing of the
 * station list handed to the main window, which runs on the UI thread through Ui.Run.
 */
using System.IO;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;
using Xunit;

namespace DORVEVIA.Tests
{
    public class RulesTests
    {
        [Fact]
        public void AesRoundTrip()
        {
            // Mixed Chinese and ASCII input checks that the round trip keeps non-ASCII characters
            // intact.
            string secret = AESdecrypt.AESEncrypt("企业码HX8K2P7Q");
            Assert.NotEqual("企业码HX8K2P7Q", secret);
            Assert.Equal("企业码HX8K2P7Q", AESdecrypt.AESDecrypt(secret));
        }

        [Fact]
        public void CompanyCodeIsEncryptedAsTheUpdaterDecrypts()
        {
            // Eight characters come back as 32 uppercase hex digits (16 bytes), and the setup
            // program's decryptor must read what the client writes.
            string hex = LocalInfo.EncryptString("HX8K2P7Q");
            Assert.Matches("^[0-9A-F]{32}$", hex);
            Assert.Equal("HX8K2P7Q", DORVEVIA.SetUp.AppUpdater.DecryptString(hex));
            Assert.Equal("HX8K2P7Q", LocalInfo.DecryptString(hex));
        }

        [Fact]
        public void XmlFilesStoresServerKeyAndUserName()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Servers><TimeOut Name=\"5\" /></Servers>");
            // Inserting ServerKey a second time must replace the first node rather than add
            // another, and the UserName insert creates its Updater parent on the way.
            new XmlFiles(file).InsertNode("1.0.0.0", "ABC", file, "Servers/ServerKey", "ServerKey");
            new XmlFiles(file).InsertNode("1.0.0.0", "lisi", file, "Servers/Updater/UserName", "ServerKey");
            new XmlFiles(file).InsertNode("1.0.0.0", "DEF", file, "Servers/ServerKey", "ServerKey");
            XmlFiles xml = new XmlFiles(file);
            Assert.Equal("DEF", xml.SelectSingleNode("/Servers/ServerKey").Attributes["Name"].Value);
            Assert.Single(xml.SelectNodes("/Servers/ServerKey"));
            Assert.Equal("lisi", xml.GetNodeValue("//UserName"));
            Assert.Equal("", xml.GetNodeValue("//Missing"));
            // A missing path gives an empty string from GetNodeValue but null from GetNodeList;
            // /Servers holds TimeOut, ServerKey and Updater, hence 3.
            Assert.Null(xml.GetNodeList("//DeleteFiles"));
            Assert.Equal(3, xml.GetNodeList("/Servers").Count);
        }

        [Fact]
        public void PostUrlNamesTheFailure()
        {
            // A missing page and an unreachable local port must each come back as text naming that
            // failure rather than as an exception.
            Assert.Contains("远程服务器返回错误", NewClient.Common.PostUrl(Ui.ServerUrl + "/NoSuchPage"));
            Assert.Contains("无法连接到远程服务器", NewClient.Common.PostUrl("http://127.0.0.1:9/WebBrowser/AreaTree"));
            Assert.Matches("^[0-9]{6}$", NewClient.Common.StrRandom(6, false, 1));
        }

        [Fact]
        public void StationsAreParsedAndTheMainOneChosen()
        {
            Ui.Run(() =>
            {
                // Entries split on commas and fields on bars; "broken|entry" has too few fields
                // and is dropped, and the entry ending in True becomes the main station, whose
                // person and post form the title.
                frmMain main = new frmMain("c", "wang", "p", "c|公司|d1|部门|s1|经理|e|王|False,broken|entry,c|公司|d2|部门二|s2|顾问|e|王|True", Ui.ServerUrl, 10);
                main.BindStations();
                Assert.Equal(new[] { "s1", "s2" }, main.objs.ConvertAll(s => s.StationID));
                Assert.True(main.objs[1].IsMain && main.objs[1].IsOnline);
                Assert.Equal("s2", main.StationID);
                Assert.Equal("王·顾问", Ui.Get<System.Windows.Forms.Label>(main, "lbl_title_nikename").Text);
            });
        }
    }
}
