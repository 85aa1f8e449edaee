using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
            byte[] data = Encoding.UTF8.GetBytes(string.Join(",", new string('书', 5000), "end"));
            var packed = new MemoryStream();
            BZip2.Compress(new MemoryStream(data), packed, false, 9);
            Assert.True(packed.Length < data.Length);
            var unpacked = new MemoryStream();
            BZip2.Decompress(new MemoryStream(packed.ToArray()), unpacked, true);
            Assert.Equal(data, unpacked.ToArray());
            Assert.Equal("Null Stream", Assert.Throws<Exception>(() => BZip2.Compress(null, unpacked, false, 1)).Message);
        }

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
        public void TinyFileIsNotSent()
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
                Assert.Equal(-1, link.SendFile(path));
                Assert.Equal(new[] { "文件过小，不进行传输" }, shown);
                Assert.Equal(0, phone.Available);
            }
            server.Stop();
        }
    }
}
