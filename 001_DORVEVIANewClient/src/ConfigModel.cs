using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 客户端配置，读取自安装目录的 UserInfo.xml
    /// </summary>
    public class ConfigModel
    {
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string SendUrl { get; set; }

        public ConfigModel(bool isDefault)
        {
            XmlFiles xml = new XmlFiles(Application.StartupPath + "\\UserInfo.xml");
            SendUrl = xml.GetNodeValue("/Servers/SendUrl");
        }
    }
}
