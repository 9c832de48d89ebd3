using System;
using System.Windows.Forms;

namespace 班级抽号
{
    /// <summary>
    /// 信息窗: the maker's information page. Form1 shows the same instance again from its menus,
    /// so closing it by hand only hides it.
    /// </summary>
    public partial class Info : Form
    {
        public Info()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Hide();
        }

        private void Info_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
