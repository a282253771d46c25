/*
 * Updates the application from a local manifest: it picks the listed files whose version is newer
 * than the configured one, downloads each as gzip data, unpacks it into a temporary folder, then
 * copies the files over the application folder. Load starts a BackgroundWorker that reads the
 * config and manifest, fills the shared lists and status table, and starts one asynchronous
 * WebClient download per file. Download callbacks report to the window by handle with custom
 * messages, and WndProc handles them on the UI thread. When every file is unpacked, Restart copies
 * the files, records the new version, starts the main program and closes the form.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Diagnostics;

namespace Update
{
    public partial class frmUpdate : Form
    {
        /// <summary>
        /// Total expected bytes, summed from the manifest's FileLength attributes; _downedBytes is
        /// added to only in WndProc, on the UI thread.
        /// </summary>
        private int _downLength = 0;
        private int _downedBytes = 0;
        /// <summary>
        /// Window message ids above WM_USER; WndProc handles WM_DOWNPROCESSREPORT and
        /// WM_DOWNLOADFINISH.
        /// </summary>
        private const int WM_USER = 0x0400;
        private const int WM_NOUPDATE = WM_USER + 1;
        private const int WM_HASUPDATE = WM_USER + 2;
        private const int WM_DOWNLOADING = WM_USER + 3;
        private const int WM_DOWNLOADFINISH = WM_USER + 4;
        private const int WM_DOWNPROCESSREPORT = WM_USER + 5;
        private const int WM_DOWNLOADCOUNTFULL = WM_USER + 6;
        private const int WM_HASIMMEDIATELY = WM_USER + 7;

        /// <summary>
        /// SendMessage is synchronous, so a download thread waits until WndProc has handled its
        /// progress or finish message.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Set to AppDomain.BaseDirectory; file names are appended to it directly and Substring
        /// drops its last character, so the code relies on it ending with a separator.
        /// </summary>
        private string _currentPath = string.Empty;
        private string _updateExe = string.Empty;
        private string _xmlUpdate = "Version.Xml";
        /// <summary>
        /// Main program name; its ".config" file holds the settings read and written here.
        /// </summary>
        private string _exeFile = "BRALELIX_Mini.exe";
        /// <summary>
        /// Absolute temp folder path, kept without a trailing separator after bw_DoWork builds it.
        /// </summary>
        private string _tmpDir = string.Empty;

        /// <summary>
        /// Parallel lists: index i of _updateFiles (relative target path) matches index i of
        /// _updateDownFiles (compressed file name on the server).
        /// </summary>
        private List<string> _updateFiles = new List<string>();
        private List<string> _updateDownFiles = new List<string>();
        /// <summary>
        /// Maps each target path to whether its download has been unpacked; _htDownBytes holds the
        /// last BytesReceived seen per path.
        /// </summary>
        private Hashtable _htDownStatus = new Hashtable();
        private Hashtable _htDownBytes = new Hashtable();
        /// <summary>
        /// Makes sure that, when several downloads fail, Close is queued only once.
        /// </summary>
        private bool _downFailed = false;

        private string _newVerNo = string.Empty;
        /// <summary>
        /// Guards _htDownStatus, _htDownBytes and _downFailed, which the download callbacks touch
        /// from other threads.
        /// </summary>
        private object _objLock = new object();
        public frmUpdate(string exeFile = "")
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(exeFile))
            {
                this._exeFile = exeFile;
            }

            // The updater's own file name, which is left out of the manifest query so the running
            // executable is never overwritten.
            this._updateExe = Path.GetFileName(Application.ExecutablePath);
        }

        /// <summary>
        /// 开始下载
        /// </summary>
        private void DownLoadFile()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            // The handle is read here on the UI thread and passed on, so the worker and download
            // callbacks can message the window.
            bw.RunWorkerAsync(this.Handle);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result stays false when the manifest, address or newer files are missing, or an
            // exception occurs before any download starts; ExitThread then ends the form's message
            // loop.
            if (!Convert.ToBoolean(e.Result))
            {
                Application.ExitThread();
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = false;
            try
            {
                _currentPath = GetCurrentDirectory();
                // Without a manifest there is nothing to update.
                if (!File.Exists(_currentPath + _xmlUpdate))
                {
                    return;
                }

                // Each file's URL is this address plus "/" plus its ZipFileName.
                string downAddress = GetAppConfig("UpdateFilesDownAddress");
                if (string.IsNullOrEmpty(downAddress))
                {
                    return;
                }

                _tmpDir = GetAppConfig("UpdateTempDir");
                if (string.IsNullOrEmpty(_tmpDir))
                {
                    _tmpDir = "UpdateTemp";
                }
                // For example, base "C:\App\" and "UpdateTemp" give "C:\App\UpdateTemp\", and the
                // next line trims this to "C:\App\UpdateTemp".
                _tmpDir = _currentPath + (string.IsNullOrEmpty(_tmpDir) ? "" : (_tmpDir + "\\"));
                _tmpDir = _tmpDir.Substring(0, _tmpDir.Length - 1);
                // May be empty; CompareVerNo then treats any version whose first part is positive
                // as newer.
                string setupVerNo = GetAppConfig("CurrentVersionNo");

                XmlDocument xmlDocument = new XmlDocument();
                // Without a resolver, external DTDs and entities in the manifest are not fetched.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(_currentPath + _xmlUpdate);

                // If the root Update element or UpdateFiles is missing, the null dereference is
                // caught below and the update ends.
                XmlNode updateNode = xmlDocument.SelectSingleNode("Update");
                XmlNode versionNoNode = updateNode.SelectSingleNode("VersionNo");
                if (versionNoNode != null)
                {
                    _newVerNo = versionNoNode.InnerText;
                }

                XmlNode updateFilesNode = updateNode.SelectSingleNode("UpdateFiles");
                // Elements without an OriginalFileName attribute do not match this comparison, so
                // they are skipped too.
                XmlNodeList xnlFiles = updateFilesNode.SelectNodes("File[@OriginalFileName!='" + _updateExe + "']");
                foreach (XmlElement xmlElement in xnlFiles)
                {
                    string verNo = xmlElement.GetAttribute("VerNo");
                    string originalName = xmlElement.GetAttribute("OriginalFileName");
                    // Drops empty names and names such as "..\x.dll" or absolute paths that
                    // resolve outside the application or temp folder.
                    if (!IsPathInside(_currentPath, originalName) || !IsPathInside(_tmpDir, originalName))
                    {
                        continue;
                    }
                    if (CompareVerNo(verNo, setupVerNo) > 0)
                    {
                        _updateFiles.Add(originalName);
                        _updateDownFiles.Add(xmlElement.GetAttribute("ZipFileName"));
                        // Hashtable.Add throws on a duplicate file name, and a missing or
                        // non-numeric FileLength throws below; either ends the worker before any
                        // download.
                        _htDownStatus.Add(originalName, false);
                        _downLength += Convert.ToInt32(xmlElement.GetAttribute("FileLength"));
                    }
                }

                // All downloads run at once and DoWork returns right after starting them, so
                // RunWorkerCompleted fires while they are still running.
                for (int i = 0; i < _updateDownFiles.Count; i++)
                {
                    e.Result = true;

                    WebClient wc = new WebClient();
                    wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                    wc.DownloadDataCompleted += new DownloadDataCompletedEventHandler(wc_DownloadDataCompleted);
                    // The user state carries the target path and the window handle to both
                    // callbacks.
                    wc.DownloadDataAsync(new Uri(downAddress + "/" + _updateDownFiles[i]), new object[] { _updateFiles[i], e.Argument });
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the worker with whatever Result it held at that point.
                string err = ex.Message;
            }
        }

        private void wc_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            object[] userState = e.UserState as object[];
            string originalFileName = userState[0] as string;
            ((WebClient)sender).Dispose();
            // A failed download ends the update: no file is replaced and the version stays.
            if (e.Error != null)
            {
                // The callback may run off the UI thread, so Close is queued with BeginInvoke.
                lock (_objLock)
                {
                    if (!_downFailed)
                    {
                        _downFailed = true;
                        this.BeginInvoke(new MethodInvoker(this.Close));
                    }
                }
                return;
            }

            // Creates nested folders for paths such as "lib\a.dll".
            string fileDir = Path.GetDirectoryName(Path.Combine(_tmpDir, originalFileName));
            if (!Directory.Exists(fileDir))
            {
                Directory.CreateDirectory(fileDir);
            }

            UnZipFile(e.Result, _tmpDir + "\\" + originalFileName);

            // Each completion marks its own entry under the lock, so only the last one sees every
            // entry true and sends the finish message; after a failure that entry stays false and
            // no finish is sent.
            lock (_objLock)
            {
                this._htDownStatus[originalFileName] = true;
                bool allUpdated = true;
                foreach (DictionaryEntry dictionary in _htDownStatus)
                {
                    if (!Convert.ToBoolean(dictionary.Value))
                    {
                        allUpdated = false;
                        break;
                    }
                }
                if (allUpdated)
                {
                    // Blocks this thread while Restart runs on the UI thread.
                    SendMessage((IntPtr)userState[1], WM_DOWNLOADFINISH, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            object[] userState = e.UserState as object[];
            // BytesReceived counts from the start of this file: only what came since its last report is sent.
            long received;
            lock (_objLock)
            {
                // A path's first report finds no entry, and Convert.ToInt64 of null gives 0;
                // reports of 1000 then 2500 bytes send 1000 then 1500.
                received = e.BytesReceived - Convert.ToInt64(_htDownBytes[userState[0]]);
                _htDownBytes[userState[0]] = e.BytesReceived;
            }
            SendMessage((IntPtr)userState[1], WM_DOWNPROCESSREPORT, IntPtr.Zero, (IntPtr)received);
        }

        /// <summary>
        /// 获取当前工作目录
        /// </summary>
        /// <returns>Path</returns>
        private static string GetCurrentDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// True only when relativePath resolves strictly below baseDir; the separator added to the
        /// base keeps "C:\AppX\a" from matching base "C:\App", and the length check rejects the
        /// base folder itself.
        /// </summary>
        private static bool IsPathInside(string baseDir, string relativePath)
        {
            if (string.IsNullOrEmpty(relativePath))
            {
                return false;
            }
            string basePath = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) && fullPath.Length > basePath.Length;
        }

        /// <summary>
        /// GetConfigFile
        /// </summary>
        private string GetConfigFile()
        {
            // Prefers the main program's config; otherwise takes the first file whose name
            // contains ".exe.config", or returns an empty string when none exists.
            string configFile = string.Empty;
            if (!File.Exists(_currentPath + _exeFile + ".config"))
            {
                string[] xmls = Directory.GetFiles(_currentPath.Substring(0, _currentPath.Length - 1));
                foreach (string xml in xmls)
                {
                    if (Path.GetFileName(xml).Contains(".exe.config"))
                    {
                        configFile = xml;
                        break;
                    }
                }
            }
            else
            {
                configFile = _currentPath + _exeFile + ".config";
            }
            return configFile;
        }

        /// <summary>
        /// 重启程序
        /// </summary>
        private void Restart()
        {
            // Order: copy files, remove the temp folder and manifest, record the version, then
            // launch the program.
            string runFile = string.Empty;

            foreach (string fileName in _updateFiles)
            {
                // Files that were never written to the temp folder, such as an empty download, are
                // skipped.
                if (File.Exists(_tmpDir + "\\" + fileName))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(_currentPath, fileName)));
                    File.Copy(_tmpDir + "\\" + fileName, _currentPath + fileName, true);
                }
            }

            Directory.Delete(_tmpDir, true);
            // With the manifest gone, the next run of bw_DoWork stops at its first check.
            File.Delete(_currentPath + _xmlUpdate);

            // Stays empty if the manifest had no VersionNo element.
            UpdateAppConfig("CurrentVersionNo", _newVerNo);

            if (File.Exists(_currentPath + _exeFile))
            {
                runFile = _currentPath + _exeFile;
            }
            else
            {
                // Falls back to the first .exe in the folder other than the updater itself.
                string[] exes = Directory.GetFiles(_currentPath.Substring(0, _currentPath.Length - 1));
                foreach (string exe in exes)
                {
                    if (Path.GetExtension(exe).ToLower() == ".exe" && Application.ExecutablePath.ToLower() != exe.ToLower())
                    {
                        runFile = exe;
                        break;
                    }
                }
            }

            if (!string.IsNullOrEmpty(runFile))
            {
                Process p = new Process();
                p.StartInfo.FileName = runFile;
                p.Start();
            }

            this.Close();
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        private string GetAppConfig(string key)
        {
            // Reloads the config file on every call and returns an empty string when there is no
            // file or no matching key.
            string value = string.Empty;
            string configFile = GetConfigFile();
            if (!string.IsNullOrEmpty(configFile))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);

                XmlNode xNode;
                xNode = xDoc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
                if (xNode != null)
                {
                    value = xNode.Attributes["value"].Value;
                }
            }
            return value;
        }

        /// <summary>
        /// 修改配置
        /// </summary>
        private void UpdateAppConfig(string newKey, string newValue)
        {
            string configFile = GetConfigFile();
            if (!string.IsNullOrEmpty(configFile))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);

                XmlNode xNode;
                XmlElement xElem1;
                // Changes an existing key's value, or appends a new add element when appSettings
                // exists; otherwise the file is saved unchanged.
                xNode = xDoc.SelectSingleNode("/configuration/appSettings/add[@key='" + newKey + "']");
                if (xNode != null)
                {
                    xNode.Attributes["value"].Value = newValue;
                }
                else
                {
                    xNode = xDoc.SelectSingleNode("/configuration/appSettings");
                    if (xNode != null)
                    {
                        xElem1 = xDoc.CreateElement("add");
                        xElem1.SetAttribute("key", newKey);
                        xElem1.SetAttribute("value", newValue);
                        xNode.AppendChild(xElem1);
                    }
                }
                xDoc.Save(configFile);
            }
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        private void UnZipFile(byte[] compressBytes, string originalFileName)
        {
            // Null or empty data writes no file, and Restart then skips that path.
            if (compressBytes != null && compressBytes.Length > 0)
            {
                using (MemoryStream compressStream = new MemoryStream(compressBytes))
                {
                    // leaveOpen is true, so the surrounding using disposes compressStream; the
                    // data is read in 1,024,000-byte chunks until Read returns 0.
                    GZipStream gzip = new GZipStream(compressStream, CompressionMode.Decompress, true);
                    byte[] bufferGz = new byte[1024 * 1000];
                    int len = 0;
                    MemoryStream msGz = new MemoryStream();
                    while ((len = gzip.Read(bufferGz, 0, bufferGz.Length)) != 0)
                    {
                        msGz.Write(bufferGz, 0, len);
                    }

                    byte[] ansBytes = msGz.ToArray();

                    msGz.Close();
                    msGz.Dispose();
                    gzip.Close();
                    gzip.Dispose();

                    // FileMode.Create overwrites any earlier file at this path.
                    using (FileStream fileStream = new FileStream(originalFileName, FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(ansBytes, 0, ansBytes.Length);
                        fileStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 比较版本
        /// </summary>
        private int CompareVerNo(string verNo1, string verNo2)
        {
            // Returns 1, -1 or 0 by comparing at most four dot-separated numeric parts, for
            // example "1.2.10" against "1.2.9" gives 1 at the third part.
            int iRtn = 0;
            if (verNo1 == null) verNo1 = "";
            if (verNo2 == null) verNo2 = "";
            if (verNo1 != verNo2)
            {
                string[] arrVer1 = verNo1.Split('.');
                string[] arrVer2 = verNo2.Split('.');
                int iCount = 0;
                for (int i = 0; i < arrVer1.Length && i < arrVer2.Length && i < 4; i++)
                {
                    iCount++;
                    int ver1 = -1;
                    int ver2 = -1;
                    // A part that does not parse becomes 0, because TryParse sets its out value to
                    // 0 on failure.
                    int.TryParse(arrVer1[i], out ver1);
                    int.TryParse(arrVer2[i], out ver2);

                    if (ver1 > ver2)
                    {
                        iRtn = 1;
                        break;
                    }
                    else if (ver1 < ver2)
                    {
                        iRtn = -1;
                        break;
                    }
                }

                // With equal leading parts, the longer version wins: "1.2" against "1.2.0" gives
                // -1. Once four parts have been compared, further parts are ignored, so
                // "1.2.3.4.5" and "1.2.3.4.6" give 0.
                if (iRtn == 0 && iCount < 4)
                {
                    if (arrVer1.Length > arrVer2.Length)
                    {
                        iRtn = 1;
                    }
                    else if (arrVer1.Length < arrVer2.Length)
                    {
                        iRtn = -1;
                    }
                }
            }

            return iRtn;
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            DownLoadFile();
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_DOWNPROCESSREPORT:
                    _downedBytes += (int)m.LParam;
                    if (_downLength > 0)
                    {
                        // Percent of the total, computed as long and capped at 100; for example
                        // 300000 of 1200000 bytes gives 25. With a total of 0 the bar stays where
                        // it is.
                        pbxUpdate.Value = Math.Min(100, (int)((long)_downedBytes * 100 / _downLength));
                    }
                    pbxUpdate.Text = string.Format("正在更新({0}%),请稍后...", pbxUpdate.Value);
                    break;
                case WM_DOWNLOADFINISH:
                    // Runs inside the download thread's SendMessage call, so that thread stays
                    // blocked until Restart returns.
                    Restart();
                    break;
            }
            base.WndProc(ref m);
        }
    }
}
