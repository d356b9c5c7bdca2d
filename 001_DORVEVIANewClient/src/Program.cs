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
            //Mono 的模态窗口不把鼠标键盘交给嵌入的子界面，因此登录窗口作为主窗口运行
            frmLogin login = new frmLogin();
            Application.Run(login);
            if (login.DialogResult == DialogResult.OK)
            {
                Application.Run(new frmMain(frmLogin.CompanyID, frmLogin.UserName, frmLogin.PassWord, frmLogin.data, frmLogin.ServerUrl, frmLogin.TimeOut));
            }
        }
    }
}
