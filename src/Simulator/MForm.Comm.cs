using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Simulator
{
    public partial class MForm
    {
        // One slot per register address (0..127), as in ParamSetForm.
        private List<int> registerList = new List<int>(new int[128]);
        /// <summary>
        /// Starts signaled so the first frame can go out; every exchange sets it again.
        /// </summary>
        private AutoResetEvent commuFinishEvent = new AutoResetEvent(true);
        private AutoResetEvent groupWriteEvent = new AutoResetEvent(false);
        private bool groupSendFlag = false;
        private bool m_start = false;
        private bool m_keyFlag = false;
        private int m_cnt = 0;
        private int reportedVersion = 0;

        // 示波器网格与标签位置
        private int m_lblxPosition;
        private int m_lblyPosition;
        private float m_gridHeight1, m_gridHeight2, m_gridHeightX;
        private float m_gridInitPos1, m_gridInitPos2, m_gridInitPosX;
        private List<int> m_IntListA = new List<int>();
        private List<int> m_IntListB = new List<int>();

        public MForm()
        {
            InitializeComponent();
            imageList1.Images.Add(new Bitmap(16, 16));
            imageList1.Images.Add(new Bitmap(16, 16));   //Images[1]：故障
            // Label origins: X labels start at the plot's left edge, Y labels count up from its
            // bottom edge (half a label height above, so the text centres on the gridline).
            m_lblxPosition = nsc1.Left - 6;
            m_lblyPosition = nsc1.Bottom - 6;

            // 串口名和波特率取自App.config；打不开时串口保持关闭，原因显示在状态栏
            string portName = ConfigurationManager.AppSettings["PortName"];
            try
            {
                serialPort1.PortName = portName;
                serialPort1.BaudRate = Convert.ToInt32(ConfigurationManager.AppSettings["BaudRate"]);
                serialPort1.Open();
                xStatus_StatusLabel.Text = "串口" + portName + "已打开";
                xStatus_StatusLabel.Image = imageList1.Images[0];
            }
            catch (Exception ex)
            {
                xStatus_StatusLabel.Text = "串口" + portName + "打开失败：" + ex.Message;
                xStatus_StatusLabel.Image = imageList1.Images[1];
            }
        }

        /// <summary>
        /// 4字节帧（寄存器地址、高八位、低八位、校验和），与ParamSetForm相同。
        /// </summary>
        private byte[] OrderCodeWrite(int id, int data)
        {
            return ParamSetForm.OrderCodeWrite(id, data);
        }

        /// <summary>
        /// 由registerList中寄存器id的值生成帧。
        /// </summary>
        private byte[] NewOrderCode(int id)
        {
            return OrderCodeWrite(id, registerList[id]);
        }

        /// <summary>
        /// Sets or clears bit index of the stored value for register id, keeping the other bits.
        /// </summary>
        private void bitSet(int id, int index, bool flag)
        {
            if (flag)
            {
                registerList[id] = registerList[id] | (1 << index);
            }
            else
            {
                registerList[id] = registerList[id] & (~(1 << index));
            }
        }

        /// <summary>
        /// Writes one frame and checks the reply, which must be exactly [id, id]. commuFinishEvent
        /// is set on every path; a failure clears groupSendFlag, says why and returns false.
        /// </summary>
        private bool DoCommuncate(int id, byte[] sendBytes)
        {
            if (!serialPort1.IsOpen)
            {
                groupSendFlag = false;
                commuFinishEvent.Set();
                MessageBox.Show("串口未打开！");
                return false;
            }
            try
            {
                serialPort1.DiscardInBuffer();
                serialPort1.Write(sendBytes, 0, sendBytes.Length);
                // 等待应答，最多约0.5秒
                for (int i = 0; i < 50 && serialPort1.BytesToRead < 2; i++)
                {
                    Thread.Sleep(10);
                }
                int num = serialPort1.BytesToRead;
                if (num == 0)
                {
                    throw new Exception("延迟结束仍无数据返回");
                }
                byte[] reply = new byte[num];
                for (int i = 0; i < num; i++)
                {
                    reply[i] = Convert.ToByte(serialPort1.ReadByte());
                }
                ParamSetForm.WriteReturnValue(id, reply);
                commuFinishEvent.Set();
                return true;
            }
            catch (Exception ex)
            {
                groupSendFlag = false;
                commuFinishEvent.Set();
                MessageBox.Show("发送第" + id + "个寄存器时，错误信息为 " + ex.Message);
                return false;
            }
        }

        private void progressBarClear()
        {
            toolStripProgressBar1.Value = 0;
            label_progressBar.Text = "0%";
            label_runControl.Text = "";
        }
    }
}
