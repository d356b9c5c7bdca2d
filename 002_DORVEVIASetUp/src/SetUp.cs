/*
 * Borderless form that runs an update end to end. Load fetches the file list on the UI thread,
 * then a one-shot 2-second timer starts a BackgroundWorker. The worker downloads each file into
 * staging and applies the update. Worker-side UI changes go through SetMessage's BeginInvoke or
 * the captured SynchronizationContext. On success the completion handler writes the ServerKey node
 * back to Servers.xml and shows the finish button, which restarts the main program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace DORVEVIA.SetUp
{
    public partial class SetUp : Form
    {
        /// <summary>
        /// Cursor offset inside the form at mouse-down, used to drag the borderless window.
        /// </summary>
        private Point mPoint = new Point();
        /// <summary>
        /// Field initializers run before this body, so xmlPath is already set here. ServerKey's
        /// Name is kept so the completion handler can write it back.
        /// </summary>
        public SetUp()
        {
            InitializeComponent();
            XmlFiles xml = new XmlFiles(xmlPath);
            if (xml != null && xml.SelectSingleNode("/Servers/ServerKey")!=null)
            {
                this.CompanyID = xml.SelectSingleNode("/Servers/ServerKey").Attributes["Name"].Value.Trim();
            }
        }
        public string CompanyID = "";
        public string xmlPath = Application.StartupPath + "\\Servers.xml";
        private AppUpdater app = new AppUpdater();
        /// <summary>
        /// Cleared by the worker on failure and read in RunWorkerCompleted to decide whether to
        /// record the update.
        /// </summary>
        private bool isSucceed = true;
        private Timer timer_download = new Timer();
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Captured in Load on the UI thread so the worker can post error handling back to it.
        /// </summary>
        private System.Threading.SynchronizationContext SyncContext;
        List<UpdateFileInfo> files;
        /// <summary>
        /// GetUpdateList runs synchronously, so a config or network failure throws out of Load
        /// before the worker exists. The handlers are wired before the first tick, which cannot
        /// fire until Load returns.
        /// </summary>
        private void setup_Load(object sender, EventArgs e)
        {
            SetMessage("正在准备更新...", 1);
            GetUpdateList();
            //异步操作
            timer_download.Tick += new EventHandler(timer_download_Tick);
            timer_download.Interval = 2000;
            timer_download.Start();
            btn_Close.Visible = false;
            

            SyncContext = System.Threading.SynchronizationContext.Current;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        private void Error(Exception ex)
        {
            // CancelAsync only sets CancellationPending, which DoWork does not check.
            worker.CancelAsync();
            SetMessage("升级程序出现错误升级失败,请联系管理员!", 2);
            MessageBox.Show("升级程序出现错误升级失败,请联系管理员!" + "\r\n" + "错误原因：" + ex.Message);
        }

        /// <summary>
        /// Runs on a worker thread. CompleteUpdate catches its own errors, so this catch mainly
        /// sees download-stage failures; error display and process shutdown are posted to the UI
        /// thread.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DownloadUpdateFiles();
                CompleteUpdate();
            }
            catch (Exception exc)
            {
                isSucceed = false;
                //跨线程问题
                SyncContext.Post(p =>
                {
                    Error(exc);
                    KillProcesses();
                }, null);

            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isSucceed)
            {
                //写入版本号
                XmlFiles xml = new XmlFiles(xmlPath);
                xml.InsertNode("1.0.0.0", CompanyID, xmlPath, "Servers/ServerKey", "ServerKey");

                SetMessage("升级完成.", 1);
                btn_Close.Visible = true;
            }
            // Fills the bar, since the loop last set it to files.Count - 1.
            progressBar.Value = files.Count;
            lblSpeed.Visible = false;
            this.Cursor = Cursors.Default;
        }

        private void timer_download_Tick(object sender, EventArgs e)
        {
            //禁用Tick事件,防止事件反复触发
            timer_download.Stop();
            timer_download.Dispose();

            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            //进行下载更新文件
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// 检查更新文件列表
        /// </summary>
        private void GetUpdateList()
        {
            SetMessage("正在获取更新文件列表...", 2);
            // Shows a full bar of maximum 1 while the list is fetched.
            progressBar.Maximum = 1;
            progressBar.Value = 1;
            files = app.GetUpdateFiles();
            SetMessage("共" + files.Count + "个文件", 1);
            Application.DoEvents();
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private void DownloadUpdateFiles()
        {
            // Runs on the worker thread. The bar gets the index before the increment and the
            // labels and DownloadFile get it after: with 3 files the bar shows 0, 1, 2 while the
            // labels read 1/3, 2/3, 3/3.
            SetMessage("正在下载文件...", 1);
            int index = 0;
            foreach (UpdateFileInfo file in files)
            {
                SetMessage(files.Count.ToString(), 3, index);
                index++;
                SetMessage("当前更新进度:" + index + "/" + files.Count, 1);
                SetMessage(file.Name, 2);
                app.DownloadFile(file, index);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Order: delete listed files, copy Temp over the install, remove Temp, create shortcuts;
        /// the first failure skips the remaining steps.
        /// </summary>
        private void CompleteUpdate()
        {
            SetMessage("正在更新文件...", 2);
            try
            {
                //升级之前删除指定的文件
                app.DeleteFilesByService();
                //升级文件
                app.CopyFile();
                //删除临时目录
                app.DeleteTemp();
                //创建快捷方式
                app.BuildLink();
            }
            catch (Exception ex)
            {
                isSucceed = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void KillProcesses()
        {
            
            SetMessage("正在关闭相关程序...", 2);
            app.KillProcesses();
            Application.DoEvents();
        }

        /// <summary>
        /// tid picks the target: 0 speed label, 1 count label, 2 file label, 3 progress bar.
        /// BeginInvoke queues each change on the UI thread, so this can be called from the worker.
        /// For 3, Count must lie within 0..files.Count, or setting Value throws.
        /// </summary>
        private void SetMessage(String msg, int tid, int Count = 0)
        {
            // This message is sent only from RunWorkerCompleted on the UI thread, so these
            // controls are touched directly.
            if (msg == "升级完成.")
            {
                progressBar.Visible = false;
                lib_loadName.Visible = false; ;
                lab_Count.Visible = false;
                lblSpeed.Visible = false;
                label1.Visible = false;
            }
            switch (tid)
            {
                case 0:
                    this.lblSpeed.BeginInvoke(new MethodInvoker(() => { lblSpeed.Text = msg; }));
                    break;
                case 1:
                    this.lab_Count.BeginInvoke(new MethodInvoker(() => { lab_Count.Text = msg; }));
                    break;
                case 2:
                    this.lib_loadName.BeginInvoke(new MethodInvoker(() => { lib_loadName.Text = msg; }));
                    break;
                case 3:
                    this.progressBar.BeginInvoke(new MethodInvoker(() =>
                    {
                        progressBar.Maximum = files.Count;
                        progressBar.Value = Count;
                        progressBar.Refresh();
                    }));
                    break;
            }
        }

        /// <summary>
        /// Starts the main program from the startup folder, then exits the updater.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            //进行更新成功后重启系统
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "聚房通ERP.exe"));
            Application.Exit();
        }

        private void SetUp_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }

        /// <summary>
        /// New location = screen cursor minus the mouse-down offset, keeping the grabbed point
        /// under the cursor.
        /// </summary>
        private void SetUp_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point point = Control.MousePosition;
                point.Offset(-mPoint.X, -mPoint.Y);
                Location = point;
            }
        }
    }
}
