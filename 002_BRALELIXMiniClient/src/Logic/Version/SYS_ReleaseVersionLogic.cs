/*
 * Decides whether a newer release exists by downloading Version.Xml from the configured address
 * into the application's base directory and reading its Update/UpdateFiles/File entries. Along the
 * way it refreshes the local updater executable when it is missing or its listed VerNo compares
 * greater than the configured current version. It returns true only when the updater is present
 * locally and some other listed file's VerNo compares greater than the current version. Download
 * failures are swallowed, and a missing address or unreadable XML gives false.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.IO;
using BRALELIX.Mini.Utility;
namespace BRALELIX.Mini.Client.Logic.Version
{
    /// <summary>
    /// 版本控制相关逻辑
    /// </summary>
    class SYS_ReleaseVersionLogic
    {
        /// <summary>
        /// Serves both as the local file name under the base directory and as the OriginalFileName
        /// value matched in the version XML.
        /// </summary>
        public static string updateExeFile = "Update.exe";

        /// <summary>
        /// 检查是否有新版本
        /// </summary>
        /// <returns></returns>
        public bool HasNewVersion()
        {
            string versionXmlFile = "Version.Xml";//版本文件
            string fileDownAddressCfg = "UpdateFilesDownAddress";//文件下载地址配置项
            string upDateTempDirCfg = "UpdateTempDir";//下载文件存放的临时目录配置项
            string currentVersionNoCfg = "CurrentVersionNo";//当前系统版本号配置项
            string fileDownAddress = string.Empty;
            string updateTempDir = string.Empty;
            string currentVersionNo = string.Empty;
            // Local paths below are built by appending file names directly to this directory.
            string currentDir = AppDomain.CurrentDomain.BaseDirectory;//当前介质所在目录
            bool result = false;

            //从配置文件中找到文件下载地址
            fileDownAddress = BRALELIX.Mini.Client.Utility.ManagerAppConfig.GetAppConfig(fileDownAddressCfg);
            // Without a configured download address no check is made at all.
            if (string.IsNullOrEmpty(fileDownAddress))
            {
                return false;
            }

            //从配置文件中找到临时目录
            updateTempDir = BRALELIX.Mini.Client.Utility.ManagerAppConfig.GetAppConfig(upDateTempDirCfg);
            if (string.IsNullOrEmpty(updateTempDir))
            {
                updateTempDir = "UpdateTemp";
            }

            //从配置文件中获取当前系统版本号
            currentVersionNo = BRALELIX.Mini.Client.Utility.ManagerAppConfig.GetAppConfig(currentVersionNoCfg);

            //下载
            WebClient myClient = new WebClient();
            try
            {
                // Any download error is ignored, so the next step depends only on whether
                // Version.Xml exists in the directory afterwards.
                myClient.DownloadFile(fileDownAddress + "/" + versionXmlFile, currentDir + versionXmlFile);
            }
            catch
            { }
            //如果文件下载不成功则不更新
            if (File.Exists(currentDir + versionXmlFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Setting the resolver to null keeps external DTDs and entities from being
                // resolved while loading.
                xmlDoc.XmlResolver = null;
                // A truncated or malformed version file means no update, as a failed download does.
                try
                {
                    xmlDoc.Load(currentDir + versionXmlFile);
                }
                catch (XmlException)
                {
                    // This return skips the Dispose at the end of the method, so the client is
                    // disposed here.
                    myClient.Dispose();
                    return false;
                }
                // A missing Update root or UpdateFiles node falls through and leaves the result
                // false.
                XmlNode xmlRoot = xmlDoc.SelectSingleNode("Update");
                if (xmlRoot != null)
                {
                    XmlNode fileList = xmlRoot.SelectSingleNode("UpdateFiles");
                    if (fileList != null)
                    {
                        //判断是否有升级文件
                        XmlElement updateFileEle = fileList.SelectSingleNode("File[@OriginalFileName='" + updateExeFile + "']") as XmlElement;
                        if (updateFileEle != null)
                        {
                            //判断是否升级文件不存在或是升级文件版本比当前版本高
                            if (!File.Exists(currentDir + updateExeFile)
                                || CommonUtils.CompareVerNo(updateFileEle.GetAttribute("VerNo"), currentVersionNo) > 0)
                            {
                                // The zipped updater is fetched from the same address, and errors
                                // are swallowed so the check can continue.
                                try
                                {
                                    byte[] zipFileBy = myClient.DownloadData(fileDownAddress + "/Update.exe.zip");
                                    // An empty response leaves any existing updater file
                                    // untouched.
                                    if (zipFileBy != null && zipFileBy.Length > 0)
                                    {
                                        ZipUtility.UnZipFile(zipFileBy, currentDir + updateExeFile);//存到本地
                                    }
                                }
                                catch
                                { }
                            }
                        }

                        //检查是否有其他要更新的文件(只检查版本信息)
                        if (File.Exists(currentDir + updateExeFile))
                        {
                            // Only entries other than the updater decide the result, and only once
                            // the updater exists locally.
                            XmlNodeList fileNodeList = fileList.SelectNodes("File[@OriginalFileName!='" + updateExeFile + "']");
                            foreach (XmlElement fileEle in fileNodeList)
                            {
                                if (CommonUtils.CompareVerNo(fileEle.GetAttribute("VerNo"), currentVersionNo) > 0)
                                {
                                    result = true;//有升级文件
                                    // One newer file is enough, so the scan stops at the first
                                    // match.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Reached on every path except the XmlException return.
            myClient.Dispose();
            return result;
        }
    }
}
