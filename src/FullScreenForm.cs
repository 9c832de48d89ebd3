using System;
using System.Windows.Forms;

namespace 班级抽号
{
    /// <summary>
    /// 全屏显示结果. Form1 shows the same instance again for every result, so the window hides
    /// instead of closing, also when it is closed by hand.
    /// </summary>
    public partial class FullScreenForm : Form
    {
        public FullScreenForm()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            FullScreenForm_Click(sender, e);
        }

        private void FullScreenForm_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Hide();
        }

        private void FullScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                FullScreenForm_Click(sender, e);
            }
        }
    }
}
