/*
 * Handles events of the simulator's main form. The control-mode list enables or disables the
 * setpoint and run buttons, and text boxes are checked as they lose focus, being reset to a
 * default with a message when invalid. Command buttons send register writes: each one waits on
 * commuFinishEvent, builds a frame for a register number and passes it to DoCommuncate. Commands
 * are refused while the status label shows the communication-fault text. The position setpoint
 * send locks the other command buttons while it runs and restores them through the mode handler in
 * its finally block.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Simulator
{
    public partial class MForm : Form
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 界面控件相关事件

        /// <summary>
        /// 控制模式选择
        /// </summary>
        private void cB_Select_SelectedIndexChanged(object sender, EventArgs e)
        {
            // groupBox6 stays enabled in every mode, and the index decides which of gB_A_Loc,
            // bt_POSGive and the two run-write buttons can be used. Index 1 allows gB_A_Loc and
            // the setpoint but neither run write. Index 4 allows only btn_Run_S_Write. Index 6
            // allows gB_A_Loc and btn_Run_C_Write. Any other index enables all of them.
            if (cB_Select.SelectedIndex == 1)
            {
                groupBox6.Enabled = true;
                gB_A_Loc.Enabled = true;
                bt_POSGive.Enabled = true;
                btn_Run_S_Write.Enabled = false;
                btn_Run_C_Write.Enabled = false;
            }
            else if (cB_Select.SelectedIndex == 4)
            {
                groupBox6.Enabled = true;
                gB_A_Loc.Enabled = false;
                bt_POSGive.Enabled = false;
                btn_Run_S_Write.Enabled = true;
                btn_Run_C_Write.Enabled = false;
            }
            else if (cB_Select.SelectedIndex == 6)
            {
                groupBox6.Enabled = true;
                gB_A_Loc.Enabled = true;
                bt_POSGive.Enabled = false;
                btn_Run_S_Write.Enabled = false;
                btn_Run_C_Write.Enabled = true;
            }
            else
            {
                groupBox6.Enabled = true;
                gB_A_Loc.Enabled = true;
                bt_POSGive.Enabled = true;
                btn_Run_S_Write.Enabled = true;
                btn_Run_C_Write.Enabled = true;
            }
        }

        /// <summary>
        /// 输入框j输入数据判断输入0-5000
        /// </summary>
        private void tB_Leave_type0To5000(object sender, EventArgs e)
        {
            // Shared Leave handler; the cast expects it to be attached to TextBox controls. An
            // empty or blank entry is replaced by 0, focus is returned to the box and a message is
            // shown.
            TextBox tB = (TextBox)sender;
            if (tB.Text.Trim() == "")
            {
                tB.Focus();
                tB.Text = "0";
                System.Windows.Forms.MessageBox.Show("输入不能为空！");
            }
            else
            {
                // The pattern admits digits only, so signs, spaces and decimals fail here. A digit
                // string too long for Int32, such as 9999999999, passes the pattern but fails
                // TryParse, so it gets the range message.
                if (!Regex.IsMatch(tB.Text, @"^\d+$"))
                {
                    tB.Focus();
                    tB.Text = "0";
                    System.Windows.Forms.MessageBox.Show("输入必须为非负整数！");
                }
                else if (!Int32.TryParse(tB.Text, out int value) || value < 0 || value > 5000)
                {
                    tB.Focus();
                    tB.Text = "0";
                    System.Windows.Forms.MessageBox.Show("输入数据取值范围必须在0至5000之间！");
                }

            }
        }

        /// <summary>
        /// 发送位置给定任务
        /// </summary>
        private void bt_POSGive_Click(object sender, EventArgs e)
        {
            try
            {
                // The send runs only when the status label does not show the fault text. Otherwise
                // both events are signalled so no waiter stays blocked, and a message is shown.
                if (xStatus_StatusLabel.Text != "通讯故障！")
                {
                    // The other command buttons are locked while the two writes run so that no
                    // second command can start. The finally block unlocks them even on an early
                    // return or an exception.
                    btn_RunWrite.Enabled = false;
                    btn_ReadParam.Enabled = false;
                    bt_CtrlSwitch.Enabled = false;
                    btn_ParamWrite.Enabled = false;
                    btn_Run_S_Write.Enabled = false;
                    btn_Run_C_Write.Enabled = false;
                    bt_POSGive.Enabled = true;
                    btn_Start.Enabled = false;

                    // Only mode index 1 sends the setpoint. Other modes signal commuFinishEvent
                    // and groupWriteEvent, then show a hint.
                    if (cB_Select.SelectedIndex == 1)
                    {
                        // Register 80 receives the high 16-bit word of the setpoint, and register
                        // 5 receives the low word.
                        int[] regCollection = { 80, 5 };

                        int[] paramValueCollection = new int[2];
                        long value1 = System.Convert.ToInt64(tB_PosGive.Text);
                        // A negative setpoint becomes its 32-bit two's complement: -1 becomes
                        // 4294967295, giving words 65535 and 65535. tB_PosGive_Leave keeps input
                        // within Int32, so Int32.MinValue becomes 2147483648, giving words 32768
                        // and 0.
                        if (value1 < 0)
                        {
                            value1 = value1 + Convert.ToInt64(Math.Pow(2, 32));
                        }
                        // Worked split: 100000 gives 100000 / 65536 = 1 for the high word and
                        // 100000 % 65536 = 34464 for the low word.
                        paramValueCollection[0] = System.Convert.ToInt32(value1 / 65536);
                        paramValueCollection[1] = System.Convert.ToInt32(value1 % 65536);

                        label_runControl.Text = "位置给定写入中";

                        // Progress runs in two steps, shown as 0%, 50% and then 100%. DoEvents
                        // lets the labels repaint before the loop blocks the UI thread.
                        toolStripProgressBar1.Maximum = 2;
                        toolStripProgressBar1.Value = 0;
                        label_progressBar.Text = toolStripProgressBar1.Value * 100 / toolStripProgressBar1.Maximum + "%";
                        System.Windows.Forms.Application.DoEvents();

                        // groupSendFlag is raised before the loop. If it has been cleared by the
                        // time a wait returns, the group send is abandoned: the event is set again
                        // for the next waiter, progress is cleared and the method returns.
                        groupSendFlag = true;
                        for (int i = 0; i < 2; i++)
                        {
                            // Each frame waits until commuFinishEvent is signalled, so the second
                            // write does not start while the first exchange is still pending.
                            commuFinishEvent.WaitOne();
                            if (!groupSendFlag)     //用于强制中断组发任务
                            {
                                commuFinishEvent.Set();
                                progressBarClear();
                                return;
                            }
                            byte[] orderCode = OrderCodeWrite(regCollection[i], paramValueCollection[i]);
                            DoCommuncate(regCollection[i], orderCode);

                            toolStripProgressBar1.Increment(1);
                            label_progressBar.Text = toolStripProgressBar1.Value * 100 / toolStripProgressBar1.Maximum + "%";
                        }
                        label_runControl.Text = "位置给定写入完毕";
                        label_progressBar.Text = toolStripProgressBar1.Value * 100 / toolStripProgressBar1.Maximum + "%";
                        // groupWriteEvent is signalled only after both words have gone through the
                        // loop.
                        groupWriteEvent.Set();
                    }
                    else
                    {
                        commuFinishEvent.Set();
                        groupWriteEvent.Set();
                        System.Windows.Forms.MessageBox.Show("请选择位置调试模式-PC数字输入,然后点击确定按钮发送!");
                        return;
                    }
                }
                else
                {
                    commuFinishEvent.Set();
                    groupWriteEvent.Set();
                    System.Windows.Forms.MessageBox.Show("通讯故障中");
                }
            }
            catch (Exception ex)
            {
                // Conversion failures land here, for example text too large for Int64. Progress is
                // cleared and the exception text is shown.
                progressBarClear();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Whether the setpoint was sent, refused or failed, the buttons disabled above are
                // enabled again, the run buttons as the selected control mode allows.
                btn_RunWrite.Enabled = true;
                btn_ReadParam.Enabled = true;
                bt_CtrlSwitch.Enabled = true;
                btn_ParamWrite.Enabled = true;
                btn_Start.Enabled = true;
                cB_Select_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// 输入框j输入数据判断输入整数，负数用补码
        /// </summary>
        private void tB_PosGive_Leave(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            if (tB.Text.Trim() == "")
            {
                tB.Focus();
                tB.Text = "0";
                System.Windows.Forms.MessageBox.Show("输入不能为空！");
            }
            else
            {
                // Unlike the 0 to 5000 check, a leading minus is accepted. Parsing as Int64 lets a
                // value just outside Int32, such as 2147483648, be caught by the explicit range
                // test, which bounds what bt_POSGive converts.
                if (!Regex.IsMatch(tB.Text, @"^-?\d+$"))
                {
                    tB.Focus();
                    tB.Text = "0";
                    System.Windows.Forms.MessageBox.Show("输入必须为整数！");
                }
                else if (!Int64.TryParse(tB.Text, out long value) || value < Int32.MinValue || value > Int32.MaxValue)
                {
                    tB.Focus();
                    tB.Text = "0";
                    System.Windows.Forms.MessageBox.Show("输入数据取值范围必须在-2147483648至2147483647之间！");
                }

            }
        }

        /// <summary>
        /// Same pattern as the other Leave checks, but it resets to 1 because 0 lies outside the
        /// range. A negative number passes the pattern and is then rejected by the 1 to 10000 range
        /// test.
        /// </summary>
        private void tB_Leave_type1To10000(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            if (tB.Text.Trim() == "")
            {
                tB.Focus();
                tB.Text = "1";
                System.Windows.Forms.MessageBox.Show("输入不能为空！");
            }
            else
            {
                if (!Regex.IsMatch(tB.Text, @"^-?\d+$"))
                {
                    tB.Focus();
                    tB.Text = "1";
                    System.Windows.Forms.MessageBox.Show("输入必须为整数！");
                }
                else if (!Int32.TryParse(tB.Text, out int value) || value < 1 || value > 10000)
                {
                    tB.Focus();
                    tB.Text = "1";
                    System.Windows.Forms.MessageBox.Show("输入数据取值范围必须在1至10000之间！");
                }

            }
        }

        /// <summary>
        /// Same as the 1 to 10000 check with an upper limit of 255. For example, 256 or -3 is reset
        /// to 1 with the range message.
        /// </summary>
        private void tB_Leave_type1To255(object sender, EventArgs e)
        {
            TextBox tB = (TextBox)sender;
            if (tB.Text.Trim() == "")
            {
                tB.Focus();
                tB.Text = "1";
                System.Windows.Forms.MessageBox.Show("输入不能为空！");
            }
            else
            {
                if (!Regex.IsMatch(tB.Text, @"^-?\d+$"))
                {
                    tB.Focus();
                    tB.Text = "1";
                    System.Windows.Forms.MessageBox.Show("输入必须为整数！");
                }
                else if (!Int32.TryParse(tB.Text, out int value) || value < 1 || value > 255)
                {
                    tB.Focus();
                    tB.Text = "1";
                    System.Windows.Forms.MessageBox.Show("输入数据取值范围必须在1至255之间！");
                }

            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set, so
        /// only the checked button acts. This one calls bitSet with register 81, bit 0 and false;
        /// rB_51_Encoder_1 passes true instead.
        /// </summary>
        private void rB_51_Encoder_0_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                bitSet(81, 0, false);
        }

        private void rB_51_Encoder_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                bitSet(81, 0, true);
        }

        private void bt_ZeroPos_Click(object sender, EventArgs e)
        {
            if (xStatus_StatusLabel.Text != "通讯故障！")
            {
                // The value 0 is stored in registerList before NewOrderCode builds the frame for
                // register 83. m_start is then raised and the method blocks on commuFinishEvent
                // before sending.
                registerList[83] = 0;

                m_start = true;
                commuFinishEvent.WaitOne();

                byte[] orderCode = NewOrderCode(83);
                // A failed DoCommuncate only clears progress. Unlike the setpoint send, this
                // handler locks no buttons and shows no message on failure.
                if (DoCommuncate(83, orderCode))
                    label_runControl.Text = "写入完毕";
                else
                    progressBarClear();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通讯故障中");
            }
        }

        private void bt_ErrorClr_Click(object sender, EventArgs e)
        {
            if (xStatus_StatusLabel.Text != "通讯故障！")
            {

                // Same sequence as the zero-position button, but it stores 0 for register 74 and
                // sends that register's frame.
                registerList[74] = 0;
                
                m_start = true;
                commuFinishEvent.WaitOne();

                byte[] orderCode = NewOrderCode(74);
                if (DoCommuncate(74, orderCode))
                    label_runControl.Text = "写入完毕";
                else
                    progressBarClear();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通讯故障中");
            }

        }

        #endregion

        private void MForm_Load(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }


        private void Current_ref_TextChanged(object sender, EventArgs e)
        {

        }


        private void 电话0755ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 传真075586099001ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tB_0c_can_reporttime_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }

        private void label41_Click(object sender, EventArgs e)
        {

        }

        private void gB_key_Enter(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void label187_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
    }
}
