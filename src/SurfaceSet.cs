using System;
using System.Drawing;
using System.Windows.Forms;

namespace 班级抽号
{
    /// <summary>
    /// 皮肤设置: the skin colours of the owner Form1's title bar and sidebar, and the window's
    /// opacity. Form1 calls the colour handlers at start through Owner alone, before the dialog
    /// was ever shown.
    /// </summary>
    public partial class SurfaceSet : Form
    {
        /// <summary>
        /// The skin code, "0" to "5", saved as AppearanceMode.
        /// </summary>
        public static string pifu = "0";

        public SurfaceSet()
        {
            InitializeComponent();
        }

        private void Set_Surface(string code, Color back, Color text)
        {
            pifu = code;
            Form1 form = (Form1)Owner;
            form.Title.BackColor = back;
            form.Sidebar.BackColor = back;
            form.label1.BackColor = back;
            form.label1.ForeColor = text;
        }

        public void White_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("0", White_pictureBox.BackColor, Color.Black);
        }

        public void Black_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("1", Black_pictureBox.BackColor, Color.White);
        }

        public void Blue_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("2", Blue_pictureBox.BackColor, Color.White);
        }

        public void Pink_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("3", Pink_pictureBox.BackColor, Color.White);
        }

        public void Green_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("4", Green_pictureBox.BackColor, Color.White);
        }

        public void Purple_pictureBox_Click(object sender, EventArgs e)
        {
            Set_Surface("5", Purple_pictureBox.BackColor, Color.White);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            Owner.Opacity = trackBar1.Value / 100d;
        }
    }
}
