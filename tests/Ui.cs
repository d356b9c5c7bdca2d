using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DORVEVIA.Tests
{
    /// <summary>
    /// Runs forms on a UI thread of their own against the ERP stand-in, answers every frmMsg and
    /// records its text.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Handles any other modal window while it is open.</summary>
        public static Action<Form> Dialog;
        public static readonly string Dir = Application.StartupPath;
        public static readonly string UserInfo = Path.Combine(Dir, "UserInfo.xml");
        private static string serverUrl;
        private static readonly StringWriter serverLog = new StringWriter();
        private static string errorPage;

        /// <summary>One server, started on first use, that answers every request with an error page instead of the ERP's reply.</summary>
        public static string ErrorPage => errorPage ?? (errorPage = Chunked("<html>错误</html>"));

        /// <summary>The requests (method, path and query) the stand-in has logged since this test began;
        /// Mono's own X11 error reports, which name controls with their text, go to the same output and are left out.</summary>
        public static string ServerLog => string.Join("\n", serverLog.ToString().Split('\n').Where(line => line.StartsWith("GET /") || line.StartsWith("POST /")));

        /// <summary>The stand-in server, started once in this process on a free port.</summary>
        public static string ServerUrl
        {
            get
            {
                if (serverUrl == null)
                {
                    // The server logs each request; the tests read it here, nothing reads the test host's output to the end.
                    Console.SetOut(TextWriter.Synchronized(serverLog));
                    int port = FreePort();
                    new Thread(() => ErpServer.Program.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
                    serverUrl = "http://127.0.0.1:" + port;
                    Pump(() => NewClient.Common.PostUrl(serverUrl + "/WebBrowser/AreaTree").StartsWith("["), 10);
                }
                return serverUrl;
            }
        }

        /// <summary>Another server, on a free port, that answers every request with the text, sent in chunks without a length.</summary>
        public static string Chunked(string text)
        {
            HttpListener listener = new HttpListener();
            int port = FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerResponse response = listener.GetContext().Response;
                    response.SendChunked = true;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                    response.Close();
                }
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + port + "/";
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>A fresh UserInfo.xml pointing at the stand-in, bound to the code when one is given.</summary>
        public static void ResetSettings(string companyCode = null)
        {
            File.WriteAllText(UserInfo, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Servers><SendUrl Name=\"" + ServerUrl + "\" /><TimeOut Name=\"10\" /></Servers>");
            if (companyCode != null)
            {
                new XmlFiles(UserInfo).InsertNode("1.0.0.0", LocalInfo.EncryptString(companyCode), UserInfo, "Servers/ServerKey", "ServerKey");
            }
        }

        private static Control uiThread;

        /// <summary>
        /// Runs the body on the one UI thread of this process (Mono's WinForms reports back from
        /// other threads to the first UI thread only), answering frmMsg while it runs.
        /// </summary>
        public static void Run(Action body)
        {
            _ = ServerUrl; // starts the server before the UI thread waits on it
            if (uiThread == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    uiThread = new Control();
                    uiThread.CreateControl();
                    ready.Set();
                    Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            uiThread.BeginInvoke(new MethodInvoker(() =>
            {
                Messages.Clear();
                serverLog.GetStringBuilder().Clear();
                Answer = DialogResult.OK;
                Dialog = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (frmMsg msg in OpenForms().OfType<frmMsg>().Where(f => f.Visible && f.DialogResult == DialogResult.None))
                    {
                        Messages.Add(msg.Controls["lab_Message"].Text);
                        msg.DialogResult = Answer;
                    }
                    foreach (Form form in OpenForms().Where(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None && !(f is frmMsg)))
                    {
                        Dialog?.Invoke(form);
                    }
                };
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Dispose();
                foreach (Form form in OpenForms())
                {
                    form.Dispose();
                }
                done.Set();
            }));
            if (!done.WaitOne(180000))
            {
                throw new TimeoutException("UI thread");
            }
            if (error != null)
            {
                throw new Exception(error.GetType().Name + ": " + error.Message, error);
            }
        }

        /// <summary>The open forms, copied under the lock Mono takes when another thread's window opens or closes.</summary>
        public static List<Form> OpenForms()
        {
            lock (Application.OpenForms)
            {
                return Application.OpenForms.Cast<Form>().ToList();
            }
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("waiting; messages: " + string.Join(" / ", Messages));
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            Pump(() => DateTime.Now > end);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Raises the control's Click (or other) event, as the mouse does.</summary>
        public static void Click(object target, string control, string handler = "OnClick")
        {
            Raise(Get<Control>(target, control), handler);
        }

        public static void Raise(Control control, string handler = "OnClick", EventArgs args = null)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        /// <summary>The control below root whose text is the given one.</summary>
        public static Control Find(Control root, string text)
        {
            foreach (Control child in root.Controls)
            {
                Control found = child.Text == text ? child : Find(child, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Type(object target, string textBox, string text)
        {
            Get<TextBox>(target, textBox).Text = text;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>The screen frmLogin shows now.</summary>
        public static Form Screen(frmLogin login)
        {
            return Get<Form>(login, "sonForm");
        }

        /// <summary>Logs in on the login screen once it has fetched the company.</summary>
        public static void LogIn(Form son, string name, string password)
        {
            Pump(() => Get<Control>(son, "xbt_login").Enabled);
            Type(son, "txt_phone", name);
            Type(son, "txt_pwd", password);
            Click(son, "xbt_login");
        }

        /// <summary>The company code UserInfo.xml holds, decrypted.</summary>
        public static string SavedCode()
        {
            return LocalInfo.DecryptString(new XmlFiles(UserInfo).GetNodeValue("/Servers/ServerKey"));
        }

        /// <summary>The six-digit code last sent by the SMS stand-in.</summary>
        public static string LastSmsCode()
        {
            string line = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsOutbox.txt")).Last();
            return System.Text.RegularExpressions.Regex.Match(line, "\"code\":\"(\\d+)\"").Groups[1].Value;
        }
    }
}
