/*
 * Edits motor-drive parameters and writes them to a device over a serial port, one register per
 * frame. Text boxes are checked when focus leaves them. Radio buttons set bits of register 0x01 in
 * a 128-entry register image, and the OK button fills the other registers from the boxes before
 * sending five registers in turn. Each send writes a 4-byte frame, spins for a delay, then reads
 * whatever has arrived and checks it as a 2-byte write reply. An auto-reset event and a flag take
 * the registers one at a time and stop the loop after the first failure.
 */
using System;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Simulator
{
    public partial class ParamSetForm : Form
    {
        private Param m_paramSet;
        private SerialPort serialPort;
        /// <summary>
        /// Delay factor: the wait after each write is a busy loop of m_delayT * 100000 iterations,
        /// so 0 reads the reply at once.
        /// </summary>
        private int m_delayT = 0;
        /// <summary>
        /// Cleared by any send or reply failure; the OK loop checks it before each register and
        /// stops once it is false.
        /// </summary>
        private bool groupSendFlag;

        public Param paramSet1
        {
            get { return m_paramSet; }
            set { m_paramSet = value; }
        }
        private List<int> registerList = new List<int>();
        /// <summary>
        /// Starts signaled so the first WaitOne passes; every path through DoCommuncate and
        /// SynReceiveData sets it again, so each register's wait is released once by the previous
        /// exchange.
        /// </summary>
        private AutoResetEvent commuFinishEvent = new AutoResetEvent(true);
        List<TextBox> m_tBList = new List<TextBox>();
        List<RadioButton> m_rBList = new List<RadioButton>();

        public ParamSetForm(SerialPort serialport, int m_delay, bool sendFlag)
        {
            InitializeComponent();
            this.serialPort = serialport;
            this.m_delayT = m_delay;
            this.groupSendFlag = sendFlag;

            // 128 slots, one per 7-bit address, so registerList is indexed directly by address;
            // all start at 0, which matches the OFF buttons checked at startup for bits 1 and 2 of
            // 0x01.
            for (int i = 0; i < 128; i++)
            {
                registerList.Add(0);
            }
            this.m_tBList = new List<TextBox>
            {
                tB_20_Enc,
                tB_21_EnC_Offset,
                tB_22_Enc_Poles,
                tB_30_Cur_Rate
            };
            // These values replace the designer defaults; setting Text in code does not raise
            // Leave, so they are not range-checked here.
            tB_20_Enc.Text = "2500";//编码器分辨率
            tB_21_EnC_Offset.Text = "210";//编码器正方向偏差
            tB_22_Enc_Poles.Text = "4";//极对数
            tB_30_Cur_Rate.Text = "150";

            this.m_rBList = new List<RadioButton>
            {
                rB_01_SysCon_1_0,
                rB_01_SysCon_1_1,
                rB_01_SysCon_2_0,
                rB_01_SysCon_2_1,
            };

        }

        #region 响应函数

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the four data registers go first and the configuration register
                // 0x01 last, and registers[0..3] index them below.
                List<int> registers = new List<int> { 0x20, 0x21, 0x22, 0x30, 0x01 };
                foreach (int i in registers)
                {
                    if (i == 0x01)//配置寄存器不置为0
                    {
                        continue;
                    }
                    // Clearing first means a conversion failure below leaves these registers at 0
                    // rather than at their previous values.
                    registerList[i] = 0;
                }
                //参数配置
                registerList[registers[0]] = Convert.ToInt32(tB_20_Enc.Text);//编码器线数
                // Converts the offset angle to encoder counts: 210 degrees with 2500 lines gives
                // 210 * 2500 / 360 = 1458.33, truncated to 1458.
                registerList[registers[1]] = (int)(Convert.ToDouble(tB_21_EnC_Offset.Text) * Convert.ToInt32(tB_20_Enc.Text) / 360.0);//零点位置
                registerList[registers[2]] = Convert.ToInt32(tB_22_Enc_Poles.Text);//极对数
                registerList[registers[3]] = Convert.ToInt32(tB_30_Cur_Rate.Text);//额定电流

                // Set again on each OK press, since an earlier failure leaves it false.
                groupSendFlag = true;
                foreach (int id in registers)
                {
                    // Blocks until the previous exchange has set the event; it is already set for
                    // the first register.
                    commuFinishEvent.WaitOne();
                    if (!groupSendFlag)//界面返回
                    {
                        commuFinishEvent.Set();
                        return;
                    }
                    //发帧
                    byte[] sendBytes = NewOrderCode(id);
                    DoCommuncate(id, sendBytes);
                    // The message box is modal, so the next register is not sent until it is
                    // dismissed.
                    MessageBox.Show("正在发送" + NumberTransfer.ByteToHexString(sendBytes).Substring(0, 2) + "寄存器" + NumberTransfer.ByteToHexString(sendBytes).Substring(2, 4));
                }
            }
            catch (Exception ex)
            {
                // A non-numeric box value throws from Convert above, before any frame is sent.
                MessageBox.Show(ex.Message);
            }
        }


        private void DoCommuncate(int id, byte[] sendBytes)
        {
            try
            {
                // A closed port stops the group: the flag is cleared and the event set, so the
                // next WaitOne in the OK loop passes and returns.
                if (serialPort.IsOpen)
                {
                    // Drops stale input so the bytes read afterwards belong to this write.
                    serialPort.DiscardInBuffer();
                    serialPort.Write(sendBytes, 0, sendBytes.Length);
                    for (int i = 0; i < m_delayT * 100000; i++)
                    {
                        //延迟
                        continue;
                    }

                    // Reads only what arrived during the delay; it does not wait for more bytes.
                    SynReceiveData(id);

                }
                else
                {
                    MessageBox.Show("串口未打开！");
                    groupSendFlag = false;
                    commuFinishEvent.Set();
                }
            }
            catch (Exception ex)
            {
                // Reached only if clearing or writing the port throws, since SynReceiveData
                // handles its own errors.
                groupSendFlag = false;
                commuFinishEvent.Set();
                MessageBox.Show("发送第" + id.ToString("X") + "个寄存器时，错误信息为 " + ex.Message);
            }
        }
        private void SynReceiveData(int id)
        {
            try
            {
                // Snapshot of the buffered bytes; exactly this many are read, so a reply only
                // partly arrived fails the 2-byte length check in WriteReturnValue.
                int num = serialPort.BytesToRead;
                if (num == 0)
                {
                    // No reply after the delay counts as a failure of this register.
                    throw new Exception("延迟结束仍无数据返回");
                }
                byte[] tempDataRX = new byte[num];
                tempDataRX[0] = Convert.ToByte(serialPort.ReadByte());
                for (int i = 1; i < num; i++)
                {
                    tempDataRX[i] = Convert.ToByte(serialPort.ReadByte());
                }
                WriteReturnValue(id, tempDataRX);

            }
            catch (Exception ex)
            {
                groupSendFlag = false;
                MessageBox.Show("发送第" + id.ToString("X") + "个寄存器时，错误信息为 " + ex.Message);
                return;
            }
            finally
            {
                // Releases the OK loop whether the reply passed or failed.
                commuFinishEvent.Set();
            }
        }
        private byte[] NewOrderCode(int id)
        {
            // Sends the current image value for this address, including the bits the radio buttons
            // set for 0x01.
            return OrderCodeWrite(id, registerList[id]);
        }
        /// <summary>
        /// Builds a 4-byte frame: address, data high byte, data low byte, then the checksum of the
        /// first three. 2500 at 0x20 gives 0x20, 0x09, 0xC4, checksum. MForm builds
        /// its frames here too.
        /// </summary>
        internal static byte[] OrderCodeWrite(int id, int data)
        {
            #region 数据写入
            //根据命令号和命令内容生成固定长度的数据帧
            // Negative values go out as 16-bit two's complement: -1 becomes 65535, bytes 0xFF
            // 0xFF.
            if (data < 0)
            {
                data += 65536;
            }
            byte[] sendBytes = new byte[4];
            sendBytes[0] = (byte)(id);
            sendBytes[1] = (byte)(data / 256);      //高八位
            sendBytes[2] = (byte)(data % 256);     //低八位
            byte[] temp = new byte[sendBytes.Length - 1];
            Array.Copy(sendBytes, temp, sendBytes.Length - 1);
            sendBytes[sendBytes.Length - 1] = GetCheckSum.CheckSum(temp);//校验和
            #endregion
            return sendBytes;
        }
        /// <summary>
        /// A valid write reply is exactly two bytes, both equal to the register address. Any
        /// mismatch throws, and the caller reports it with the address. MForm checks its replies
        /// here too.
        /// </summary>
        internal static void WriteReturnValue(int id, Byte[] Inbytes)
        {
            if (Inbytes.Length != 2)
            {
                throw new Exception("写入操作返回字节不是2个字节");
            }
            // A first byte of id + 128 marks an error reply from the device; any other value is a
            // plain mismatch.
            if (Inbytes[0] != id && Inbytes[0] != id + 128)
            {
                throw new Exception("写入操作返回帧的首字节与当前被写入的寄存器地址字节不相等");
            }
            if (Inbytes[0] == id + 128)
            {
                throw new Exception("写入操作返回帧为 Error reply！");
            }
            if (Inbytes[0] != Inbytes[1])
            {
                throw new Exception("写入操作返回帧的校验和错误！");
            }
        }
        #endregion

        #region 输入检查

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tB_Leave_type0To32767(object sender, EventArgs e)
        {
            TextBox textBoxT = (TextBox)sender;
            // Each failure puts the focus back, resets the box to 0 and stops at the first broken
            // rule.
            if (textBoxT.Text.Trim() == "")
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入不能为空！");
                return;
            }

            // Digits only, so a sign, a decimal point or spaces are rejected here.
            if (!Regex.IsMatch(textBoxT.Text, @"^\d+$"))
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入必须为非负整数！");
                return;
            }

            // TryParse also fails for digit strings beyond int range, so 99999999999 gets the
            // range message; 32767 is the largest 16-bit signed value.
            if (!(Int32.TryParse(textBoxT.Text, out int value) && (value >= 0) && (value <= 32767)))
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入数据取值范围必须在0至32767之间！");
                return;
            }
        }
        private void tB_Leave_type0To360(object sender, EventArgs e)
        {
            TextBox textBoxT = (TextBox)sender;
            if (textBoxT.Text.Trim() == "")
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入不能为空！");
                return;
            }

            // Accepts a minus sign and decimals, so -5 passes here and is then rejected by the
            // range check below with the range message.
            if (!Regex.IsMatch(textBoxT.Text, @"^(-?\d+)(\.\d+)?$"))
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入必须为非负数！");
                return;
            }

            // Both ends pass: 0 and 360 are allowed.
            if (!((Convert.ToDouble(textBoxT.Text) >= 0) && (Convert.ToDouble(textBoxT.Text) <= 360)))//限制角度值为0至360
            {
                textBoxT.Focus();
                textBoxT.Text = "0";
                MessageBox.Show("输入数据取值范围必须在0至360之间！");
                return;
            }
        }
        /// <summary>
        /// Sets or clears one bit of a register image: from 0, bitSet(1, 2, true) gives 4,
        /// bitSet(1, 1, true) then gives 6, and bitSet(1, 2, false) leaves 2.
        /// </summary>
        private void bitSet(int id, int index, bool flag)//id为寄存器地，index第几位，flag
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

        #endregion

        #region 滤波器设置
        /// <summary>
        /// Both buttons of a group raise CheckedChanged when the choice flips, one unchecking and
        /// one checking; each handler writes the same bit value, so their order does not matter.
        /// OFF clears bit 2 of 0x01.
        /// </summary>
        private void rB_01_SysCon_2_0_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(0x01, 2, false);//传入寄存器
            else
                bitSet(0x01, 2, true);
        }

        /// <summary>
        /// ON for the speed-loop filter sets bit 1 of register 0x01.
        /// </summary>
        private void rB_01_SysCon_1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(0x01, 1, true);
            else
                bitSet(0x01, 1, false);
        }

        /// <summary>
        /// OFF for the speed-loop filter clears bit 1; being unchecked sets it, matching its ON
        /// partner.
        /// </summary>
        private void rB_01_SysCon_1_0_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(0x01, 1, false);
            else
                bitSet(0x01, 1, true);

        }

        /// <summary>
        /// ON for the current-loop filter sets bit 2 of register 0x01.
        /// </summary>
        private void rB_01_SysCon_2_1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(0x01, 2, true);
            else
                bitSet(0x01, 2, false);
        }


        #endregion
    }
}
