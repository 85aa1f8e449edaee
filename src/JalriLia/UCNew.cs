/*
 * A selectable tile for one file waiting in the send panel. A click on the tile, its label or its
 * check image toggles the check image. The check image's visibility is the selection, and each
 * click passes the stored path and the new state to the DoQueue callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace JalriLia
{
    public class UCNew : UserControl
    {
        private IContainer components;
        private PictureBox picButton;
        private Label lblTxt;
        private PictureBox pbContainer;

        public bool IsQueue{get;set;}
        public DoQueue queue;
        public UCNew(DoQueue queue)
        {
            InitializeComponent();
            this.queue = queue;
            this.IsQueue=true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTxt = new Label();
            this.picButton = new PictureBox();
            this.pbContainer = new PictureBox();
            ((ISupportInitialize)this.picButton).BeginInit();
            ((ISupportInitialize)this.pbContainer).BeginInit();
            this.SuspendLayout();
            this.lblTxt.Anchor = AnchorStyles.None;
            this.lblTxt.BackColor = SystemColors.Control;
            this.lblTxt.Cursor = Cursors.Hand;
            this.lblTxt.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTxt.Image = Properties.Resources.new_for_pc;
            this.lblTxt.Location = new Point(0, 10);
            this.lblTxt.Margin = new Padding(0);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new Size(88, 19);
            this.lblTxt.TabIndex = 2;
            this.lblTxt.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTxt.Click += new EventHandler(this.lblTxt_Click);
            this.picButton.Anchor = AnchorStyles.None;
            this.picButton.BackgroundImage = Properties.Resources.new_for_pc;
            this.picButton.Cursor = Cursors.Hand;
            this.picButton.Image = Properties.Resources.selected_for_pc;
            this.picButton.Location = new Point(0, 0);
            this.picButton.Margin = new Padding(0);
            this.picButton.Name = "picButton";
            this.picButton.Size = new Size(17, 17);
            this.picButton.TabIndex = 1;
            this.picButton.TabStop = false;
            this.picButton.Click += new EventHandler(this.picButton_Click);
            this.pbContainer.Anchor = AnchorStyles.None;
            this.pbContainer.BackColor = SystemColors.Control;
            this.pbContainer.BackgroundImageLayout = ImageLayout.None;
            this.pbContainer.Cursor = Cursors.Hand;
            this.pbContainer.Image = Properties.Resources.new_for_pc;
            this.pbContainer.InitialImage = Properties.Resources._118118;
            this.pbContainer.Location = new Point(0, 0);
            this.pbContainer.Margin = new Padding(0);
            this.pbContainer.Name = "pbContainer";
            this.pbContainer.Size = new Size(118, 118);
            this.pbContainer.TabIndex = 0;
            this.pbContainer.TabStop = false;
            this.pbContainer.Click += new EventHandler(this.pbContainer_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblTxt);
            this.Controls.Add(this.picButton);
            this.Controls.Add(this.pbContainer);
            this.Name = "UCNew";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(118, 118);
            ((ISupportInitialize)this.picButton).EndInit();
            ((ISupportInitialize)this.pbContainer).EndInit();
            this.ResumeLayout(false);
        }

        private void picButton_Click(object sender, EventArgs e)
        {
            Click();
        }
        /// <summary>
        /// The label shows the name without extension, and Tag keeps the full path that is passed
        /// to the callback.
        /// </summary>
        public void SetTxt(string txt)
        {
            this.lblTxt.Text = Path.GetFileNameWithoutExtension(txt);
            this.lblTxt.Tag = txt;
        }

        private void pbContainer_Click(object sender, EventArgs e)
        {
            Click();
        }
        /// <summary>
        /// SetTxt must run before any click, because Tag supplies the path given to `queue`.
        /// </summary>
        private new void Click()
        {
            picButton.Visible = !picButton.Visible;
            IsQueue = picButton.Visible;
            queue(lblTxt.Tag.ToString(), IsQueue);
        }

        private void lblTxt_Click(object sender, EventArgs e)
        {
            Click();
        }
    }
}
