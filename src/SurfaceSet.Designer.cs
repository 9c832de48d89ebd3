namespace 班级抽号
{
    partial class SurfaceSet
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
            this.White_pictureBox = new System.Windows.Forms.PictureBox();
            this.Black_pictureBox = new System.Windows.Forms.PictureBox();
            this.Blue_pictureBox = new System.Windows.Forms.PictureBox();
            this.Pink_pictureBox = new System.Windows.Forms.PictureBox();
            this.Green_pictureBox = new System.Windows.Forms.PictureBox();
            this.Purple_pictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // White_pictureBox
            // 
            this.White_pictureBox.BackColor = System.Drawing.Color.White;
            this.White_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.White_pictureBox.Location = new System.Drawing.Point(12, 12);
            this.White_pictureBox.Name = "White_pictureBox";
            this.White_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.White_pictureBox.Click += new System.EventHandler(this.White_pictureBox_Click);
            // 
            // Black_pictureBox
            // 
            this.Black_pictureBox.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.Black_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Black_pictureBox.Location = new System.Drawing.Point(58, 12);
            this.Black_pictureBox.Name = "Black_pictureBox";
            this.Black_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.Black_pictureBox.Click += new System.EventHandler(this.Black_pictureBox_Click);
            // 
            // Blue_pictureBox
            // 
            this.Blue_pictureBox.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.Blue_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Blue_pictureBox.Location = new System.Drawing.Point(104, 12);
            this.Blue_pictureBox.Name = "Blue_pictureBox";
            this.Blue_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.Blue_pictureBox.Click += new System.EventHandler(this.Blue_pictureBox_Click);
            // 
            // Pink_pictureBox
            // 
            this.Pink_pictureBox.BackColor = System.Drawing.Color.HotPink;
            this.Pink_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pink_pictureBox.Location = new System.Drawing.Point(150, 12);
            this.Pink_pictureBox.Name = "Pink_pictureBox";
            this.Pink_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.Pink_pictureBox.Click += new System.EventHandler(this.Pink_pictureBox_Click);
            // 
            // Green_pictureBox
            // 
            this.Green_pictureBox.BackColor = System.Drawing.Color.SeaGreen;
            this.Green_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Green_pictureBox.Location = new System.Drawing.Point(196, 12);
            this.Green_pictureBox.Name = "Green_pictureBox";
            this.Green_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.Green_pictureBox.Click += new System.EventHandler(this.Green_pictureBox_Click);
            // 
            // Purple_pictureBox
            // 
            this.Purple_pictureBox.BackColor = System.Drawing.Color.MediumPurple;
            this.Purple_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Purple_pictureBox.Location = new System.Drawing.Point(242, 12);
            this.Purple_pictureBox.Name = "Purple_pictureBox";
            this.Purple_pictureBox.Size = new System.Drawing.Size(40, 40);
            this.Purple_pictureBox.Click += new System.EventHandler(this.Purple_pictureBox_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Text = "透明度";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(60, 64);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 20;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(228, 45);
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Value = 100;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // SurfaceSet
            // 
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.White_pictureBox);
            this.Controls.Add(this.Black_pictureBox);
            this.Controls.Add(this.Blue_pictureBox);
            this.Controls.Add(this.Pink_pictureBox);
            this.Controls.Add(this.Green_pictureBox);
            this.Controls.Add(this.Purple_pictureBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SurfaceSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "皮肤";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox White_pictureBox;
        private System.Windows.Forms.PictureBox Black_pictureBox;
        private System.Windows.Forms.PictureBox Blue_pictureBox;
        private System.Windows.Forms.PictureBox Pink_pictureBox;
        private System.Windows.Forms.PictureBox Green_pictureBox;
        private System.Windows.Forms.PictureBox Purple_pictureBox;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TrackBar trackBar1;
    }
}
