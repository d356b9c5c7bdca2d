/*
 * Drives both updaters against the local test server: the client's check for newer files, and the
 * setup program's download, copy and shortcut steps. Install resets Servers.xml to a known version
 * and update address and clears Temp, where downloads land. Window tests run through Ui.Run,
 * answer every dialog through Ui.Dialog and record its text in Ui.Messages, so an empty list means
 * no message was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORVEVIA.NewClient;
using DORVEVIA.SetUp;
using Xunit;

namespace DORVEVIA.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Servers.xml in the program folder, rewritten by Install and read back by both updaters.
        /// </summary>
        private static readonly string ServersXml = Path.Combine(Ui.Dir, "Servers.xml");

        /// <summary>An installed Servers.xml of that version whose update address is the given one.</summary>
        private static void Install(string version, string updateUrl)
        {
            // The update address is stored encrypted, as LocalInfo.EncryptString writes it, and
            // ServerKey is included so the tests can check that an update keeps it.
            File.WriteAllText(ServersXml, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Servers><Url Name=\"" + LocalInfo.EncryptString(updateUrl)
                + "\" /><Updater><File Ver=\"" + version + "\" /></Updater><ServerKey Name=\"KEY123\" /></Servers>");
            // Clearing Temp makes each scenario start with no downloaded files.
            if (Directory.Exists(Path.Combine(Ui.Dir, "Temp")))
            {
                Directory.Delete(Path.Combine(Ui.Dir, "Temp"), true);
            }
        }

        [Fact]
        public void UpdaterInstallsTheNewVersion()
        {
            Ui.Run(() =>
            {
                Install("1.0.0.0", Ui.ServerUrl + "/update/");
                File.WriteAllText(Path.Combine(Ui.Dir, "OldNotes.txt"), "old");
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The shortcut is written to the desktop, which may not exist on a test machine.
                Directory.CreateDirectory(desktop);
                // Each dialog is confirmed with OK and its title and control texts logged, so any
                // message shown fails the final Assert.Empty.
                Ui.Dialog = f =>
                {
                    Ui.Messages.Add(f.Text + ":" + string.Join(",", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.DialogResult = DialogResult.OK;
                };
                DORVEVIA.SetUp.SetUp setup = new DORVEVIA.SetUp.SetUp();
                setup.Show();
                // The close button becoming visible marks the end of the update run.
                Ui.Pump(() => Ui.Get<Button>(setup, "btn_Close").Visible);
                Assert.StartsWith("1.0.0.1", File.ReadAllText(Path.Combine(Ui.Dir, "UpdateNotes.txt")));
                Assert.StartsWith("1.0.0.1", File.ReadAllText(Path.Combine(Ui.Dir, "locales", "zh-CN.txt")));
                // Files from the old install and the Temp download folder must both be gone
                // afterwards.
                Assert.False(File.Exists(Path.Combine(Ui.Dir, "OldNotes.txt")));
                Assert.False(Directory.Exists(Path.Combine(Ui.Dir, "Temp")));
                XmlFiles installed = new XmlFiles(ServersXml);
                Assert.Equal("1.0.0.1", installed.SelectSingleNode("/Servers/Updater/File").Attributes["Ver"].Value);
                // The new version number is written, yet the ServerKey from before the update
                // survives.
                Assert.Equal("KEY123", installed.GetNodeValue("/Servers/ServerKey"));
                Assert.Single(Directory.GetFiles(desktop, "*.lnk"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ClientChecksForANewerVersion()
        {
            Install("1.0.0.0", Ui.ServerUrl + "/update/");
            Assert.Equal(2, new NewClient.AppUpdater().GetUpdateCount());
            Install("1.0.0.1", Ui.ServerUrl + "/update/");
            Assert.Equal(0, new NewClient.AppUpdater().GetUpdateCount());
            Install("1.0.0.0", "http://127.0.0.1:9/update/");
            Assert.ThrowsAny<Exception>(() => new NewClient.AppUpdater().GetUpdateCount());
        }

        [Fact]
        public void AFileNameOutsideTheFolderIsNotDownloaded()
        {
            Ui.Run(() =>
            {
                Ui.Dialog = f => Ui.Messages.Add(f.Text);
                DORVEVIA.SetUp.AppUpdater app = new DORVEVIA.SetUp.AppUpdater();
                app.UpdateUrl = Ui.ServerUrl + "/update/";
                // A name that climbs two folders up must be neither written outside the program
                // folder nor reported in a dialog.
                app.DownloadFile(new UpdateFileInfo { Name = "../../Outside.txt" });
                Assert.False(File.Exists(Path.Combine(Ui.Dir, "..", "Outside.txt")));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AFileSentWithoutALengthIsDownloaded()
        {
            Install("1.0.0.0", Ui.ServerUrl + "/update/");
            DORVEVIA.SetUp.AppUpdater app = new DORVEVIA.SetUp.AppUpdater();
            // Chunked gives an address whose server sends the body without a Content-Length, so
            // the file is read with no length known up front.
            app.UpdateUrl = Ui.Chunked("1.0.0.1 分块传输");
            app.DownloadFile(new UpdateFileInfo { Name = "Chunked.txt" });
            Assert.Equal("1.0.0.1 分块传输", File.ReadAllText(Path.Combine(Ui.Dir, "Temp", "Chunked.txt")));
        }

        [Fact]
        public void AFailedCopyIsNotReportedAsDone()
        {
            string blocked = Path.Combine(Ui.Dir, "locales");
            if (Directory.Exists(blocked))
            {
                Directory.Delete(blocked, true);
            }
            // A plain file named locales stops the update from creating the locales folder it
            // copies into, so the copy step fails.
            File.WriteAllText(blocked, "a file where the update needs a folder");
            try
            {
                Ui.Run(() =>
                {
                    Install("1.0.0.0", Ui.ServerUrl + "/update/");
                    Ui.Dialog = f =>
                    {
                        Ui.Messages.Add(f.Text);
                        f.DialogResult = DialogResult.OK;
                    };
                    DORVEVIA.SetUp.SetUp setup = new DORVEVIA.SetUp.SetUp();
                    setup.Show();
                    // Wait until a message has been shown and the worker has stopped, then allow
                    // 300 ms for completion handling before checking that the finished state was
                    // never reached.
                    Ui.Pump(() => Ui.Messages.Count > 0 && !Ui.Get<System.ComponentModel.BackgroundWorker>(setup, "worker").IsBusy);
                    Ui.Wait(300);
                    Assert.False(Ui.Get<Button>(setup, "btn_Close").Visible);
                    Assert.NotEqual("升级完成.", Ui.Get<Label>(setup, "lab_Count").Text);
                });
            }
            finally
            {
                // The blocking file is removed even when an assertion fails, so later tests can
                // create the folder.
                File.Delete(blocked);
            }
        }

        [Fact]
        public void ShortcutIsAShellLinkWithItsStrings()
        {
            string file = Path.GetTempFileName();
            new DORVEVIA.SetUp.Shortcut { Path = "/opt/app/client.exe", Arguments = "", WorkingDirectory = "/opt/app/", Description = "描述" }.Save(file);
            using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
            {
                // A shell link header begins with its own size, 0x4C (76 bytes), followed by the
                // link CLSID.
                Assert.Equal(0x4C, reader.ReadInt32());
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(reader.ReadBytes(16)));
                // Flags are 0x80 for Unicode strings, 0x04 for a name, 0x08 for a relative path
                // and 0x10 for a working directory; the arguments are empty, so 0x20 is not set.
                Assert.Equal(0x80 | 0x04 | 0x08 | 0x10, reader.ReadInt32());
                // 24 of the 76 header bytes have been read (size, CLSID, flags), leaving 52 to
                // skip.
                reader.ReadBytes(76 - 24);
                foreach (string expected in new[] { "描述", "/opt/app/client.exe", "/opt/app/" })
                {
                    // Each string is a 16-bit character count followed by that many UTF-16
                    // characters, in the order description, relative path, working directory.
                    int count = reader.ReadUInt16();
                    Assert.Equal(expected, Encoding.Unicode.GetString(reader.ReadBytes(count * 2)));
                }
                // A zero 32-bit value ends the file, so no extra data blocks follow.
                Assert.Equal(0, reader.ReadInt32());
            }
        }
    }
}
