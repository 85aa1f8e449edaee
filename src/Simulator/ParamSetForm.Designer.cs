namespace Simulator
{
    partial class ParamSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tB_22_Enc_Poles = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tB_21_EnC_Offset = new System.Windows.Forms.TextBox();
            this.tB_20_Enc = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.rB_01_SysCon_2_1 = new System.Windows.Forms.RadioButton();
            this.rB_01_SysCon_2_0 = new System.Windows.Forms.RadioButton();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.rB_01_SysCon_1_1 = new System.Windows.Forms.RadioButton();
            this.rB_01_SysCon_1_0 = new System.Windows.Forms.RadioButton();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_30_Cur_Rate = new System.Windows.Forms.TextBox();
            this.groupBox19.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.tB_22_Enc_Poles);
            this.groupBox19.Controls.Add(this.label1);
            this.groupBox19.Controls.Add(this.tB_21_EnC_Offset);
            this.groupBox19.Controls.Add(this.tB_20_Enc);
            this.groupBox19.Controls.Add(this.label187);
            this.groupBox19.Controls.Add(this.label188);
            this.groupBox19.Location = new System.Drawing.Point(37, 22);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(213, 164);
            this.groupBox19.TabIndex = 165;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "编码器设置";
            // 
            // tB_22_Enc_Poles
            // 
            this.tB_22_Enc_Poles.Location = new System.Drawing.Point(106, 133);
            this.tB_22_Enc_Poles.Name = "tB_22_Enc_Poles";
            this.tB_22_Enc_Poles.Size = new System.Drawing.Size(60, 21);
            this.tB_22_Enc_Poles.TabIndex = 158;
            this.tB_22_Enc_Poles.Text = "0";
            this.tB_22_Enc_Poles.Leave += new System.EventHandler(this.tB_Leave_type0To32767);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 157;
            this.label1.Text = "EnC_Poles";
            // 
            // tB_21_EnC_Offset
            // 
            this.tB_21_EnC_Offset.Location = new System.Drawing.Point(106, 86);
            this.tB_21_EnC_Offset.Name = "tB_21_EnC_Offset";
            this.tB_21_EnC_Offset.Size = new System.Drawing.Size(60, 21);
            this.tB_21_EnC_Offset.TabIndex = 154;
            this.tB_21_EnC_Offset.Text = "0";
            this.tB_21_EnC_Offset.Leave += new System.EventHandler(this.tB_Leave_type0To360);
            // 
            // tB_20_Enc
            // 
            this.tB_20_Enc.Location = new System.Drawing.Point(106, 32);
            this.tB_20_Enc.Name = "tB_20_Enc";
            this.tB_20_Enc.Size = new System.Drawing.Size(60, 21);
            this.tB_20_Enc.TabIndex = 153;
            this.tB_20_Enc.Text = "2500";
            this.tB_20_Enc.Leave += new System.EventHandler(this.tB_Leave_type0To32767);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(32, 89);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(65, 12);
            this.label187.TabIndex = 156;
            this.label187.Text = "EnC_Offset";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(35, 35);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(23, 12);
            this.label188.TabIndex = 155;
            this.label188.Text = "EnC";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.groupBox40);
            this.groupBox36.Controls.Add(this.groupBox41);
            this.groupBox36.Location = new System.Drawing.Point(298, 22);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(214, 164);
            this.groupBox36.TabIndex = 176;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "反馈回路低通滤波器";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.rB_01_SysCon_2_1);
            this.groupBox40.Controls.Add(this.rB_01_SysCon_2_0);
            this.groupBox40.Location = new System.Drawing.Point(23, 103);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(155, 45);
            this.groupBox40.TabIndex = 6;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "电流环";
            // 
            // rB_01_SysCon_2_1
            // 
            this.rB_01_SysCon_2_1.AutoSize = true;
            this.rB_01_SysCon_2_1.Location = new System.Drawing.Point(87, 19);
            this.rB_01_SysCon_2_1.Name = "rB_01_SysCon_2_1";
            this.rB_01_SysCon_2_1.Size = new System.Drawing.Size(35, 16);
            this.rB_01_SysCon_2_1.TabIndex = 3;
            this.rB_01_SysCon_2_1.Text = "ON";
            this.rB_01_SysCon_2_1.UseVisualStyleBackColor = true;
            this.rB_01_SysCon_2_1.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_2_1_CheckedChanged);
            // 
            // rB_01_SysCon_2_0
            // 
            this.rB_01_SysCon_2_0.AutoSize = true;
            this.rB_01_SysCon_2_0.Checked = true;
            this.rB_01_SysCon_2_0.Location = new System.Drawing.Point(30, 19);
            this.rB_01_SysCon_2_0.Name = "rB_01_SysCon_2_0";
            this.rB_01_SysCon_2_0.Size = new System.Drawing.Size(41, 16);
            this.rB_01_SysCon_2_0.TabIndex = 0;
            this.rB_01_SysCon_2_0.TabStop = true;
            this.rB_01_SysCon_2_0.Text = "OFF";
            this.rB_01_SysCon_2_0.UseVisualStyleBackColor = true;
            this.rB_01_SysCon_2_0.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_2_0_CheckedChanged);
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.rB_01_SysCon_1_1);
            this.groupBox41.Controls.Add(this.rB_01_SysCon_1_0);
            this.groupBox41.Location = new System.Drawing.Point(23, 20);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(155, 45);
            this.groupBox41.TabIndex = 5;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "速度环";
            // 
            // rB_01_SysCon_1_1
            // 
            this.rB_01_SysCon_1_1.AutoSize = true;
            this.rB_01_SysCon_1_1.Location = new System.Drawing.Point(87, 20);
            this.rB_01_SysCon_1_1.Name = "rB_01_SysCon_1_1";
            this.rB_01_SysCon_1_1.Size = new System.Drawing.Size(35, 16);
            this.rB_01_SysCon_1_1.TabIndex = 3;
            this.rB_01_SysCon_1_1.Text = "ON";
            this.rB_01_SysCon_1_1.UseVisualStyleBackColor = true;
            this.rB_01_SysCon_1_1.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_1_1_CheckedChanged);
            // 
            // rB_01_SysCon_1_0
            // 
            this.rB_01_SysCon_1_0.AutoSize = true;
            this.rB_01_SysCon_1_0.Checked = true;
            this.rB_01_SysCon_1_0.Location = new System.Drawing.Point(30, 19);
            this.rB_01_SysCon_1_0.Name = "rB_01_SysCon_1_0";
            this.rB_01_SysCon_1_0.Size = new System.Drawing.Size(41, 16);
            this.rB_01_SysCon_1_0.TabIndex = 0;
            this.rB_01_SysCon_1_0.TabStop = true;
            this.rB_01_SysCon_1_0.Text = "OFF";
            this.rB_01_SysCon_1_0.UseVisualStyleBackColor = true;
            this.rB_01_SysCon_1_0.CheckedChanged += new System.EventHandler(this.rB_01_SysCon_1_0_CheckedChanged);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(284, 294);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 178;
            this.btn_Close.Text = "取消";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(185, 294);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 177;
            this.btn_OK.Text = "确认";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tB_30_Cur_Rate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(34, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 64);
            this.groupBox1.TabIndex = 179;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "电流设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Cur_Rate";
            // 
            // tB_30_Cur_Rate
            // 
            this.tB_30_Cur_Rate.Location = new System.Drawing.Point(109, 29);
            this.tB_30_Cur_Rate.Name = "tB_30_Cur_Rate";
            this.tB_30_Cur_Rate.Size = new System.Drawing.Size(60, 21);
            this.tB_30_Cur_Rate.TabIndex = 159;
            this.tB_30_Cur_Rate.Text = "0";
            this.tB_30_Cur_Rate.Leave += new System.EventHandler(this.tB_Leave_type0To32767);
            // 
            // ParamSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(549, 329);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox36);
            this.Controls.Add(this.groupBox19);
            this.Name = "ParamSetForm";
            this.Text = "ParamSetForm";
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox tB_22_Enc_Poles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_21_EnC_Offset;
        private System.Windows.Forms.TextBox tB_20_Enc;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.RadioButton rB_01_SysCon_2_1;
        private System.Windows.Forms.RadioButton rB_01_SysCon_2_0;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.RadioButton rB_01_SysCon_1_1;
        private System.Windows.Forms.RadioButton rB_01_SysCon_1_0;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_30_Cur_Rate;
    }
}
