/*
 * Updates the installed application from a server. It reads the local Servers.xml to get an
 * encrypted base URL, downloads the server's Servers.xml into a Temp folder beside the executable,
 * and compares the Updater version in the two lists. When the versions differ, the files tagged
 * with the new version are downloaded into Temp with DownloadProcess progress, then copied over
 * the application folder with CopyProcess events. GetUpdateFiles stores the server list in a field
 * that later drives file deletion, stopping and starting processes, and reading services, so it
 * must run before those calls. Names taken from the server list are resolved and skipped unless
 * they stay inside the application or Temp folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;

namespace DORVEVIA.NewClient
{
    public class AppUpdater : IDisposable
    {
        /// <summary>
        /// Used only to close the handle field during disposal.
        /// </summary>
        [DllImport("Kernel32")]
        private static extern bool CloseHandle(IntPtr handle);
        private IntPtr handle = new System.IntPtr();
        private bool disposed = false;
        private Component component = new Component();
        /// <summary>
        /// Application folder with a trailing backslash, so names from the lists can be appended
        /// directly.
        /// </summary>
        private string oldPath = Application.StartupPath + "\\";
        /// <summary>
        /// Staging folder where the server list and downloaded files land before CopyFile moves
        /// them into oldPath.
        /// </summary>
        private string newPath = Application.StartupPath + "\\Temp\\";
        private XmlFiles oldXml = null;
        /// <summary>
        /// Server list set by GetUpdateFiles; DeleteFilesByService, KillProcesses, StartProcesses
        /// and ReadServices read it.
        /// </summary>
        private XmlFiles newXml = null;
        private string xmlName = "Servers.xml";
        public event EventHandler<ProgressEventArgs> DownloadProcess;
        public event EventHandler<ProgressEventArgs> CopyProcess;
        /// <summary>
        /// Base URL decrypted from the local list; file names are appended to it directly, so it is
        /// expected to end with a separator.
        /// </summary>
        public string UpdateUrl = "";
        public string xmlUrl = "";
        public AppUpdater()
        {
            // Creating Temp up front lets downloads and the server list write there without
            // further checks.
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The handle is closed on both the explicit and finalizer paths, but the managed component
        /// is disposed only when called from Dispose; the flag makes repeated calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                CloseHandle(handle);
                handle = IntPtr.Zero;
            }
            if (disposing && !this.disposed)
            {
                this.component.Dispose();
            }
           this. disposed = true;
        }

        ~AppUpdater()
        {
            Dispose(false);
        }

        //获取服务器端XMl
        public XmlFiles GetServerXmlFiles()
        {
            try
            {
                // Any failure here, including a rethrown web error, is replaced by one
                // connection-failed exception, so callers never load a stale list left in Temp by
                // an earlier run.
                DownUpdateListFile(newPath);
            }
            catch
            {
                throw new Exception("与服务器连接失败,操作超时!");
            }
            return new XmlFiles(newPath + xmlName);
        }
        /// <summary>
        /// 获取本地Xml
        /// </summary>
        public XmlFiles GetLocalXmlFiles(string xmlPath)
        {
            // Always reads Servers.xml from the application folder and returns null when that file
            // is absent.
            string localXmlName = oldPath + xmlName;

            XmlFiles oldXml = null;
            if (File.Exists(localXmlName))
            {
                oldXml = new XmlFiles(localXmlName);

            }
            return oldXml;
        }
        //获取本地更新信息
        public XmlFiles GetLocalXmlFilesByServer(XmlFiles newXml)
        {
            XmlFiles oldXml = null;
            
            // Returns null when no server list was supplied or the local list is missing, so
            // callers treat both cases as no local information.
            if (newXml != null)
            {
                
                string localXmlName = oldPath + xmlName;
                if (File.Exists(localXmlName))
                {

                    oldXml = new XmlFiles((localXmlName));
                }
            }
            return oldXml;
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        /// <returns>需更新的文件</returns>
        public List<UpdateFileInfo> CheckForUpdate( XmlFiles newsXml,XmlFiles oldsXml)
        {

            List<UpdateFileInfo> newFiles = new List<UpdateFileInfo>();
            // Both lists must contain /Servers/Updater/File with a Ver attribute; a missing node
            // or attribute throws a NullReferenceException.
            string newVer = newsXml.SelectSingleNode("/Servers/Updater/File").Attributes["Ver"].Value.Trim();
            
            // Without a local list the result stays empty, so a fresh install gets no files from
            // this method.
            if (oldsXml != null)
            {
                string oldVer = oldsXml.SelectSingleNode("/Servers/Updater/File").Attributes["Ver"].Value.Trim();
                if (newVer != oldVer)
                {
                    // Only files whose Ver equals the new updater version are returned; for
                    // example, local 1.0 and server 1.1 selects every File with Ver="1.1", and
                    // older entries are skipped.
                    XmlNodeList nodes = newsXml.SelectNodes("/Servers/Files/File[@Ver=\"" + newVer + "\"]");
                
                    foreach (XmlNode node in nodes)
                    {
                        string name = node.Attributes["Name"].Value;
                        string ver = node.Attributes["Ver"].Value;
                        newFiles.Add(new UpdateFileInfo() { Name = name, Version = ver });
                    }
                }
               
            }
            
            return newFiles;
        }
        //去掉文件只读属性
        public void RemoveFileReadonlyAttribute(string targetFile)
        {
            if (File.Exists(targetFile))
            {
                FileAttributes fileAttributes = File.GetAttributes(targetFile);
                // Clearing the read-only flag lets the later File.Delete or File.Copy overwrite
                // succeed.
                if ((fileAttributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(targetFile, FileAttributes.Normal);
            }
        }
        //根据服务器过滤列表删除文件
        public void DeleteFilesByService()
        {
            // Requires newXml from GetUpdateFiles; each listed Name is resolved against the
            // application folder.
            XmlNodeList nodes = newXml.GetNodeList("Servers/DeleteFiles");
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    string path = oldPath + node.Attributes["Name"].Value;
                    // Names such as ..\other.dll that resolve outside the application folder are
                    // skipped.
                    if (!IsUnderFolder(oldPath, path))
                        continue;
                    if (File.Exists(path))
                    {
                        RemoveFileReadonlyAttribute(path);
                        File.Delete(path);
                    }
                }
            }
        }
       //删除Temp目录
        public void DeleteTemp()
        {
            // Removes the whole staging folder with its contents once the update has been applied.
            string tempPath = oldPath + "Temp";
            if (Directory.Exists(tempPath))
            {
                Directory.Delete(tempPath, true);
            }
            // If the folder still exists after the recursive delete, it is removed only when it
            // holds no files or subdirectories.
            if (Directory.Exists(tempPath))
            {
                string[] files = Directory.GetFiles(tempPath);
                string[] dicts = Directory.GetDirectories(tempPath);
                if (files.Length == 0 && dicts.Length == 0)
                {
                    Directory.Delete(tempPath);
                }
            }
        }
        /// <summary>
        /// 获取需更新文件
        /// </summary>
        /// <returns>需更新的文件</returns>
        public List<UpdateFileInfo> GetUpdateFiles()
        {
            
            try
            {
                // The local list supplies the encrypted URL, so UpdateUrl must be set before
                // xmlUrl is built from it.
                oldXml = GetLocalXmlFiles(oldPath + xmlName);
                if (oldXml!=null)
                {
                    UpdateUrl = LocalInfo.DecryptString(oldXml.GetNodeValue("//Url"));
                }
                xmlUrl = UpdateUrl + xmlName;
                // The server list is kept in the field for the later steps of the update, not only
                // for this comparison.
                newXml = GetServerXmlFiles();
                
            }
            catch (Exception ex)
            {
                throw new Exception("获取服务器配制文件失败!" + ex.Message);
            }


            // Any exception from the steps above arrives with the config-failure prefix and the
            // inner message.
            return CheckForUpdate(newXml, oldXml);
           

        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="files"></param>
        public void DownloadUpdateFiles(List<UpdateFileInfo> files)
        {
            
            // Index counts files written successfully; a failed download does not advance it.
            int i = 0;
            foreach (UpdateFileInfo item in files)
            {
                string name = item.Name.Trim();
                string dest = newPath + name;
                // Names that resolve outside Temp are skipped without a request being sent.
                if (!IsUnderFolder(newPath, dest))
                    continue;
                string uri = UpdateUrl + name;
                long receivedLength = 0;
                try
                {
                    WebRequest webReqGet = WebRequest.Create(uri);
                    WebResponse webRes = webReqGet.GetResponse();
                    receivedLength = webRes.ContentLength;
                    Stream stream = webRes.GetResponseStream();
                    // A negative ContentLength means the server gave no length, so the whole
                    // response is buffered first to learn the size.
                    if (receivedLength < 0)//未给出文件长度时先读完整个响应
                    {
                        stream = DORVEVIA.SetUp.AppUpdater.ReadToEnd(stream);
                        receivedLength = stream.Length;
                    }
                    StreamReader sr = new StreamReader(stream);
                    byte[] readBytes = new byte[receivedLength];//总字节数
                    int remainingLength = readBytes.Length;//未接收字节数
                    int rec = 0;
                    //receivedLength剩余文件大小
                    while (receivedLength > 0)
                    {
                        
                        DateTime start = DateTime.Now;
                        // Each read fills the buffer from offset rec, so partial reads append
                        // until remainingLength reaches zero or the stream ends.
                        int size = stream.Read(readBytes, rec, remainingLength);
                        if (size == 0)
                            break;
                        rec += size;
                        remainingLength -= size;
                        float kb1 = rec / 1024f;
                        float kb2 = readBytes.Length / 1024f;
                        // Percent is received bytes over total; for 512 KB of 2048 KB it is 0.25 ×
                        // 100 = 25.
                        int percent = Convert.ToInt32((kb1 / kb2) * 100f);
                        DateTime end = DateTime.Now; 
                        if (DownloadProcess != null)
                        {
                            ProgressEventArgs ev = new ProgressEventArgs();
                            ev.Percent = percent;
                            ev.Index = i;
                            ev.FileName = name;
                            if ((end - start).TotalSeconds != 0)
                            {
                                // Speed is this chunk's bytes per second divided by 1024, in KB/s;
                                // it is left unset when both timestamps are equal.
                                ev.Speed = size / ((float)(end - start).TotalSeconds) / 1024;
                            }
                            DownloadProcess(this, ev);
                            
                        }
                    }
                    i++;
                    // The file is written only after the whole body is in memory, so a failed
                    // request leaves any earlier copy in Temp untouched.
                    CreateDirtory(dest);
                    using (FileStream fs = new FileStream(dest, FileMode.Create, FileAccess.Write))//下载更新文件
                    {
                        fs.Write(readBytes, 0, readBytes.Length);
                        fs.Close();
                    }
                    stream.Close();//释放资源
                    sr.Close();//释放资源


                }
                catch (WebException we)
                {
                    MessageBox.Show("更新文件下载失败！" + we.Message, "错误", MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
                }
            }
            
        }
        //下载文件
        public void DownloadFile(UpdateFileInfo file,int index=0)
        {
            
            string name = file.Name.Trim();
            string dest = newPath + name;
            // Returns silently when the name resolves outside Temp.
            if (!IsUnderFolder(newPath, dest))
                return;
            string uri = UpdateUrl + name;
            long receivedLength = 0;
            try
            {
                WebRequest webReqGet = WebRequest.Create(uri);
                WebResponse webRes = webReqGet.GetResponse();
                receivedLength = webRes.ContentLength;
                Stream stream = webRes.GetResponseStream();
                // Buffers the whole response when the server sends no length, so the byte array
                // can be sized.
                if (receivedLength < 0)//未给出文件长度时先读完整个响应
                {
                    stream = DORVEVIA.SetUp.AppUpdater.ReadToEnd(stream);
                    receivedLength = stream.Length;
                }
                StreamReader sr = new StreamReader(stream);
                byte[] readBytes = new byte[receivedLength];//总字节数
                int remainingLength = readBytes.Length;//未接收字节数
                int rec = 0;
                //receivedLength剩余文件大小
                while (receivedLength > 0)
                {

                    DateTime start = DateTime.Now;
                    int size = stream.Read(readBytes, rec, remainingLength);
                    if (size == 0)
                        break;
                    rec += size;
                    remainingLength -= size;
                    float kb1 = rec / 1024f;
                    float kb2 = readBytes.Length / 1024f;
                    // Same percentage as the batch download, for example 1024 of 4096 bytes gives
                    // 25.
                    int percent = Convert.ToInt32((kb1 / kb2) * 100f);
                    DateTime end = DateTime.Now;
                    if (DownloadProcess != null)
                    {
                        ProgressEventArgs ev = new ProgressEventArgs();
                        ev.Percent = percent;
                        ev.Index = index;
                        ev.FileName = name;
                        if ((end - start).TotalSeconds != 0)
                        {
                            ev.Speed = size / ((float)(end - start).TotalSeconds) / 1024;
                        }
                        DownloadProcess(this, ev);
                          
                    }
                }
                // Creates any subfolders in the name, such as Temp\plugins\ for plugins\a.dll,
                // before writing.
                CreateDirtory(dest);
                using (FileStream fs = new FileStream(dest, FileMode.Create, FileAccess.Write))//下载更新文件
                {
                    fs.Write(readBytes, 0, readBytes.Length);
                    fs.Close();
                }
                stream.Close();//释放资源
                sr.Close();//释放资源


            }
            catch (WebException we)
            {
                MessageBox.Show("更新文件下载失败！" + we.Message, "错误", MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
            }
            

        }
        //停止进程
        public void KillProcesses()
        {

            if (newXml != null)
            {
                // Requires the server list; every Processes node with a Name attribute names an
                // executable to stop.
                XmlNodeList nodes = newXml.GetNodeList("//Processes");
                if (nodes != null)
                {
                    // The process list is captured once and reused for every configured name.
                    Process[] processes = Process.GetProcesses();
                    foreach (XmlNode node in nodes)
                    {

                        string name = string.Empty;
                        if (node.Attributes["Name"] != null)
                        {
                            name = node.Attributes["Name"].Value;
                        }

                        if (!string.IsNullOrEmpty(name))
                        {

                            foreach (Process p in processes)
                            {
                                // Matching ignores case and adds .exe to the running name, so
                                // Name="Client.exe" matches a process named client.
                                if (p.ProcessName.ToLower() + ".exe" == name.ToLower())
                                {
                                    for (int i = 0; i < p.Threads.Count; i++)
                                    {
                                        p.Threads[i].Dispose();
                                    }
                                    // Waiting for exit makes sure files held by the process are
                                    // released before they are overwritten.
                                    p.Kill();
                                    p.WaitForExit();
                                }
                            }
                        }
                    }
                }
            }
           
            
        }

        //启动程序
        public void StartProcesses()
        {
            if (newXml == null) return;
            XmlNodeList nodes = newXml.GetNodeList("//Processes");
            if (nodes == null) return;

            foreach (XmlNode node in nodes)
            {

                // Only nodes that have both Startup and Name attributes are considered.
                if (node.Attributes["Startup"] != null && node.Attributes["Name"] != null)
                {
                    string name = node.Attributes["Name"].Value;
                    string startup = node.Attributes["Startup"].Value;
                    // Startup counts as on when it is exactly 1 or any casing of true.
                    if (startup.Equals("1") || startup.ToLower().Equals("true"))
                    {
                        string filePath = oldPath + name;
                        // The executable must lie inside the application folder and exist; start
                        // failures are ignored so the remaining processes still launch.
                        if (IsUnderFolder(oldPath, filePath) && File.Exists(filePath))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(filePath);
                            }
                            catch
                            {
                               
                            }
                        }
                    }
                }
            }

        }
        //读取服务
        public XmlNodeList ReadServices()
        {
            string xpath = "Servers/Services";
            try
            {
                // Any failure, including a missing server list, is reported as an error reading
                // this XPath.
                return newXml.GetNodeList(xpath);

            }
            catch
            {
                throw (new Exception("读取结点" + xpath + "错误，请检查配制文件!"));
            }
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        public void CopyFile()
        {
            // Applies the update by copying everything staged in Temp over the application folder.
            CopyFile(newPath, oldPath);
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        public void CopyFile(string sourcePath, string objPath)
        {
            if (!Directory.Exists(objPath))
            {
                Directory.CreateDirectory(objPath);
            }
            //复制文件
            string[] files = Directory.GetFiles(sourcePath);
            for (int i = 0; i < files.Length; i++)
            {
                // Takes the last path segment as the file name, splitting on both backslash and
                // the platform separator.
                string[] temp = files[i].Split('\\', Path.DirectorySeparatorChar);
                string fileName = objPath + temp[temp.Length - 1];
                RemoveFileReadonlyAttribute(fileName);
                // Existing files are overwritten after their read-only flag is cleared;
                // CopyProcess fires once per file with Percent 1, so listeners can count copied
                // files.
                File.Copy(files[i], fileName, true);
                if (CopyProcess != null)
                {
                    CopyProcess(this, new ProgressEventArgs() { Percent = 1 });
                }
                               
            }

            string[] floders = Directory.GetDirectories(sourcePath);
            for (int i = 0; i < floders.Length; i++)
            {
                string[] temp = floders[i].Split('\\', Path.DirectorySeparatorChar);
                // Subfolders are copied recursively, and the target keeps a trailing backslash so
                // names can be appended.
                CopyFile(floders[i], objPath + temp[temp.Length - 1] + "\\");
            }
        }
        /// <summary>
        /// 下载服务器端验证档
        /// </summary>
        private void DownUpdateListFile(string downPath)
        {
            if (!Directory.Exists(downPath))
            {
                Directory.CreateDirectory(downPath);
            }

            try
            {
                // The first response only checks that the list has content; the file itself is
                // fetched by a separate WebClient download.
                WebRequest webReqGet = WebRequest.Create(xmlUrl);
                using (WebResponse webRes = webReqGet.GetResponse())
                if (webRes.ContentLength != 0)
                {
                    WebClient wc = new WebClient();
                    wc.DownloadFile(xmlUrl, newPath + "\\" + xmlName);
                }
            }
            catch
            {
                throw;//由调用处报告连接失败，不读取旧的列表文件
            }
        }

        /// <summary>
        /// Both paths are made absolute so .. segments are resolved before the case-insensitive
        /// prefix check; the trailing backslash keeps C:\App\Temp2 from matching C:\App\Temp.
        /// </summary>
        private static bool IsUnderFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith("\\"))
                root += "\\";
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void CreateDirtory(string path)
        {

            // Builds each parent folder in turn; for C:\App\Temp\sub\a.dll it creates C:\,
            // C:\App\, C:\App\Temp\ and C:\App\Temp\sub\, leaving out the last segment, the file
            // name.
            if (!File.Exists(path))
            {
                string[] dirs = path.Split('\\');
                string newDir = string.Empty;
                for (int i = 0; i < dirs.Length - 1; i++)
                {
                    newDir += dirs[i].Trim() + "\\";
                    if (!Directory.Exists(newDir)) Directory.CreateDirectory(newDir);
                }
            }
        }

        /// <summary>
        /// 获取更新文件总个数
        /// </summary>
        public int GetUpdateCount()
        {
            int i = 0;


            // Runs the full check, so it also downloads the server list and sets the fields that
            // later update steps rely on.
            List<UpdateFileInfo> files = GetUpdateFiles();

            if (files.Count > 0)
            {
                i = files.Count;
            }
            return i;

        }
    }
}
