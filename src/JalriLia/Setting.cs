/*
 * Lets the user edit the "directory" setting: the constructor loads it through XmlOperation.Read,
 * the path can be typed or picked with a folder browser, and OK writes it back with
 * XmlOperation.Set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace JalriLia
{
    public class Setting : Form
    {
        private TextBox txtDirectory;
        private Button btnBrowse;
        private Button btnOK;
        private Button btnCancel;

        public Setting()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates txtDirectory.
            this.txtDirectory.Text = XmlOperation.Read("directory");
        }

        private void InitializeComponent()
        {
            this.txtDirectory = new TextBox();
            this.btnBrowse = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtDirectory.Location = new Point(12, 12);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new Size(260, 21);
            this.txtDirectory.TabIndex = 0;
            this.btnBrowse.Location = new Point(278, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnOK.Location = new Point(197, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(278, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(365, 80);
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Opens the browser at the path currently in the box.
                dialog.SelectedPath = this.txtDirectory.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtDirectory.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlOperation.Set("directory", this.txtDirectory.Text);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling XmlOperation.Set, so any edit is discarded.
            this.Close();
        }
    }
}
