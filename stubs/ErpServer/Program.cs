// Stand-in for the ERP web server that the client calls (UserInfo.xml SendUrl). It keeps its state
// in memory, seeded from seed.json, and serves the update files from the update folder beside it.
// Usage: ErpServer.exe [port]   (default 5080, bound to 127.0.0.1)
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace ErpServer
{
    public class Area { public Guid ID; public Guid ParentID; public string Name; public int OrderNum; }
    public class Station { public string ID; public string Name; }
    public class Department { public string ID; public string Name; public List<Station> Stations = new List<Station>(); }
    public class User { public string ID; public string UserName; public string Phone; public string Password; public List<string> Stations = new List<string>(); public string MainStation; }
    public class Company
    {
        public string Code; public string ID; public string Name; public string ManagerPhone;
        public List<Department> Departments = new List<Department>();
        public List<User> Users = new List<User>();
    }
    public class Seed { public List<Area> Areas; public List<Company> Companies; }

    public class Creation { public NameValueCollection Form; public int Step; }

    public class Program
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static Seed data;
        private static readonly Dictionary<string, Creation> creations = new Dictionary<string, Creation>();
        private static readonly HashSet<string> bindRequests = new HashSet<string>();
        private static readonly Random random = new Random();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            data = new JavaScriptSerializer().Deserialize<Seed>(File.ReadAllText(Path.Combine(Dir, "seed.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ERP stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    lock (data)
                    {
                        Handle(context);
                    }
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private static Company CompanyByCode(string code)
        {
            return data.Companies.FirstOrDefault(c => string.Equals(c.Code, code, StringComparison.OrdinalIgnoreCase));
        }

        private static Company CompanyById(string id)
        {
            return data.Companies.FirstOrDefault(c => string.Equals(c.ID, id, StringComparison.OrdinalIgnoreCase));
        }

        private static User FindUser(Company company, string name, string password)
        {
            return company?.Users.FirstOrDefault(u => (u.UserName == name || u.Phone == name) && u.Password == password);
        }

        private static void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            NameValueCollection q = HttpUtility.ParseQueryString(context.Request.Url.Query, Encoding.UTF8);
            using (StreamReader body = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                q.Add(HttpUtility.ParseQueryString(body.ReadToEnd(), Encoding.UTF8)); // form fields of a POST, as the query's
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery);
            if (path.StartsWith("/update/"))
            {
                string file = Path.GetFullPath(Path.Combine(Dir, "update", HttpUtility.UrlDecode(path.Substring(8))));
                if (file.StartsWith(Path.Combine(Dir, "update")) && File.Exists(file))
                {
                    byte[] bytes = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                return;
            }
            string reply = Answer(path, q, context.Response);
            if (reply != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = reply.StartsWith("<") ? "text/html; charset=utf-8" : "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
        }

        private static string Answer(string path, NameValueCollection q, HttpListenerResponse response)
        {
            Company company;
            User user;
            switch (path)
            {
                case "/WebBrowser/AreaTree":
                    return new JavaScriptSerializer().Serialize(data.Areas);
                case "/WebBrowser/IsPhone":
                    if (q["Company"] == null)
                    {
                        return data.Companies.Any(c => c.ManagerPhone == q["Phone"]) ? "0" : "1";
                    }
                    if (data.Companies.Any(c => c.Users.Any(u => u.Phone == q["Phone"])))
                    {
                        return "0";
                    }
                    return data.Companies.Any(c => c.Name == q["Company"]) ? "2" : "1";
                case "/WebBrowser/AddMac":
                    creations[q["ManagerPhone"]] = new Creation { Form = q, Step = 0 };
                    return "1";
                case "/WebBrowser/GetStep":
                    if (q["type"] == "1")
                    {
                        return CompanyByCode(q["text"]) == null ? "16" : bindRequests.Contains(q["text"].ToUpper()) ? "-1" : "0";
                    }
                    Creation creation;
                    if (!creations.TryGetValue(q["text"], out creation))
                    {
                        return "0";
                    }
                    if (data.Companies.Any(c => c.Name == creation.Form["CompanyName"]))
                    {
                        return "8";
                    }
                    creation.Step = Math.Min(creation.Step + 1, 7);
                    return creation.Step.ToString();
                case "/WebBrowser/RemoveStep":
                    if (q["type"] == "1")
                    {
                        bindRequests.Remove(q["text"].ToUpper());
                        return q["text"];
                    }
                    return CreateCompany(q["text"]);
                case "/WebBrowser/BindCompanyCode":
                    if (CompanyByCode(q["CompanyCode"]) != null)
                    {
                        bindRequests.Add(q["CompanyCode"].ToUpper());
                        Console.WriteLine("bound " + q["CompanyCode"] + " to " + q["HostName"] + " " + q["LocalIP"] + " " + q["Mac"] + " " + q["HDSN"]);
                    }
                    return "1";
                case "/WebBrowser/ForgetCompanyCodeByPhone":
                    company = data.Companies.FirstOrDefault(c => c.ManagerPhone == q["Phone"]);
                    return company == null ? "" : company.Code;
                case "/WebBrowser/CompanyIDByCode":
                    company = CompanyByCode(q["CompanyCode"]);
                    return company == null ? "" : company.ID;
                case "/WebBrowser/GetLoginPostCrust":
                    company = CompanyById(q["CompanyID"]);
                    user = FindUser(company, q["UserName"], q["password"]);
                    if (user == null)
                    {
                        return "false|用户名或密码错误:" + q["UserName"];
                    }
                    return string.Join(",", company.Departments.SelectMany(d => d.Stations.Where(s => user.Stations.Contains(s.ID))
                        .Select(s => string.Join("|", company.ID, company.Name, d.ID, d.Name, s.ID, s.Name, user.ID, user.UserName, s.ID == user.MainStation ? "True" : "False"))));
                case "/WebBrowser/ForgetPassWordVidPhone":
                    company = CompanyById(q["CompanyId"]);
                    return company != null && company.Users.Any(u => u.Phone == q["Phone"]) ? "False" : "True";
                case "/WebBrowser/ForgetPassWord":
                    company = CompanyById(q["CompanyId"]);
                    user = company?.Users.FirstOrDefault(u => u.Phone == q["Phone"]);
                    if (user == null)
                    {
                        return "0";
                    }
                    user.Password = q["Pwd"];
                    return "1";
                case "/WebBrowser/SetRedirectUrl":
                    if (FindUser(CompanyById(q["CompanyID"]), q["UserName"], q["PassWord"]) == null)
                    {
                        return Page("登录失败", "用户名或密码错误");
                    }
                    response.Redirect(q["urls"]);
                    return null;
                case "/Home/LeftTree":
                    return Page("菜单", "<a href=\"/NewFirstPage/Index\" target=\"_blank\">个人中心</a>"
                        + "<a href=\"/MyTask/Index\" target=\"_blank\">我的任务</a>"
                        + "<a href=\"/DepartmentEmployeeMessage/Index\" target=\"_blank\">通讯录</a>"
                        + "<a href=\"/APIPullHouse/Index?chk_SourceType=1&amp;chk_InformationSource=1\" target=\"_blank\">房源采集</a>");
                case "/NewFirstPage/Index": return Page("个人中心", "<a href=\"/MyTask/Index\">我的任务</a>");
                case "/DepartmentEmployeeMessage/Index": return Page("通讯录", "");
                case "/MyTask/Index": return Page("我的任务", "");
                case "/Home/EditPassWord": return Page("修改密码", "");
                case "/DrawRoom/index.html": return Page("户型图设计", "");
                case "/APIPullHouse/Index": return Page("房源采集", "");
            }
            response.StatusCode = 404;
            return Page("404", path);
        }

        private static string Page(string title, string body)
        {
            return "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>Finishes a registration: the company, its manager, a department and a main station.</summary>
        private static string CreateCompany(string phone)
        {
            Creation creation;
            if (!creations.TryGetValue(phone, out creation))
            {
                return "";
            }
            creations.Remove(phone);
            if (creation.Step < 7 || data.Companies.Any(c => c.Name == creation.Form["CompanyName"]))
            {
                return "";
            }
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            string code;
            do
            {
                code = new string(Enumerable.Range(0, 8).Select(i => letters[random.Next(letters.Length)]).ToArray());
            } while (CompanyByCode(code) != null);
            Station station = new Station { ID = Guid.NewGuid().ToString(), Name = "管理员" };
            Department department = new Department { ID = Guid.NewGuid().ToString(), Name = "总经办" };
            department.Stations.Add(station);
            User manager = new User { ID = Guid.NewGuid().ToString(), UserName = creation.Form["ManagerName"], Phone = phone, Password = creation.Form["PassWord"], MainStation = station.ID };
            manager.Stations.Add(station.ID);
            Company company = new Company { Code = code, ID = Guid.NewGuid().ToString(), Name = creation.Form["CompanyName"], ManagerPhone = phone };
            company.Departments.Add(department);
            company.Users.Add(manager);
            data.Companies.Add(company);
            return code;
        }
    }
}
