using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace JalriLia
{
    /// <summary>
    /// 提供基于XML的操作类，可执行一些操作
    /// </summary>
    public class XmlOperation
    {
        /// <summary>
        /// xml文件路径
        /// </summary>
        static string xmlPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Selrotec", "Selrotec.xml");

        /// <summary>
        /// 将配置项的值写入XML文件
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void Set(string key, string value)
        {
            // A file that is not well-formed XML is rebuilt with default values; other failures
            // only show a message.
            try
            {
                if (!File.Exists(xmlPath))
                    Create();
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(xmlPath);
                XmlNode node = xDoc.SelectSingleNode("settings/" + key);
                // A key the file does not hold yet, such as directory in an older file, is added.
                if (node == null)
                    node = xDoc.DocumentElement.AppendChild(xDoc.CreateElement(key));
                node.InnerText = value;
                xDoc.Save(xmlPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "配置文件操作失败");
                //配置文件出错，直接再创建一个写入
                if (ex is XmlException)
                    Create();
            }
        }

        /// <summary>
        /// 读取出XML中配置的项
        /// </summary>
        /// <returns></returns>
        public static string Read(string key)
        {
            try
            {
                if (!File.Exists(xmlPath))
                    Create();
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(xmlPath);
                XmlNode node = xDoc.SelectSingleNode("settings/" + key);
                // A key the file does not hold, such as directory in an older file, reads as empty.
                // Read returns an empty string on failure, and Convert.ToInt32 of an empty string
                // throws in SocketPC's field initializers.
                return node == null ? "" : node.InnerText;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "配置文件操作失败");
                //配置文件出错，直接再创建一个写入
                if (ex is XmlException)
                    Create();
                return "";
            }
        }
        /// <summary>
        /// Writes a fresh settings file holding sendCount 0, sendSize 0, isShow 1 and an empty
        /// directory (the working folder), replacing any that is already there.
        /// </summary>
        public static void Create()
        {
            try
            {
                //创建目录不存在的文件路径
                if (!System.IO.Directory.Exists(Path.GetDirectoryName(xmlPath)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(xmlPath));
                    if (!File.Exists(xmlPath))
                    {
                        FileStream fs = File.Create(xmlPath);
                        fs.Dispose();
                    }
                }
                XmlDocument xmlDoc = new XmlDocument();
                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmlDeclaration);

                //创建根节点，并添加到xmldoc中  
                XmlElement rootElem = xmlDoc.CreateElement("settings");
                xmlDoc.AppendChild(rootElem);
                //创建根节点下的子节点，并添加到xmldoc中   
                XmlElement sendCount = xmlDoc.CreateElement("sendCount");
                sendCount.InnerText = "0";
                rootElem.AppendChild(sendCount);
                XmlElement sendSize = xmlDoc.CreateElement("sendSize");
                sendSize.InnerText = "0";
                rootElem.AppendChild(sendSize);
                XmlElement isShow = xmlDoc.CreateElement("isShow");
                isShow.InnerText = "1";
                rootElem.AppendChild(isShow);
                XmlElement directory = xmlDoc.CreateElement("directory");
                rootElem.AppendChild(directory);
                xmlDoc.Save(xmlPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "配置文件操作失败");
            }
        }
    }
}
