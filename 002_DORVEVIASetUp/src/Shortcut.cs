using System;
using System.IO;
using System.Text;

namespace DORVEVIA.SetUp
{
    /// <summary>
    /// 快捷方式：按 Shell Link 二进制格式写出 .lnk 文件（76字节文件头，其后为 Unicode 字符串数据）
    /// </summary>
    public class Shortcut
    {
        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string Description { get; set; }

        public void Save(string file)
        {
            // StringData comes in this order: description, target path, working directory, arguments.
            string[] strings = { Description, Path, WorkingDirectory, Arguments };
            int[] flags = { 0x04, 0x08, 0x10, 0x20 };
            int linkFlags = 0x80; // IsUnicode
            for (int i = 0; i < strings.Length; i++)
            {
                if (!string.IsNullOrEmpty(strings[i]))
                {
                    linkFlags |= flags[i];
                }
            }
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                writer.Write(linkFlags);
                writer.Write(0x80); // FILE_ATTRIBUTE_NORMAL
                writer.Write(new byte[24]); // creation, access and write times
                writer.Write(0); // file size
                writer.Write(0); // icon index
                writer.Write(1); // SW_SHOWNORMAL
                writer.Write(new byte[12]); // hot key and reserved
                foreach (string s in strings)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        writer.Write((ushort)s.Length);
                        writer.Write(Encoding.Unicode.GetBytes(s));
                    }
                }
                writer.Write(0); // TerminalBlock
            }
        }
    }
}
