/*
 * Pushes .txt and .epub files, plus the .txt entries of dropped .zip archives, from this PC to one
 * connected phone over TCP. The constructor starts a background thread that broadcasts the host
 * name over UDP, and opens a listener on port 52525 whose accept thread swaps in a new SocketPC
 * for each phone, with callbacks posted back to the form's thread through BeginInvoke. Dropped
 * files become tiles in panel1 and enter `list` and `queue`, while the phone's files are tiles in
 * panel2 built from `phoneList`. SendNext sends one queued path per call and is also handed to
 * SocketPC as a callback. When the queue is empty, it rebuilds both panels and brings `nosendList`
 * paths back to panel1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace JalriLia
{
	public class SelroTec : Form
	{
		private Socket listen;

		private Thread threadWatch;

		private Thread threadSendBroadcast;

		/// <summary>
		/// True while a sync round is running; Init, Reload, btnSync_Click and
		/// toolStripLabel1_Click refuse to act while it is set.
		/// </summary>
		private bool IsSending;

		/// <summary>
		/// Cleared once a phone connects, which ends the SendBroadcast loop after its current
		/// sleep.
		/// </summary>
		private bool isBroadcast = true;

		private bool isListen = true;

		/// <summary>
		/// Tiles placed in panel1 since the last reset; every fifth tile wraps the layout to a new
		/// row.
		/// </summary>
		private int newTileCount;

		private int phoneTileCount;

		private string directory;

		private SocketPC connection;

		/// <summary>
		/// Paths waiting to be sent, in the order they were added; DoQueue and AddFile check
		/// Contains before enqueueing so no path appears twice.
		/// </summary>
		private Queue<string> queue = new Queue<string>();

		/// <summary>
		/// Pixel position of the next panel1 tile; tiles are 118 wide with a 10-pixel gap, so each
		/// column is 128 further right.
		/// </summary>
		private int newTileX = 10;

		private int newTileY = 10;

		private int phoneTileX = 10;

		private int phoneTileY = 10;

		/// <summary>
		/// Paths selected for sending and not yet sent; its Count is the denominator of the
		/// progress calculation in SendNext.
		/// </summary>
		private List<string> list = new List<string>();

		/// <summary>
		/// Paths taken to be on the phone, from Init or from successful sends; Delete and the end
		/// of a sync rebuild panel2 from it.
		/// </summary>
		private List<string> phoneList = new List<string>();

		/// <summary>
		/// Paths the user deselected or whose send returned 0 or threw; after a sync they are
		/// re-added to panel1 and the queue.
		/// </summary>
		private List<string> nosendList = new List<string>();

		private int syncCount = 0;

		private int t;

		private IContainer components;

		private ProgressBar progressBar1;

		private Label lblMsg;

		private Label lblIp;

		private ContextMenuStrip contextMenuStrip1;

		private Label lblInfo;

		private Panel panel2;

		private Label label1;

		private Label label2;

		protected Panel panel1;

		private PictureBox btnSync;

		private Label label3;

		private ToolStrip toolStrip1;

		private ToolStripLabel toolStripLabel1;

		private Button btnStop;

		public SelroTec()
		{
			this.InitializeComponent();
			this.ShowSendInfo();
			this.directory = XmlOperation.Read("directory");
			SelroTec.CheckForIllegalCrossThreadCalls = false;
			// The broadcast thread starts before Listen so the host is announced while the
			// listener comes up; IsBackground keeps it from holding the process open on exit.
			this.threadSendBroadcast = new Thread(new ThreadStart(this.SendBroadcast));
			this.threadSendBroadcast.IsBackground = true;
			this.threadSendBroadcast.Start();
			this.Listen();
		}

		private void Add(string txt, bool type)
		{
			if (type)
			{
				this.AddNew(txt);
				return;
			}
			this.AddPhone(txt);
		}

		private void AddNew(string txt)
		{
			// Scrolling to the top first makes the computed Location absolute, since a child added
			// to a scrolled panel is placed relative to the visible area.
			this.panel1.AutoScrollPosition = new Point(0, 0);
			UCNew content = new UCNew(new DoQueue(this.DoQueue))
			{
				Location = new Point(this.newTileX, this.newTileY),
				Size = new Size(118, 118)
			};
			content.SetTxt(txt);
			this.panel1.BeginInvoke(new AddControl(this.Add1), new object[]
			{
				content
			});
			this.newTileX += 128;
			this.newTileCount++;
			// After the fifth tile newTileCount is 5, so newTileY becomes 5 / 5 * 128 + 10 = 138
			// and x returns to 10; after the tenth, y is 266.
			if (this.newTileCount % 5 == 0)
			{
				this.newTileY = this.newTileCount / 5 * 128 + 10;
				this.newTileX = 10;
			}
		}

		private void AddPhone(string txt)
		{
			this.panel2.AutoScrollPosition = new Point(0, 0);
			UCLocal content = new UCLocal(new ReLoad(this.Reload))
			{
				Location = new Point(this.phoneTileX, this.phoneTileY),
				Size = new Size(118, 118)
			};
			content.SetTxt(txt);
			this.panel2.BeginInvoke(new AddControl(this.Add2), new object[]
			{
				content
			});
			this.phoneTileX += 128;
			this.phoneTileCount++;
			if (this.phoneTileCount % 5 == 0)
			{
				this.phoneTileY = this.phoneTileCount / 5 * 128 + 10;
				this.phoneTileX = 10;
			}
		}

		private void Add1(UserControl uc)
		{
			this.panel1.Controls.Add(uc);
		}

		private void Add2(UserControl uc)
		{
			this.panel2.Controls.Add(uc);
		}

		/// <summary>
		/// Callback from UCNew tiles: true adds txt to `queue` and `list` and removes it from
		/// `nosendList`, false does the reverse.
		/// </summary>
		public void DoQueue(string txt, bool type)
		{
			if (type)
			{
				if (!this.queue.Contains(txt))
				{
					this.queue.Enqueue(txt);
				}
				if (!this.list.Contains(txt))
				{
					this.list.Add(txt);
				}
				if (this.nosendList.Contains(txt))
				{
					this.nosendList.Remove(txt);
					return;
				}
			}
			else
			{
				if (this.list.Contains(txt))
				{
					this.list.Remove(txt);
				}
				if (!this.nosendList.Contains(txt))
				{
					this.nosendList.Add(txt);
				}
				// Queue<T> has no Remove, so the contents are copied out, the queue is cleared and
				// every entry except txt is put back in its original order.
				string[] array = this.queue.ToArray();
				this.queue.Clear();
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i] != txt)
					{
						this.queue.Enqueue(array[i]);
					}
				}
			}
		}

		/// <summary>
		/// Clears panel2, resets its layout, merges txt into phoneList without duplicates and adds
		/// one tile per txt entry, so panel2 shows txt rather than the whole phoneList.
		/// </summary>
		public void Init(string[] txt, bool isDel)
		{
			if (this.IsSending)
			{
				MessageBox.Show("文件正在传输中，禁止操作");
				return;
			}
			this.panel2.Controls.Clear();
			Thread.Sleep(500);
			this.phoneTileX = (this.phoneTileY = 10);
			this.phoneTileCount = 0;
			for (int i = 0; i < txt.Length; i++)
			{
				if (!this.phoneList.Contains(txt[i]))
				{
					this.phoneList.Add(txt[i]);
				}
				this.Add(txt[i], false);
			}
		}

		public void Reload(string txt)
		{
			if (this.IsSending)
			{
				MessageBox.Show("文件正在传输中，禁止操作");
				return;
			}
			// The phone is sent a command string with txt appended; panel2 changes only once the
			// Delete callback runs.
			this.connection.Send("删除文件\\" + txt);
		}

		/// <summary>
		/// A null or empty txt is ignored; otherwise txt leaves phoneList and panel2 is rebuilt
		/// from what remains.
		/// </summary>
		public void Delete(string txt)
		{
			if (!string.IsNullOrEmpty(txt))
			{
				if (this.phoneList.Contains(txt))
				{
					this.phoneList.Remove(txt);
				}
				this.panel2.Controls.Clear();
				Thread.Sleep(500);
				this.phoneTileX = (this.phoneTileY = 10);
				this.phoneTileCount = 0;
				foreach (string phoneFile in this.phoneList)
				{
					this.Add(phoneFile, false);
				}
			}
		}

		private void panel1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		private void panel1_DragDrop(object sender, DragEventArgs e)
		{
			Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
			for (int i = 0; i < files.Length; i++)
			{
				// Paths already selected or already deselected are skipped, so dropping the same
				// file twice adds no second tile.
				if (!this.list.Contains(files.GetValue(i).ToString()) && !this.nosendList.Contains(files.GetValue(i).ToString()))
				{
					if (Path.GetExtension(files.GetValue(i).ToString()).ToLower() == ".zip")
					{
						ZipInputStream zipInputStream = null;
						FileStream fileStream = null;
						try
						{
							zipInputStream = new ZipInputStream(File.OpenRead(files.GetValue(i).ToString()));
							for (ZipEntry nextEntry = zipInputStream.GetNextEntry(); nextEntry != null; nextEntry = zipInputStream.GetNextEntry())
							{
								// GetFileName drops folder parts, so folder entries give an empty
								// name and are skipped, and same-named entries from different
								// folders overwrite one file in `directory`, with the later entry
								// winning.
								string fileName = Path.GetFileName(nextEntry.Name);
								if (fileName != string.Empty && Path.GetExtension(nextEntry.Name).ToLower() == ".txt")
								{
									fileStream = File.Create(Path.Combine(this.directory, fileName));
									byte[] buffer = new byte[2048];
									while (true)
									{
										int count = zipInputStream.Read(buffer, 0, buffer.Length);
										if (count <= 0)
										{
											break;
										}
										fileStream.Write(buffer, 0, count);
									}
									fileStream.Close();
									this.AddFile(Path.Combine(this.directory, fileName), true);
								}
							}
							zipInputStream.Close();
						}
						catch (Exception ex)
						{
							if (fileStream != null)
							{
								fileStream.Close();
							}
							if (zipInputStream != null)
							{
								zipInputStream.Close();
							}
							// A failure stops the rest of this archive only; the loop goes on with
							// the other dropped files.
							MessageBox.Show("解压失败：" + ex.Message);
						}
					}
					else if (Path.GetExtension(files.GetValue(i).ToString()).ToLower() == ".txt")
					{
						try
						{
							this.AddFile(files.GetValue(i).ToString(), true);
						}
						catch (Exception ex)
						{
							this.ShowMsg("添加文件失败：" + ex.Message);
						}
					}
					else if (Path.GetExtension(files.GetValue(i).ToString()).ToLower() == ".epub")
					{
						try
						{
							this.AddFile(files.GetValue(i).ToString(), true);
						}
						catch (Exception ex)
						{
							this.ShowMsg("添加文件失败：" + ex.Message);
						}
					}
				}
			}
			// label1 is hidden after every drop, even when no file was accepted.
			this.label1.Visible = false;
		}

		/// <summary>
		/// Add does not check for duplicates, so every call places a new tile even when the path is
		/// already in `list` or `queue`.
		/// </summary>
		public void AddFile(string path, bool type)
		{
			if (!this.list.Contains(path))
			{
				this.list.Add(path);
			}
			this.Add(path, type);
			if (!this.queue.Contains(path))
			{
				this.queue.Enqueue(path);
			}
		}

		private void Listen()
		{
			this.listen = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			IPHostEntry hostEntry = Dns.Resolve(Dns.GetHostName());
			// The listener binds every IPv4 interface with a backlog of 10; if binding fails, the
			// socket is closed and no accept thread runs.
			IPEndPoint localEP = new IPEndPoint(IPAddress.Any, 52525);
			this.lblIp.Text = "IP : " + hostEntry.AddressList[0];
			try
			{
				this.listen.Bind(localEP);
				this.listen.Listen(10);
				this.threadWatch = new Thread(new ThreadStart(this.StartWatch));
				this.threadWatch.IsBackground = true;
				this.threadWatch.Start();
				this.ShowMsg("启动服务成功，等待手机连接......");
			}
			catch (Exception ex)
			{
				this.ShowMsg("启动服务失败,请重试。" + ex.ToString());
				this.listen.Close();
			}
		}

		private void StartWatch()
		{
			while (this.isListen)
			{
				// Accept blocks this background thread until a phone connects.
				Socket acceptSocket = this.listen.Accept();
				if (this.connection != null)
				{
					// Only one phone is served at a time, so an earlier connection is closed
					// before the new one replaces it.
					this.connection.CloseConnection();
				}
				this.connection = new SocketPC(acceptSocket, msg => this.BeginInvoke(new DGShowMsg(this.ShowMsg), new object[] { msg }), () => this.BeginInvoke(new SendNextFile(this.SendNext)), (txt, isDel) => this.BeginInvoke(new Init(this.Init), new object[] { txt, isDel }), txt => this.BeginInvoke(new Delete(this.Delete), new object[] { txt }));
				this.BeginInvoke(new DGShowMsg(this.ShowMsg), new object[] { "接收手机端连接成功......" });
				this.connection.Send("连接成功");
				// Clearing this ends the broadcast loop, so once a phone has connected the host
				// stops announcing itself.
				this.isBroadcast = false;
				Thread.Sleep(500);
			}
		}

		public void ShowMsg(string msgStr)
		{
			this.lblMsg.Text = msgStr;
		}

		/// <summary>
		/// The progress value is capped at 98 so 100 appears only on completion. With 4 paths in
		/// `list`, the first dequeue leaves 3 queued, giving 98 * (4 - 3) / 4 = 24.
		/// </summary>
		private void SendNext()
		{
			this.ShowSendInfo();
			if (this.t == 0)
			{
				this.t = this.queue.Count;
			}
			this.t++;
			if (this.queue.Count > 0)
			{
				this.IsSending = true;
				if (this.connection == null)
				{
					MessageBox.Show("未连接，请连接后重试", "Selrotec提示");
					this.IsSending = false;
					return;
				}
				string path = this.queue.Dequeue();
				if (!File.Exists(path))
				{
					MessageBox.Show("文件'" + path + "'不存在");
					this.progressBar1.Value = 98 * (this.list.Count - this.queue.Count) / this.list.Count;
					this.IsSending = false;
					if (this.list.Contains(path))
					{
						this.list.Remove(path);
					}
					return;
				}
				try
				{
					this.progressBar1.Visible = true;
					int sentLength = this.connection.SendFile(path);
					this.progressBar1.Value = 98 * (this.list.Count - this.queue.Count) / this.list.Count;
					// A positive length counts as a successful send: the path moves from `list` to
					// `phoneList`, and IsSending stays true for the next call.
					if (sentLength > 0)
					{
						this.syncCount++;
						if (this.list.Contains(path))
						{
							this.list.Remove(path);
						}
						if (!this.phoneList.Contains(path))
						{
							this.phoneList.Add(path);
						}
						if (this.nosendList.Contains(path))
						{
							this.nosendList.Remove(path);
						}
						string sizeText = "";
						// Byte counts over 1048576 are shown in M with two decimals, so 1572864
						// shows as 1.5M; 2048 shows as 2KB.
						if (sentLength > 1048576)
						{
							sizeText = Math.Round(sentLength / 1048576.0, 2) + "M";
						}
						else
						{
							sizeText = Math.Round(sentLength / 1024.0, 2) + "KB";
						}
						this.ShowMsg("文件传输中，大小：" + sizeText);
						return;
					}
					// A zero-length result keeps the path for retry in `nosendList`; a negative
					// result only drops it from `list`.
					if (sentLength == 0)
					{
						if (!this.nosendList.Contains(path))
						{
							this.nosendList.Add(path);
						}
					}
					else if (this.list.Contains(path))
					{
						this.list.Remove(path);
					}
					return;
				}
				catch (Exception)
				{
					if (!this.nosendList.Contains(path))
					{
						this.nosendList.Add(path);
					}
					this.ShowMsg("发送失败，请重新连接");
					this.connection.CloseConnection();
					this.IsSending = false;
					return;
				}
			}
			// Queue empty: the round ends. IsSending is cleared before Init because Init refuses
			// to run while it is set.
			this.ShowMsg("发送完毕");
			this.ShowSendInfo();
			this.progressBar1.Value = 100;
			this.progressBar1.Visible = false;
			this.IsSending = false;
			this.Init(this.phoneList.ToArray(), true);
			this.panel1.Controls.Clear();
			Thread.Sleep(500);
			this.newTileX = (this.newTileY = 10);
			this.newTileCount = 0;
			// Each held-back path goes back through AddFile, which re-queues it and returns it to
			// `list` for the next sync.
			foreach (string path in this.nosendList)
			{
				this.AddFile(path, true);
			}
			MessageBox.Show("已同步" + this.syncCount + "个文件", "同步完成", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.t = 0;
			this.syncCount = 0;
		}

		private void SendBroadcast()
		{
			while (this.isBroadcast)
			{
				// Each pass builds a fresh UDP socket and sends the host name as UTF-16 bytes to
				// the configured broadcast address on port 1214, once every 1.5 seconds.
				Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
				IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["BroadcastAddress"]), 1214);
				string hostName = Dns.GetHostName();
				byte[] bytes = Encoding.Unicode.GetBytes(hostName);
				socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
				socket.SendTo(bytes, remoteEP);
				socket.Close();
				Thread.Sleep(1500);
			}
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			this.lblMsg.Text = "";
			if (this.connection != null)
			{
				// The connection is closed but the field keeps the object, so Reload and SendNext
				// still see a non-null connection.
				this.connection.CloseConnection();
			}
		}

		private void btnSync_Click(object sender, EventArgs e)
		{
			this.btnSync.BackColor = Color.FromArgb(255, 238, 238, 238);
			this.label3.BackColor = Color.FromArgb(255, 238, 238, 238);
			if (this.IsSending)
			{
				MessageBox.Show("文件正在同步中。。。");
				return;
			}
			// btnSync and label3 both use this handler, so either one starts a sync.
			this.SendNext();
		}

		public void ShowSendInfo()
		{
			// Convert.ToInt32 turns a null string into 0, so missing stored totals show as zero
			// files and 0KB.
			int count = Convert.ToInt32(XmlOperation.Read("sendCount"));
			int size = Convert.ToInt32(XmlOperation.Read("sendSize"));
			string sizeText = "";
			if (size > 1048576)
			{
				sizeText = Math.Round(size / 1048576.0, 2) + "M";
			}
			else
			{
				sizeText = Math.Round(size / 1024.0, 2) + "KB";
			}
			this.lblInfo.Text = "已经帮您同步" + count + "个文件,节省流量" + sizeText;
		}

		private void toolStripLabel1_Click(object sender, EventArgs e)
		{
			if (this.IsSending)
			{
				MessageBox.Show("文件正在同步中,请稍后。。。");
				return;
			}
			new Setting().ShowDialog();
			// Re-reading the folder after the dialog makes later zip extraction write to the newly
			// chosen directory.
			this.directory = XmlOperation.Read("directory");
			if (this.connection != null)
			{
				// When a phone is connected, Reload sends the delete command with an empty name.
				this.Reload("");
			}
		}

		private void SelroTec_Load(object sender, EventArgs e)
		{
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SelroTec));
			this.progressBar1 = new ProgressBar();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.lblMsg = new Label();
			this.lblIp = new Label();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.lblInfo = new Label();
			this.panel2 = new Panel();
			this.label2 = new Label();
			this.label3 = new Label();
			this.btnSync = new PictureBox();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.btnStop = new Button();
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((ISupportInitialize)this.btnSync).BeginInit();
			base.SuspendLayout();
			this.progressBar1.BackColor = SystemColors.MenuHighlight;
			this.progressBar1.ForeColor = SystemColors.MenuHighlight;
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			this.panel1.AllowDrop = true;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = Color.FromArgb(254, 254, 254);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			this.panel1.DragDrop += new DragEventHandler(this.panel1_DragDrop);
			this.panel1.DragEnter += new DragEventHandler(this.panel1_DragEnter);
			this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = Color.FromArgb(204, 204, 204);
			this.label1.Name = "label1";
			resources.ApplyResources(this.lblMsg, "lblMsg");
			this.lblMsg.Name = "lblMsg";
			resources.ApplyResources(this.lblIp, "lblIp");
			this.lblIp.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblIp.Name = "lblIp";
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.ForeColor = SystemColors.ControlText;
			this.lblInfo.Name = "lblInfo";
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = Color.FromArgb(254, 254, 254);
			this.panel2.Name = "panel2";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = Color.White;
			this.label3.Cursor = Cursors.Hand;
			this.label3.Name = "label3";
			this.label3.Click += new EventHandler(this.btnSync_Click);
			this.btnSync.BackColor = SystemColors.ButtonHighlight;
			this.btnSync.BorderStyle = BorderStyle.FixedSingle;
			this.btnSync.Cursor = Cursors.PanNW;
			resources.ApplyResources(this.btnSync, "btnSync");
			this.btnSync.Name = "btnSync";
			this.btnSync.TabStop = false;
			this.btnSync.Click += new EventHandler(this.btnSync_Click);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripLabel1
			});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Click += new EventHandler(this.toolStripLabel1_Click);
			resources.ApplyResources(this.btnStop, "btnStop");
			this.btnStop.Name = "btnStop";
			this.btnStop.Click += new EventHandler(this.btnStop_Click);
			base.AllowDrop = true;
			base.AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.label3);
			base.Controls.Add(this.btnSync);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.lblIp);
			base.Controls.Add(this.lblInfo);
			base.Controls.Add(this.lblMsg);
			base.Controls.Add(this.btnStop);
			base.Controls.Add(this.toolStrip1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			base.Name = "SelroTec";
			base.Load += new EventHandler(this.SelroTec_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.btnSync).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.PerformLayout();
		}
	}
}
