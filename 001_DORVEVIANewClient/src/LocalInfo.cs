using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 本机信息与企业码加解密
    /// </summary>
    public static class LocalInfo
    {
        private static NetworkInterface[] Interfaces()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up).ToArray();
        }

        public static string GetLocalIP()
        {
            IPAddress ip = Interfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (ip ?? IPAddress.Loopback).ToString();
        }

        public static string GetMac()
        {
            return Interfaces().Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(m => m != "") ?? "";
        }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public static string GetHDSN()
        {
            if (!Directory.Exists("/sys/block"))
            {
                return "";
            }
            return Directory.GetDirectories("/sys/block").Select(d => Path.Combine(d, "serial"))
                .Where(File.Exists).Select(f => File.ReadAllText(f).Trim()).FirstOrDefault(s => s != "") ?? "";
        }

        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// DES 加密为十六进制文本，与升级程序的 AppUpdater.DecryptString 互逆
        /// </summary>
        public static string EncryptString(string pToEncrypt)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(DORVEVIA.SetUp.AppUpdater.sKey);
            des.IV = Encoding.ASCII.GetBytes(DORVEVIA.SetUp.AppUpdater.sKey);
            byte[] input = Encoding.Default.GetBytes(pToEncrypt);
            byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
            return string.Concat(output.Select(b => b.ToString("X2")));
        }

        public static string DecryptString(string pToDecrypt)
        {
            return DORVEVIA.SetUp.AppUpdater.DecryptString(pToDecrypt);
        }
    }
}
