using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                //有新版本时启动升级程序
                AppUpdater updater = new AppUpdater();
                if (updater.GetUpdateCount() > 0)
                {
                    Process.Start(System.IO.Path.Combine(Application.StartupPath, "SetUp.exe"));
                    return;
                }
            }
            catch
            {
                //升级服务器无响应，继续登录
            }
            frmLogin login = new frmLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain(frmLogin.CompanyID, frmLogin.UserName, frmLogin.PassWord, frmLogin.data, frmLogin.ServerUrl, frmLogin.TimeOut));
            }
        }
    }
}
