namespace Simulator
{
    partial class MForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.xStatus_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_runControl = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label_progressBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cB_Select = new System.Windows.Forms.ComboBox();
            this.btn_Start = new System.Windows.Forms.Button();
            this.bt_CtrlSwitch = new System.Windows.Forms.Button();
            this.btn_RunWrite = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_06_HostVRef_2 = new System.Windows.Forms.TextBox();
            this.btn_Run_S_Write = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_08_HostIqRef_2 = new System.Windows.Forms.TextBox();
            this.btn_Run_C_Write = new System.Windows.Forms.Button();
            this.gB_A_Loc = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tB_PosGive = new System.Windows.Forms.TextBox();
            this.bt_POSGive = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bt_ZeroPos = new System.Windows.Forms.Button();
            this.bt_ErrorClr = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tB_23_485 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_24_T = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_25_C = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_26_X = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_0b_can_group = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_0d_can_id = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tB_0c_re_ti = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tB_2e_re_se = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_32_Num = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tB_33_Den = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.bt_analog_dead = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tB_29_Pos_time = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tB_2a_Pos_data = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tB_2b_Overload_time = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tB_30_Cur_Rate = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tB_09_PosAcc_H = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tB_09_PosAcc_L = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tB_0A_SpdAcc_H = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tB_0A_SpdAcc_L = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lb_Version = new System.Windows.Forms.Label();
            this.gB_key = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tB_20_Enc = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tB_21_EnC_Offset = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tB_22_Enc_Poles = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tB_1D_PLimit = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Current_ref = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tB_1A_KpP = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tB_1B_KdP = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tB_1C_KfP = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tB_40_KpV1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tB_41_KiV1 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tB_42_KdV1 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tB_16_KpIq = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tB_17_KiIq = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rB_01_SysCon_1_0 = new System.Windows.Forms.RadioButton();
            this.rB_01_SysCon_1_1 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rB_01_SysCon_6_0 = new System.Windows.Forms.RadioButton();
            this.rB_01_SysCon_6_1 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rB_51_Encoder_0 = new System.Windows.Forms.RadioButton();
            this.rB_51_Encoder_1 = new System.Windows.Forms.RadioButton();
            this.btn_ReadParam = new System.Windows.Forms.Button();
            this.btn_ParamWrite = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.nsc1 = new Simulator.NSC();
            this.lb_x2_0 = new System.Windows.Forms.Label();
            this.lb_x2_1 = new System.Windows.Forms.Label();
            this.lb_x2_2 = new System.Windows.Forms.Label();
            this.lb_x2_3 = new System.Windows.Forms.Label();
            this.lb_x2_4 = new System.Windows.Forms.Label();
            this.lb_x2_5 = new System.Windows.Forms.Label();
            this.lb_x2_6 = new System.Windows.Forms.Label();
            this.lb_x2_7 = new System.Windows.Forms.Label();
            this.lb_x2_8 = new System.Windows.Forms.Label();
            this.lb_x2_9 = new System.Windows.Forms.Label();
            this.lb_x2_10 = new System.Windows.Forms.Label();
            this.lb_x2_11 = new System.Windows.Forms.Label();
            this.lb_x2_12 = new System.Windows.Forms.Label();
            this.lb_y1_0 = new System.Windows.Forms.Label();
            this.lb_y1_1 = new System.Windows.Forms.Label();
            this.lb_y1_2 = new System.Windows.Forms.Label();
            this.lb_y1_3 = new System.Windows.Forms.Label();
            this.lb_y1_4 = new System.Windows.Forms.Label();
            this.lb_y1_5 = new System.Windows.Forms.Label();
            this.lb_y1_6 = new System.Windows.Forms.Label();
            this.lb_y1_7 = new System.Windows.Forms.Label();
            this.lb_y1_8 = new System.Windows.Forms.Label();
            this.lb_y1_9 = new System.Windows.Forms.Label();
            this.lb_y1_10 = new System.Windows.Forms.Label();
            this.lb_y1_11 = new System.Windows.Forms.Label();
            this.lb_y1_12 = new System.Windows.Forms.Label();
            this.lb_y2_0 = new System.Windows.Forms.Label();
            this.lb_y2_1 = new System.Windows.Forms.Label();
            this.lb_y2_2 = new System.Windows.Forms.Label();
            this.lb_y2_3 = new System.Windows.Forms.Label();
            this.lb_y2_4 = new System.Windows.Forms.Label();
            this.lb_y2_5 = new System.Windows.Forms.Label();
            this.lb_y2_6 = new System.Windows.Forms.Label();
            this.lb_y2_7 = new System.Windows.Forms.Label();
            this.lb_y2_8 = new System.Windows.Forms.Label();
            this.lb_y2_9 = new System.Windows.Forms.Label();
            this.lb_y2_10 = new System.Windows.Forms.Label();
            this.lb_y2_11 = new System.Windows.Forms.Label();
            this.lb_y2_12 = new System.Windows.Forms.Label();
            this.gB_OscSet = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cB_Achanel = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cB_Bchanel = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cB_TrigMode = new System.Windows.Forms.ComboBox();
            this.gB_OSCTrig = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tB_TrigPeriod = new System.Windows.Forms.TextBox();
            this.gB_OSC_ArborControl = new System.Windows.Forms.GroupBox();
            this.gB_OSC_MouseValue = new System.Windows.Forms.GroupBox();
            this.btn_startCollect = new System.Windows.Forms.Button();
            this.btn_saveOSC = new System.Windows.Forms.Button();
            this.btn_loadOSC = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gB_A_Loc.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gB_key.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gB_OscSet.SuspendLayout();
            this.gB_OSCTrig.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.helpToolStripMenuItem.Text = "帮助";
            // 
            // opToolStripMenuItem1
            // 
            this.opToolStripMenuItem1.Name = "opToolStripMenuItem1";
            this.opToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.opToolStripMenuItem1.Text = "操作说明";
            this.opToolStripMenuItem1.Click += new System.EventHandler(this.opToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xStatus_StatusLabel,
            this.label_runControl,
            this.toolStripProgressBar1,
            this.label_progressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // xStatus_StatusLabel
            // 
            this.xStatus_StatusLabel.Name = "xStatus_StatusLabel";
            this.xStatus_StatusLabel.Size = new System.Drawing.Size(200, 17);
            this.xStatus_StatusLabel.Text = "";
            // 
            // label_runControl
            // 
            this.label_runControl.Name = "label_runControl";
            this.label_runControl.Size = new System.Drawing.Size(120, 17);
            this.label_runControl.Text = "";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 16);
            // 
            // label_progressBar
            // 
            this.label_progressBar.Name = "label_progressBar";
            this.label_progressBar.Size = new System.Drawing.Size(30, 17);
            this.label_progressBar.Text = "0%";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(800, 513);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.gB_A_Loc);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(792, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "运行控制";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.cB_Select);
            this.groupBox6.Controls.Add(this.btn_Start);
            this.groupBox6.Controls.Add(this.bt_CtrlSwitch);
            this.groupBox6.Controls.Add(this.btn_RunWrite);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.tB_06_HostVRef_2);
            this.groupBox6.Controls.Add(this.btn_Run_S_Write);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.tB_08_HostIqRef_2);
            this.groupBox6.Controls.Add(this.btn_Run_C_Write);
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(460, 180);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "运行控制";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "控制模式";
            // 
            // cB_Select
            // 
            this.cB_Select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Select.Items.AddRange(new object[] {
            "位置控制模式-外部脉冲输入",
            "位置调试模式-PC数字输入",
            "位置控制模式-外部模拟量输入",
            "速度控制模式-外部模拟量输入",
            "速度调试模式-PC数字输入",
            "力矩控制模式-外部模拟量输入",
            "力矩调试模式-PC数字输入"});
            this.cB_Select.Location = new System.Drawing.Point(80, 26);
            this.cB_Select.Name = "cB_Select";
            this.cB_Select.Size = new System.Drawing.Size(250, 20);
            this.cB_Select.TabIndex = 1;
            this.cB_Select.SelectedIndexChanged += new System.EventHandler(this.cB_Select_SelectedIndexChanged);
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(15, 60);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(90, 23);
            this.btn_Start.TabIndex = 2;
            this.btn_Start.Text = "启动";
            // 
            // bt_CtrlSwitch
            // 
            this.bt_CtrlSwitch.Location = new System.Drawing.Point(115, 60);
            this.bt_CtrlSwitch.Name = "bt_CtrlSwitch";
            this.bt_CtrlSwitch.Size = new System.Drawing.Size(90, 23);
            this.bt_CtrlSwitch.TabIndex = 3;
            this.bt_CtrlSwitch.Text = "控制切换";
            // 
            // btn_RunWrite
            // 
            this.btn_RunWrite.Location = new System.Drawing.Point(215, 60);
            this.btn_RunWrite.Name = "btn_RunWrite";
            this.btn_RunWrite.Size = new System.Drawing.Size(90, 23);
            this.btn_RunWrite.TabIndex = 4;
            this.btn_RunWrite.Text = "运行写入";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "速度给定";
            // 
            // tB_06_HostVRef_2
            // 
            this.tB_06_HostVRef_2.Location = new System.Drawing.Point(80, 105);
            this.tB_06_HostVRef_2.Name = "tB_06_HostVRef_2";
            this.tB_06_HostVRef_2.Size = new System.Drawing.Size(100, 21);
            this.tB_06_HostVRef_2.TabIndex = 6;
            this.tB_06_HostVRef_2.Text = "0";
            this.tB_06_HostVRef_2.Leave += new System.EventHandler(this.tB_Leave_type_10000To10000);
            // 
            // btn_Run_S_Write
            // 
            this.btn_Run_S_Write.Location = new System.Drawing.Point(195, 104);
            this.btn_Run_S_Write.Name = "btn_Run_S_Write";
            this.btn_Run_S_Write.Size = new System.Drawing.Size(90, 23);
            this.btn_Run_S_Write.TabIndex = 7;
            this.btn_Run_S_Write.Text = "速度写入";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "力矩给定";
            // 
            // tB_08_HostIqRef_2
            // 
            this.tB_08_HostIqRef_2.Location = new System.Drawing.Point(80, 139);
            this.tB_08_HostIqRef_2.Name = "tB_08_HostIqRef_2";
            this.tB_08_HostIqRef_2.Size = new System.Drawing.Size(100, 21);
            this.tB_08_HostIqRef_2.TabIndex = 9;
            this.tB_08_HostIqRef_2.Text = "0";
            this.tB_08_HostIqRef_2.Leave += new System.EventHandler(this.tB_Leave_type_10000To10000);
            // 
            // btn_Run_C_Write
            // 
            this.btn_Run_C_Write.Location = new System.Drawing.Point(195, 138);
            this.btn_Run_C_Write.Name = "btn_Run_C_Write";
            this.btn_Run_C_Write.Size = new System.Drawing.Size(90, 23);
            this.btn_Run_C_Write.TabIndex = 10;
            this.btn_Run_C_Write.Text = "力矩写入";
            // 
            // gB_A_Loc
            // 
            this.gB_A_Loc.Controls.Add(this.label4);
            this.gB_A_Loc.Controls.Add(this.tB_PosGive);
            this.gB_A_Loc.Controls.Add(this.bt_POSGive);
            this.gB_A_Loc.Location = new System.Drawing.Point(12, 205);
            this.gB_A_Loc.Name = "gB_A_Loc";
            this.gB_A_Loc.Size = new System.Drawing.Size(460, 65);
            this.gB_A_Loc.TabIndex = 1;
            this.gB_A_Loc.Text = "位置给定";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置";
            // 
            // tB_PosGive
            // 
            this.tB_PosGive.Location = new System.Drawing.Point(80, 26);
            this.tB_PosGive.Name = "tB_PosGive";
            this.tB_PosGive.Size = new System.Drawing.Size(120, 21);
            this.tB_PosGive.TabIndex = 1;
            this.tB_PosGive.Text = "0";
            this.tB_PosGive.Leave += new System.EventHandler(this.tB_PosGive_Leave);
            // 
            // bt_POSGive
            // 
            this.bt_POSGive.Location = new System.Drawing.Point(215, 25);
            this.bt_POSGive.Name = "bt_POSGive";
            this.bt_POSGive.Size = new System.Drawing.Size(90, 23);
            this.bt_POSGive.TabIndex = 2;
            this.bt_POSGive.Text = "确定";
            this.bt_POSGive.Click += new System.EventHandler(this.bt_POSGive_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bt_ZeroPos);
            this.groupBox3.Controls.Add(this.bt_ErrorClr);
            this.groupBox3.Location = new System.Drawing.Point(12, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 65);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "零位与故障";
            // 
            // bt_ZeroPos
            // 
            this.bt_ZeroPos.Location = new System.Drawing.Point(15, 25);
            this.bt_ZeroPos.Name = "bt_ZeroPos";
            this.bt_ZeroPos.Size = new System.Drawing.Size(90, 23);
            this.bt_ZeroPos.TabIndex = 0;
            this.bt_ZeroPos.Text = "零位设置";
            this.bt_ZeroPos.Click += new System.EventHandler(this.bt_ZeroPos_Click);
            // 
            // bt_ErrorClr
            // 
            this.bt_ErrorClr.Location = new System.Drawing.Point(115, 25);
            this.bt_ErrorClr.Name = "bt_ErrorClr";
            this.bt_ErrorClr.Size = new System.Drawing.Size(90, 23);
            this.bt_ErrorClr.TabIndex = 1;
            this.bt_ErrorClr.Text = "故障清除";
            this.bt_ErrorClr.Click += new System.EventHandler(this.bt_ErrorClr_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.gB_key);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.btn_ReadParam);
            this.tabPage2.Controls.Add(this.btn_ParamWrite);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(792, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "参数设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tB_23_485);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tB_24_T);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tB_25_C);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tB_26_X);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tB_0b_can_group);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tB_0d_can_id);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tB_0c_re_ti);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tB_2e_re_se);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tB_32_Num);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.tB_33_Den);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.bt_analog_dead);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.tB_29_Pos_time);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.tB_2a_Pos_data);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.tB_2b_Overload_time);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tB_30_Cur_Rate);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.tB_09_PosAcc_H);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.tB_09_PosAcc_L);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.tB_0A_SpdAcc_H);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.tB_0A_SpdAcc_L);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.lb_Version);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "基本参数";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "485地址";
            // 
            // tB_23_485
            // 
            this.tB_23_485.Location = new System.Drawing.Point(110, 25);
            this.tB_23_485.Name = "tB_23_485";
            this.tB_23_485.Size = new System.Drawing.Size(80, 21);
            this.tB_23_485.TabIndex = 1;
            this.tB_23_485.Text = "1";
            this.tB_23_485.Leave += new System.EventHandler(this.tB_Leave_type1To255);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "T";
            // 
            // tB_24_T
            // 
            this.tB_24_T.Location = new System.Drawing.Point(110, 52);
            this.tB_24_T.Name = "tB_24_T";
            this.tB_24_T.Size = new System.Drawing.Size(80, 21);
            this.tB_24_T.TabIndex = 3;
            this.tB_24_T.Text = "0";
            this.tB_24_T.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "C";
            // 
            // tB_25_C
            // 
            this.tB_25_C.Location = new System.Drawing.Point(110, 79);
            this.tB_25_C.Name = "tB_25_C";
            this.tB_25_C.Size = new System.Drawing.Size(80, 21);
            this.tB_25_C.TabIndex = 5;
            this.tB_25_C.Text = "0";
            this.tB_25_C.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "X";
            // 
            // tB_26_X
            // 
            this.tB_26_X.Location = new System.Drawing.Point(110, 106);
            this.tB_26_X.Name = "tB_26_X";
            this.tB_26_X.Size = new System.Drawing.Size(80, 21);
            this.tB_26_X.TabIndex = 7;
            this.tB_26_X.Text = "0";
            this.tB_26_X.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "CAN组";
            // 
            // tB_0b_can_group
            // 
            this.tB_0b_can_group.Location = new System.Drawing.Point(110, 133);
            this.tB_0b_can_group.Name = "tB_0b_can_group";
            this.tB_0b_can_group.Size = new System.Drawing.Size(80, 21);
            this.tB_0b_can_group.TabIndex = 9;
            this.tB_0b_can_group.Text = "0";
            this.tB_0b_can_group.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "CAN ID";
            // 
            // tB_0d_can_id
            // 
            this.tB_0d_can_id.Location = new System.Drawing.Point(110, 160);
            this.tB_0d_can_id.Name = "tB_0d_can_id";
            this.tB_0d_can_id.Size = new System.Drawing.Size(80, 21);
            this.tB_0d_can_id.TabIndex = 11;
            this.tB_0d_can_id.Text = "1";
            this.tB_0d_can_id.Leave += new System.EventHandler(this.tB_Leave_type1To255);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "上报时间";
            // 
            // tB_0c_re_ti
            // 
            this.tB_0c_re_ti.Location = new System.Drawing.Point(110, 187);
            this.tB_0c_re_ti.Name = "tB_0c_re_ti";
            this.tB_0c_re_ti.Size = new System.Drawing.Size(80, 21);
            this.tB_0c_re_ti.TabIndex = 13;
            this.tB_0c_re_ti.Text = "0";
            this.tB_0c_re_ti.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 218);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "上报选择";
            // 
            // tB_2e_re_se
            // 
            this.tB_2e_re_se.Location = new System.Drawing.Point(110, 214);
            this.tB_2e_re_se.Name = "tB_2e_re_se";
            this.tB_2e_re_se.Size = new System.Drawing.Size(80, 21);
            this.tB_2e_re_se.TabIndex = 15;
            this.tB_2e_re_se.Text = "0";
            this.tB_2e_re_se.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 245);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "电子齿轮分子";
            // 
            // tB_32_Num
            // 
            this.tB_32_Num.Location = new System.Drawing.Point(110, 241);
            this.tB_32_Num.Name = "tB_32_Num";
            this.tB_32_Num.Size = new System.Drawing.Size(80, 21);
            this.tB_32_Num.TabIndex = 17;
            this.tB_32_Num.Text = "1";
            this.tB_32_Num.Leave += new System.EventHandler(this.tB_Leave_type1To10000);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 272);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "电子齿轮分母";
            // 
            // tB_33_Den
            // 
            this.tB_33_Den.Location = new System.Drawing.Point(110, 268);
            this.tB_33_Den.Name = "tB_33_Den";
            this.tB_33_Den.Size = new System.Drawing.Size(80, 21);
            this.tB_33_Den.TabIndex = 19;
            this.tB_33_Den.Text = "1";
            this.tB_33_Den.Leave += new System.EventHandler(this.tB_Leave_type1To10000);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(245, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 12);
            this.label16.TabIndex = 20;
            this.label16.Text = "模拟量死区";
            // 
            // bt_analog_dead
            // 
            this.bt_analog_dead.Location = new System.Drawing.Point(345, 25);
            this.bt_analog_dead.Name = "bt_analog_dead";
            this.bt_analog_dead.Size = new System.Drawing.Size(80, 21);
            this.bt_analog_dead.TabIndex = 21;
            this.bt_analog_dead.Text = "0";
            this.bt_analog_dead.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(245, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "定位时间";
            // 
            // tB_29_Pos_time
            // 
            this.tB_29_Pos_time.Location = new System.Drawing.Point(345, 52);
            this.tB_29_Pos_time.Name = "tB_29_Pos_time";
            this.tB_29_Pos_time.Size = new System.Drawing.Size(80, 21);
            this.tB_29_Pos_time.TabIndex = 23;
            this.tB_29_Pos_time.Text = "0";
            this.tB_29_Pos_time.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(245, 83);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 12);
            this.label18.TabIndex = 24;
            this.label18.Text = "定位范围";
            // 
            // tB_2a_Pos_data
            // 
            this.tB_2a_Pos_data.Location = new System.Drawing.Point(345, 79);
            this.tB_2a_Pos_data.Name = "tB_2a_Pos_data";
            this.tB_2a_Pos_data.Size = new System.Drawing.Size(80, 21);
            this.tB_2a_Pos_data.TabIndex = 25;
            this.tB_2a_Pos_data.Text = "0";
            this.tB_2a_Pos_data.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(245, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "过载时间";
            // 
            // tB_2b_Overload_time
            // 
            this.tB_2b_Overload_time.Location = new System.Drawing.Point(345, 106);
            this.tB_2b_Overload_time.Name = "tB_2b_Overload_time";
            this.tB_2b_Overload_time.Size = new System.Drawing.Size(80, 21);
            this.tB_2b_Overload_time.TabIndex = 27;
            this.tB_2b_Overload_time.Text = "0";
            this.tB_2b_Overload_time.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(245, 137);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 12);
            this.label20.TabIndex = 28;
            this.label20.Text = "电流采样倍数";
            // 
            // tB_30_Cur_Rate
            // 
            this.tB_30_Cur_Rate.Location = new System.Drawing.Point(345, 133);
            this.tB_30_Cur_Rate.Name = "tB_30_Cur_Rate";
            this.tB_30_Cur_Rate.Size = new System.Drawing.Size(80, 21);
            this.tB_30_Cur_Rate.TabIndex = 29;
            this.tB_30_Cur_Rate.Text = "0";
            this.tB_30_Cur_Rate.Leave += new System.EventHandler(this.tB_30_Cur_Rate_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(245, 164);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "位置加速度高";
            // 
            // tB_09_PosAcc_H
            // 
            this.tB_09_PosAcc_H.Location = new System.Drawing.Point(345, 160);
            this.tB_09_PosAcc_H.Name = "tB_09_PosAcc_H";
            this.tB_09_PosAcc_H.Size = new System.Drawing.Size(80, 21);
            this.tB_09_PosAcc_H.TabIndex = 31;
            this.tB_09_PosAcc_H.Text = "0";
            this.tB_09_PosAcc_H.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(245, 191);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 12);
            this.label22.TabIndex = 32;
            this.label22.Text = "位置加速度低";
            // 
            // tB_09_PosAcc_L
            // 
            this.tB_09_PosAcc_L.Location = new System.Drawing.Point(345, 187);
            this.tB_09_PosAcc_L.Name = "tB_09_PosAcc_L";
            this.tB_09_PosAcc_L.Size = new System.Drawing.Size(80, 21);
            this.tB_09_PosAcc_L.TabIndex = 33;
            this.tB_09_PosAcc_L.Text = "0";
            this.tB_09_PosAcc_L.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(245, 218);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 12);
            this.label23.TabIndex = 34;
            this.label23.Text = "速度加速度高";
            // 
            // tB_0A_SpdAcc_H
            // 
            this.tB_0A_SpdAcc_H.Location = new System.Drawing.Point(345, 214);
            this.tB_0A_SpdAcc_H.Name = "tB_0A_SpdAcc_H";
            this.tB_0A_SpdAcc_H.Size = new System.Drawing.Size(80, 21);
            this.tB_0A_SpdAcc_H.TabIndex = 35;
            this.tB_0A_SpdAcc_H.Text = "0";
            this.tB_0A_SpdAcc_H.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(245, 245);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 12);
            this.label24.TabIndex = 36;
            this.label24.Text = "速度加速度低";
            // 
            // tB_0A_SpdAcc_L
            // 
            this.tB_0A_SpdAcc_L.Location = new System.Drawing.Point(345, 241);
            this.tB_0A_SpdAcc_L.Name = "tB_0A_SpdAcc_L";
            this.tB_0A_SpdAcc_L.Size = new System.Drawing.Size(80, 21);
            this.tB_0A_SpdAcc_L.TabIndex = 37;
            this.tB_0A_SpdAcc_L.Text = "0";
            this.tB_0A_SpdAcc_L.Leave += new System.EventHandler(this.tB_Leave_Type0to255);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(245, 272);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 12);
            this.label25.TabIndex = 38;
            this.label25.Text = "版本号";
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.Location = new System.Drawing.Point(345, 272);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(12, 12);
            this.lb_Version.TabIndex = 39;
            this.lb_Version.Text = "0";
            // 
            // gB_key
            // 
            this.gB_key.Controls.Add(this.label26);
            this.gB_key.Controls.Add(this.tB_20_Enc);
            this.gB_key.Controls.Add(this.label27);
            this.gB_key.Controls.Add(this.tB_21_EnC_Offset);
            this.gB_key.Controls.Add(this.label28);
            this.gB_key.Controls.Add(this.tB_22_Enc_Poles);
            this.gB_key.Controls.Add(this.label29);
            this.gB_key.Controls.Add(this.tB_1D_PLimit);
            this.gB_key.Controls.Add(this.label30);
            this.gB_key.Controls.Add(this.Current_ref);
            this.gB_key.Enabled = false;
            this.gB_key.Location = new System.Drawing.Point(495, 12);
            this.gB_key.Name = "gB_key";
            this.gB_key.Size = new System.Drawing.Size(270, 165);
            this.gB_key.TabIndex = 1;
            this.gB_key.Text = "电机参数";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "编码器线数";
            // 
            // tB_20_Enc
            // 
            this.tB_20_Enc.Location = new System.Drawing.Point(110, 25);
            this.tB_20_Enc.Name = "tB_20_Enc";
            this.tB_20_Enc.Size = new System.Drawing.Size(80, 21);
            this.tB_20_Enc.TabIndex = 1;
            this.tB_20_Enc.Text = "1";
            this.tB_20_Enc.Leave += new System.EventHandler(this.tB_Leave_type1To10000);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 56);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "零点偏差";
            // 
            // tB_21_EnC_Offset
            // 
            this.tB_21_EnC_Offset.Location = new System.Drawing.Point(110, 52);
            this.tB_21_EnC_Offset.Name = "tB_21_EnC_Offset";
            this.tB_21_EnC_Offset.Size = new System.Drawing.Size(80, 21);
            this.tB_21_EnC_Offset.TabIndex = 3;
            this.tB_21_EnC_Offset.Text = "0";
            this.tB_21_EnC_Offset.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 83);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "极对数";
            // 
            // tB_22_Enc_Poles
            // 
            this.tB_22_Enc_Poles.Location = new System.Drawing.Point(110, 79);
            this.tB_22_Enc_Poles.Name = "tB_22_Enc_Poles";
            this.tB_22_Enc_Poles.Size = new System.Drawing.Size(80, 21);
            this.tB_22_Enc_Poles.TabIndex = 5;
            this.tB_22_Enc_Poles.Text = "1";
            this.tB_22_Enc_Poles.Leave += new System.EventHandler(this.tB_Leave_type1To255);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 110);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 12);
            this.label29.TabIndex = 6;
            this.label29.Text = "限幅";
            // 
            // tB_1D_PLimit
            // 
            this.tB_1D_PLimit.Location = new System.Drawing.Point(110, 106);
            this.tB_1D_PLimit.Name = "tB_1D_PLimit";
            this.tB_1D_PLimit.Size = new System.Drawing.Size(80, 21);
            this.tB_1D_PLimit.TabIndex = 7;
            this.tB_1D_PLimit.Text = "1";
            this.tB_1D_PLimit.Leave += new System.EventHandler(this.tB_Leave_type1To10000);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 137);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 12);
            this.label30.TabIndex = 8;
            this.label30.Text = "参考电流";
            // 
            // Current_ref
            // 
            this.Current_ref.Location = new System.Drawing.Point(110, 133);
            this.Current_ref.Name = "Current_ref";
            this.Current_ref.Size = new System.Drawing.Size(80, 21);
            this.Current_ref.TabIndex = 9;
            this.Current_ref.Text = "0";
            this.Current_ref.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.tB_1A_KpP);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.tB_1B_KdP);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.tB_1C_KfP);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.tB_40_KpV1);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.tB_41_KiV1);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.tB_42_KdV1);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.tB_16_KpIq);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.tB_17_KiIq);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(495, 185);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 135);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "PID参数";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(19, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "KpP";
            // 
            // tB_1A_KpP
            // 
            this.tB_1A_KpP.Location = new System.Drawing.Point(55, 25);
            this.tB_1A_KpP.Name = "tB_1A_KpP";
            this.tB_1A_KpP.Size = new System.Drawing.Size(70, 21);
            this.tB_1A_KpP.TabIndex = 1;
            this.tB_1A_KpP.Text = "0";
            this.tB_1A_KpP.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 56);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(19, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "KdP";
            // 
            // tB_1B_KdP
            // 
            this.tB_1B_KdP.Location = new System.Drawing.Point(55, 52);
            this.tB_1B_KdP.Name = "tB_1B_KdP";
            this.tB_1B_KdP.Size = new System.Drawing.Size(70, 21);
            this.tB_1B_KdP.TabIndex = 3;
            this.tB_1B_KdP.Text = "0";
            this.tB_1B_KdP.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 83);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "KfP";
            // 
            // tB_1C_KfP
            // 
            this.tB_1C_KfP.Location = new System.Drawing.Point(55, 79);
            this.tB_1C_KfP.Name = "tB_1C_KfP";
            this.tB_1C_KfP.Size = new System.Drawing.Size(70, 21);
            this.tB_1C_KfP.TabIndex = 5;
            this.tB_1C_KfP.Text = "0";
            this.tB_1C_KfP.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 110);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(25, 12);
            this.label34.TabIndex = 6;
            this.label34.Text = "KpV1";
            // 
            // tB_40_KpV1
            // 
            this.tB_40_KpV1.Location = new System.Drawing.Point(55, 106);
            this.tB_40_KpV1.Name = "tB_40_KpV1";
            this.tB_40_KpV1.Size = new System.Drawing.Size(70, 21);
            this.tB_40_KpV1.TabIndex = 7;
            this.tB_40_KpV1.Text = "0";
            this.tB_40_KpV1.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(140, 29);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 12);
            this.label35.TabIndex = 8;
            this.label35.Text = "KiV1";
            // 
            // tB_41_KiV1
            // 
            this.tB_41_KiV1.Location = new System.Drawing.Point(185, 25);
            this.tB_41_KiV1.Name = "tB_41_KiV1";
            this.tB_41_KiV1.Size = new System.Drawing.Size(70, 21);
            this.tB_41_KiV1.TabIndex = 9;
            this.tB_41_KiV1.Text = "0";
            this.tB_41_KiV1.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(140, 56);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(25, 12);
            this.label36.TabIndex = 10;
            this.label36.Text = "KdV1";
            // 
            // tB_42_KdV1
            // 
            this.tB_42_KdV1.Location = new System.Drawing.Point(185, 52);
            this.tB_42_KdV1.Name = "tB_42_KdV1";
            this.tB_42_KdV1.Size = new System.Drawing.Size(70, 21);
            this.tB_42_KdV1.TabIndex = 11;
            this.tB_42_KdV1.Text = "0";
            this.tB_42_KdV1.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(140, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(25, 12);
            this.label37.TabIndex = 12;
            this.label37.Text = "KpIq";
            // 
            // tB_16_KpIq
            // 
            this.tB_16_KpIq.Location = new System.Drawing.Point(185, 79);
            this.tB_16_KpIq.Name = "tB_16_KpIq";
            this.tB_16_KpIq.Size = new System.Drawing.Size(70, 21);
            this.tB_16_KpIq.TabIndex = 13;
            this.tB_16_KpIq.Text = "0";
            this.tB_16_KpIq.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(140, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(25, 12);
            this.label38.TabIndex = 14;
            this.label38.Text = "KiIq";
            // 
            // tB_17_KiIq
            // 
            this.tB_17_KiIq.Location = new System.Drawing.Point(185, 106);
            this.tB_17_KiIq.Name = "tB_17_KiIq";
            this.tB_17_KiIq.Size = new System.Drawing.Size(70, 21);
            this.tB_17_KiIq.TabIndex = 15;
            this.tB_17_KiIq.Text = "0";
            this.tB_17_KiIq.Leave += new System.EventHandler(this.tB_Leave_type0To5000);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rB_01_SysCon_1_0);
            this.groupBox7.Controls.Add(this.rB_01_SysCon_1_1);
            this.groupBox7.Location = new System.Drawing.Point(12, 325);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 50);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.Text = "信号输出电平";
            // 
            // rB_01_SysCon_1_0
            // 
            this.rB_01_SysCon_1_0.AutoSize = true;
            this.rB_01_SysCon_1_0.Checked = true;
            this.rB_01_SysCon_1_0.Location = new System.Drawing.Point(15, 20);
            this.rB_01_SysCon_1_0.Name = "rB_01_SysCon_1_0";
            this.rB_01_SysCon_1_0.Size = new System.Drawing.Size(35, 16);
            this.rB_01_SysCon_1_0.TabIndex = 0;
            this.rB_01_SysCon_1_0.Text = "低";
            this.rB_01_SysCon_1_0.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_1_0_CheckedChanged);
            // 
            // rB_01_SysCon_1_1
            // 
            this.rB_01_SysCon_1_1.AutoSize = true;
            this.rB_01_SysCon_1_1.Location = new System.Drawing.Point(80, 20);
            this.rB_01_SysCon_1_1.Name = "rB_01_SysCon_1_1";
            this.rB_01_SysCon_1_1.Size = new System.Drawing.Size(35, 16);
            this.rB_01_SysCon_1_1.TabIndex = 1;
            this.rB_01_SysCon_1_1.Text = "高";
            this.rB_01_SysCon_1_1.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_1_1_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rB_01_SysCon_6_0);
            this.groupBox8.Controls.Add(this.rB_01_SysCon_6_1);
            this.groupBox8.Location = new System.Drawing.Point(175, 325);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(150, 50);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.Text = "指令方向";
            // 
            // rB_01_SysCon_6_0
            // 
            this.rB_01_SysCon_6_0.AutoSize = true;
            this.rB_01_SysCon_6_0.Checked = true;
            this.rB_01_SysCon_6_0.Location = new System.Drawing.Point(15, 20);
            this.rB_01_SysCon_6_0.Name = "rB_01_SysCon_6_0";
            this.rB_01_SysCon_6_0.Size = new System.Drawing.Size(47, 16);
            this.rB_01_SysCon_6_0.TabIndex = 0;
            this.rB_01_SysCon_6_0.Text = "正向";
            this.rB_01_SysCon_6_0.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_6_0_CheckedChanged);
            // 
            // rB_01_SysCon_6_1
            // 
            this.rB_01_SysCon_6_1.AutoSize = true;
            this.rB_01_SysCon_6_1.Location = new System.Drawing.Point(80, 20);
            this.rB_01_SysCon_6_1.Name = "rB_01_SysCon_6_1";
            this.rB_01_SysCon_6_1.Size = new System.Drawing.Size(47, 16);
            this.rB_01_SysCon_6_1.TabIndex = 1;
            this.rB_01_SysCon_6_1.Text = "反向";
            this.rB_01_SysCon_6_1.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_6_1_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rB_51_Encoder_0);
            this.groupBox9.Controls.Add(this.rB_51_Encoder_1);
            this.groupBox9.Location = new System.Drawing.Point(338, 325);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(150, 50);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.Text = "编码器";
            // 
            // rB_51_Encoder_0
            // 
            this.rB_51_Encoder_0.AutoSize = true;
            this.rB_51_Encoder_0.Checked = true;
            this.rB_51_Encoder_0.Location = new System.Drawing.Point(15, 20);
            this.rB_51_Encoder_0.Name = "rB_51_Encoder_0";
            this.rB_51_Encoder_0.Size = new System.Drawing.Size(53, 16);
            this.rB_51_Encoder_0.TabIndex = 0;
            this.rB_51_Encoder_0.Text = "类型0";
            this.rB_51_Encoder_0.CheckedChanged += new System.EventHandler(this.rB_51_Encoder_0_CheckedChanged);
            // 
            // rB_51_Encoder_1
            // 
            this.rB_51_Encoder_1.AutoSize = true;
            this.rB_51_Encoder_1.Location = new System.Drawing.Point(80, 20);
            this.rB_51_Encoder_1.Name = "rB_51_Encoder_1";
            this.rB_51_Encoder_1.Size = new System.Drawing.Size(53, 16);
            this.rB_51_Encoder_1.TabIndex = 1;
            this.rB_51_Encoder_1.Text = "类型1";
            this.rB_51_Encoder_1.CheckedChanged += new System.EventHandler(this.rB_51_Encoder_1_CheckedChanged);
            // 
            // btn_ReadParam
            // 
            this.btn_ReadParam.Location = new System.Drawing.Point(495, 335);
            this.btn_ReadParam.Name = "btn_ReadParam";
            this.btn_ReadParam.Size = new System.Drawing.Size(100, 23);
            this.btn_ReadParam.TabIndex = 6;
            this.btn_ReadParam.Text = "读取参数";
            this.btn_ReadParam.Click += new System.EventHandler(this.btn_ReadParam_Click);
            // 
            // btn_ParamWrite
            // 
            this.btn_ParamWrite.Location = new System.Drawing.Point(615, 335);
            this.btn_ParamWrite.Name = "btn_ParamWrite";
            this.btn_ParamWrite.Size = new System.Drawing.Size(100, 23);
            this.btn_ParamWrite.TabIndex = 7;
            this.btn_ParamWrite.Text = "下载参数";
            this.btn_ParamWrite.Click += new System.EventHandler(this.btn_ParamWrite_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.nsc1);
            this.tabPage3.Controls.Add(this.lb_x2_0);
            this.tabPage3.Controls.Add(this.lb_x2_1);
            this.tabPage3.Controls.Add(this.lb_x2_2);
            this.tabPage3.Controls.Add(this.lb_x2_3);
            this.tabPage3.Controls.Add(this.lb_x2_4);
            this.tabPage3.Controls.Add(this.lb_x2_5);
            this.tabPage3.Controls.Add(this.lb_x2_6);
            this.tabPage3.Controls.Add(this.lb_x2_7);
            this.tabPage3.Controls.Add(this.lb_x2_8);
            this.tabPage3.Controls.Add(this.lb_x2_9);
            this.tabPage3.Controls.Add(this.lb_x2_10);
            this.tabPage3.Controls.Add(this.lb_x2_11);
            this.tabPage3.Controls.Add(this.lb_x2_12);
            this.tabPage3.Controls.Add(this.lb_y1_0);
            this.tabPage3.Controls.Add(this.lb_y1_1);
            this.tabPage3.Controls.Add(this.lb_y1_2);
            this.tabPage3.Controls.Add(this.lb_y1_3);
            this.tabPage3.Controls.Add(this.lb_y1_4);
            this.tabPage3.Controls.Add(this.lb_y1_5);
            this.tabPage3.Controls.Add(this.lb_y1_6);
            this.tabPage3.Controls.Add(this.lb_y1_7);
            this.tabPage3.Controls.Add(this.lb_y1_8);
            this.tabPage3.Controls.Add(this.lb_y1_9);
            this.tabPage3.Controls.Add(this.lb_y1_10);
            this.tabPage3.Controls.Add(this.lb_y1_11);
            this.tabPage3.Controls.Add(this.lb_y1_12);
            this.tabPage3.Controls.Add(this.lb_y2_0);
            this.tabPage3.Controls.Add(this.lb_y2_1);
            this.tabPage3.Controls.Add(this.lb_y2_2);
            this.tabPage3.Controls.Add(this.lb_y2_3);
            this.tabPage3.Controls.Add(this.lb_y2_4);
            this.tabPage3.Controls.Add(this.lb_y2_5);
            this.tabPage3.Controls.Add(this.lb_y2_6);
            this.tabPage3.Controls.Add(this.lb_y2_7);
            this.tabPage3.Controls.Add(this.lb_y2_8);
            this.tabPage3.Controls.Add(this.lb_y2_9);
            this.tabPage3.Controls.Add(this.lb_y2_10);
            this.tabPage3.Controls.Add(this.lb_y2_11);
            this.tabPage3.Controls.Add(this.lb_y2_12);
            this.tabPage3.Controls.Add(this.gB_OscSet);
            this.tabPage3.Controls.Add(this.gB_OSCTrig);
            this.tabPage3.Controls.Add(this.gB_OSC_ArborControl);
            this.tabPage3.Controls.Add(this.gB_OSC_MouseValue);
            this.tabPage3.Controls.Add(this.btn_startCollect);
            this.tabPage3.Controls.Add(this.btn_saveOSC);
            this.tabPage3.Controls.Add(this.btn_loadOSC);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(792, 487);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "示波器";
            // 
            // nsc1
            // 
            this.nsc1.GridHeight = 25F;
            this.nsc1.GridHeight2 = 25F;
            this.nsc1.GridWidth = 50F;
            this.nsc1.Location = new System.Drawing.Point(50, 10);
            this.nsc1.Name = "nsc1";
            this.nsc1.Size = new System.Drawing.Size(600, 300);
            this.nsc1.TabIndex = 0;
            // 
            // lb_x2_0
            // 
            this.lb_x2_0.AutoSize = true;
            this.lb_x2_0.Location = new System.Drawing.Point(44, 314);
            this.lb_x2_0.Name = "lb_x2_0";
            this.lb_x2_0.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_0.TabIndex = 1;
            this.lb_x2_0.Text = "0";
            // 
            // lb_x2_1
            // 
            this.lb_x2_1.AutoSize = true;
            this.lb_x2_1.Location = new System.Drawing.Point(94, 314);
            this.lb_x2_1.Name = "lb_x2_1";
            this.lb_x2_1.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_1.TabIndex = 2;
            this.lb_x2_1.Text = "1";
            // 
            // lb_x2_2
            // 
            this.lb_x2_2.AutoSize = true;
            this.lb_x2_2.Location = new System.Drawing.Point(144, 314);
            this.lb_x2_2.Name = "lb_x2_2";
            this.lb_x2_2.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_2.TabIndex = 3;
            this.lb_x2_2.Text = "2";
            // 
            // lb_x2_3
            // 
            this.lb_x2_3.AutoSize = true;
            this.lb_x2_3.Location = new System.Drawing.Point(194, 314);
            this.lb_x2_3.Name = "lb_x2_3";
            this.lb_x2_3.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_3.TabIndex = 4;
            this.lb_x2_3.Text = "3";
            // 
            // lb_x2_4
            // 
            this.lb_x2_4.AutoSize = true;
            this.lb_x2_4.Location = new System.Drawing.Point(244, 314);
            this.lb_x2_4.Name = "lb_x2_4";
            this.lb_x2_4.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_4.TabIndex = 5;
            this.lb_x2_4.Text = "4";
            // 
            // lb_x2_5
            // 
            this.lb_x2_5.AutoSize = true;
            this.lb_x2_5.Location = new System.Drawing.Point(294, 314);
            this.lb_x2_5.Name = "lb_x2_5";
            this.lb_x2_5.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_5.TabIndex = 6;
            this.lb_x2_5.Text = "5";
            // 
            // lb_x2_6
            // 
            this.lb_x2_6.AutoSize = true;
            this.lb_x2_6.Location = new System.Drawing.Point(344, 314);
            this.lb_x2_6.Name = "lb_x2_6";
            this.lb_x2_6.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_6.TabIndex = 7;
            this.lb_x2_6.Text = "6";
            // 
            // lb_x2_7
            // 
            this.lb_x2_7.AutoSize = true;
            this.lb_x2_7.Location = new System.Drawing.Point(394, 314);
            this.lb_x2_7.Name = "lb_x2_7";
            this.lb_x2_7.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_7.TabIndex = 8;
            this.lb_x2_7.Text = "7";
            // 
            // lb_x2_8
            // 
            this.lb_x2_8.AutoSize = true;
            this.lb_x2_8.Location = new System.Drawing.Point(444, 314);
            this.lb_x2_8.Name = "lb_x2_8";
            this.lb_x2_8.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_8.TabIndex = 9;
            this.lb_x2_8.Text = "8";
            // 
            // lb_x2_9
            // 
            this.lb_x2_9.AutoSize = true;
            this.lb_x2_9.Location = new System.Drawing.Point(494, 314);
            this.lb_x2_9.Name = "lb_x2_9";
            this.lb_x2_9.Size = new System.Drawing.Size(12, 12);
            this.lb_x2_9.TabIndex = 10;
            this.lb_x2_9.Text = "9";
            // 
            // lb_x2_10
            // 
            this.lb_x2_10.AutoSize = true;
            this.lb_x2_10.Location = new System.Drawing.Point(544, 314);
            this.lb_x2_10.Name = "lb_x2_10";
            this.lb_x2_10.Size = new System.Drawing.Size(13, 12);
            this.lb_x2_10.TabIndex = 11;
            this.lb_x2_10.Text = "10";
            // 
            // lb_x2_11
            // 
            this.lb_x2_11.AutoSize = true;
            this.lb_x2_11.Location = new System.Drawing.Point(594, 314);
            this.lb_x2_11.Name = "lb_x2_11";
            this.lb_x2_11.Size = new System.Drawing.Size(13, 12);
            this.lb_x2_11.TabIndex = 12;
            this.lb_x2_11.Text = "11";
            // 
            // lb_x2_12
            // 
            this.lb_x2_12.AutoSize = true;
            this.lb_x2_12.Location = new System.Drawing.Point(644, 314);
            this.lb_x2_12.Name = "lb_x2_12";
            this.lb_x2_12.Size = new System.Drawing.Size(13, 12);
            this.lb_x2_12.TabIndex = 13;
            this.lb_x2_12.Text = "12";
            // 
            // lb_y1_0
            // 
            this.lb_y1_0.AutoSize = true;
            this.lb_y1_0.Location = new System.Drawing.Point(20, 304);
            this.lb_y1_0.Name = "lb_y1_0";
            this.lb_y1_0.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_0.TabIndex = 14;
            this.lb_y1_0.Text = "0";
            // 
            // lb_y1_1
            // 
            this.lb_y1_1.AutoSize = true;
            this.lb_y1_1.Location = new System.Drawing.Point(20, 279);
            this.lb_y1_1.Name = "lb_y1_1";
            this.lb_y1_1.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_1.TabIndex = 15;
            this.lb_y1_1.Text = "1";
            // 
            // lb_y1_2
            // 
            this.lb_y1_2.AutoSize = true;
            this.lb_y1_2.Location = new System.Drawing.Point(20, 254);
            this.lb_y1_2.Name = "lb_y1_2";
            this.lb_y1_2.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_2.TabIndex = 16;
            this.lb_y1_2.Text = "2";
            // 
            // lb_y1_3
            // 
            this.lb_y1_3.AutoSize = true;
            this.lb_y1_3.Location = new System.Drawing.Point(20, 229);
            this.lb_y1_3.Name = "lb_y1_3";
            this.lb_y1_3.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_3.TabIndex = 17;
            this.lb_y1_3.Text = "3";
            // 
            // lb_y1_4
            // 
            this.lb_y1_4.AutoSize = true;
            this.lb_y1_4.Location = new System.Drawing.Point(20, 204);
            this.lb_y1_4.Name = "lb_y1_4";
            this.lb_y1_4.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_4.TabIndex = 18;
            this.lb_y1_4.Text = "4";
            // 
            // lb_y1_5
            // 
            this.lb_y1_5.AutoSize = true;
            this.lb_y1_5.Location = new System.Drawing.Point(20, 179);
            this.lb_y1_5.Name = "lb_y1_5";
            this.lb_y1_5.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_5.TabIndex = 19;
            this.lb_y1_5.Text = "5";
            // 
            // lb_y1_6
            // 
            this.lb_y1_6.AutoSize = true;
            this.lb_y1_6.Location = new System.Drawing.Point(20, 154);
            this.lb_y1_6.Name = "lb_y1_6";
            this.lb_y1_6.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_6.TabIndex = 20;
            this.lb_y1_6.Text = "6";
            // 
            // lb_y1_7
            // 
            this.lb_y1_7.AutoSize = true;
            this.lb_y1_7.Location = new System.Drawing.Point(20, 129);
            this.lb_y1_7.Name = "lb_y1_7";
            this.lb_y1_7.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_7.TabIndex = 21;
            this.lb_y1_7.Text = "7";
            // 
            // lb_y1_8
            // 
            this.lb_y1_8.AutoSize = true;
            this.lb_y1_8.Location = new System.Drawing.Point(20, 104);
            this.lb_y1_8.Name = "lb_y1_8";
            this.lb_y1_8.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_8.TabIndex = 22;
            this.lb_y1_8.Text = "8";
            // 
            // lb_y1_9
            // 
            this.lb_y1_9.AutoSize = true;
            this.lb_y1_9.Location = new System.Drawing.Point(20, 79);
            this.lb_y1_9.Name = "lb_y1_9";
            this.lb_y1_9.Size = new System.Drawing.Size(12, 12);
            this.lb_y1_9.TabIndex = 23;
            this.lb_y1_9.Text = "9";
            // 
            // lb_y1_10
            // 
            this.lb_y1_10.AutoSize = true;
            this.lb_y1_10.Location = new System.Drawing.Point(20, 54);
            this.lb_y1_10.Name = "lb_y1_10";
            this.lb_y1_10.Size = new System.Drawing.Size(13, 12);
            this.lb_y1_10.TabIndex = 24;
            this.lb_y1_10.Text = "10";
            // 
            // lb_y1_11
            // 
            this.lb_y1_11.AutoSize = true;
            this.lb_y1_11.Location = new System.Drawing.Point(20, 29);
            this.lb_y1_11.Name = "lb_y1_11";
            this.lb_y1_11.Size = new System.Drawing.Size(13, 12);
            this.lb_y1_11.TabIndex = 25;
            this.lb_y1_11.Text = "11";
            // 
            // lb_y1_12
            // 
            this.lb_y1_12.AutoSize = true;
            this.lb_y1_12.Location = new System.Drawing.Point(20, 4);
            this.lb_y1_12.Name = "lb_y1_12";
            this.lb_y1_12.Size = new System.Drawing.Size(13, 12);
            this.lb_y1_12.TabIndex = 26;
            this.lb_y1_12.Text = "12";
            // 
            // lb_y2_0
            // 
            this.lb_y2_0.AutoSize = true;
            this.lb_y2_0.Location = new System.Drawing.Point(656, 304);
            this.lb_y2_0.Name = "lb_y2_0";
            this.lb_y2_0.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_0.TabIndex = 27;
            this.lb_y2_0.Text = "0";
            // 
            // lb_y2_1
            // 
            this.lb_y2_1.AutoSize = true;
            this.lb_y2_1.Location = new System.Drawing.Point(656, 279);
            this.lb_y2_1.Name = "lb_y2_1";
            this.lb_y2_1.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_1.TabIndex = 28;
            this.lb_y2_1.Text = "1";
            // 
            // lb_y2_2
            // 
            this.lb_y2_2.AutoSize = true;
            this.lb_y2_2.Location = new System.Drawing.Point(656, 254);
            this.lb_y2_2.Name = "lb_y2_2";
            this.lb_y2_2.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_2.TabIndex = 29;
            this.lb_y2_2.Text = "2";
            // 
            // lb_y2_3
            // 
            this.lb_y2_3.AutoSize = true;
            this.lb_y2_3.Location = new System.Drawing.Point(656, 229);
            this.lb_y2_3.Name = "lb_y2_3";
            this.lb_y2_3.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_3.TabIndex = 30;
            this.lb_y2_3.Text = "3";
            // 
            // lb_y2_4
            // 
            this.lb_y2_4.AutoSize = true;
            this.lb_y2_4.Location = new System.Drawing.Point(656, 204);
            this.lb_y2_4.Name = "lb_y2_4";
            this.lb_y2_4.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_4.TabIndex = 31;
            this.lb_y2_4.Text = "4";
            // 
            // lb_y2_5
            // 
            this.lb_y2_5.AutoSize = true;
            this.lb_y2_5.Location = new System.Drawing.Point(656, 179);
            this.lb_y2_5.Name = "lb_y2_5";
            this.lb_y2_5.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_5.TabIndex = 32;
            this.lb_y2_5.Text = "5";
            // 
            // lb_y2_6
            // 
            this.lb_y2_6.AutoSize = true;
            this.lb_y2_6.Location = new System.Drawing.Point(656, 154);
            this.lb_y2_6.Name = "lb_y2_6";
            this.lb_y2_6.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_6.TabIndex = 33;
            this.lb_y2_6.Text = "6";
            // 
            // lb_y2_7
            // 
            this.lb_y2_7.AutoSize = true;
            this.lb_y2_7.Location = new System.Drawing.Point(656, 129);
            this.lb_y2_7.Name = "lb_y2_7";
            this.lb_y2_7.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_7.TabIndex = 34;
            this.lb_y2_7.Text = "7";
            // 
            // lb_y2_8
            // 
            this.lb_y2_8.AutoSize = true;
            this.lb_y2_8.Location = new System.Drawing.Point(656, 104);
            this.lb_y2_8.Name = "lb_y2_8";
            this.lb_y2_8.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_8.TabIndex = 35;
            this.lb_y2_8.Text = "8";
            // 
            // lb_y2_9
            // 
            this.lb_y2_9.AutoSize = true;
            this.lb_y2_9.Location = new System.Drawing.Point(656, 79);
            this.lb_y2_9.Name = "lb_y2_9";
            this.lb_y2_9.Size = new System.Drawing.Size(12, 12);
            this.lb_y2_9.TabIndex = 36;
            this.lb_y2_9.Text = "9";
            // 
            // lb_y2_10
            // 
            this.lb_y2_10.AutoSize = true;
            this.lb_y2_10.Location = new System.Drawing.Point(656, 54);
            this.lb_y2_10.Name = "lb_y2_10";
            this.lb_y2_10.Size = new System.Drawing.Size(13, 12);
            this.lb_y2_10.TabIndex = 37;
            this.lb_y2_10.Text = "10";
            // 
            // lb_y2_11
            // 
            this.lb_y2_11.AutoSize = true;
            this.lb_y2_11.Location = new System.Drawing.Point(656, 29);
            this.lb_y2_11.Name = "lb_y2_11";
            this.lb_y2_11.Size = new System.Drawing.Size(13, 12);
            this.lb_y2_11.TabIndex = 38;
            this.lb_y2_11.Text = "11";
            // 
            // lb_y2_12
            // 
            this.lb_y2_12.AutoSize = true;
            this.lb_y2_12.Location = new System.Drawing.Point(656, 4);
            this.lb_y2_12.Name = "lb_y2_12";
            this.lb_y2_12.Size = new System.Drawing.Size(13, 12);
            this.lb_y2_12.TabIndex = 39;
            this.lb_y2_12.Text = "12";
            // 
            // gB_OscSet
            // 
            this.gB_OscSet.Controls.Add(this.label39);
            this.gB_OscSet.Controls.Add(this.cB_Achanel);
            this.gB_OscSet.Controls.Add(this.label40);
            this.gB_OscSet.Controls.Add(this.cB_Bchanel);
            this.gB_OscSet.Controls.Add(this.label41);
            this.gB_OscSet.Controls.Add(this.cB_TrigMode);
            this.gB_OscSet.Location = new System.Drawing.Point(12, 340);
            this.gB_OscSet.Name = "gB_OscSet";
            this.gB_OscSet.Size = new System.Drawing.Size(300, 110);
            this.gB_OscSet.TabIndex = 40;
            this.gB_OscSet.Text = "示波器设置";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "A通道";
            // 
            // cB_Achanel
            // 
            this.cB_Achanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Achanel.Items.AddRange(new object[] {
            "通道0",
            "通道1",
            "通道3",
            "通道5",
            "通道8",
            "通道9",
            "通道11",
            "通道12",
            "通道14"});
            this.cB_Achanel.Location = new System.Drawing.Point(80, 20);
            this.cB_Achanel.Name = "cB_Achanel";
            this.cB_Achanel.Size = new System.Drawing.Size(120, 20);
            this.cB_Achanel.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 52);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 12);
            this.label40.TabIndex = 2;
            this.label40.Text = "B通道";
            // 
            // cB_Bchanel
            // 
            this.cB_Bchanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Bchanel.Items.AddRange(new object[] {
            "通道0",
            "通道1",
            "通道3",
            "通道5",
            "通道8",
            "通道9",
            "通道11",
            "通道12",
            "通道14"});
            this.cB_Bchanel.Location = new System.Drawing.Point(80, 48);
            this.cB_Bchanel.Name = "cB_Bchanel";
            this.cB_Bchanel.Size = new System.Drawing.Size(120, 20);
            this.cB_Bchanel.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 80);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "触发方式";
            // 
            // cB_TrigMode
            // 
            this.cB_TrigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_TrigMode.Items.AddRange(new object[] {
            "无触发",
            "连续触发"});
            this.cB_TrigMode.Location = new System.Drawing.Point(80, 76);
            this.cB_TrigMode.Name = "cB_TrigMode";
            this.cB_TrigMode.Size = new System.Drawing.Size(120, 20);
            this.cB_TrigMode.TabIndex = 5;
            this.cB_TrigMode.SelectedIndexChanged += new System.EventHandler(this.cB_TrigMode_SelectedIndexChanged);
            // 
            // gB_OSCTrig
            // 
            this.gB_OSCTrig.Controls.Add(this.label42);
            this.gB_OSCTrig.Controls.Add(this.tB_TrigPeriod);
            this.gB_OSCTrig.Location = new System.Drawing.Point(320, 340);
            this.gB_OSCTrig.Name = "gB_OSCTrig";
            this.gB_OSCTrig.Size = new System.Drawing.Size(170, 55);
            this.gB_OSCTrig.TabIndex = 41;
            this.gB_OSCTrig.Text = "触发设置";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 26);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "间隔时间";
            // 
            // tB_TrigPeriod
            // 
            this.tB_TrigPeriod.Location = new System.Drawing.Point(75, 22);
            this.tB_TrigPeriod.Name = "tB_TrigPeriod";
            this.tB_TrigPeriod.Size = new System.Drawing.Size(70, 21);
            this.tB_TrigPeriod.TabIndex = 1;
            this.tB_TrigPeriod.Text = "1";
            this.tB_TrigPeriod.Leave += new System.EventHandler(this.tB_Leave_type1To10000);
            // 
            // gB_OSC_ArborControl
            // 
            this.gB_OSC_ArborControl.Location = new System.Drawing.Point(320, 400);
            this.gB_OSC_ArborControl.Name = "gB_OSC_ArborControl";
            this.gB_OSC_ArborControl.Size = new System.Drawing.Size(170, 50);
            this.gB_OSC_ArborControl.TabIndex = 42;
            this.gB_OSC_ArborControl.Text = "坐标轴";
            // 
            // gB_OSC_MouseValue
            // 
            this.gB_OSC_MouseValue.Location = new System.Drawing.Point(500, 400);
            this.gB_OSC_MouseValue.Name = "gB_OSC_MouseValue";
            this.gB_OSC_MouseValue.Size = new System.Drawing.Size(170, 50);
            this.gB_OSC_MouseValue.TabIndex = 43;
            this.gB_OSC_MouseValue.Text = "鼠标值";
            // 
            // btn_startCollect
            // 
            this.btn_startCollect.Location = new System.Drawing.Point(500, 345);
            this.btn_startCollect.Name = "btn_startCollect";
            this.btn_startCollect.Size = new System.Drawing.Size(80, 23);
            this.btn_startCollect.TabIndex = 44;
            this.btn_startCollect.Text = "开始采集";
            // 
            // btn_saveOSC
            // 
            this.btn_saveOSC.Location = new System.Drawing.Point(585, 345);
            this.btn_saveOSC.Name = "btn_saveOSC";
            this.btn_saveOSC.Size = new System.Drawing.Size(80, 23);
            this.btn_saveOSC.TabIndex = 45;
            this.btn_saveOSC.Text = "保存";
            // 
            // btn_loadOSC
            // 
            this.btn_loadOSC.Location = new System.Drawing.Point(670, 345);
            this.btn_loadOSC.Name = "btn_loadOSC";
            this.btn_loadOSC.Size = new System.Drawing.Size(80, 23);
            this.btn_loadOSC.TabIndex = 46;
            this.btn_loadOSC.Text = "载入";
            // 
            // MForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MForm";
            this.Text = "伺服驱动器调试";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gB_A_Loc.ResumeLayout(false);
            this.gB_A_Loc.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gB_key.ResumeLayout(false);
            this.gB_key.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gB_OscSet.ResumeLayout(false);
            this.gB_OscSet.PerformLayout();
            this.gB_OSCTrig.ResumeLayout(false);
            this.gB_OSCTrig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opToolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel xStatus_StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel label_runControl;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel label_progressBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cB_Select;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button bt_CtrlSwitch;
        private System.Windows.Forms.Button btn_RunWrite;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_06_HostVRef_2;
        private System.Windows.Forms.Button btn_Run_S_Write;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tB_08_HostIqRef_2;
        private System.Windows.Forms.Button btn_Run_C_Write;
        private System.Windows.Forms.GroupBox gB_A_Loc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tB_PosGive;
        private System.Windows.Forms.Button bt_POSGive;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bt_ZeroPos;
        private System.Windows.Forms.Button bt_ErrorClr;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tB_23_485;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tB_24_T;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tB_25_C;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tB_26_X;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tB_0b_can_group;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tB_0d_can_id;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tB_0c_re_ti;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tB_2e_re_se;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tB_32_Num;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tB_33_Den;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox bt_analog_dead;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tB_29_Pos_time;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tB_2a_Pos_data;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tB_2b_Overload_time;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tB_30_Cur_Rate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tB_09_PosAcc_H;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tB_09_PosAcc_L;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tB_0A_SpdAcc_H;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tB_0A_SpdAcc_L;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lb_Version;
        private System.Windows.Forms.GroupBox gB_key;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tB_20_Enc;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tB_21_EnC_Offset;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tB_22_Enc_Poles;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tB_1D_PLimit;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Current_ref;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tB_1A_KpP;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tB_1B_KdP;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tB_1C_KfP;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tB_40_KpV1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tB_41_KiV1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tB_42_KdV1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tB_16_KpIq;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tB_17_KiIq;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rB_01_SysCon_1_0;
        private System.Windows.Forms.RadioButton rB_01_SysCon_1_1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rB_01_SysCon_6_0;
        private System.Windows.Forms.RadioButton rB_01_SysCon_6_1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rB_51_Encoder_0;
        private System.Windows.Forms.RadioButton rB_51_Encoder_1;
        private System.Windows.Forms.Button btn_ReadParam;
        private System.Windows.Forms.Button btn_ParamWrite;
        private System.Windows.Forms.TabPage tabPage3;
        private Simulator.NSC nsc1;
        private System.Windows.Forms.Label lb_x2_0;
        private System.Windows.Forms.Label lb_x2_1;
        private System.Windows.Forms.Label lb_x2_2;
        private System.Windows.Forms.Label lb_x2_3;
        private System.Windows.Forms.Label lb_x2_4;
        private System.Windows.Forms.Label lb_x2_5;
        private System.Windows.Forms.Label lb_x2_6;
        private System.Windows.Forms.Label lb_x2_7;
        private System.Windows.Forms.Label lb_x2_8;
        private System.Windows.Forms.Label lb_x2_9;
        private System.Windows.Forms.Label lb_x2_10;
        private System.Windows.Forms.Label lb_x2_11;
        private System.Windows.Forms.Label lb_x2_12;
        private System.Windows.Forms.Label lb_y1_0;
        private System.Windows.Forms.Label lb_y1_1;
        private System.Windows.Forms.Label lb_y1_2;
        private System.Windows.Forms.Label lb_y1_3;
        private System.Windows.Forms.Label lb_y1_4;
        private System.Windows.Forms.Label lb_y1_5;
        private System.Windows.Forms.Label lb_y1_6;
        private System.Windows.Forms.Label lb_y1_7;
        private System.Windows.Forms.Label lb_y1_8;
        private System.Windows.Forms.Label lb_y1_9;
        private System.Windows.Forms.Label lb_y1_10;
        private System.Windows.Forms.Label lb_y1_11;
        private System.Windows.Forms.Label lb_y1_12;
        private System.Windows.Forms.Label lb_y2_0;
        private System.Windows.Forms.Label lb_y2_1;
        private System.Windows.Forms.Label lb_y2_2;
        private System.Windows.Forms.Label lb_y2_3;
        private System.Windows.Forms.Label lb_y2_4;
        private System.Windows.Forms.Label lb_y2_5;
        private System.Windows.Forms.Label lb_y2_6;
        private System.Windows.Forms.Label lb_y2_7;
        private System.Windows.Forms.Label lb_y2_8;
        private System.Windows.Forms.Label lb_y2_9;
        private System.Windows.Forms.Label lb_y2_10;
        private System.Windows.Forms.Label lb_y2_11;
        private System.Windows.Forms.Label lb_y2_12;
        private System.Windows.Forms.GroupBox gB_OscSet;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cB_Achanel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cB_Bchanel;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cB_TrigMode;
        private System.Windows.Forms.GroupBox gB_OSCTrig;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tB_TrigPeriod;
        private System.Windows.Forms.GroupBox gB_OSC_ArborControl;
        private System.Windows.Forms.GroupBox gB_OSC_MouseValue;
        private System.Windows.Forms.Button btn_startCollect;
        private System.Windows.Forms.Button btn_saveOSC;
        private System.Windows.Forms.Button btn_loadOSC;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
