/*
 * Drives the PC side of a file transfer to a phone over one socket. RecMsg turns each reply into
 * canSend and isSending updates, status messages and delegate calls. SendFile reads a file, wraps
 * it in marker bytes and announces its name and body length through Send, then waits for RecMsg's
 * verdict before SendContent sends the frame. A completion or refusal reply makes RecMsg start
 * sendNext, so files go out one after another, and send totals are saved through XmlOperation.
 */
using ICSharpCode.SharpZipLib.BZip2;
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace JalriLia
{
    /// <summary>
    /// Wraps the message socket: a background thread reads phone replies, and SendFile blocks until
    /// the reply sets canSend, so both sides share canSend and frame.
    /// </summary>
    public class SocketPC
    {
        /// <summary>
        /// 消息socket
        /// </summary>
        public Socket sokMsg { get; set; }
        /// <summary>
        /// 消息线程
        /// </summary>
        public Thread threadMsg { get; set; }
        /// <summary>
        /// Called from background threads with status text, including the raw reply when a transfer
        /// completes.
        /// </summary>
        public DGShowMsg dgShowMsg { get; set; }//消息显示
        /// <summary>
        /// Started on a fresh thread after a completion or refusal reply.
        /// </summary>
        public SendNextFile sendNext { get; set; }//发送下个文件
        /// <summary>
        /// Receives the reply text that follows its first four characters when a deletion is
        /// reported.
        /// </summary>
        public Delete delete { get; set; }//删除
        /// <summary>
        /// Receives the names parsed from a reply that starts with '?', with false as its second
        /// argument.
        /// </summary>
        Init init;//初始化

        /// <summary>
        /// /判断是否正在发送
        /// </summary>
        bool isSending = false;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sokMsg">消息socket</param>
        /// <param name="dgShowMsg">消息显示委托</param>
        /// <param name="sendNext">发送下一个文件委托</param>
        public SocketPC(Socket sokMsg, DGShowMsg dgShowMsg, SendNextFile sendNext, Init init, Delete delete)
        {
            this.sokMsg = sokMsg;
            this.dgShowMsg = dgShowMsg;
            this.sendNext = sendNext;
            this.init = init;
            this.delete = delete;
            // The thread starts before the constructor returns, so replies are handled at once; as
            // a background thread it does not keep the process alive.
            threadMsg = new Thread(RecMsg);
            threadMsg.IsBackground = true;
            threadMsg.Start();
        }
        /// <summary>
        /// Receive-loop flag, cleared by a zero-byte receive, by any exception in the loop, or by
        /// CloseConnection.
        /// </summary>
        bool isRec = true;
        /// <summary>
        /// 发送次数
        /// </summary>
        int sendCount = Convert.ToInt32(XmlOperation.Read("sendCount"));
        /// <summary>
        /// 发送文件尺寸
        /// </summary>
        int sendSize = Convert.ToInt32(XmlOperation.Read("sendSize"));
        /// <summary>
        /// 是否能够发送
        /// </summary>
        int canSend = 0;
        /// <summary>
        /// 接收消息
        /// </summary>
        private void RecMsg()
        {
            isRec = true;
            while (isRec)
            {
                try
                {
                    // A new 5 MB buffer is made on each pass. One Receive may hold part of a reply
                    // or several replies, and the checks below match by substring, where the first
                    // match wins.
                    byte[] buffer = new byte[1024 * 1024 * 5];
                    int r = sokMsg.Receive(buffer);
                    // Zero means the phone closed the connection; the empty text then matches
                    // nothing and the loop ends after the pause.
                    if (r <= 0)
                    {
                        isRec = false;
                    }
                    string str = Encoding.UTF8.GetString(buffer, 0, r);
                    //判断是否是发送完毕
                    if (str.Contains("发送完毕"))
                    {
                        // Resetting canSend to 0 readies the next SendFile. The next file starts
                        // on its own thread so that this loop keeps receiving, because a SendFile
                        // begun from the delegate waits on canSend, and only this loop sets it to
                        // 1 or 2.
                        isSending = false;
                        canSend = 0;
                        dgShowMsg(str);
                        Thread.Sleep(500);
                        //发送下个文件
                        Thread sendNextThread = new Thread(SendingNext);
                        sendNextThread.IsBackground = true;
                        sendNextThread.Start();
                    }
                    else if (str.Contains("能够发送"))
                    {
                        canSend = 1;
                        dgShowMsg("验证完成,发送中...");
                    }
                    else if (str.Contains("不能发送"))
                    {
                        // Makes SendFile return -1; the value stays 2 until SendFile or a
                        // completion reply resets it.
                        canSend = 2;
                        isSending = false;
                        // Shows the text before 已经存在; a reply without that phrase makes Substring
                        // throw, and the catch below then ends the loop.
                        dgShowMsg("验证失败,手机上存在:" + str.Substring(0, str.IndexOf("已经存在")));
                        Thread.Sleep(500);
                        //发送下个文件
                        Thread sendNextThread = new Thread(SendingNext);
                        sendNextThread.IsBackground = true;
                        sendNextThread.Start();
                    }
                    else if (str.StartsWith("?"))
                    {
                        // For example "?a.txt?b.epub" gives ["a.txt", "b.epub"], which is handed
                        // to In on its own thread.
                        String[] names = str.Split(new Char[] { '?' }, StringSplitOptions.RemoveEmptyEntries);
                        Thread thr_In = new Thread(In);
                        thr_In.IsBackground = true;
                        thr_In.Start(names);
                    }
                    //关闭连接
                    else if (str.Contains("断开连接"))
                    {
                        CloseConnection();
                        dgShowMsg("断开与手机的连接");
                    }
                    else if (str.Contains("删除成功"))
                    {
                        // Drops the first four characters, the length of 删除成功, so "删除成功x.txt"
                        // passes "x.txt". The message box blocks this thread, so no replies are
                        // read until it is closed.
                        string file = str.Substring(4);
                        Thread thr_Del = new Thread(Del);
                        thr_Del.IsBackground = true;
                        thr_Del.Start(file);
                        MessageBox.Show("删除成功");
                    }

                }
                catch (Exception ex)
                {
                    // Any failure, including Receive on a closed socket, ends the loop, and this
                    // class does not start it again.
                    isRec = false;
                }
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 发送下一个文件
        /// </summary>
        private void SendingNext()
        {
            sendNext();
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <returns>false when the socket could not send it</returns>
        public bool Send(string strMsg)
        {
            /// 把字符串数据分成字符数组，每个对象字符加进byte里面，得出一个新的statusbyte。
            byte[] buffer = Encoding.Unicode.GetBytes("鼶鲥" + strMsg);
            try
            {
                // Sends the prefixed UTF-16 bytes in one call; a failure shows a box and returns
                // false, which SendFile turns into a SocketException.
                sokMsg.Send(buffer);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("发送失败，请重试");
                return false;
            }
        }

        /// <summary>
        /// Written by SendFile and read by SendContent on another thread, so it must not be
        /// replaced until that send is done.
        /// </summary>
        byte[] frame = new byte[20];//文件内容
        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="strPath">文件路径</param>
        /// <returns>发送大小</returns>
        public int SendFile(string strPath)
        {
            // Clears a 2 left by an earlier refusal, which would otherwise make this call return
            // -1 before the phone answers.
            canSend = 0;
            using (FileStream fs = new FileStream(strPath, FileMode.Open, FileAccess.Read))
            {
                /// 获取文件扩展名
                string ext = Path.GetExtension(strPath);
                string filename = Path.GetFileNameWithoutExtension(strPath);
                /// 创建一个文件大小的byte数组，读取文件内容到byte数据里面。
                byte[] fileBytes = new byte[fs.Length];
                // One Read of the whole file.
                int len = fs.Read(fileBytes, 0, fileBytes.Length);//实际读取的长度
                //判断是否为小数据，不发送
                if (len <= 2)
                {
                    // Files of two bytes or fewer, empty ones included, return -1 before anything
                    // is sent.
                    dgShowMsg("文件过小，不进行传输");
                    return -1;
                }
                byte[] body = new byte[len];
                Buffer.BlockCopy(fileBytes, 0, body, 0, len);
                //从头部开始写入到字节数组中
                switch (ext.ToLower())
                {
                    case ".txt"://txt文件
                        // The encoding check seeks the stream itself; the bytes were already
                        // copied into body, so its position does not matter here.
                        Encoding readEncoding = Encod.GetEncoding(fs);
                        // Decodes with the detected encoding and re-encodes as UTF-16, so len
                        // changes: "中文" is 6 bytes in UTF-8 and 4 here.
                        string str = readEncoding.GetString(body);
                        body = Encoding.Unicode.GetBytes(str);
                        len = body.Length;
                        // Frame layout: start marker, end marker, the body from offset 4, then end
                        // and start markers. A 10-byte body gives 18 bytes, with the trailer at 14
                        // to 17.
                        frame = new byte[len + 8];//+8
                        byte[] txtStart = System.Text.Encoding.Unicode.GetBytes("蛗");                 //txtstart
                        byte[] txtEnd = System.Text.Encoding.Unicode.GetBytes("躀");                 //txtEnd
                        frame[0] = txtStart[0];
                        frame[1] = txtStart[1];
                        frame[2] = txtEnd[0];
                        frame[3] = txtEnd[1];

                        frame[len + 4] = txtEnd[0];
                        frame[len + 5] = txtEnd[1];
                        frame[len + 6] = txtStart[0];
                        frame[len + 7] = txtStart[1];
                        break;
                    case ".epub"://epub文件
                        frame = new byte[len + 8];//+8
                        byte[] epubStart = System.Text.Encoding.Unicode.GetBytes("枫");                 //epubstart
                        byte[] epubEnd = System.Text.Encoding.Unicode.GetBytes("纙");                   //epubEnd
                        frame[0] = epubStart[0];
                        frame[1] = epubStart[1];
                        frame[2] = epubEnd[0];
                        frame[3] = epubEnd[1];

                        frame[len + 4] = epubEnd[0];
                        frame[len + 5] = epubEnd[1];
                        frame[len + 6] = epubStart[0];
                        frame[len + 7] = epubStart[1];
                        break;
                    // Other extensions get a frame of len + 8 bytes whose markers stay zero.
                    default:
                        frame = new byte[len + 8];
                        break;
                }

                //合并数组
                Buffer.BlockCopy(body, 0, frame, 4, len);

                // The length sent is the body length: after conversion for .txt, raw bytes
                // otherwise.
                // An announcement that could not be sent gets no reply, so the send fails as a
                // closed socket does.
                if (!Send(filename + "/" + len))//发送文件名称和长度
                    throw new SocketException((int)SocketError.NotConnected);

                dgShowMsg("正在验证文件...");

                Thread.Sleep(500);
                //等待验证结果
                try
                {
                    // Polls once a second with no timeout, so without a verdict from RecMsg this
                    // call keeps waiting.
                    while (true)
                    {
                        if (canSend == 1)
                        {
                            // The frame goes out on another thread, so SendFile returns once
                            // sending has started, not when it ends.
                            Thread sendContentThread = new Thread(SendContent);
                            sendContentThread.IsBackground = true;
                            sendContentThread.Start();
                            isSending = true;
                            break;
                        }
                        else if (canSend != 0)
                        {
                            isSending = false;
                            return -1;
                        }
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("发送失败" + ex.Message);
                    // Returns 0 for a failure here, as distinct from -1 for a refusal or a file
                    // that is too small.
                    return 0;
                }
                // frame.Length - 8 equals len, so the totals grow by the body size and are saved
                // before the frame has finished sending.
                sendCount++;
                sendSize += (frame.Length - 8);
                XmlOperation.Set("sendCount", sendCount.ToString());
                XmlOperation.Set("sendSize", sendSize.ToString());
                //文件发送成功...
                return frame.Length - 8;
            }
        }
        void SendContent()
        {
            try
            {
                // Sends the whole frame in one call; a failure is only reported through dgShowMsg,
                // because SendFile has already returned.
                sokMsg.Send(frame);
            }
            catch (Exception ex)
            {
                dgShowMsg("发送失败，请重新连接");
            }
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseConnection()
        {
            // Clearing the flag first lets RecMsg stop; closing the socket makes a pending Receive
            // throw, which also ends the loop.
            isRec = false;
            if (sokMsg != null)
            {
                sokMsg.Close();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="o">字符串路径</param>
        private void Del(object o)
        {
            delete(o.ToString());
        }
        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="o">字符串数组</param>
        private void In(object o)
        {
            // o is the name array from a '?' reply, and init gets false as its second argument.
            init((String[])o, false);
        }
    }
}
