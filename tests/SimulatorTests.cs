/*
 * Runs end-to-end tests of the simulator's main form against a drive stub reached through a
 * pseudo-terminal. DriveFixture starts socat, which links a pty at the configured port name to a
 * Python stub, and gathers the stub's stderr lines as a log. Tests drive controls by reflection
 * through Ui, on its single UI thread. They then check what the stub logged as written or read,
 * the message boxes Ui captured, and the form's private fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Simulator;
using Xunit;

namespace Tests
{
    /// <summary>The drive stand-in on the far end of a pty at the PortName of the tests' settings.</summary>
    public class DriveFixture : IDisposable
    {
        /// <summary>
        /// Read from the test configuration; the same name is later expected as the form's
        /// SerialPort.PortName.
        /// </summary>
        public readonly string Port = ConfigurationManager.AppSettings["PortName"];
        Process socat;
        /// <summary>
        /// Filled on the process's stderr-reading thread and searched on the test thread, so every
        /// access is locked.
        /// </summary>
        readonly List<string> log = new List<string>();

        public DriveFixture()
        {
            // socat creates a raw pty with echo off, symlinks it at Port and connects the other
            // end to the stub's stdin and stdout. Anything the stub prints to stderr lands in the
            // log.
            var info = new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 EXEC:\"python3 stubs/drive.py\"")
            {
                WorkingDirectory = SelrotecFixture.Root(), UseShellExecute = false, RedirectStandardError = true
            };
            socat = Process.Start(info);
            socat.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            socat.BeginErrorReadLine();
            // Blocks until socat has made the link (up to Until's default 15 s), so the form can
            // open the port as soon as it starts.
            Ui.Until(() => File.Exists(Port));
        }

        public bool Wrote(int register, int value)
        {
            // The trailing space keeps a check for value 1 from matching a line that says "= 10".
            return Logged("write register " + register + " = " + value + " ");
        }

        public bool Logged(string text)
        {
            // Polls for up to 5 s, since the stub logs only after the serial bytes arrive.
            return Ui.Until(() => { lock (log) return log.Any(l => l.Contains(text)); }, 5000);
        }

        public void Dispose()
        {
            // Killing socat also ends the pty, which the stub is attached to.
            socat.Kill();
        }
    }

    /// <summary>
    /// xUnit shares one DriveFixture, and so one socat process, across every test here, but builds
    /// a new instance and form for each test.
    /// </summary>
    public class SimulatorTests : IClassFixture<DriveFixture>, IDisposable
    {
        readonly DriveFixture drive;
        readonly MForm form;

        public SimulatorTests(DriveFixture drive)
        {
            this.drive = drive;
            // Clears boxes left by earlier tests so Said sees only this test's messages.
            lock (Ui.Messages) Ui.Messages.Clear();
            // The form must be created on Ui's thread so that later Invoke calls reach its
            // controls.
            form = Ui.Run(() => { var f = new MForm(); f.Show(); return f; });
        }

        public void Dispose()
        {
            Ui.Run(() => form.Close());
            // This static flag is process-wide. Resetting it keeps the strict check switched on by
            // one test from reaching the others.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Fetches a private field of the form by name and casts it; a wrong type throws.
        /// </summary>
        T C<T>(string name) { return (T)Ui.Get(form, name); }
        /// <summary>
        /// A ToolStripItem is not a Control, so its Text is read through the other branch.
        /// </summary>
        string Text(string name) { return Ui.Run(() => C<object>(name) is ToolStripItem ? C<ToolStripItem>(name).Text : C<Control>(name).Text); }
        void Click(string name) { Ui.Run(() => Ui.Call(C<Button>(name), "OnClick", EventArgs.Empty)); }
        void Select(string combo, int index) { Ui.Run(() => C<ComboBox>(combo).SelectedIndex = index); }
        List<int> Registers() { return (List<int>)Ui.Get(form, "registerList"); }

        string Leave(string box, string text)
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            // Invoke returns only after OnLeave finishes. Any message box it shows runs a modal
            // loop in which Ui's sweep records and closes it, so Messages is complete on return.
            Ui.Run(() => { C<TextBox>(box).Text = text; Ui.Call(C<TextBox>(box), "OnLeave", EventArgs.Empty); });
            lock (Ui.Messages) return string.Join("|", Ui.Messages);
        }

        [Fact]
        public void StartOpensThePortFromTheSettings()
        {
            Assert.True(Ui.Run(() => C<SerialPort>("serialPort1").IsOpen));
            Assert.Equal(drive.Port, Ui.Run(() => C<SerialPort>("serialPort1").PortName));
            Assert.True(Ui.Run(() => form.Visible));
        }

        [Fact]
        public void ControlModeEnablesItsRunButtons()
        {
            // Index 1 enables the position-setpoint button; index 4 enables the S write button and
            // disables gB_A_Loc; index 6 enables the C write button.
            Select("cB_Select", 1);
            Assert.True(Ui.Run(() => C<Button>("bt_POSGive").Enabled && !C<Button>("btn_Run_S_Write").Enabled));
            Select("cB_Select", 4);
            Assert.True(Ui.Run(() => !C<Button>("bt_POSGive").Enabled && C<Button>("btn_Run_S_Write").Enabled && !C<GroupBox>("gB_A_Loc").Enabled));
            Select("cB_Select", 6);
            Assert.True(Ui.Run(() => C<Button>("btn_Run_C_Write").Enabled && !C<Button>("btn_Run_S_Write").Enabled));
        }

        [Fact]
        public void PositionSetpointWritesHighAndLowWordsInMode1Only()
        {
            Select("cB_Select", 1);
            Ui.Run(() => C<TextBox>("tB_PosGive").Text = "100000");
            Click("bt_POSGive");
            Assert.True(drive.Wrote(80, 1));
            // 100000 is split into words: 100000 = 1 × 65536 + 34464, so register 80 gets the high
            // word 1 and register 5 the low word 34464.
            Assert.True(drive.Wrote(5, 34464));
            Assert.Equal("位置给定写入完毕", Text("label_runControl"));

            // Outside mode 1 the click writes nothing, shows a prompt and leaves the other buttons
            // enabled.
            Select("cB_Select", 0);
            Click("bt_POSGive");
            Assert.True(Ui.Said("请选择位置调试模式-PC数字输入"));
            Assert.True(Ui.Run(() => C<Button>("btn_ReadParam").Enabled && C<Button>("btn_Run_S_Write").Enabled));
        }

        [Fact]
        public void ReadParametersFillsTheFieldsFromTheDrive()
        {
            // Set to true, any control update made off the UI thread, such as from a serial
            // receive handler, throws. The label check below then fails.
            Control.CheckForIllegalCrossThreadCalls = true;
            Click("btn_ReadParam");
            Assert.True(Ui.Until(() => Text("label_runControl") == "参数读入完毕"));
            // The stub logs the read request it received; the expected field values come from its
            // reply.
            Assert.True(drive.Logged("read request (register 73 = 20)"));
            Assert.Equal("2500", Text("tB_20_Enc"));
            Assert.Equal("位置调试模式-PC数字输入", Text("cB_Select"));
            Assert.Equal("14010", Text("lb_Version"));
            Assert.True(Ui.Run(() => C<RadioButton>("rB_01_SysCon_1_0").Checked && C<RadioButton>("rB_51_Encoder_0").Checked));
        }

        [Fact]
        public void DownloadParametersAsksForAKeyThatNoEntryPasses()
        {
            // Registered before the click, because the key dialog is modal and Click does not
            // return until the handler closes it.
            Ui.OnDialog("keyForm", f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "123456";
                f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            Click("btn_ParamWrite");
            // After the entry is confirmed, the key flag stays false, m_cnt is 19 and both groups
            // are disabled.
            Assert.False((bool)Ui.Get(form, "m_keyFlag"));
            Assert.Equal(19, (int)Ui.Get(form, "m_cnt"));
            Assert.False(Ui.Run(() => C<GroupBox>("gB_key").Enabled || C<GroupBox>("groupBox2").Enabled));
        }

        [Fact]
        public void ZeroPositionAndErrorClearWriteTheirRegisters()
        {
            // Seeds register 83 with a nonzero value; zeroing must still put 0 on the wire.
            Registers()[83] = 7;
            Click("bt_ZeroPos");
            Assert.True(drive.Wrote(83, 0));
            Click("bt_ErrorClr");
            Assert.True(drive.Wrote(74, 0));
            Assert.Equal("写入完毕", Text("label_runControl"));
            // No error box may appear within half a second of the writes.
            Assert.False(Ui.Said("错误信息", 500));

            // With the port closed, the same click only reports the closed port and leaves the
            // status label empty.
            Ui.Run(() => C<SerialPort>("serialPort1").Close());
            Click("bt_ZeroPos");
            Assert.True(Ui.Said("串口未打开！"));
            Assert.Equal("", Text("label_runControl"));
        }

        [Fact]
        public void LeavingAFieldChecksItsInput()
        {
            // A blank entry is rejected and the field is reset to 0.
            Assert.Equal("输入不能为空！", Leave("tB_PosGive", " "));
            Assert.Equal("0", Text("tB_PosGive"));
            Assert.Equal("输入必须为整数！", Leave("tB_PosGive", "12a"));
            // 2147483648 is int.MaxValue + 1. The next line shows int.MinValue itself passes with
            // no message.
            Assert.Equal("输入数据取值范围必须在-2147483648至2147483647之间！", Leave("tB_PosGive", "2147483648"));
            Assert.Equal("", Leave("tB_PosGive", "-2147483648"));
            Assert.Equal("输入数据取值范围必须在-2147483648至2147483647之间！", Leave("tB_PosGive", "99999999999999999999"));
            Assert.Equal("输入数据取值范围必须在0至5000之间！", Leave("tB_29_Pos_time", "99999999999"));
            Assert.Equal("输入数据取值范围必须在1至10000之间！", Leave("tB_32_Num", "99999999999"));
            Assert.Equal("输入数据取值范围必须在1至255之间！", Leave("tB_23_485", "99999999999"));
            Assert.Equal("输入数据取值范围必须在0至255之间！", Leave("tB_24_T", "256"));
            // Below the range the field is reset, here to the lower bound 1.
            Assert.Equal("输入数据取值范围必须在1至255之间！", Leave("tB_23_485", "0"));
            Assert.Equal("1", Text("tB_23_485"));
            Assert.Equal("输入数据取值范围必须在0至5000之间！", Leave("tB_29_Pos_time", "5001"));
            Assert.Equal("输入必须为非负整数！", Leave("tB_29_Pos_time", "-1"));
            Assert.Equal("输入数据取值范围必须在1至10000之间！", Leave("tB_32_Num", "10002"));
            Assert.Equal("输入数据取值范围必须在0至300之间！", Leave("tB_30_Cur_Rate", "301"));
            // In this field, non-numeric text gets the range message, not the integer message.
            Assert.Equal("输入数据取值范围必须在-10000至10000之间！", Leave("tB_06_HostVRef_2", "x"));
        }

        [Fact]
        public void RadioButtonsSetTheirBitsAndTriggerModeEnablesItsGroup()
        {
            Ui.Run(() => C<RadioButton>("rB_01_SysCon_1_1").Checked = true);
            Ui.Run(() => C<RadioButton>("rB_01_SysCon_6_1").Checked = true);
            Ui.Run(() => C<RadioButton>("rB_51_Encoder_1").Checked = true);
            // Register 54 keeps its bits: 0x40 (bit 6) plus 0x02 (bit 1) gives 0x42. Clearing bit
            // 1 afterwards leaves 0x40, and the encoder option sets register 81 to 1, then back to
            // 0.
            Assert.Equal(0x42, Registers()[54]);
            Assert.Equal(1, Registers()[81]);
            Ui.Run(() => C<RadioButton>("rB_01_SysCon_1_0").Checked = true);
            Ui.Run(() => C<RadioButton>("rB_51_Encoder_0").Checked = true);
            Assert.Equal(0x40, Registers()[54]);
            Assert.Equal(0, Registers()[81]);

            Select("cB_TrigMode", 1);
            Assert.True(Ui.Run(() => C<GroupBox>("gB_OSCTrig").Enabled));
            Select("cB_TrigMode", 0);
            Assert.False(Ui.Run(() => C<GroupBox>("gB_OSCTrig").Enabled));
        }

        [Fact]
        public void HelpMenuShowsTheInstructions()
        {
            string shown = null;
            // The handler copies the help text and closes the dialog, letting the modal
            // PerformClick return.
            Ui.OnDialog("helpform", f => { shown = f.Controls.OfType<TextBox>().Single().Text; f.Close(); });
            Ui.Run(() => C<ToolStripMenuItem>("opToolStripMenuItem1").PerformClick());
            Assert.Contains("参数", shown);
        }

        [Fact]
        public void ParamSetFormWritesItsRegistersWithChecksAndFilterBits()
        {
            Form dialog = Ui.Run(() =>
            {
                // Shown modeless, so the test can edit its fields before clicking OK.
                var f = new ParamSetForm(C<SerialPort>("serialPort1"), 3000, true);
                f.Show();
                return f;
            });
            T P<T>(string name) { return (T)Ui.Get(dialog, name); }
            Ui.Run(() => P<TextBox>("tB_21_EnC_Offset").Text = "361");
            Ui.Run(() => Ui.Call(P<TextBox>("tB_21_EnC_Offset"), "OnLeave", EventArgs.Empty));
            // The offset field accepts 0 to 360; 361 is rejected on leave.
            Assert.True(Ui.Said("输入数据取值范围必须在0至360之间！"));
            Ui.Run(() => P<TextBox>("tB_21_EnC_Offset").Text = "210");
            Ui.Run(() => P<RadioButton>("rB_01_SysCon_1_1").Checked = true);
            Ui.Run(() => P<Button>("btn_OK").PerformClick());
            Assert.True(drive.Wrote(0x20, 2500));
            // The expected 1458 equals 210 × 2500 / 360 rounded down.
            Assert.True(drive.Wrote(0x21, 1458));
            Assert.True(drive.Wrote(0x22, 4));
            Assert.True(drive.Wrote(0x30, 150));
            // Register 1 receives 2, bit 1 as set by rB_01_SysCon_1_1.
            Assert.True(drive.Wrote(0x01, 2));
            Assert.False(Ui.Said("错误信息", 500));
            Ui.Run(() => dialog.Close());
        }
    }
}
