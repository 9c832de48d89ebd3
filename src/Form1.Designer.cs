namespace 班级抽号
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.Off = new System.Windows.Forms.Label();
            this.Small = new System.Windows.Forms.Label();
            this.surface_label = new System.Windows.Forms.Label();
            this.Title = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.Sidebar = new System.Windows.Forms.PictureBox();
            this.history_button = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.抽号顺序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.速度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语音ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更多ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.正序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.随机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.均衡抽号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.慢ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.极快ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快如闪电ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语音引擎ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.音量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.百度语音ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.微软ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.普通男生ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.普通女生ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.度逍遥武侠ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.度丫丫软萌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.大ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.小ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.静音ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.抽号动画ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.平滑滚动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动以全屏方式显示结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.信息窗ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.访问班级抽号网页版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用指南ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.反馈问题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rolling_panel = new System.Windows.Forms.Panel();
            this.roll_text1 = new System.Windows.Forms.Label();
            this.roll_text2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.full_screen_button = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.show_label = new System.Windows.Forms.Label();
            this.return_button = new System.Windows.Forms.Button();
            this.full_screen_button2 = new System.Windows.Forms.Button();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.语音ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.以全屏方式显示结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.访问网页版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.语音引擎ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.音量ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.默认ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.百度语音ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.微软语音ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.普通男生ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.普通女生ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.度逍遥武侠ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.度丫丫软萌ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.大ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.小ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.静音ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.small_keypad_button = new System.Windows.Forms.Button();
            this.small_keypad = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.top_checkBox = new System.Windows.Forms.CheckBox();
            this.Check_for_updates_checkBox = new System.Windows.Forms.CheckBox();
            this.Information_window_checkBox = new System.Windows.Forms.CheckBox();
            this.Keeping_records_checkBox = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Active_window_opaque_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.color_button = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.fontcolor_button = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.Open_folder_label = new System.Windows.Forms.Label();
            this.update_label = new System.Windows.Forms.Label();
            this.contact_us_label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.version_number = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制文本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改标题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Class_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.frame1 = new Frame();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.full_screen_timer = new System.Windows.Forms.Timer(this.components);
            this.SlowDown_timer = new System.Windows.Forms.Timer(this.components);
            this.SlowDown_timer2 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.derive_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.colorDialog2 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.rolling_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.small_keypad.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sidebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.ContextMenuStrip = this.contextMenuStrip2;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Text = "班级抽号";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            // 
            // Off
            // 
            this.Off.BackColor = System.Drawing.Color.Transparent;
            this.Off.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.Off.ForeColor = System.Drawing.Color.Gray;
            this.Off.Location = new System.Drawing.Point(442, 3);
            this.Off.Name = "Off";
            this.Off.Size = new System.Drawing.Size(24, 24);
            this.Off.Text = "×";
            this.Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Off.Click += new System.EventHandler(this.Off_Click);
            // 
            // Small
            // 
            this.Small.BackColor = System.Drawing.Color.Transparent;
            this.Small.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.Small.ForeColor = System.Drawing.Color.Gray;
            this.Small.Location = new System.Drawing.Point(414, 3);
            this.Small.Name = "Small";
            this.Small.Size = new System.Drawing.Size(24, 24);
            this.Small.Text = "－";
            this.Small.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Small.Click += new System.EventHandler(this.Small_Click);
            // 
            // surface_label
            // 
            this.surface_label.BackColor = System.Drawing.Color.Transparent;
            this.surface_label.ForeColor = System.Drawing.Color.Gray;
            this.surface_label.Location = new System.Drawing.Point(372, 3);
            this.surface_label.Name = "surface_label";
            this.surface_label.Size = new System.Drawing.Size(40, 24);
            this.surface_label.Text = "皮肤";
            this.surface_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.surface_label.Click += new System.EventHandler(this.surface_label_Click);
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.White;
            this.Title.ContextMenuStrip = this.contextMenuStrip2;
            this.Title.Location = new System.Drawing.Point(0, 0);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(470, 30);
            this.Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
            this.Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox4);
            this.panel4.Controls.Add(this.button11);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 36);
            this.panel4.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(4, 6);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(180, 23);
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(190, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(62, 26);
            this.button11.Text = "确定";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(2, 40);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 56);
            this.button3.Text = "姓名";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(2, 100);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 56);
            this.button4.Text = "数字";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(2, 160);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(30, 56);
            this.button5.Text = "设置";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Sidebar
            // 
            this.Sidebar.BackColor = System.Drawing.Color.White;
            this.Sidebar.Location = new System.Drawing.Point(0, 30);
            this.Sidebar.Name = "Sidebar";
            this.Sidebar.Size = new System.Drawing.Size(34, 288);
            // 
            // history_button
            // 
            this.history_button.Image = global::班级抽号.Properties.Resources.down;
            this.history_button.Location = new System.Drawing.Point(442, 298);
            this.history_button.Name = "history_button";
            this.history_button.Size = new System.Drawing.Size(26, 18);
            this.history_button.Click += new System.EventHandler(this.history_button_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MenuStrip1);
            this.panel1.Controls.Add(this.rolling_panel);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.TextBox1);
            this.panel1.Controls.Add(this.Button1);
            this.panel1.Controls.Add(this.full_screen_button);
            this.panel1.Controls.Add(this.Button2);
            this.panel1.Location = new System.Drawing.Point(34, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 288);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.抽号顺序ToolStripMenuItem,
            this.速度ToolStripMenuItem,
            this.语音ToolStripMenuItem,
            this.更多ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(436, 25);
            // 
            // 抽号顺序ToolStripMenuItem
            // 
            this.抽号顺序ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.正序ToolStripMenuItem,
            this.随机ToolStripMenuItem,
            this.均衡抽号ToolStripMenuItem});
            this.抽号顺序ToolStripMenuItem.Name = "抽号顺序ToolStripMenuItem";
            this.抽号顺序ToolStripMenuItem.Text = "抽号顺序";
            // 
            // 速度ToolStripMenuItem
            // 
            this.速度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.慢ToolStripMenuItem,
            this.中ToolStripMenuItem,
            this.快ToolStripMenuItem,
            this.极快ToolStripMenuItem,
            this.快如闪电ToolStripMenuItem});
            this.速度ToolStripMenuItem.Name = "速度ToolStripMenuItem";
            this.速度ToolStripMenuItem.Text = "速度";
            // 
            // 语音ToolStripMenuItem
            // 
            this.语音ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.语音引擎ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.音量ToolStripMenuItem});
            this.语音ToolStripMenuItem.Name = "语音ToolStripMenuItem";
            this.语音ToolStripMenuItem.Text = "语音";
            // 
            // 更多ToolStripMenuItem
            // 
            this.更多ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.抽号动画ToolStripMenuItem,
            this.平滑滚动ToolStripMenuItem,
            this.自动以全屏方式显示结果ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.信息窗ToolStripMenuItem,
            this.访问班级抽号网页版ToolStripMenuItem});
            this.更多ToolStripMenuItem.Name = "更多ToolStripMenuItem";
            this.更多ToolStripMenuItem.Text = "更多";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用指南ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.反馈问题ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 正序ToolStripMenuItem
            // 
            this.正序ToolStripMenuItem.Name = "正序ToolStripMenuItem";
            this.正序ToolStripMenuItem.Text = "正序";
            this.正序ToolStripMenuItem.Click += new System.EventHandler(this.正序ToolStripMenuItem_Click);
            // 
            // 随机ToolStripMenuItem
            // 
            this.随机ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.随机ToolStripMenuItem.Checked = true;
            this.随机ToolStripMenuItem.Name = "随机ToolStripMenuItem";
            this.随机ToolStripMenuItem.Text = "随机";
            this.随机ToolStripMenuItem.Click += new System.EventHandler(this.随机ToolStripMenuItem_Click);
            // 
            // 均衡抽号ToolStripMenuItem
            // 
            this.均衡抽号ToolStripMenuItem.Name = "均衡抽号ToolStripMenuItem";
            this.均衡抽号ToolStripMenuItem.Text = "均衡抽号";
            this.均衡抽号ToolStripMenuItem.Click += new System.EventHandler(this.均衡抽号ToolStripMenuItem_Click);
            // 
            // 慢ToolStripMenuItem
            // 
            this.慢ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.慢ToolStripMenuItem.Checked = true;
            this.慢ToolStripMenuItem.Name = "慢ToolStripMenuItem";
            this.慢ToolStripMenuItem.Text = "慢";
            this.慢ToolStripMenuItem.Click += new System.EventHandler(this.慢ToolStripMenuItem_Click);
            // 
            // 中ToolStripMenuItem
            // 
            this.中ToolStripMenuItem.Name = "中ToolStripMenuItem";
            this.中ToolStripMenuItem.Text = "中";
            this.中ToolStripMenuItem.Click += new System.EventHandler(this.中ToolStripMenuItem_Click);
            // 
            // 快ToolStripMenuItem
            // 
            this.快ToolStripMenuItem.Name = "快ToolStripMenuItem";
            this.快ToolStripMenuItem.Text = "快";
            this.快ToolStripMenuItem.Click += new System.EventHandler(this.快ToolStripMenuItem_Click);
            // 
            // 极快ToolStripMenuItem
            // 
            this.极快ToolStripMenuItem.Name = "极快ToolStripMenuItem";
            this.极快ToolStripMenuItem.Text = "极快";
            this.极快ToolStripMenuItem.Click += new System.EventHandler(this.极快ToolStripMenuItem_Click);
            // 
            // 快如闪电ToolStripMenuItem
            // 
            this.快如闪电ToolStripMenuItem.Name = "快如闪电ToolStripMenuItem";
            this.快如闪电ToolStripMenuItem.Text = "快如闪电";
            this.快如闪电ToolStripMenuItem.Click += new System.EventHandler(this.快如闪电ToolStripMenuItem_Click);
            // 
            // 语音引擎ToolStripMenuItem
            // 
            this.语音引擎ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.默认ToolStripMenuItem,
            this.百度语音ToolStripMenuItem,
            this.微软ToolStripMenuItem});
            this.语音引擎ToolStripMenuItem.Name = "语音引擎ToolStripMenuItem";
            this.语音引擎ToolStripMenuItem.Text = "语音引擎";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // 音量ToolStripMenuItem
            // 
            this.音量ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大ToolStripMenuItem,
            this.中ToolStripMenuItem1,
            this.小ToolStripMenuItem,
            this.静音ToolStripMenuItem});
            this.音量ToolStripMenuItem.Name = "音量ToolStripMenuItem";
            this.音量ToolStripMenuItem.Text = "音量";
            // 
            // 默认ToolStripMenuItem
            // 
            this.默认ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.默认ToolStripMenuItem.Checked = true;
            this.默认ToolStripMenuItem.Name = "默认ToolStripMenuItem";
            this.默认ToolStripMenuItem.Text = "默认";
            this.默认ToolStripMenuItem.Click += new System.EventHandler(this.默认ToolStripMenuItem_Click);
            // 
            // 百度语音ToolStripMenuItem
            // 
            this.百度语音ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.普通男生ToolStripMenuItem,
            this.普通女生ToolStripMenuItem,
            this.度逍遥武侠ToolStripMenuItem,
            this.度丫丫软萌ToolStripMenuItem});
            this.百度语音ToolStripMenuItem.Name = "百度语音ToolStripMenuItem";
            this.百度语音ToolStripMenuItem.Text = "百度语音";
            // 
            // 微软ToolStripMenuItem
            // 
            this.微软ToolStripMenuItem.Name = "微软ToolStripMenuItem";
            this.微软ToolStripMenuItem.Text = "微软";
            this.微软ToolStripMenuItem.Click += new System.EventHandler(this.微软ToolStripMenuItem_Click);
            // 
            // 普通男生ToolStripMenuItem
            // 
            this.普通男生ToolStripMenuItem.Name = "普通男生ToolStripMenuItem";
            this.普通男生ToolStripMenuItem.Text = "普通男生";
            this.普通男生ToolStripMenuItem.Click += new System.EventHandler(this.普通男生ToolStripMenuItem_Click);
            // 
            // 普通女生ToolStripMenuItem
            // 
            this.普通女生ToolStripMenuItem.Name = "普通女生ToolStripMenuItem";
            this.普通女生ToolStripMenuItem.Text = "普通女生";
            this.普通女生ToolStripMenuItem.Click += new System.EventHandler(this.普通女生ToolStripMenuItem_Click);
            // 
            // 度逍遥武侠ToolStripMenuItem
            // 
            this.度逍遥武侠ToolStripMenuItem.Name = "度逍遥武侠ToolStripMenuItem";
            this.度逍遥武侠ToolStripMenuItem.Text = "度逍遥武侠";
            this.度逍遥武侠ToolStripMenuItem.Click += new System.EventHandler(this.度逍遥武侠ToolStripMenuItem_Click);
            // 
            // 度丫丫软萌ToolStripMenuItem
            // 
            this.度丫丫软萌ToolStripMenuItem.Name = "度丫丫软萌ToolStripMenuItem";
            this.度丫丫软萌ToolStripMenuItem.Text = "度丫丫软萌";
            this.度丫丫软萌ToolStripMenuItem.Click += new System.EventHandler(this.度丫丫软萌ToolStripMenuItem_Click);
            // 
            // 大ToolStripMenuItem
            // 
            this.大ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.大ToolStripMenuItem.Checked = true;
            this.大ToolStripMenuItem.Name = "大ToolStripMenuItem";
            this.大ToolStripMenuItem.Text = "大";
            this.大ToolStripMenuItem.Click += new System.EventHandler(this.大ToolStripMenuItem_Click);
            // 
            // 中ToolStripMenuItem1
            // 
            this.中ToolStripMenuItem1.Name = "中ToolStripMenuItem1";
            this.中ToolStripMenuItem1.Text = "中";
            this.中ToolStripMenuItem1.Click += new System.EventHandler(this.中ToolStripMenuItem1_Click);
            // 
            // 小ToolStripMenuItem
            // 
            this.小ToolStripMenuItem.Name = "小ToolStripMenuItem";
            this.小ToolStripMenuItem.Text = "小";
            this.小ToolStripMenuItem.Click += new System.EventHandler(this.小ToolStripMenuItem_Click);
            // 
            // 静音ToolStripMenuItem
            // 
            this.静音ToolStripMenuItem.Name = "静音ToolStripMenuItem";
            this.静音ToolStripMenuItem.Text = "静音";
            this.静音ToolStripMenuItem.Click += new System.EventHandler(this.静音ToolStripMenuItem_Click);
            // 
            // 抽号动画ToolStripMenuItem
            // 
            this.抽号动画ToolStripMenuItem.Name = "抽号动画ToolStripMenuItem";
            this.抽号动画ToolStripMenuItem.Text = "抽号动画";
            this.抽号动画ToolStripMenuItem.Click += new System.EventHandler(this.抽号动画ToolStripMenuItem_Click);
            // 
            // 平滑滚动ToolStripMenuItem
            // 
            this.平滑滚动ToolStripMenuItem.Name = "平滑滚动ToolStripMenuItem";
            this.平滑滚动ToolStripMenuItem.Text = "平滑滚动";
            this.平滑滚动ToolStripMenuItem.Click += new System.EventHandler(this.平滑滚动ToolStripMenuItem_Click);
            // 
            // 自动以全屏方式显示结果ToolStripMenuItem
            // 
            this.自动以全屏方式显示结果ToolStripMenuItem.Name = "自动以全屏方式显示结果ToolStripMenuItem";
            this.自动以全屏方式显示结果ToolStripMenuItem.Text = "自动以全屏方式显示结果";
            this.自动以全屏方式显示结果ToolStripMenuItem.Click += new System.EventHandler(this.自动以全屏方式显示结果ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // 信息窗ToolStripMenuItem
            // 
            this.信息窗ToolStripMenuItem.Name = "信息窗ToolStripMenuItem";
            this.信息窗ToolStripMenuItem.Text = "信息窗";
            this.信息窗ToolStripMenuItem.Click += new System.EventHandler(this.信息窗ToolStripMenuItem_Click);
            // 
            // 访问班级抽号网页版ToolStripMenuItem
            // 
            this.访问班级抽号网页版ToolStripMenuItem.Name = "访问班级抽号网页版ToolStripMenuItem";
            this.访问班级抽号网页版ToolStripMenuItem.Text = "访问班级抽号网页版";
            this.访问班级抽号网页版ToolStripMenuItem.Click += new System.EventHandler(this.访问班级抽号网页版ToolStripMenuItem_Click);
            // 
            // 使用指南ToolStripMenuItem
            // 
            this.使用指南ToolStripMenuItem.Name = "使用指南ToolStripMenuItem";
            this.使用指南ToolStripMenuItem.Text = "使用指南";
            this.使用指南ToolStripMenuItem.Click += new System.EventHandler(this.使用指南ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // 反馈问题ToolStripMenuItem
            // 
            this.反馈问题ToolStripMenuItem.Name = "反馈问题ToolStripMenuItem";
            this.反馈问题ToolStripMenuItem.Text = "反馈问题";
            this.反馈问题ToolStripMenuItem.Click += new System.EventHandler(this.反馈问题ToolStripMenuItem_Click);
            // 
            // rolling_panel
            // 
            this.rolling_panel.Controls.Add(this.roll_text1);
            this.rolling_panel.Controls.Add(this.roll_text2);
            this.rolling_panel.BackColor = System.Drawing.Color.White;
            this.rolling_panel.Location = new System.Drawing.Point(20, 52);
            this.rolling_panel.Name = "rolling_panel";
            this.rolling_panel.Size = new System.Drawing.Size(396, 60);
            this.rolling_panel.Visible = false;
            // 
            // roll_text1
            // 
            this.roll_text1.Font = new System.Drawing.Font("Microsoft YaHei", 26F);
            this.roll_text1.Location = new System.Drawing.Point(0, 0);
            this.roll_text1.Name = "roll_text1";
            this.roll_text1.Size = new System.Drawing.Size(396, 60);
            this.roll_text1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // roll_text2
            // 
            this.roll_text2.Font = new System.Drawing.Font("Microsoft YaHei", 26F);
            this.roll_text2.Location = new System.Drawing.Point(0, 61);
            this.roll_text2.Name = "roll_text2";
            this.roll_text2.Size = new System.Drawing.Size(396, 60);
            this.roll_text2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(20, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.Visible = false;
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.White;
            this.TextBox1.Font = new System.Drawing.Font("Microsoft YaHei", 26F);
            this.TextBox1.Location = new System.Drawing.Point(20, 52);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(396, 60);
            this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Button1
            // 
            this.Button1.Image = global::班级抽号.Properties.Resources.start;
            this.Button1.Location = new System.Drawing.Point(180, 135);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(76, 64);
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // full_screen_button
            // 
            this.full_screen_button.Location = new System.Drawing.Point(270, 152);
            this.full_screen_button.Name = "full_screen_button";
            this.full_screen_button.Size = new System.Drawing.Size(60, 30);
            this.full_screen_button.Text = "全屏";
            this.full_screen_button.Visible = false;
            this.full_screen_button.Click += new System.EventHandler(this.full_screen_button_Click);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(168, 220);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(100, 32);
            this.Button2.Text = "随便抽抽";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.menuStrip2);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.small_keypad_button);
            this.panel2.Controls.Add(this.small_keypad);
            this.panel2.Location = new System.Drawing.Point(34, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(436, 288);
            this.panel2.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.show_label);
            this.panel5.Controls.Add(this.return_button);
            this.panel5.Controls.Add(this.full_screen_button2);
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(0, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(436, 263);
            this.panel5.Visible = false;
            // 
            // show_label
            // 
            this.show_label.Font = new System.Drawing.Font("Microsoft YaHei", 60F, System.Drawing.FontStyle.Bold);
            this.show_label.Location = new System.Drawing.Point(0, 0);
            this.show_label.Name = "show_label";
            this.show_label.Size = new System.Drawing.Size(436, 200);
            this.show_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // return_button
            // 
            this.return_button.Location = new System.Drawing.Point(110, 210);
            this.return_button.Name = "return_button";
            this.return_button.Size = new System.Drawing.Size(90, 32);
            this.return_button.Text = "返回";
            this.return_button.Click += new System.EventHandler(this.return_button_Click);
            // 
            // full_screen_button2
            // 
            this.full_screen_button2.Location = new System.Drawing.Point(236, 210);
            this.full_screen_button2.Name = "full_screen_button2";
            this.full_screen_button2.Size = new System.Drawing.Size(90, 32);
            this.full_screen_button2.Text = "全屏";
            this.full_screen_button2.Click += new System.EventHandler(this.full_screen_button2_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.语音ToolStripMenuItem1,
            this.以全屏方式显示结果ToolStripMenuItem,
            this.访问网页版ToolStripMenuItem,
            this.toolStripMenuItem3});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(436, 25);
            // 
            // 语音ToolStripMenuItem1
            // 
            this.语音ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.语音引擎ToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.音量ToolStripMenuItem1});
            this.语音ToolStripMenuItem1.Name = "语音ToolStripMenuItem1";
            this.语音ToolStripMenuItem1.Text = "语音";
            // 
            // 以全屏方式显示结果ToolStripMenuItem
            // 
            this.以全屏方式显示结果ToolStripMenuItem.Name = "以全屏方式显示结果ToolStripMenuItem";
            this.以全屏方式显示结果ToolStripMenuItem.Text = "以全屏方式显示结果";
            this.以全屏方式显示结果ToolStripMenuItem.Click += new System.EventHandler(this.以全屏方式显示结果ToolStripMenuItem_Click);
            // 
            // 访问网页版ToolStripMenuItem
            // 
            this.访问网页版ToolStripMenuItem.Name = "访问网页版ToolStripMenuItem";
            this.访问网页版ToolStripMenuItem.Text = "访问网页版";
            this.访问网页版ToolStripMenuItem.Click += new System.EventHandler(this.访问网页版ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripSeparator1,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "帮助";
            // 
            // 语音引擎ToolStripMenuItem1
            // 
            this.语音引擎ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.默认ToolStripMenuItem1,
            this.百度语音ToolStripMenuItem1,
            this.微软语音ToolStripMenuItem});
            this.语音引擎ToolStripMenuItem1.Name = "语音引擎ToolStripMenuItem1";
            this.语音引擎ToolStripMenuItem1.Text = "语音引擎";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // 音量ToolStripMenuItem1
            // 
            this.音量ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大ToolStripMenuItem1,
            this.中ToolStripMenuItem2,
            this.小ToolStripMenuItem1,
            this.静音ToolStripMenuItem1});
            this.音量ToolStripMenuItem1.Name = "音量ToolStripMenuItem1";
            this.音量ToolStripMenuItem1.Text = "音量";
            // 
            // 默认ToolStripMenuItem1
            // 
            this.默认ToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.默认ToolStripMenuItem1.Checked = true;
            this.默认ToolStripMenuItem1.Name = "默认ToolStripMenuItem1";
            this.默认ToolStripMenuItem1.Text = "默认";
            this.默认ToolStripMenuItem1.Click += new System.EventHandler(this.默认ToolStripMenuItem1_Click);
            // 
            // 百度语音ToolStripMenuItem1
            // 
            this.百度语音ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.普通男生ToolStripMenuItem1,
            this.普通女生ToolStripMenuItem1,
            this.度逍遥武侠ToolStripMenuItem1,
            this.度丫丫软萌ToolStripMenuItem1});
            this.百度语音ToolStripMenuItem1.Name = "百度语音ToolStripMenuItem1";
            this.百度语音ToolStripMenuItem1.Text = "百度语音";
            // 
            // 微软语音ToolStripMenuItem
            // 
            this.微软语音ToolStripMenuItem.Name = "微软语音ToolStripMenuItem";
            this.微软语音ToolStripMenuItem.Text = "微软";
            this.微软语音ToolStripMenuItem.Click += new System.EventHandler(this.微软语音ToolStripMenuItem_Click);
            // 
            // 普通男生ToolStripMenuItem1
            // 
            this.普通男生ToolStripMenuItem1.Name = "普通男生ToolStripMenuItem1";
            this.普通男生ToolStripMenuItem1.Text = "普通男生";
            this.普通男生ToolStripMenuItem1.Click += new System.EventHandler(this.普通男生ToolStripMenuItem1_Click);
            // 
            // 普通女生ToolStripMenuItem1
            // 
            this.普通女生ToolStripMenuItem1.Name = "普通女生ToolStripMenuItem1";
            this.普通女生ToolStripMenuItem1.Text = "普通女生";
            this.普通女生ToolStripMenuItem1.Click += new System.EventHandler(this.普通女生ToolStripMenuItem1_Click);
            // 
            // 度逍遥武侠ToolStripMenuItem1
            // 
            this.度逍遥武侠ToolStripMenuItem1.Name = "度逍遥武侠ToolStripMenuItem1";
            this.度逍遥武侠ToolStripMenuItem1.Text = "度逍遥武侠";
            this.度逍遥武侠ToolStripMenuItem1.Click += new System.EventHandler(this.度逍遥武侠ToolStripMenuItem1_Click);
            // 
            // 度丫丫软萌ToolStripMenuItem1
            // 
            this.度丫丫软萌ToolStripMenuItem1.Name = "度丫丫软萌ToolStripMenuItem1";
            this.度丫丫软萌ToolStripMenuItem1.Text = "度丫丫软萌";
            this.度丫丫软萌ToolStripMenuItem1.Click += new System.EventHandler(this.度丫丫软萌ToolStripMenuItem1_Click);
            // 
            // 大ToolStripMenuItem1
            // 
            this.大ToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.大ToolStripMenuItem1.Checked = true;
            this.大ToolStripMenuItem1.Name = "大ToolStripMenuItem1";
            this.大ToolStripMenuItem1.Text = "大";
            this.大ToolStripMenuItem1.Click += new System.EventHandler(this.大ToolStripMenuItem1_Click);
            // 
            // 中ToolStripMenuItem2
            // 
            this.中ToolStripMenuItem2.Name = "中ToolStripMenuItem2";
            this.中ToolStripMenuItem2.Text = "中";
            this.中ToolStripMenuItem2.Click += new System.EventHandler(this.中ToolStripMenuItem2_Click);
            // 
            // 小ToolStripMenuItem1
            // 
            this.小ToolStripMenuItem1.Name = "小ToolStripMenuItem1";
            this.小ToolStripMenuItem1.Text = "小";
            this.小ToolStripMenuItem1.Click += new System.EventHandler(this.小ToolStripMenuItem1_Click);
            // 
            // 静音ToolStripMenuItem1
            // 
            this.静音ToolStripMenuItem1.Name = "静音ToolStripMenuItem1";
            this.静音ToolStripMenuItem1.Text = "静音";
            this.静音ToolStripMenuItem1.Click += new System.EventHandler(this.静音ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "信息窗";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "使用指南";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "反馈问题";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Microsoft YaHei", 15F);
            this.textBox3.Location = new System.Drawing.Point(60, 50);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(120, 34);
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            this.textBox3.Click += new System.EventHandler(this.textBox3_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Microsoft YaHei", 15F);
            this.textBox2.Location = new System.Drawing.Point(256, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 34);
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 15F);
            this.label3.Location = new System.Drawing.Point(180, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 34);
            this.label3.Text = "到";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(168, 98);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(100, 34);
            this.button10.Text = "抽号";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // small_keypad_button
            // 
            this.small_keypad_button.Location = new System.Drawing.Point(284, 100);
            this.small_keypad_button.Name = "small_keypad_button";
            this.small_keypad_button.Size = new System.Drawing.Size(80, 30);
            this.small_keypad_button.Text = "小键盘";
            this.small_keypad_button.Click += new System.EventHandler(this.small_keypad_button_Click);
            // 
            // small_keypad
            // 
            this.small_keypad.Controls.Add(this.button13);
            this.small_keypad.Controls.Add(this.button14);
            this.small_keypad.Controls.Add(this.button15);
            this.small_keypad.Controls.Add(this.button16);
            this.small_keypad.Controls.Add(this.button17);
            this.small_keypad.Controls.Add(this.button18);
            this.small_keypad.Controls.Add(this.button19);
            this.small_keypad.Controls.Add(this.button20);
            this.small_keypad.Controls.Add(this.button21);
            this.small_keypad.Controls.Add(this.button22);
            this.small_keypad.Controls.Add(this.button23);
            this.small_keypad.Location = new System.Drawing.Point(118, 140);
            this.small_keypad.Name = "small_keypad";
            this.small_keypad.Size = new System.Drawing.Size(200, 120);
            this.small_keypad.Visible = false;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(2, 2);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(62, 27);
            this.button13.Text = "7";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(68, 2);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(62, 27);
            this.button14.Text = "8";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(134, 2);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(62, 27);
            this.button15.Text = "9";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(2, 31);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(62, 27);
            this.button16.Text = "4";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(68, 31);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(62, 27);
            this.button17.Text = "5";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(134, 31);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(62, 27);
            this.button18.Text = "6";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(2, 60);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(62, 27);
            this.button19.Text = "1";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(68, 60);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(62, 27);
            this.button20.Text = "2";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(134, 60);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(62, 27);
            this.button21.Text = "3";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(2, 89);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(62, 27);
            this.button22.Text = "0";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(68, 89);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(130, 27);
            this.button23.Text = "清除";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.Open_folder_label);
            this.panel3.Controls.Add(this.update_label);
            this.panel3.Controls.Add(this.contact_us_label);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.version_number);
            this.panel3.AllowDrop = true;
            this.panel3.Location = new System.Drawing.Point(34, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(436, 288);
            this.panel3.Visible = false;
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel3_DragDrop);
            this.panel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel3_DragEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 52);
            this.groupBox1.Text = "用户配置";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(10, 18);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(96, 26);
            this.button8.Text = "导入";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(112, 18);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(96, 26);
            this.button7.Text = "导出";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(214, 18);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(96, 26);
            this.button9.Text = "重新加载";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(316, 18);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(96, 26);
            this.button6.Text = "编辑配置";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.top_checkBox);
            this.groupBox2.Controls.Add(this.Check_for_updates_checkBox);
            this.groupBox2.Controls.Add(this.Information_window_checkBox);
            this.groupBox2.Controls.Add(this.Keeping_records_checkBox);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.Active_window_opaque_checkBox);
            this.groupBox2.Location = new System.Drawing.Point(8, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 92);
            this.groupBox2.Text = "选项";
            // 
            // top_checkBox
            // 
            this.top_checkBox.AutoSize = true;
            this.top_checkBox.Location = new System.Drawing.Point(10, 20);
            this.top_checkBox.Name = "top_checkBox";
            this.top_checkBox.Text = "窗口置顶";
            this.top_checkBox.CheckedChanged += new System.EventHandler(this.top_checkBox_CheckedChanged);
            // 
            // Check_for_updates_checkBox
            // 
            this.Check_for_updates_checkBox.AutoSize = true;
            this.Check_for_updates_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_for_updates_checkBox.Checked = true;
            this.Check_for_updates_checkBox.Location = new System.Drawing.Point(10, 43);
            this.Check_for_updates_checkBox.Name = "Check_for_updates_checkBox";
            this.Check_for_updates_checkBox.Text = "自动检查更新";
            // 
            // Information_window_checkBox
            // 
            this.Information_window_checkBox.AutoSize = true;
            this.Information_window_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Information_window_checkBox.Checked = true;
            this.Information_window_checkBox.Location = new System.Drawing.Point(10, 66);
            this.Information_window_checkBox.Name = "Information_window_checkBox";
            this.Information_window_checkBox.Text = "显示信息窗";
            // 
            // Keeping_records_checkBox
            // 
            this.Keeping_records_checkBox.AutoSize = true;
            this.Keeping_records_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Keeping_records_checkBox.Checked = true;
            this.Keeping_records_checkBox.Location = new System.Drawing.Point(210, 20);
            this.Keeping_records_checkBox.Name = "Keeping_records_checkBox";
            this.Keeping_records_checkBox.Text = "关闭时保存历史纪录";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(210, 43);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "均衡抽号时保存数据";
            // 
            // Active_window_opaque_checkBox
            // 
            this.Active_window_opaque_checkBox.AutoSize = true;
            this.Active_window_opaque_checkBox.Location = new System.Drawing.Point(210, 66);
            this.Active_window_opaque_checkBox.Name = "Active_window_opaque_checkBox";
            this.Active_window_opaque_checkBox.Text = "活动窗口不透明";
            this.Active_window_opaque_checkBox.CheckedChanged += new System.EventHandler(this.Active_window_opaque_checkBox_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.color_button);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.fontcolor_button);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Location = new System.Drawing.Point(8, 156);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 52);
            this.groupBox3.Text = "全屏显示";
            // 
            // color_button
            // 
            this.color_button.Location = new System.Drawing.Point(10, 18);
            this.color_button.Name = "color_button";
            this.color_button.Size = new System.Drawing.Size(96, 26);
            this.color_button.Text = "背景颜色";
            this.color_button.Click += new System.EventHandler(this.color_button_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(112, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 22);
            // 
            // fontcolor_button
            // 
            this.fontcolor_button.Location = new System.Drawing.Point(214, 18);
            this.fontcolor_button.Name = "fontcolor_button";
            this.fontcolor_button.Size = new System.Drawing.Size(96, 26);
            this.fontcolor_button.Text = "字体颜色";
            this.fontcolor_button.Click += new System.EventHandler(this.fontcolor_button_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(316, 20);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 22);
            // 
            // Open_folder_label
            // 
            this.Open_folder_label.AutoSize = true;
            this.Open_folder_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Open_folder_label.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Open_folder_label.Location = new System.Drawing.Point(12, 218);
            this.Open_folder_label.Name = "Open_folder_label";
            this.Open_folder_label.Text = "打开历史纪录文件夹";
            this.Open_folder_label.Click += new System.EventHandler(this.Open_folder_label_Click);
            // 
            // update_label
            // 
            this.update_label.AutoSize = true;
            this.update_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.update_label.ForeColor = System.Drawing.Color.RoyalBlue;
            this.update_label.Location = new System.Drawing.Point(152, 218);
            this.update_label.Name = "update_label";
            this.update_label.Text = "检查更新";
            this.update_label.Click += new System.EventHandler(this.update_label_Click);
            // 
            // contact_us_label
            // 
            this.contact_us_label.AutoSize = true;
            this.contact_us_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.contact_us_label.ForeColor = System.Drawing.Color.RoyalBlue;
            this.contact_us_label.Location = new System.Drawing.Point(232, 218);
            this.contact_us_label.Name = "contact_us_label";
            this.contact_us_label.Text = "联系我们";
            this.contact_us_label.Click += new System.EventHandler(this.contact_us_label_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(312, 218);
            this.label10.Name = "label10";
            this.label10.Text = "官方网站";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 244);
            this.label2.Name = "label2";
            this.label2.Text = "版本：";
            // 
            // version_number
            // 
            this.version_number.AutoSize = true;
            this.version_number.Location = new System.Drawing.Point(60, 244);
            this.version_number.Name = "version_number";
            this.version_number.Text = "1.4.2";
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.listBox1.Location = new System.Drawing.Point(0, 318);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(470, 88);
            this.listBox1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空ToolStripMenuItem,
            this.导出ToolStripMenuItem,
            this.复制文本ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 复制文本ToolStripMenuItem
            // 
            this.复制文本ToolStripMenuItem.Name = "复制文本ToolStripMenuItem";
            this.复制文本ToolStripMenuItem.Text = "复制文本";
            this.复制文本ToolStripMenuItem.Click += new System.EventHandler(this.复制文本ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改标题ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // 修改标题ToolStripMenuItem
            // 
            this.修改标题ToolStripMenuItem.Name = "修改标题ToolStripMenuItem";
            this.修改标题ToolStripMenuItem.Text = "修改标题";
            this.修改标题ToolStripMenuItem.Click += new System.EventHandler(this.修改标题ToolStripMenuItem_Click);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.Class_toolStripStatusLabel});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 318);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(470, 22);
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Text = "就绪";
            // 
            // Class_toolStripStatusLabel
            // 
            this.Class_toolStripStatusLabel.Name = "Class_toolStripStatusLabel";
            this.Class_toolStripStatusLabel.Text = "";
            this.Class_toolStripStatusLabel.Visible = false;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(1, 1);
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // frame1
            // 
            this.frame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frame1.Location = new System.Drawing.Point(0, 0);
            this.frame1.Name = "frame1";
            this.frame1.Size = new System.Drawing.Size(470, 340);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // full_screen_timer
            // 
            this.full_screen_timer.Interval = 5000;
            this.full_screen_timer.Tick += new System.EventHandler(this.full_screen_timer_Tick);
            // 
            // SlowDown_timer
            // 
            this.SlowDown_timer.Interval = 10;
            this.SlowDown_timer.Tick += new System.EventHandler(this.SlowDown_timer_Tick);
            // 
            // SlowDown_timer2
            // 
            this.SlowDown_timer2.Interval = 10;
            this.SlowDown_timer2.Tick += new System.EventHandler(this.SlowDown_timer2_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "班级抽号用户配置|*.cfcen";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "班级抽号用户配置|*.cfcen";
            // 
            // derive_saveFileDialog
            // 
            this.derive_saveFileDialog.Filter = "文本文件|*.txt";
            // 
            // colorDialog1
            // 
            this.colorDialog1.Color = System.Drawing.Color.Black;
            // 
            // colorDialog2
            // 
            this.colorDialog2.Color = System.Drawing.Color.White;
            // 
            // toolTip1
            // 
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(470, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Off);
            this.Controls.Add(this.Small);
            this.Controls.Add(this.surface_label);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.Sidebar);
            this.Controls.Add(this.history_button);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.frame1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.Text = "班级抽号";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.small_keypad.ResumeLayout(false);
            this.small_keypad.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.rolling_panel.ResumeLayout(false);
            this.rolling_panel.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sidebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
