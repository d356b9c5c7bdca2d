using System.Xml;

namespace DORVEVIA.SetUp
{
    /// <summary>
    /// An XML settings file (Servers.xml, UserInfo.xml): each value sits in the Name attribute of its node.
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        public XmlFiles(string xmlPath)
        {
            this.Load(xmlPath);
        }

        /// <summary>
        /// 读取节点的值，没有时返回空
        /// </summary>
        public string GetNodeValue(string xpath)
        {
            XmlNode node = this.SelectSingleNode(xpath);
            if (node == null || node.Attributes["Name"] == null)
            {
                return "";
            }
            return node.Attributes["Name"].Value;
        }

        /// <summary>
        /// 读取节点的子节点，节点不存在时返回null
        /// </summary>
        public XmlNodeList GetNodeList(string xpath)
        {
            XmlNode node = this.SelectSingleNode(xpath);
            return node == null ? null : node.ChildNodes;
        }

        /// <summary>
        /// 写入节点的值（没有时创建节点及其上级节点）并保存文件
        /// </summary>
        public void InsertNode(string ver, string value, string file, string xpath, string name)
        {
            XmlNode parent = this;
            foreach (string part in xpath.Trim('/').Split('/'))
            {
                XmlNode node = parent.SelectSingleNode(part);
                if (node == null)
                {
                    node = parent.AppendChild(this.CreateElement(part));
                }
                parent = node;
            }
            XmlAttribute attr = this.CreateAttribute("Name");
            attr.Value = value;
            parent.Attributes.SetNamedItem(attr);
            this.Save(file);
        }
    }
}
