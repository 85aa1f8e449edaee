/*
 * Displays fixed, read-only usage text from resources; its TextChanged handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace Simulator
{
    public partial class helpform : Form
    {
        public helpform()
        {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
