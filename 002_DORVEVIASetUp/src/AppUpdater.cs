/*
 * Checks for, downloads and applies an application update. Startup first: GetUpdateFiles reads the
 * local Servers.xml from the startup folder and decrypts its Url. It downloads the server's
 * Servers.xml into a Temp folder and compares the updater versions of the two to choose the files
 * to fetch. The download methods write those files into Temp and raise DownloadProcess per chunk.
 * DeleteFilesByService, CopyFile, DeleteTemp and BuildLink then apply the update to the startup
 * folder. They and KillProcesses/StartProcesses read the server config that GetUpdateFiles stored
 * in newXml, so they must run after it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ComponentModel;

namespace DORVEVIA.SetUp
{
    /// <summary>
    /// Owns a native handle, closed through Kernel32 CloseHandle, and a Component, both released by
    /// the Dispose pattern below.
    /// </summary>
    public class AppUpdater : IDisposable
    {
        /// <summary>
        /// Install folder with a trailing backslash; relative names from the config are appended
        /// directly to it, so the separator must stay.
        /// </summary>
        private string oldPath = Application.StartupPath + "\\";
        /// <summary>
        /// Staging folder where the server config and downloaded files land before CopyFile moves
        /// them over oldPath.
        /// </summary>
        private string newPath = Application.StartupPath + "\\Temp\\";
       
        /// <summary>
        /// One name serves as the local config, the downloaded server config and the suffix
        /// appended to UpdateUrl to fetch it.
        /// </summary>
        private string xmlName = "Servers.xml";
        /// <summary>
        /// Its ASCII bytes are both the DES key and IV in DecryptString; DES takes exactly 8 bytes,
        /// so this must encode to 8 ASCII characters.
        /// </summary>
        public static readonly string sKey = "CHANGEME";
        private bool disposed = false;
        private IntPtr handle;
        private Component component = new Component();
        [DllImport("Kernel32")]
        private extern static Boolean CloseHandle(IntPtr handle);

        /// <summary>
        /// 服务器更新地址
        /// </summary>
        public string UpdateUrl = "";
        /// <summary>
        /// Built in GetUpdateFiles as UpdateUrl + xmlName and read by DownUpdateListFile, so it is
        /// empty until GetUpdateFiles runs.
        /// </summary>
        public string xmlUrl = "";

        public AppUpdater()
        {

            // Creating newPath + "locales\\" also creates Temp as its parent; the check is on Temp
            // only, so an existing Temp without locales stays that way.
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath + "locales\\");
            }
        }

        /// <summary>
        /// DownloadProcess fires after every chunk read; CopyProcess fires once per copied file.
        /// </summary>
        public event EventHandler<ProgressEventArgs> DownloadProcess;
        public event EventHandler<ProgressEventArgs> CopyProcess;

        /// <summary>
        /// Set by GetUpdateFiles; null when the startup folder has no Servers.xml.
        /// </summary>
        private XmlFiles oldXml;
        /// <summary>
        /// Set by GetUpdateFiles; several methods below dereference it without a null check.
        /// </summary>
        private XmlFiles newXml;
        public void Dispose()
        {      
            Dispose(true);
            GC.SuppressFinalize(this);      
        }

        /// <summary>
        /// The handle is closed on both the Dispose and finalizer paths. The managed Component is
        /// disposed only from Dispose(), and the disposed flag turns repeat calls into no-ops.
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
                component.Dispose();      
            }      
            disposed = true;    
        }  
        ~AppUpdater()  
        {      
            Dispose(false);   
        }  

        /// <summary>
        /// 读取服务器配置文件
        /// </summary>
        /// <returns></returns>
        public XmlFiles GetServerXmlFiles()
        {
            // Any failure from the download is replaced by a fixed timeout message. If the server
            // reports zero length, nothing is downloaded and the Servers.xml already in Temp is
            // read.
            try
            {
                //更新服务器文件
                DownUpdateListFile(newPath);
            }
            catch
            {
                throw new Exception("与服务器连接失败,操作超时!");
               
            }
          
            return new XmlFiles(newPath + this.xmlName);
        }
        /// <summary>
        /// 获取本地xml
        /// </summary>
        /// <returns></returns>
        public XmlFiles GetLocalXmlFiles(string xmlPath)
        {
            // The path is always oldPath + xmlName. The result is null when no local config
            // exists, and CheckForUpdate then returns an empty list.
            string localXml = oldPath + this.xmlName;

            XmlFiles xmlFile=null;
            if (File.Exists(localXml))
            {
                xmlFile = new XmlFiles(localXml);
            }
            return xmlFile;
            
        }
        /// <summary>
        /// 获取本地XML配置文件
        /// </summary>
        /// <param name="newXml"></param>
        /// <returns></returns>
        public XmlFiles GetLocalXmlFilesByServer(XmlFiles newXml)
        {
            
            XmlFiles xmlFile = null;
           // Null when newXml is null or when there is no local config.
           if (newXml != null)
            {
                //获取本地配置文件
                string localXml = oldPath + this.xmlName;
                if (File.Exists(localXml))
                {
                    xmlFile = new XmlFiles(localXml);
                }
            }
           return xmlFile;
        }

        /// <summary>
        /// Versions are compared as trimmed strings for inequality, not ordering, so any difference
        /// counts as an update, a downgrade included. Example: server Ver "2.1", local Ver "2.0"
        /// selects every Files/File whose Ver is "2.1". Without a local config the list is empty. A
        /// missing Updater/File node or Ver attribute throws NullReferenceException.
        /// </summary>
        public List<UpdateFileInfo> CheckForUpdate(XmlFiles newsXml, XmlFiles oldsXml)
        {
            List<UpdateFileInfo> files = new List<UpdateFileInfo>();
            string newVer = newsXml.SelectSingleNode("/Servers/Updater/File").Attributes["Ver"].Value.Trim();
            if (oldsXml != null)
            {
                
                string oldVer = oldsXml.SelectSingleNode("/Servers/Updater/File").Attributes["Ver"].Value.Trim();
                if (newVer != oldVer)
                {
                    //获取需要更新的文件
                    XmlNodeList nodes = newsXml.SelectNodes("/Servers/Files/File[@Ver=\"" + newVer +"\"]");
                    foreach (XmlNode node in nodes)
                    {
                        string name = node.Attributes["Name"].Value;
                        string version = node.Attributes["Ver"].Value;
                        files.Add(new UpdateFileInfo() { Name = name, Version = version });
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// 移除只读属性
        /// </summary>
        /// <param name="targetFile"></param>
        public void RemoveFileReadonlyAttribute(string targetFile)
        {
            // Setting Normal clears every attribute, Hidden and System included, not just
            // ReadOnly; a missing file is ignored.
            if (File.Exists(targetFile) && ((File.GetAttributes(targetFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly))
            {
                File.SetAttributes(targetFile, FileAttributes.Normal);
            }     
          
        }

        /// <summary>
        /// 删除指定文件
        /// </summary>
        public void DeleteFilesByService()
        {
            // Each Name is relative to oldPath. Names that resolve outside it, such as
            // "..\\x.dll", and files that do not exist are skipped.
            XmlNodeList nodes = this.newXml.GetNodeList("Servers/DeleteFiles");
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    string fileName = oldPath + node.Attributes["Name"].Value;
                    if (IsInsideFolder(oldPath, fileName) && File.Exists(fileName))
                    {
                        RemoveFileReadonlyAttribute(fileName);
                        File.Delete(fileName);
                    }
                }
            }
        }

        /// <summary>
        /// 删除临时目录
        /// </summary>
        public void DeleteTemp()
        {
            // Recursive delete; it throws if Temp does not exist.
            string tempDir = oldPath + "Temp";
            Directory.Delete(tempDir, true);
            if (Directory.Exists(tempDir))
            {
                if (Directory.GetFiles(tempDir).Length == 0 && Directory.GetDirectories(tempDir).Length == 0)
                {
                    Directory.Delete(tempDir);
                }
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pToDecrypt"></param>
        /// <returns></returns>
        public static string DecryptString(string pToDecrypt)
        {
            // The input is hex, two characters per byte ("0AFF" → {0x0A, 0xFF}); an odd trailing
            // character is dropped by the integer division. An empty string comes back unchanged.
            // The plaintext is decoded with Encoding.Default, the system ANSI code page. Wrong key
            // or padding throws from FlushFinalBlock.
            if (pToDecrypt.Length > 0)
            {
                //解密算法
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();


                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }

                des.Key = ASCIIEncoding.ASCII.GetBytes(AppUpdater.sKey);
                des.IV = ASCIIEncoding.ASCII.GetBytes(AppUpdater.sKey);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // Decrypts the final block and strips its padding; without it ms would miss the
                // last bytes.
                cs.FlushFinalBlock();

                return System.Text.Encoding.Default.GetString(ms.ToArray());
            }
            return pToDecrypt;
        }

        /// <summary>
        /// 获取更新文件
        /// </summary>
        /// <returns></returns>
        public List<UpdateFileInfo> GetUpdateFiles()
        {
            // The order matters: local config, then decrypted Url, then xmlUrl, then the server
            // config download. With no local config UpdateUrl keeps its previous value, empty at
            // first.
            try
            {
                //获取本地的配置文件
                oldXml = GetLocalXmlFiles(oldPath + xmlName);
                if (oldXml!=null)
                {
                    // The Url node holds hex DES ciphertext. Names are appended to the decrypted
                    // value directly, so it must end with a path separator.
                    UpdateUrl = DecryptString(oldXml.GetNodeValue("//Url"));
                }

                //获取服务器配制文件中的Url
                xmlUrl = this.UpdateUrl + xmlName;
                //获取服务器配制文件
                newXml = GetServerXmlFiles();

            }
            catch (Exception e)
            {
                // Every failure above is rethrown with this prefix followed by the inner message.
                throw new Exception("获取服务器配制文件失败!" + e.Message);
            }

            // This call is outside the try, so errors from it propagate without the prefix.
            return CheckForUpdate(newXml, oldXml);
        }


        #region 下载文件
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="files"></param>
        public void DownloadUpdateFiles(List<UpdateFileInfo> files)
        {
            // index counts successfully downloaded files and goes out as ProgressEventArgs.Index.
            // Skipped or failed files do not advance it.
            int index=0;
            foreach (UpdateFileInfo file in files)
            {
                string fileName = file.Name.Trim();
                // The same relative name, which may contain backslash subfolders, forms both the
                // URL and the local path under newPath.
                string downFile = UpdateUrl + fileName;
                if (!IsInsideFolder(newPath, newPath + fileName))
                {
                    continue;
                }
                long fileSize = 0;
                try
                {
                    WebRequest request = WebRequest.Create(downFile);
                    WebResponse response = request.GetResponse();
                    fileSize = response.ContentLength;

                    Stream stream = response.GetResponseStream();
                    // ContentLength is -1 when the server omits it; the whole body is then
                    // buffered to learn its size.
                    if (fileSize < 0)//未给出文件长度时先读完整个响应
                    {
                        stream = ReadToEnd(stream);
                        fileSize = stream.Length;
                    }
                    StreamReader streamReader = new StreamReader(stream);

                    // The buffer holds the whole file; reads fill it from loadSize onward.
                    byte[] buffer = new byte[fileSize];
                    int remainingSize = buffer.Length;
                    int loadSize = 0;
                    int chunkSize;

                    // fileSize never changes inside the loop, so it ends only by the break. Once
                    // the buffer is full, Read is asked for zero bytes and returns 0. A
                    // zero-length file skips the loop.
                    while (fileSize > 0)
                    {
                        DateTime start = DateTime.Now;
                        
                        chunkSize = stream.Read(buffer, loadSize, remainingSize);

                        if (chunkSize == 0) break;

                        loadSize += chunkSize;
                        remainingSize -= chunkSize;

                        float f1 = loadSize / 1024.0f;
                        float f2 = buffer.Length / 1024.0f;
                        // Example: 512 KB loaded of 2048 KB gives 0.25 × 100 = 25.
                        int percent = Convert.ToInt32(f1 / f2 * 100.0f);
                        DateTime end = DateTime.Now;
                        if (this.DownloadProcess != null)
                        {
                            ProgressEventArgs args = new ProgressEventArgs();
                            args.Percent = percent;
                            args.Index = index;
                            args.FileName = fileName;
                            // Speed is KB/s for the last chunk only: 8192 bytes in 0.05 s gives
                            // 8192 / 0.05 / 1024 = 160. A zero elapsed time leaves Speed at 0.
                            if ((end - start).TotalSeconds != 0)
                            {
                                args.Speed =  chunkSize / (float)((end - start).TotalSeconds) / 1024.0f;
                            }
                            
                            this.DownloadProcess(this, args);
                        }
                     
                    }
                    index++;
                    string progremFile = newPath + fileName;

                    // Creates any missing parent folders of the target before the write.
                    CreateDirtory(progremFile);

                    
                    // FileMode.Create replaces any earlier copy in Temp.
                    using (FileStream fs = new FileStream(progremFile, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(buffer, 0, buffer.Length);
                        fs.Close();
                     
                    }

                    
                    
                    stream.Close();
                    streamReader.Close();
                 
                }
                catch (WebException ex)
                {
                    // Only WebException is caught; it is shown and the loop goes on with the next
                    // file. IO errors propagate to the caller.
                    MessageBox.Show("更新文件下载失败！" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 下载单个文件
        /// </summary>
        /// <param name="file"></param>
        public  void DownloadFile(UpdateFileInfo file, int index = 0)
        {
                // Same steps as DownloadUpdateFiles for one file. index is used only in the raised
                // events. A download failure shows a message box and returns normally, so the
                // caller cannot tell it failed.
                string fileName = file.Name.Trim();
                string downFile =UpdateUrl + fileName;
                if (!IsInsideFolder(newPath, newPath + fileName))
                {
                    return;
                }
                long fileSize=0;
                try
                {
                    WebRequest request = WebRequest.Create(downFile);
                    WebResponse response = request.GetResponse();
                    fileSize = response.ContentLength;

                    Stream stream = response.GetResponseStream();
                    if (fileSize < 0)//未给出文件长度时先读完整个响应
                    {
                        stream = ReadToEnd(stream);
                        fileSize = stream.Length;
                    }
                    StreamReader streamReader = new StreamReader(stream);

                    byte[] buffer = new byte[fileSize];
                    int remainingSize = buffer.Length;
                    int loadSize = 0;
                    int chunkSize;

                    // Ends only when Read returns 0, which happens once the buffer is full or the
                    // stream ends.
                    while (fileSize > 0)
                    {
                        DateTime start = DateTime.Now;
                        chunkSize = stream.Read(buffer, loadSize, remainingSize);

                        if (chunkSize == 0) break;

                        loadSize += chunkSize;
                        remainingSize -= chunkSize;

                        float f1 = loadSize / 1024.0f;
                        float f2 = buffer.Length / 1024.0f;
                        int percent = Convert.ToInt32(f1 / f2 * 100.0f);
                        DateTime end = DateTime.Now;
                        if (this.DownloadProcess != null)
                        {
                            ProgressEventArgs args = new ProgressEventArgs();
                            args.Percent = percent;
                            args.Index = index;
                            args.FileName = fileName;
                            if ((end - start).TotalSeconds != 0)
                            {
                                args.Speed = chunkSize / (float)((end - start).TotalSeconds) / 1024.0f;
                            }
                            this.DownloadProcess(this, args);
                        }
                        
                    }

                    // FileMode.Create below overwrites any file already staged under this name.
                    string progremFile = newPath + fileName;

                    CreateDirtory(progremFile);
                    //创建文件
                    using (FileStream fs = new FileStream(progremFile, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(buffer, 0, buffer.Length);
                        fs.Close();
                    }

                    stream.Close();
                    streamReader.Close();
                  
                }
                catch (WebException ex)
                {
                    MessageBox.Show("更新文件下载失败！" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            
        }

        #endregion

        /// <summary>
        /// 杀死制定进程
        /// </summary>
        public void KillProcesses()
        {
            // Each Processes Name is compared case-insensitively with the running process name
            // plus ".exe": process "App" matches "app.exe". Each match is killed and waited for,
            // so files can be replaced afterwards. With newXml null nothing happens.
            if (newXml != null)
            {                
                //更新相关进程
                 XmlNodeList processNodes= newXml.GetNodeList("//Processes");
                 if (processNodes != null)
                 {
                     // One snapshot of running processes is reused for every configured name.
                     Process[] processes = Process.GetProcesses();
                     foreach (XmlNode node in processNodes)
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
                                 if ((p.ProcessName.ToLower()+".exe") == name.ToLower())
                                 {
                                     for (int i = 0; i < p.Threads.Count; i++)
                                     {
                                         p.Threads[i].Dispose();
                                     }
                                     p.Kill();
                                     p.WaitForExit();
                                 }
                             }
                         }
                     }
                 }
            }

          

        }

        /// <summary>
        /// 启动制定进程
        /// </summary>
        public void StartProcesses()
        {
            // Starts each Processes entry whose Startup is "1" or "true" (any case) and whose file
            // exists inside oldPath; launch errors are swallowed.
            if (newXml != null)
            {
                //更新相关进程
                XmlNodeList processNodes = newXml.GetNodeList("//Processes");
                if (processNodes != null)
                {
                    foreach (XmlNode node in processNodes)
                    {
                        if (node.Attributes["Startup"] != null && node.Attributes["Name"] != null)
                        {
                            string name = node.Attributes["Name"].Value;
                            string strStart = node.Attributes["Startup"].Value;
                            if (strStart.Equals("1") || strStart.ToLower().Equals("true"))
                            {
                                string path = oldPath + name;
                                if (IsInsideFolder(oldPath, path) && File.Exists(path))
                                {
                                    try
                                    {
                                        Process.Start(path);

                                    }
                                    catch
                                    { }

                                }
                            }
                        }



                    }

                }

            }

        }

        /// <summary>
        ///读取配置文件中启动的服务列表
        /// </summary>
        public XmlNodeList ReadServices()
        {
            // Any failure, a null newXml included, becomes this message.
            string xpathService = "Servers/Services";
            try
            {
                return this.newXml.GetNodeList(xpathService);
            }
            catch
            {
                throw new Exception("读取结点" + xpathService + "错误，请检查配制文件!");
            }
        }
       
 
        /// <summary>
        /// Applies the staged update by copying Temp over the install folder.
        /// </summary>
        public void CopyFile()
        {
            CopyFile(this.newPath, this.oldPath);
        }


        /// <summary>
        /// Recursive overwrite copy. objPath must end with a separator because names are appended
        /// to it; the recursion passes subfolder + "\\". ReadOnly is cleared on the target first so
        /// File.Copy can overwrite it. The split takes the last path segment as the file or folder
        /// name.
        /// </summary>
        public void CopyFile(string sourcePath, string objPath)
        {
            if (!Directory.Exists(objPath))
            {
                Directory.CreateDirectory(objPath);
            }

            string[]  files = Directory.GetFiles(sourcePath);
            for (int i = 0; i < files.Length; i++)
            {
                string[] strFile = files[i].Split('\\', Path.DirectorySeparatorChar);
                string trueFile = objPath + strFile[strFile.Length - 1];
                RemoveFileReadonlyAttribute(trueFile);
                File.Copy(files[i], trueFile, true);
                if (CopyProcess != null)
                {
                    CopyProcess(this, new ProgressEventArgs() { Percent = 1});
                }
            }

            string[] directorys = Directory.GetDirectories(sourcePath);
            for (int i = 0; i < directorys.Length; i++)
            {
                
                string[] strDir = directorys[i].Split('\\', Path.DirectorySeparatorChar);
                CopyFile(directorys[i], objPath + strDir[strDir.Length - 1] + "\\");
            }
        }

        /// <summary>
        /// Each DesktopShortcuts node needs File, Link and Describe attributes, or a
        /// NullReferenceException follows. An existing desktop shortcut of the same name is deleted
        /// and rebuilt pointing at oldPath + File, with oldPath as its working folder.
        /// </summary>
        public void BuildLink()
        {
            
            XmlNodeList nodes = newXml.GetNodeList("//DesktopShortcuts");
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    string file = node.Attributes["File"].Value;
                    string link = node.Attributes["Link"].Value;
                    string describe = node.Attributes["Describe"].Value;

                    string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    string lnkFileName = desktopPath + "\\" + link;
                    if (System.IO.File.Exists(lnkFileName))
                    {
                        System.IO.File.Delete(lnkFileName);
                    }
                    Shortcut lnk = new Shortcut();
                    lnk.Path = oldPath + file;
                    lnk.Arguments = "";
                    lnk.WorkingDirectory = oldPath;
                    lnk.Description = describe;
                    lnk.Save(lnkFileName);
                }
            }
        }
        /// <summary>
        /// A WebRequest first probes xmlUrl; the response is disposed by the using. WebClient then
        /// downloads only when the length is non-zero. Exceptions are rethrown with their stack
        /// intact.
        /// </summary>
        private void DownUpdateListFile(string downPath)
        {
            if (!Directory.Exists(downPath))
            {
                Directory.CreateDirectory(downPath);
            }
            try
            {
                WebRequest request = WebRequest.Create(xmlUrl);
                using (WebResponse response = request.GetResponse())
                if (response.ContentLength != 0)
                {
                    WebClient client = new WebClient();
                    client.DownloadFile(xmlUrl, newPath + "\\" + xmlName);
                }
            }
            catch
            {
                throw;//由调用处报告连接失败，不读取旧的配置文件
            }
        }

        /// <summary>
        /// 读完整个响应（未给出长度时），返回可读取其长度的流
        /// </summary>
        public static Stream ReadToEnd(Stream stream)
        {
            // Copies the rest of the stream into memory, closes the source and rewinds, so Length
            // is known and reads start at 0.
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            stream.Close();
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Both paths go through GetFullPath, which resolves "..". The root gets a trailing
        /// separator so a sibling such as "Temp2" does not pass for "Temp". Example: base
        /// "C:\\App\\Temp\\", path "C:\\App\\Temp\\..\\x.dll" resolves to "C:\\App\\x.dll" and is
        /// rejected.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Splits on backslash, builds each prefix in turn and creates the missing ones, leaving
        /// out the last segment (the file name). Example: "C:\\A\\Temp\\locales\\x.pak" checks
        /// "C:\\", "C:\\A\\", "C:\\A\\Temp\\", "C:\\A\\Temp\\locales\\". Nothing happens when the
        /// file already exists.
        /// </summary>
        private void CreateDirtory(string path)
        {
            if (!File.Exists(path))
            {
                string[] strPath = path.Split('\\');
                string strTemp = string.Empty;
                for (int i = 0; i < strPath.Length - 1; i++)
                {
                    strTemp += strPath[i].Trim() + "\\";
                    if (!Directory.Exists(strTemp))
                    {
                        Directory.CreateDirectory(strTemp);
                    }
                }
               
            }
        }
        /// <summary>
        /// Goes through GetUpdateFiles, so it downloads the server config again and resets oldXml,
        /// newXml and UpdateUrl.
        /// </summary>
        public int GetUpdateCount()
        {
            int count = 0;
            List<UpdateFileInfo> Files = GetUpdateFiles();
            if (Files.Count > 0)
            {
                count = Files.Count;
            }
            return count;
        }
        
    }

    /// <summary>
    /// One file to download: its relative Name and the Ver it was listed under.
    /// </summary>
    public class UpdateFileInfo
    {
        public string Name { get; set; }
        public string Version { get; set; }

    }

    /// <summary>
    /// Percent runs 0–100 for downloads; CopyFile always sends 1.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// 进度
        /// </summary>
        public float Percent { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件编号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 传输速度
        /// </summary>
        public float Speed { get; set; }
    }
}
