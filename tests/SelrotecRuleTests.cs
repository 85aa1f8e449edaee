/*
 * Checks three helpers: BZip2 compression, the encoding guess from a file's first bytes, and
 * SocketPC.SendFile over a loopback TCP pair where a local TcpClient plays the phone. The send
 * test drives one link through four steps in order. Each later step relies on the socket state the
 * earlier ones leave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.BZip2;
using JalriLia;
using Xunit;

namespace Tests
{
    public class SelrotecRuleTests
    {
        [Fact]
        public void BZip2RoundTripsAStream_AndRefusesANullOne()
        {
            // '书' takes 3 UTF-8 bytes, so the input is 15004 bytes of one repeated character,
            // which must shrink when packed.
            byte[] data = Encoding.UTF8.GetBytes(string.Join(",", new string('书', 5000), "end"));
            var packed = new MemoryStream();
            BZip2.Compress(new MemoryStream(data), packed, false, 9);
            Assert.True(packed.Length < data.Length);
            var unpacked = new MemoryStream();
            BZip2.Decompress(new MemoryStream(packed.ToArray()), unpacked, true);
            Assert.Equal(data, unpacked.ToArray());
            Assert.Equal("Null Stream", Assert.Throws<Exception>(() => BZip2.Compress(null, unpacked, false, 1)).Message);
        }

        /// <summary>
        /// The first three rows start with the UTF-8, UTF-16 little-endian and UTF-16 big-endian
        /// byte order marks. The last row has no mark and contains 0xFF, which never occurs in
        /// UTF-8, so the ASCII default passed in is expected back.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0xEF, 0xBB, 0xBF, 0x41, 0x42 }, "utf-8")]
        [InlineData(new byte[] { 0xFF, 0xFE, 0x41, 0x00, 0x80, 0x00 }, "utf-16")]
        [InlineData(new byte[] { 0xFE, 0xFF, 0x00, 0x41, 0x00, 0x80 }, "utf-16BE")]
        [InlineData(new byte[] { 0xC4, 0xE3, 0xBA, 0xC3, 0xFF }, "us-ascii")]
        public void EncodingIsGuessedFromMarkAndUtf8Pattern(byte[] head, string expected)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, head);
            using (var fs = File.OpenRead(path))
            {
                Assert.Equal(expected, Encod.GetEncoding(fs, Encoding.ASCII).WebName);
            }
        }

        [Fact]
        public void TinyFileIsNotSent_OtherFormatsGoUnmarked_AClosedLinkFailsTheSend_OrItsBody()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            using (var phone = new TcpClient("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port))
            using (Socket pc = server.AcceptSocket())
            {
                var shown = new List<string>();
                var link = new SocketPC(pc, shown.Add, () => { }, (a, b) => { }, s => { });
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                File.WriteAllText(path, "ab");
                // The 2-byte file is refused with -1 and one message, and nothing reaches the
                // socket.
                Assert.Equal(-1, link.SendFile(path));
                Assert.Equal(new[] { "文件过小，不进行传输" }, shown);
                Assert.Equal(0, phone.Available);

                string doc = Path.ChangeExtension(path, ".doc");
                File.WriteAllText(doc, "a book in another format");
                // SendFile waits for the phone's reply, so it runs on a task while the test reads
                // the header and answers with a 12-byte UTF-8 reply.
                var sent = Task.Run(() => link.SendFile(doc));
                phone.ReceiveTimeout = 5000;
                var buffer = new byte[256];
                // The header is UTF-16 text ending in the byte count; "a book in another format"
                // is 24 bytes.
                Assert.EndsWith("/24", Encoding.Unicode.GetString(buffer, 0, phone.GetStream().Read(buffer, 0, buffer.Length)));
                phone.GetStream().Write(Encoding.UTF8.GetBytes("能够发送"), 0, 12);
                Assert.Equal(24, sent.Result);
                // One Read can return fewer bytes than asked, so the loop gathers exactly 32; the
                // body is expected at offset 4.
                for (int got = 0; got < 32; got += phone.GetStream().Read(buffer, got, 32 - got)) { }
                Assert.Equal("a book in another format", Encoding.UTF8.GetString(buffer, 4, 24));

                File.WriteAllBytes(doc, new byte[20000000]);
                sent = Task.Run(() => link.SendFile(doc));
                phone.GetStream().Read(buffer, 0, buffer.Length);
                phone.GetStream().Write(Encoding.UTF8.GetBytes("能够发送"), 0, 12);
                Assert.Equal(20000000, sent.Result);
                link.CloseConnection();
                Assert.True(Ui.Until(() => shown.Contains("发送失败，请重新连接")));

                Ui.Run(() => { });
                // Wait rethrows a faulted task, so this passes only if the send fails within 5000
                // ms; a timeout makes Wait return false and fails the assertion.
                Assert.ThrowsAny<Exception>(() => Task.Run(() => link.SendFile(doc)).Wait(5000));
                Assert.True(Ui.Said("发送失败，请重试"));
            }
            server.Stop();
        }
    }
}
