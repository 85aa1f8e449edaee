/*
 * UI tests that drive one SelroTec window through a whole session. The fixture wipes the settings
 * file, creates temporary book and phone folders with one book already on the phone, and opens the
 * window; from S07 on, a python3 script from the stubs folder plays the phone. ByName runs the
 * S-prefixed tests in name order, and each one relies on what the earlier ones left behind: queued
 * books, tiles, the chosen folder and the connection. Renaming, reordering or running a test alone
 * therefore changes its result.
 */
extern alias SharpZip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using SharpZip::ICSharpCode.SharpZipLib.Zip;
using JalriLia;
using Xunit;

namespace Tests
{
    /// <summary>One Selrotec window for the whole class, as the program runs one; the phone stand-in joins at S07.</summary>
    public class SelrotecFixture : IDisposable
    {
        public SelroTec Form;
        public string Books = Path.Combine(Path.GetTempPath(), "selrotec-books-" + Guid.NewGuid().ToString("N"));
        public string PhoneDir = Path.Combine(Path.GetTempPath(), "selrotec-phone-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Deleted when the fixture starts, so S01 sees zero counts; S06b writes it again before
        /// opening the settings dialog.
        /// </summary>
        public static readonly string Settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Selrotec", "Selrotec.xml");
        public Process Phone;
        /// <summary>
        /// Filled from the process's output thread, so every read and write takes a lock on it.
        /// </summary>
        public List<string> PhoneLog = new List<string>();

        public SelrotecFixture()
        {
            File.Delete(Settings);
            Directory.CreateDirectory(Books);
            Directory.CreateDirectory(PhoneDir);
            // This book gives S07 its one phone tile and gives S08 a name clash to skip.
            File.WriteAllText(Path.Combine(PhoneDir, "旧书.txt"), "already on the phone");
            Form = Ui.Run(() => { var f = new SelroTec(); f.Show(); return f; });
        }

        /// <summary>
        /// Walks up from the test binaries' folder until it reaches a folder that holds stubs.
        /// </summary>
        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void StartPhone()
        {
            // The working directory is the root so that the relative script path resolves; the
            // phone folder is passed as the script's argument.
            var info = new ProcessStartInfo("python3", "stubs/phone.py " + PhoneDir)
            {
                WorkingDirectory = Root(), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            Phone = Process.Start(info);
            // The handler is attached before BeginOutputReadLine so that no early line, such as
            // the connection notice, is missed.
            Phone.OutputDataReceived += (s, e) => { if (e.Data != null) lock (PhoneLog) PhoneLog.Add(e.Data); };
            Phone.BeginOutputReadLine();
        }

        public bool PhoneSaid(string text)
        {
            // True once any logged line contains the text; this is a substring match, not a
            // whole-line match.
            return Ui.Until(() => { lock (PhoneLog) return PhoneLog.Any(l => l.Contains(text)); });
        }

        public void Dispose()
        {
            // S11 expects the stub to have exited already, so this only stops one left running by
            // a failed step.
            if (Phone != null && !Phone.HasExited) Phone.Kill();
        }
    }

    /// <summary>
    /// Both strings must match ByName's full type name and assembly for the name ordering to apply.
    /// </summary>
    [TestCaseOrderer("Tests.ByName", "Tests")]
    public class SelrotecTests : IClassFixture<SelrotecFixture>
    {
        readonly SelrotecFixture fx;
        readonly SelroTec form;

        public SelrotecTests(SelrotecFixture fx)
        {
            this.fx = fx;
            form = fx.Form;
        }

        string Text(string control) { return Ui.Run(() => ((Control)Ui.Get(form, control)).Text); }
        Panel Panel(string name) { return (Panel)Ui.Get(form, name); }
        Queue<string> Queue() { return (Queue<string>)Ui.Get(form, "queue"); }
        int Tiles<T>(string panel) { return Ui.Run(() => Panel(panel).Controls.OfType<T>().Count()); }

        void Drop(params string[] files)
        {
            var data = new DataObject(DataFormats.FileDrop, files);
            // A FileDrop payload of the given paths with Copy effects, as a drag of files onto
            // panel1 would carry.
            Ui.Run(() => Ui.Call(Panel("panel1"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
        }

        void Click(object control) { Ui.Run(() => Ui.Call(control, "OnClick", EventArgs.Empty)); }

        /// <summary>Whether the tile's name label draws its text: a label shorter than one line draws none.</summary>
        bool ShowsName(Control tile)
        {
            // Renders the label into a bitmap and looks for any pixel darker than half brightness;
            // a light background alone yields false.
            return Ui.Run(() =>
            {
                Label label = tile.Controls.OfType<Label>().Single();
                using (var image = new Bitmap(label.Width, label.Height))
                {
                    label.DrawToBitmap(image, new Rectangle(Point.Empty, label.Size));
                    for (int x = 0; x < image.Width; x++)
                        for (int y = 0; y < image.Height; y++)
                            if (image.GetPixel(x, y).GetBrightness() < 0.5f) return true;
                    return false;
                }
            });
        }

        string Book(string name, string text)
        {
            string path = Path.Combine(fx.Books, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The counts read zero because the fixture removed the settings file.
        /// </summary>
        [Fact]
        public void S01_StartShowsIpCountsAndWaitMessage()
        {
            Assert.Equal("启动服务成功，等待手机连接......", Text("lblMsg"));
            Assert.StartsWith("IP : ", Text("lblIp"));
            Assert.Equal("已经帮您同步0个文件,节省流量0KB", Text("lblInfo"));
            Assert.True(Ui.Run(() => form.Visible));
        }

        [Fact]
        public void S02_BroadcastsHostNameOnPort1214()
        {
            using (var udp = new UdpClient())
            {
                // ReuseAddress lets this socket bind port 1214 even if another socket on the
                // machine already uses it; Receive throws after 5000 ms if nothing arrives.
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udp.Client.Bind(new IPEndPoint(IPAddress.Any, 1214));
                udp.Client.ReceiveTimeout = 5000;
                IPEndPoint from = null;
                Assert.Equal(Dns.GetHostName(), Encoding.Unicode.GetString(udp.Receive(ref from)));
            }
        }

        [Fact]
        public void S03_DroppedBooksBecomeQueuedTiles()
        {
            string txt = Book("春天.txt", "第一本书的内容"), epub = Book("b.epub", "PK epub body"), other = Book("c.doc", "x");
            // Only the .txt and .epub files are expected as tiles and in the queue, in drop order;
            // the .doc file is ignored.
            Drop(txt, epub, other);
            Assert.True(Ui.Until(() => Tiles<UCNew>("panel1") == 2));
            Assert.Equal(new[] { txt, epub }, Queue().ToArray());
            Assert.True(ShowsName(Ui.Run(() => Panel("panel1").Controls.OfType<UCNew>().First())));
        }

        [Fact]
        public void S04_ZipTxtEntriesAreExtractedAndQueued_BrokenZipIsReported()
        {
            string zip = Path.Combine(fx.Books, "books.zip");
            using (var z = new ZipOutputStream(File.Create(zip)))
            {
                foreach (string name in new[] { "inner/d.txt", "e.jpg" })
                {
                    z.PutNextEntry(new ZipEntry(name));
                    byte[] body = Encoding.UTF8.GetBytes("压缩包里的书 " + name);
                    z.Write(body, 0, body.Length);
                }
            }
            Drop(zip);
            // Only the .txt entry is expected out, written under its bare name to the current
            // directory rather than under inner/, and queued by that relative name. With the two
            // earlier books, this makes 3 tiles.
            Assert.True(File.Exists("d.txt"));
            Assert.Equal("d.txt", Queue().Last());
            Assert.True(Ui.Until(() => Tiles<UCNew>("panel1") == 3));

            string broken = Book("broken.zip", "this is no zip archive");
            Drop(broken);
            // A file named .zip that is not an archive is expected to raise the extraction-failure
            // message.
            Assert.True(Ui.Said("解压失败："));
        }

        [Fact]
        public void S05_ClickingQueuedTileTakesItOutAndBack()
        {
            // Clicking the first tile's picture toggles its book out of the queue, and a second
            // click puts it back in.
            UCNew tile = Ui.Run(() => Panel("panel1").Controls.OfType<UCNew>().First());
            string path = Queue().First();
            Click(Ui.Get(tile, "pbContainer"));
            Assert.DoesNotContain(path, Queue());
            Click(Ui.Get(tile, "pbContainer"));
            Assert.Contains(path, Queue());
        }

        [Fact]
        public void S06_SyncWithoutPhoneAsksToConnect()
        {
            Click(Ui.Get(form, "btnSync"));
            Assert.True(Ui.Said("未连接，请连接后重试"));
            // A sync with no phone connected keeps all 3 queued books.
            Assert.Equal(3, Queue().Count);
        }

        [Fact]
        public void S06b_SettingWithoutPhoneStoresTheChosenFolder_KeepingAnOlderFilesCounts()
        {
            // The file holds counts but no directory; the test expects the chosen folder to be
            // added while sendSize 2048 is kept.
            File.WriteAllText(SelrotecFixture.Settings, "<settings><sendCount>0</sendCount><sendSize>2048</sendSize><isShow>1</isShow></settings>");
            Ui.OnDialog("Setting", f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = fx.Books;
                // OK is found by its DialogResult or by its caption, whichever the dialog uses.
                f.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text.Contains("确定")).PerformClick();
            });
            var strip = (ToolStrip)Ui.Get(form, "toolStrip1");
            Ui.Run(() => strip.Items["toolStripLabel1"].PerformClick());
            Assert.Equal(fx.Books, XmlOperation.Read("directory"));
            Assert.Equal(fx.Books, Ui.Get(form, "directory"));
            Assert.Equal("2048", XmlOperation.Read("sendSize"));
            Assert.True(Ui.Run(() => form.Visible));
        }

        [Fact]
        public void S07_PhoneConnectsAndItsBooksShowAsTiles()
        {
            fx.StartPhone();
            Assert.True(fx.PhoneSaid("连接成功"));
            Assert.True(Ui.Until(() => Tiles<UCLocal>("panel2") == 1));
            UCLocal tile = Ui.Run(() => Panel("panel2").Controls.OfType<UCLocal>().Single());
            // The tile shows the book's name without its .txt extension.
            Assert.Equal("旧书", Ui.Run(() => tile.Controls.OfType<Label>().Single().Text));
            Assert.True(ShowsName(tile));
            // Broadcasting is expected to stop once a phone is connected.
            Assert.False((bool)Ui.Get(form, "isBroadcast"));
        }

        [Fact]
        public void S08_SyncSendsQueuedBooksAndSkipsThoseThePhoneHas()
        {
            // This fourth queued book shares its name with the phone's book. It must be skipped,
            // so 3 books are sent and the phone's copy stays unchanged.
            Drop(Book("旧书.txt", "same name as the phone's book"));
            Click(Ui.Get(form, "label3"));
            // Up to 60000 ms is allowed for the three transfers through the stub.
            Assert.True(Ui.Said("已同步3个文件", 60000));
            Assert.Equal("第一本书的内容", File.ReadAllText(Path.Combine(fx.PhoneDir, "春天.txt")));
            Assert.Equal("PK epub body", File.ReadAllText(Path.Combine(fx.PhoneDir, "b.epub")));
            Assert.Equal("压缩包里的书 inner/d.txt", File.ReadAllText(Path.Combine(fx.PhoneDir, "d.txt")));
            Assert.Equal("already on the phone", File.ReadAllText(Path.Combine(fx.PhoneDir, "旧书.txt")));
            Assert.Equal("3", XmlOperation.Read("sendCount"));
            // One tile from S07 plus three sent books gives 4.
            Assert.True(Ui.Until(() => Tiles<UCLocal>("panel2") == 4));
            Assert.StartsWith("已经帮您同步3个文件", Text("lblInfo"));
        }

        [Fact]
        public void S09_DeletingPhoneTileDeletesTheBook()
        {
            UCLocal tile = Ui.Run(() => Panel("panel2").Controls.OfType<UCLocal>().First(t => t.Controls.OfType<Label>().Single().Text == "旧书"));
            // The delete control is taken to be the PictureBox on the tile that is narrower than
            // 118 pixels.
            Click(Ui.Run(() => tile.Controls.OfType<PictureBox>().First(p => p.Size.Width < 118)));
            Assert.True(Ui.Said("删除成功"));
            Assert.False(File.Exists(Path.Combine(fx.PhoneDir, "旧书.txt")));
            Assert.True(Ui.Until(() => Tiles<UCLocal>("panel2") == 3));
        }

        [Fact]
        public void S11_StopAndPhoneDisconnectEndTheConnection()
        {
            // Stop is expected to end the stub's connection, after which the stub process exits.
            Ui.Run(() => ((Button)Ui.Get(form, "btnStop")).PerformClick());
            Assert.True(Ui.Until(() => fx.Phone.HasExited));

            // A raw client on port 52525 then plays a second phone. It expects a UTF-16 greeting,
            // sends UTF-8 bytes back, and expects the status label to report the disconnect.
            using (var phone = new TcpClient("127.0.0.1", 52525))
            {
                var buffer = new byte[256];
                int n = phone.GetStream().Read(buffer, 0, buffer.Length);
                Assert.Equal("鼶鲥连接成功", Encoding.Unicode.GetString(buffer, 0, n));
                byte[] bye = Encoding.UTF8.GetBytes("断开连接");
                phone.GetStream().Write(bye, 0, bye.Length);
                Assert.True(Ui.Until(() => Text("lblMsg") == "断开与手机的连接"));
            }
        }
    }
}
