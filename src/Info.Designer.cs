namespace 班级抽号
{
    partial class Info
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.Label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Url = new System.Uri("https://www.classpicker.example/software/class_extract_number/info.html", System.UriKind.Absolute);
            // 
            // Label1
            // 
            this.Label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(400, 20);
            this.Label1.Text = "此窗口将在10秒后自动关闭。";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Info
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.Label1);
            this.Name = "Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信息窗";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Info_FormClosing);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.WebBrowser webBrowser1;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Timer timer1;
    }
}
