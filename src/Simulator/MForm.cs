/*
 * Part of the main window that configures the drive's scope channels, scales and labels the scope
 * chart, and reads drive parameters over the serial port. Channel and interval settings are
 * written by storing a value in registerList and passing its register id to NewOrderCode and
 * DoCommuncate. NSCAdjust and NSCAdjustInitial compute grid steps through GetScale, map samples to
 * pixels on nsc1, repaint it and reposition the axis labels through RefreshTags. A parameter read
 * runs in three stages: the button starts a background thread, that thread waits on
 * commuFinishEvent and sends the request, and a second thread has DataShowParam parse the reply on
 * the window's thread. DataShowParam's finally sets commuFinishEvent again, so reads and other
 * exchanges on the event run one at a time. The remaining handlers check text box input on leave
 * and enable or disable groups of controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

namespace Simulator
{
    public partial class MForm : System.Windows.Forms.Form
    {

        #region    可变速度转矩，位置环

        /// <summary>
        /// 可变速度转矩步骤2：寄存器15写“通道设置".
        /// </summary>
        private void SetStep2()
        {
            // n packs both channel choices into one register value: channel A fills the low four
            // bits and channel B the high four. Each B code is the matching A code times 16, so
            // index 2 for A (3) with index 4 for B (128) gives 131.
            int n = 0;
            int id = 15;

            // An index outside 0 to 8, such as -1 when nothing is selected, adds 0, the same as
            // the first entry.
            switch (cB_Achanel.SelectedIndex)
            {
                case 0: n += 0; break;
                case 1: n += 1; break;
                case 2: n += 3; break;
                case 3: n += 5; break;
                case 4: n += 8; break;
                case 5: n += 9; break;
                case 6: n += 11; break;
                case 7: n += 12; break;
                case 8: n += 14; break;
                default: n += 0; break;
            }


            switch (cB_Bchanel.SelectedIndex)
            {
                case 0: n += 0; break;
                case 1: n += 16; break;
                case 2: n += 48; break;
                case 3: n += 80; break;
                case 4: n += 128; break;
                case 5: n += 144; break;
                case 6: n += 176; break;
                case 7: n += 192; break;
                case 8: n += 224; break;
                default: n += 0; break;
            }

            // The value is stored in registerList first; NewOrderCode is then given only the
            // register id.
            registerList[id] = n;
            byte[] sendBytes = NewOrderCode(id);
            DoCommuncate(id, sendBytes);
        }

        /// <summary>
        /// 可变速度转矩步骤：寄存器14写“间隔时间".
        /// </summary>
        private void SetStep3()
        {
            int n;
            int id = 14;

            // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and nothing here
            // catches it, so the error goes to the caller and register 14 is left unchanged.
            n = Convert.ToInt32(tB_TrigPeriod.Text);

            registerList[id] = n;
            byte[] sendBytes = NewOrderCode(id);
            DoCommuncate(id, sendBytes);
        }

        #endregion
        /// <summary>
        ///  触发方式的选择，1：连续触发
        /// </summary>
        private void cB_TrigMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the trigger group; every other mode enables it. ControlEnable
            // applies the same rule when it re-enables the scope controls.
            if (cB_TrigMode.SelectedIndex == 0)
            {
                gB_OSCTrig.Enabled = false;
            }
            else
            {
                gB_OSCTrig.Enabled = true;
            }
        }
        /// <summary>
        /// 三轴计算，根据m_IntListA,m_IntListB更新网格、坐标轴
        /// </summary>
        /// <param name="minX">x坐标最小值</param>
        /// <param name="maxX">x坐标最大值</param>
        /// <param name="minY1">y1坐标最小值</param>
        /// <param name="maxY1">y1坐标最大值</param>
        /// <param name="minY2">y2坐标最小值</param>
        /// <param name="maxY2">y2坐标最大值</param>
        private void NSCAdjust(int minX, int maxX, int minY1, int maxY1, int minY2, int maxY2)
        {
            // Any exception in scaling or mapping is caught and shown in a message box, and
            // neither the repaint nor the label refresh runs.
            try
            {
                m_gridHeight1 = GetScale.CalculateScale(minY1, maxY1).m_scale;         //和Y轴的格子单位有关
                m_gridHeight2 = GetScale.CalculateScale(minY2, maxY2).m_scale;         //和Y2轴的格子单位有关
                m_gridInitPos1 = GetScale.CalulateMinPos(minY1, m_gridHeight1);        //Y1轴坐标容器起始原点
                m_gridInitPos2 = GetScale.CalulateMinPos(minY2, m_gridHeight2);        //Y2轴坐标容器起始原点

                m_gridHeightX = GetScale.CalculateScale(minX, maxX).m_scale;           //X轴
                m_gridInitPosX = GetScale.CalulateMinPos(minX, m_gridHeightX);         //X轴

                //网格、坐标和数据相匹配
                int rangeY1 = maxY1 - minY1;        //y1轴坐标差值
                // rangeY1 and rangeY2 are the divisors that scale sample values to the control
                // height.
                int rangeY2 = maxY2 - minY2;        //y2轴坐标差值
                // midY is the midpoint of the range. Points are drawn relative to it, so the
                // midpoint lands at half the control height.
                float midY1 = (float)(maxY1 + minY1) / 2;
                float midY2 = (float)(maxY2 + minY2) / 2;

                // Both point arrays get one slot per sample from minX to maxX inclusive, so minX 0
                // and maxX 1000 give 1001 points. The chart's earlier arrays are replaced.
                nsc1.Point1 = new PointF[maxX - minX + 1];
                nsc1.Point2 = new PointF[maxX - minX + 1];

                // 初始化网格单位刻度
                nsc1.GridWidth = nsc1.ClientSize.Width / ((maxX - minX) / m_gridHeightX);
                nsc1.GridHeight = nsc1.ClientSize.Height / ((maxY1 - minY1) / m_gridHeight1);       //网格  
                nsc1.GridHeight2 = nsc1.ClientSize.Height / ((maxY2 - minY2) / m_gridHeight2);     //网格

                // The InitPos values give the pixel offset of the first rounded gridline above the
                // range minimum. RefreshTags uses them as the position of label 0.
                nsc1.InitPosX = (m_gridInitPosX - minX) * nsc1.ClientSize.Width / (maxX - minX);     //x轴对应网格位置
                nsc1.InitPosY1 = (m_gridInitPos1 - minY1) * nsc1.ClientSize.Height / (maxY1 - minY1);   //y1轴对应网格位置
                nsc1.InitPosY2 = (m_gridInitPos2 - minY2) * nsc1.ClientSize.Height / (maxY2 - minY2);    //y2轴对应网格位置

                // i is an absolute sample index. m_IntListA and m_IntListB are read at i, while
                // the point arrays are indexed from zero at i - minX.
                for (int i = minX; i <= maxX; i++)
                {
                    // The X coordinate is spread linearly across the width. With width 500, minX 0
                    // and maxX 1000, sample 500 lands at x = 250.
                    nsc1.Point1[i - minX].X = (i - minX) * nsc1.ClientSize.Width / (maxX - minX);
                    // Y is inverted so that larger values sit higher, and the midpoint of the
                    // range is placed at half the height. With minY1 0, maxY1 100 and height 400,
                    // the value 75 gives (75 - 50) * -1 * 400 / 100 + 200 = 100.
                    nsc1.Point1[i - minX].Y = (m_IntListA[i] - midY1) * -1 * nsc1.ClientSize.Height / rangeY1 + nsc1.ClientSize.Height / 2;   //y1轴
                    // When channel A is at index 8, its Y is clamped to the range 0 to 1000.
                    if (cB_Achanel.SelectedIndex == 8)
                    {
                        if (nsc1.Point1[i - minX].Y > 1000)
                            nsc1.Point1[i - minX].Y = 1000;
                        else if (nsc1.Point1[i - minX].Y < 0)
                            nsc1.Point1[i - minX].Y = 0;
                    }

                    nsc1.Point2[i - minX].X = (i - minX) * nsc1.ClientSize.Width / (maxX - minX);
                    nsc1.Point2[i - minX].Y = (m_IntListB[i] - midY2) * -1 * nsc1.ClientSize.Height / rangeY2 + nsc1.ClientSize.Height / 2;   //y2轴
                    // Channel B is clamped in the same way when its own selector is at index 8,
                    // independent of channel A.
                    if (cB_Bchanel.SelectedIndex == 8)
                    {
                        if (nsc1.Point2[i - minX].Y > 1000)
                            nsc1.Point2[i - minX].Y = 1000;
                        else if (nsc1.Point2[i - minX].Y < 0)
                            nsc1.Point2[i - minX].Y = 0;
                    }
                }
                // Invalidate queues a repaint of nsc1 with the new points and grid, and
                // RefreshTags(true) moves the axis labels to match.
                nsc1.Invalidate();
                RefreshTags(true);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 三轴计算，根据曲线设置更新网格、坐标轴(为了让参照物初始化)
        /// </summary>
        /// <param name="minX">x坐标最小值</param>
        /// <param name="maxX">x坐标最大值</param>
        /// <param name="minY1">y1坐标最小值</param>
        /// <param name="maxY1">y1坐标最大值</param>
        /// <param name="minY2">y2坐标最小值</param>
        /// <param name="maxY2">y2坐标最大值</param>
        private void NSCAdjustInitial(int minX, int maxX, int minY1, int maxY1, int minY2, int maxY2)
        {
            // Grid, scale and label setup here is the same as in NSCAdjust. The sample lists are
            // not read and no Y points are mapped.
            try
            {
                m_gridHeight1 = GetScale.CalculateScale(minY1, maxY1).m_scale;        //和Y轴的格子单位有关
                m_gridHeight2 = GetScale.CalculateScale(minY2, maxY2).m_scale;        //和Y2轴的格子单位有关
                m_gridInitPos1 = GetScale.CalulateMinPos(minY1, m_gridHeight1);       //Y1轴坐标容器起始原点
                m_gridInitPos2 = GetScale.CalulateMinPos(minY2, m_gridHeight2);       //Y2轴坐标容器起始原点

                m_gridHeightX = GetScale.CalculateScale(minX, maxX).m_scale;          //X轴
                m_gridInitPosX = GetScale.CalulateMinPos(minX, m_gridHeightX);        //X轴

                // The new arrays hold default PointF values, so every point is (0, 0) until
                // NSCAdjust fills them from sample data.
                nsc1.Point1 = new PointF[maxX - minX + 1];
                nsc1.Point2 = new PointF[maxX - minX + 1];

                // 初始化网格单位刻度
                nsc1.GridWidth = nsc1.ClientSize.Width / ((maxX - minX) / m_gridHeightX);
                nsc1.GridHeight = nsc1.ClientSize.Height / ((maxY1 - minY1) / m_gridHeight1);       //网格  
                nsc1.GridHeight2 = nsc1.ClientSize.Height / ((maxY2 - minY2) / m_gridHeight2);     //网格

                nsc1.InitPosX = (m_gridInitPosX - minX) * nsc1.ClientSize.Width / (maxX - minX);     //x轴对应网格位置
                nsc1.InitPosY1 = (m_gridInitPos1 - minY1) * nsc1.ClientSize.Height / (maxY1 - minY1);   //y1轴对应网格位置
                nsc1.InitPosY2 = (m_gridInitPos2 - minY2) * nsc1.ClientSize.Height / (maxY2 - minY2);    //y2轴对应网格位置

                // The repaint and label refresh still run, so the axes show the requested ranges
                // before any data exists.
                nsc1.Invalidate();
                RefreshTags(true);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 刷新标签组
        /// </summary>
        private void RefreshTags(bool flag)     //刷新标签
        {

            // Each axis has a fixed set of 13 labels. Label i shows gridline i counted from the
            // first rounded gridline.
            List<Label> list_x = new List<Label>()
            {
                lb_x2_0,
                lb_x2_1,
                lb_x2_2,
                lb_x2_3,
                lb_x2_4,
                lb_x2_5,
                lb_x2_6,
                lb_x2_7,
                lb_x2_8,
                lb_x2_9,
                lb_x2_10,
                lb_x2_11,
                lb_x2_12
            };

            List<Label> list_y1 = new List<Label>()
            {
                lb_y1_0,
                lb_y1_1,
                lb_y1_2,
                lb_y1_3,
                lb_y1_4,
                lb_y1_5,
                lb_y1_6,
                lb_y1_7,
                lb_y1_8,
                lb_y1_9,
                lb_y1_10,
                lb_y1_11,
                lb_y1_12
            };

            List<Label> list_y2 = new List<Label>()
            {
                lb_y2_0,
                lb_y2_1,
                lb_y2_2,
                lb_y2_3,
                lb_y2_4,
                lb_y2_5,
                lb_y2_6,
                lb_y2_7,
                lb_y2_8,
                lb_y2_9,
                lb_y2_10,
                lb_y2_11,
                lb_y2_12
            };

            // With flag true, the labels are laid out. With false, all three sets are hidden.
            if (flag == true)
            {
                try
                {
                    for (int i = 0; i < list_x.Count; i++)
                    {
                        // An X label is shown only if its gridline falls within the control's
                        // width. For example, with InitPosX 20, GridWidth 50 and width 500, labels
                        // 0 to 9 are shown at offsets 20 to 470, and label 10, at 520, is hidden.
                        if (m_lblxPosition + (int)nsc1.InitPosX + i * nsc1.GridWidth <= m_lblxPosition + nsc1.Size.Width)
                        {
                            list_x[i].Visible = true;
                            // The label text is the value at that gridline, the first rounded
                            // position plus i steps, formatted to one decimal place. For example,
                            // 0 with a step of 100 gives 0.0, 100.0, 200.0 and so on.
                            list_x[i].Text = (m_gridInitPosX + i * m_gridHeightX).ToString("0.0");
                            // Every X label keeps the vertical position of the first label and
                            // moves only horizontally.
                            list_x[i].Location = new Point((int)(m_lblxPosition + (int)nsc1.InitPosX + i * nsc1.GridWidth), list_x[0].Location.Y);

                        }
                        else
                        {
                            list_x[i].Visible = false;
                        }
                    }
                    for (int i = 0; i < list_y1.Count; i++)
                    {
                        // Y labels are stacked upward from m_lblyPosition, one grid height per
                        // step. A label is shown while its offset stays within the control's
                        // height.
                        if (m_lblyPosition - (int)(i * nsc1.GridHeight + nsc1.InitPosY1) >= m_lblyPosition - nsc1.Size.Height)
                        {
                            list_y1[i].Visible = true;
                            list_y1[i].Text = (m_gridInitPos1 + i * m_gridHeight1).ToString("0.0");
                            list_y1[i].Location = new Point(list_y1[0].Location.X, m_lblyPosition - (int)(i * nsc1.GridHeight + nsc1.InitPosY1));
                        }
                        else
                        {
                            list_y1[i].Visible = false;
                        }
                    }

                    for (int i = 0; i < list_y2.Count; i++)
                    {
                        // The Y2 labels follow the same layout as Y1 but use the second axis's
                        // grid height, start offset and step.
                        if (m_lblyPosition - (int)(i * nsc1.GridHeight2 + nsc1.InitPosY2) >= m_lblyPosition - nsc1.Size.Height)
                        {
                            list_y2[i].Visible = true;
                            list_y2[i].Text = (m_gridInitPos2 + i * m_gridHeight2).ToString("0.0");
                            list_y2[i].Location = new Point(list_y2[0].Location.X, m_lblyPosition - (int)(i * nsc1.GridHeight2 + nsc1.InitPosY2));
                        }
                        else
                        {
                            list_y2[i].Visible = false;
                        }
                    }

                }
                catch
                {
                    MessageBox.Show("没那么多标签");
                }
            }
            else
            {
                // This loop bounds all three lists by list_x.Count, which relies on every list
                // holding the same 13 labels.
                for (int i = 0; i < list_x.Count; i++)
                {
                    list_x[i].Visible = false;
                    list_y1[i].Visible = false;
                    list_y2[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// 程序自动运行时OSC控制下按钮使能状态。
        /// </summary>
        /// <param name="isEnable">true/false</param>
        private void ControlEnable(bool isEnable)
        {
            // Enabling restores the trigger group according to the selected trigger mode, rather
            // than always enabling it. Disabling turns off every scope control, including the
            // trigger group.
            if (isEnable == true)
            {
                btn_startCollect.Enabled = true;
                btn_saveOSC.Enabled = true;
                btn_loadOSC.Enabled = true;
                gB_OscSet.Enabled = true;
                if (cB_TrigMode.SelectedIndex == 0)
                {
                    gB_OSCTrig.Enabled = false;
                }
                else
                {
                    gB_OSCTrig.Enabled = true;
                }

                gB_OSC_ArborControl.Enabled = true;
                gB_OSC_MouseValue.Enabled = true;
            }
            else
            {
                btn_startCollect.Enabled = false;
                btn_saveOSC.Enabled = false;
                btn_loadOSC.Enabled = false;
                gB_OscSet.Enabled = false;
                gB_OSCTrig.Enabled = false;
                gB_OSC_ArborControl.Enabled = false;
                gB_OSC_MouseValue.Enabled = false;
            }
        }

        /// <summary>
        /// 下载参数.
        /// </summary>
        private void btn_ParamWrite_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so InputFlag is read only after it closes.
            keyForm f = new keyForm();
            f.ShowDialog();
            m_keyFlag = f.InputFlag;
            // The dialog's result enables or disables the two groups together and sets m_cnt to 34
            // when true or 19 when false.
            if (m_keyFlag == true)
            {
                gB_key.Enabled = true;
                groupBox2.Enabled = true;
                m_cnt = 34;
            }
            else
            {
                gB_key.Enabled = false;
                groupBox2.Enabled = false;
                m_cnt = 19;
            }
        }

        #region    运行控制下拉列表
        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as on the one being set. The
        /// Checked test makes only the newly set button call bitSet, here clearing bit 1 of
        /// register 54.
        /// </summary>
        private void rB_01_SysCon_1_0_CheckedChanged(object sender, EventArgs e)   //信号功能输出电平为"低"
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(54, 1, false);
        }

        /// <summary>
        /// Sets bit 1 of register 54. DataShowParam reads the same bit back with mask 0x02.
        /// </summary>
        private void rB_01_SysCon_1_1_CheckedChanged(object sender, EventArgs e)   //信号功能输出电平为"高"
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(54, 1, true);
        }



        /// <summary>
        /// Clears bit 6 of register 54. DataShowParam reads this bit with mask 0x40.
        /// </summary>
        private void rB_01_SysCon_6_0_CheckedChanged(object sender, EventArgs e)   //指令对伺服电机方向为"正向"
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(54, 6, false);
        }

        /// <summary>
        /// Sets bit 6 of register 54.
        /// </summary>
        private void rB_01_SysCon_6_1_CheckedChanged(object sender, EventArgs e)   //指令对伺服电机方向为"反向"
        {
            if (((RadioButton)sender).Checked == true)
                bitSet(54, 6, true);
        }
        #endregion


        /// <summary>
        /// 验证数据合法性0-255
        /// </summary>
        private void tB_Leave_Type0to255(object sender, EventArgs e)
        {
            TextBox objC;
            objC = (TextBox)sender;

            // Each failed check puts the focus back, resets the text to "0" and shows a message.
            // The empty check comes first, so blank text gets its own message.
            if (objC.Text.Trim() == "")
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入不能为空！");
            }
            else if (!Regex.IsMatch(objC.Text, @"^\d+$"))
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入必须为非负整数！");

            }
            else if (!Int32.TryParse(objC.Text, out int value) || value < 0 || value > 255)
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入数据取值范围必须在0至255之间！");

            }
        }



        /// <summary>
        /// 读取参数.
        /// </summary>
        private void btn_ReadParam_Click(object sender, EventArgs e)
        {
            try
            {
                // The read starts only while the status label does not show the
                // communication-fault text that DataShowParam sets on a bad reply header.
                if (xStatus_StatusLabel.Text != "通讯故障！")
                {
                    Thread readparam = new Thread(ParamCollectThread);
                    // Background threads do not keep the process alive after the window closes.
                    readparam.IsBackground = true;
                    readparam.Start();
                }
                else
                {
                    MessageBox.Show("通讯故障中");
                }
            }
            catch (Exception ef)
            {
                // The event is set here in case the exception came after a waiter had been
                // released. This keeps later exchanges from blocking.
                commuFinishEvent.Set();
                MessageBox.Show(ef.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ParamCollectThread()
        {
            try
            {
                // Blocks until no other exchange holds the port. From here the event stays unset
                // until DataShowParam's finally, or until DoCommuncateParam sets it after a failed
                // write.
                commuFinishEvent.WaitOne();
                // Register 73 is set to 20 before NewOrderCode is called, and the reply header is
                // checked for 73.
                registerList[73] = 20;
                byte[] sendBytes = NewOrderCode(73);
                DoCommuncateParam(73, sendBytes);
                // The reply is parsed by a second thread on the window's thread, which alone may
                // set the fields, so this thread ends once the request is written.
                Thread parashow = new Thread(delegate () { this.Invoke(new ThreadStart(DataShowParam)); });
                parashow.IsBackground = true;
                parashow.Start();
            }
            catch(Exception ee)
            {
                // A failed write lands here, so the parse thread is not started. DoCommuncateParam
                // has already set the event on that path.
                MessageBox.Show(ee.Message);
            }
        }



        /// <summary>
        /// 读入参数.
        /// </summary>
        private void DataShowParam()
        {
            try
            {
                // The reply is read as 44 records. Each record after the two header bytes is 4
                // bytes long: an id byte, a byte not read here, and a big-endian 16-bit value.
                short cnt = 44;
                // The fixed 2 s pause gives the drive time to send its whole reply. BytesToRead is
                // then sampled once, and bytes arriving later are not read; with none there the
                // read stops with a message instead of waiting for a byte on the window's thread.
                Thread.Sleep(2000);
                label_runControl.Text = "参数读入中";
                // The progress bar is stepped once per record, so its maximum is the record count,
                // 44.
                toolStripProgressBar1.Maximum = cnt;
                toolStripProgressBar1.Value = 0;
                // The percentage uses integer division. For example, 11 of 44 records shows "25%".
                label_progressBar.Text = toolStripProgressBar1.Value * 100 / toolStripProgressBar1.Maximum + "%";

                int n = serialPort1.BytesToRead;
                if (n == 0)
                {
                    throw new Exception("延迟结束仍无数据返回");
                }
                // The first byte is read separately so that it fills FF[0]. The loop then reads
                // the remaining n - 1 bytes into slots 1 onward.
                byte Id = Convert.ToByte(serialPort1.ReadByte());
                // The buffer is fixed at 550 bytes. Slots past the bytes received stay zero, so a
                // short reply parses as records of zeros.
                byte[] FF = new byte[550];
                FF[0] = Id;
                for (int i = 1; i < n; ++i)
                {
                    FF[i] = Convert.ToByte(serialPort1.ReadByte());
                }

                // Both header bytes must echo register 73. Otherwise the status shows a fault, but
                // parsing still goes on.
                if (FF[0] != 73 || FF[1] != 73)
                {
                    xStatus_StatusLabel.Text = "通讯故障！";
                    xStatus_StatusLabel.Image = imageList1.Images[1];
                }

                int[] Id_tmp1 = new int[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    // The id is the record's first byte with its top bit masked off. Record 0 uses
                    // FF[2], record 1 uses FF[6], and so on.
                    Id_tmp1[i] = FF[(4 * i + 2)] & 0x7F;
                }
                int[] Id_tmp = new int[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    // The value is the high byte times 256 plus the low byte. Record 0 uses FF[3]
                    // and FF[4], so 0x12 and 0x34 give 4660.
                    Id_tmp[i] = (FF[(4 * i + 3)] * 256 + FF[(4 * i + 4)]);
                }
                // A record's id picks the field to fill, but the value shown comes from a fixed
                // record position, such as Id_tmp[20] for id 32, and not from record i. This ties
                // each id to a fixed position in the reply.
                for (int i = 0; i < cnt; i++)
                {
                    if (Id_tmp1[i] == 32)
                    { tB_20_Enc.Text = Convert.ToString(Id_tmp[20]); }
                    else if (Id_tmp1[i] == 33)
                    { if (Id_tmp[20] != 0) tB_21_EnC_Offset.Text = Convert.ToString((int)(Id_tmp[21] * Id_tmp[22] * 90 / (double)Id_tmp[20] + 0.5)); }
                    else if (Id_tmp1[i] == 34)
                    { tB_22_Enc_Poles.Text = Convert.ToString(Id_tmp[22]); }
                    else if (Id_tmp1[i] == 35)
                    { tB_23_485.Text = Convert.ToString(Id_tmp[40]); }
                    else if (Id_tmp1[i] == 36)
                    { tB_24_T.Text = Convert.ToString(Id_tmp[41]); }
                    else if (Id_tmp1[i] == 37)
                    { tB_25_C.Text = Convert.ToString(Id_tmp[42]); }
                    else if (Id_tmp1[i] == 38)
                    { tB_26_X.Text = Convert.ToString(Id_tmp[43]); }
                    else if (Id_tmp1[i] == 48)
                    { tB_30_Cur_Rate.Text = Convert.ToString(Convert.ToInt32(Id_tmp[24])); }
                    else if (Id_tmp1[i] == 50)
                    { tB_32_Num.Text = Convert.ToString(Id_tmp[30]); }
                    else if (Id_tmp1[i] == 51)
                    { tB_33_Den.Text = Convert.ToString(Id_tmp[31]); }
                    else if (Id_tmp1[i] == 52)
                    { bt_analog_dead.Text = Convert.ToString(Id_tmp[32]); }
                    else if (Id_tmp1[i] == 18)
                    { continue; }
                    else if (Id_tmp1[i] == 49)
                    {
                        reportedVersion = Id_tmp[25];
                        lb_Version.Text = Convert.ToString(Id_tmp[25]);
                        // A reported version of 0 is displayed as 14010. reportedVersion keeps the
                        // raw 0.
                        if (reportedVersion == 0)
                        {
                            Id_tmp[25] = 14010;
                            lb_Version.Text = Convert.ToString(Id_tmp[25]);
                        }
                    }
                    else if (Id_tmp1[i] == 41)
                    { tB_29_Pos_time.Text = Convert.ToString(Id_tmp[33]); }
                    else if (Id_tmp1[i] == 42)
                    { tB_2a_Pos_data.Text = Convert.ToString(Id_tmp[34]); }
                    else if (Id_tmp1[i] == 43)
                    { tB_2b_Overload_time.Text = Convert.ToString(Id_tmp[35]); }
                    else if (Id_tmp1[i] == 44)
                    { Current_ref.Text = Convert.ToString(Id_tmp[23]); }
                    else if (Id_tmp1[i] == 11)
                    { tB_0b_can_group.Text = Convert.ToString(Id_tmp[36]); }
                    else if (Id_tmp1[i] == 12)
                    { tB_0c_re_ti.Text = Convert.ToString(Id_tmp[37]); }
                    else if (Id_tmp1[i] == 13)
                    { tB_0d_can_id.Text = Convert.ToString(Id_tmp[38]); }
                    else if (Id_tmp1[i] == 46)
                    { tB_2e_re_se.Text = Convert.ToString(Id_tmp[39]); }
                    else if (Id_tmp1[i] == 26)
                    { tB_1A_KpP.Text = Convert.ToString(Id_tmp[16]); }
                    else if (Id_tmp1[i] == 27)
                    { tB_1B_KdP.Text = Convert.ToString(Id_tmp[17]); }
                    else if (Id_tmp1[i] == 28)
                    { tB_1C_KfP.Text = Convert.ToString(Id_tmp[18]); }
                    else if (Id_tmp1[i] == 64)
                    { tB_40_KpV1.Text = Convert.ToString(Id_tmp[26]); }
                    else if (Id_tmp1[i] == 65)
                    { tB_41_KiV1.Text = Convert.ToString(Id_tmp[27]); }
                    else if (Id_tmp1[i] == 66)
                    { tB_42_KdV1.Text = Convert.ToString(Id_tmp[28]); }
                    else if (Id_tmp1[i] == 22)
                    { tB_16_KpIq.Text = Convert.ToString(Id_tmp[13]); }
                    else if (Id_tmp1[i] == 23)
                    { tB_17_KiIq.Text = Convert.ToString(Id_tmp[14]); }
                    else if (Id_tmp1[i] == 29)
                    {
                        // The value is scaled by 0.366211 and rounded by Convert.ToInt32, which
                        // rounds to even. For example, 1000 shows as 366. A result of 0 is shown
                        // as 1.
                        tB_1D_PLimit.Text = Convert.ToString(Convert.ToInt32(Id_tmp[19] * 0.366211));
                        if (tB_1D_PLimit.Text == "0") tB_1D_PLimit.Text = "1";
                    }
                    else if (Id_tmp1[i] == 9)
                    {
                        // These fields show the raw high and low bytes of record 7, at FF[31] and
                        // FF[32], rather than the combined 16-bit value.
                        tB_09_PosAcc_H.Text = Convert.ToString(FF[31]);
                        tB_09_PosAcc_L.Text = Convert.ToString(FF[32]);
                    }
                    else if (Id_tmp1[i] == 10)
                    {
                        // Record 8's raw bytes, at FF[35] and FF[36], are split the same way into
                        // high and low fields.
                        tB_0A_SpdAcc_H.Text = Convert.ToString(FF[35]);
                        tB_0A_SpdAcc_L.Text = Convert.ToString(FF[36]);
                    }
                    else if (Id_tmp1[i] == 54)
                    {
                        // Bit 1 (0x02) and bit 6 (0x40) of record 0 choose the radio buttons.
                        // Setting Checked raises CheckedChanged, so the handlers above also write
                        // these bits into register 54 through bitSet.
                        if ((Id_tmp[0] & 0x02) == 0x02)
                        {
                            rB_01_SysCon_1_0.Checked = false;
                            rB_01_SysCon_1_1.Checked = true;
                        }
                        else
                        {
                            rB_01_SysCon_1_0.Checked = true;
                            rB_01_SysCon_1_1.Checked = false;
                        }
                        if ((Id_tmp[0] & (0x40)) == (0x40))
                        {
                            rB_01_SysCon_6_0.Checked = false;
                            rB_01_SysCon_6_1.Checked = true;
                        }
                        else
                        {
                            rB_01_SysCon_6_0.Checked = true;
                            rB_01_SysCon_6_1.Checked = false;
                        }
                    }
                    else if (Id_tmp1[i] == 81)
                    {
                        // Only bit 0 of record 29 is used to pick between the two encoder buttons.
                        if ((Id_tmp[29] & 1) == 0)
                        {
                            rB_51_Encoder_0.Checked = true;
                            rB_51_Encoder_1.Checked = false;
                        }
                        else
                        {
                            rB_51_Encoder_0.Checked = false;
                            rB_51_Encoder_1.Checked = true;
                        }
                    }
                    else if (Id_tmp1[i] == 2)
                    {
                        // Record 1 is a mode code mapped to the combo box text. A code not in this
                        // list leaves the current text unchanged.
                        if (Id_tmp[1] == 0xc0) cB_Select.Text = "位置控制模式-外部脉冲输入";
                        else if (Id_tmp[1] == 0XD0) cB_Select.Text = "位置调试模式-PC数字输入";
                        else if (Id_tmp[1] == 0XF0) cB_Select.Text = "位置控制模式-外部模拟量输入";
                        else if (Id_tmp[1] == 0XCC) cB_Select.Text = "速度控制模式-外部模拟量输入";
                        else if (Id_tmp[1] == 0XC4) cB_Select.Text = "速度调试模式-PC数字输入";
                        else if (Id_tmp[1] == 0XC3) cB_Select.Text = "力矩控制模式-外部模拟量输入";
                        else if (Id_tmp[1] == 0XC1) cB_Select.Text = "力矩调试模式-PC数字输入";
                    }
                    else if (Id_tmp1[i] == 6)
                    {
                        // Values above 32767 are negative in two's complement, so 65536 is
                        // subtracted. The result then becomes speed through × 6000 / 16384, for
                        // example 8192 → 3000 and 8195 → 3001, rounded half away from zero.
                        if (Id_tmp[4] > 32767)
                        {
                            Id_tmp[4] = Id_tmp[4] - 65535 - 1;
                            tB_06_HostVRef_2.Text = Convert.ToString((int)(Id_tmp[4] * 6000 / 16384.0 - 0.5));
                        }
                        else tB_06_HostVRef_2.Text = Convert.ToString((int)(Id_tmp[4] * 6000 / 16384.0 + 0.5));
                    }
                    else if (Id_tmp1[i] == 8)
                    {
                        // Record 6 is shown as the raw unsigned value, with no sign handling.
                        tB_08_HostIqRef_2.Text = Convert.ToString(Id_tmp[6]);
                    }

                    // The label is set again on each record and replaced with the completion text
                    // after the loop.
                    label_runControl.Text = "参数读入中";
                    toolStripProgressBar1.Increment(1);
                    label_progressBar.Text = toolStripProgressBar1.Value * 100 / toolStripProgressBar1.Maximum + "%";
                }
                label_runControl.Text = "参数读入完毕";
            }
            catch (Exception ef)
            {
                MessageBox.Show(ef.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // progressBarClear runs only on failure. A successful read leaves the bar at its
                // final value.
                progressBarClear();
            }
            finally
            {
                // The event is set whether parsing succeeds or fails, which releases the next
                // waiter in ParamCollectThread or in other exchanges.
                commuFinishEvent.Set();
            }
        }

        private void DoCommuncateParam(int id, byte[] sendBytes)
        {
            if (serialPort1.IsOpen)
            {
                try
                {
                    // Stale input is discarded before the request is written. This way
                    // DataShowParam's single BytesToRead count covers only the reply to this
                    // request.
                    serialPort1.DiscardInBuffer();
                    serialPort1.Write(sendBytes, 0, sendBytes.Length);
                }
                catch
                {
                    // When the write fails, groupSendFlag is cleared and the event is set so that
                    // waiting threads are not blocked. The error goes on to the caller, which shows
                    // it and starts no reply parsing.
                    groupSendFlag = false;
                    commuFinishEvent.Set();
                    throw;
                }

            }
            else
            {
                // On a closed port nothing is sent and nothing is thrown, so ParamCollectThread
                // still starts the parse. DataShowParam then finds no bytes, reports that, and
                // sets the event in its finally.
                MessageBox.Show("串口未打开！");
            }
        }

        #region    参数调整
        /// <summary>
        /// 电流采样放大倍数tB_30_Cur_Rate验证
        /// </summary>
        private void tB_30_Cur_Rate_Leave(object sender, EventArgs e)
        {
            TextBox objC;
            objC = (TextBox)sender;
            if (objC.Text.Trim() == "")
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入不能为空！");
            }
            else if (!Regex.IsMatch(objC.Text, @"^-?\d+$"))
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入必须为整数！");
            }
            else if (Convert.ToDouble(objC.Text) < 0 || Convert.ToDouble(objC.Text) > 300)
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入数据取值范围必须在0至300之间！");

            }
        }

        #endregion


        private void opToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The help window is modal and blocks the main window until it closes.
            helpform f = new helpform();
            f.ShowDialog();
        }

        private void tB_Leave_type_10000To10000(object sender, EventArgs e)
        {
            TextBox objC;
            objC = (TextBox)sender;
            double value;

            if (objC.Text.Trim() == "")
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入不能为空！");
            }
            else if (!double.TryParse(objC.Text, out value) || value < -10000 || value > 10000)
            {
                objC.Focus();
                objC.Text = "0";
                MessageBox.Show("输入数据取值范围必须在-10000至10000之间！");

            }
        }

    }
}
