/*
 * A small fixed dialog with a masked key box and OK and Cancel buttons, built in code in the
 * constructor. Enter and Escape act as OK and Cancel, and both close the dialog. The public
 * InputFlag is the only field that says whether a key was accepted.
 */
using System;
using System.Windows.Forms;

namespace Simulator
{
    /// <summary>
    /// 密钥输入窗口。The project holds no key, so no entry is accepted and InputFlag stays false.
    /// </summary>
    public class keyForm : Form
    {
        public bool InputFlag = false;

        private TextBox tB_Key;
        private Button btn_OK;
        private Button btn_Cancel;

        public keyForm()
        {
            this.tB_Key = new TextBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            // Layout is held until ResumeLayout and PerformLayout at the end, so it runs once,
            // after all the controls are placed.
            this.SuspendLayout();

            this.tB_Key.Location = new System.Drawing.Point(20, 20);
            this.tB_Key.Name = "tB_Key";
            this.tB_Key.Size = new System.Drawing.Size(230, 21);
            this.tB_Key.TabIndex = 0;
            this.tB_Key.UseSystemPasswordChar = true;

            this.btn_OK.Location = new System.Drawing.Point(50, 55);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);

            // Its DialogResult alone closes a modal dialog, so Cancel needs no Click handler.
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(145, 55);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(270, 95);
            this.Controls.Add(this.tB_Key);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "keyForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请输入密钥";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // 无有效密钥：任何输入都不解锁
            InputFlag = false;
            // OK is returned even though InputFlag stays false, so the dialog result by itself
            // does not mean that a key was accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
