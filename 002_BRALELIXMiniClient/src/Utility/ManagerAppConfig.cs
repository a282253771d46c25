/*
 * Reads and writes appSettings entries by editing the running application's config file directly
 * as XML. All access goes through one static lock, so reads and writes within this process never
 * overlap. Both methods reload the file on every call, so a value written by UpdateAppConfig is
 * returned by the next GetAppConfig without a restart.
 */
using System;
using System.IO;
using System.Xml;

namespace BRALELIX.Mini.Client.Utility
{
    /// <summary>
    /// 读写本程序配置文件（exe.config）中的 appSettings
    /// </summary>
    public static class ManagerAppConfig
    {
        private static readonly object objLock = new object();

        /// <summary>
        /// 获取配置，没有该项时返回空串
        /// </summary>
        public static string GetAppConfig(string key)
        {
            string value = string.Empty;
            lock (objLock)
            {
                string configFile = GetConfigFile();
                // A missing file gives an empty string, the same result as a missing key or a
                // missing value attribute.
                if (File.Exists(configFile))
                {
                    XmlDocument xDoc = new XmlDocument();
                    // With no resolver, loading does not fetch external resources that the
                    // document refers to, such as a DTD.
                    xDoc.XmlResolver = null;
                    xDoc.Load(configFile);

                    // The key is placed between single quotes in the XPath; when several add
                    // elements share it, the first one in document order is read.
                    XmlNode xNode = xDoc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
                    if (xNode != null && xNode.Attributes["value"] != null)
                    {
                        value = xNode.Attributes["value"].Value;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// 修改配置，没有该项时添加
        /// </summary>
        public static void UpdateAppConfig(string newKey, string newValue)
        {
            lock (objLock)
            {
                string configFile = GetConfigFile();
                // A missing config file is neither created nor reported; the update is simply
                // dropped.
                if (!File.Exists(configFile))
                {
                    return;
                }
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);

                XmlNode xNode = xDoc.SelectSingleNode("/configuration/appSettings/add[@key='" + newKey + "']");
                // An existing entry keeps its position and other attributes; only value is
                // replaced.
                if (xNode != null)
                {
                    ((XmlElement)xNode).SetAttribute("value", newValue);
                }
                else
                {
                    xNode = xDoc.SelectSingleNode("/configuration/appSettings");
                    if (xNode == null)
                    {
                        // With no appSettings section, one is created as the first child of the
                        // root element before the new entry is added to it.
                        xNode = xDoc.DocumentElement.PrependChild(xDoc.CreateElement("appSettings"));
                    }
                    XmlElement xElem = xDoc.CreateElement("add");
                    xElem.SetAttribute("key", newKey);
                    xElem.SetAttribute("value", newValue);
                    xNode.AppendChild(xElem);
                }
                // The whole file is rewritten while the lock is still held.
                xDoc.Save(configFile);
            }
        }

        /// <summary>
        /// 本程序的配置文件
        /// </summary>
        private static string GetConfigFile()
        {
            // This is the config file of the current application domain, normally the executable's
            // .config file.
            return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }
    }
}
