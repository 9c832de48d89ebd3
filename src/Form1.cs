/*
 * Runs the main window of a class number-drawing tool. On load it sizes and centres itself and
 * chooses a data folder. It reads a user file and a name list, creates the folder and, if a ping
 * succeeds, starts Web_HttpDownload on a second thread. While timer1 runs, each tick writes one
 * entry of the static list into TextBox1: in order, from the templist pool or at random, depending
 * on which menu item is checked. Text_To_Speech reads a result aloud, either through the offline
 * SAPI voice at msvolume or through Baidu's online synthesis, whose MP3 the Windows Media Player
 * control plays. The speed, order, volume and animation menus set check marks plus the timer
 * interval and volume fields that the tick and the speech code read on their next run.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Web;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;

namespace 班级抽号
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        bool history = false;
        /// <summary>
        /// Pairs with Button1's image: the catch in timer1_Tick puts back the start image and sets
        /// this to true together, so both always describe the same state after an error.
        /// </summary>
        bool buttonimage = true;
        /// <summary>
        /// One-based cursor for the 正序 order; timer1_Tick advances it and subtracts one when
        /// indexing list.
        /// </summary>
        int sequence_position = 1;
        /// <summary>
        /// Keeps only the drive of the base directory. For example, a base of D:\Apps\Tool\ gives
        /// D:\taldenia\Class Extract Number. A start parameter may change the drive in Form1_Load.
        /// </summary>
        string folder = System.AppDomain.CurrentDomain.BaseDirectory.Split(':')[0] + ":\\taldenia\\Class Extract Number";
        /// <summary>
        /// Public and static, so these arrays can be read through the class name without a Form1
        /// instance.
        /// </summary>
        public static string[] user_configure;
        public static string[] configure;
        /// <summary>
        /// Entries the tick draws from, indexed 0 to people − 1.
        /// </summary>
        public static string[] list;
        /// <summary>
        /// Pool for 均衡抽号; when it is null or empty the tick points it at list.
        /// </summary>
        public static string[] templist;
        public static string[] web_configure;
        string user_configure0;
        /// <summary>
        /// Count the tick uses for list: the upper bound of the random pick and the wrap point of
        /// the sequence. If it exceeds list.Length, the index throws and the tick's catch stops
        /// timer1.
        /// </summary>
        int people;
        Info info = new Info();
        /// <summary>
        /// Built together with Form1; Form1_Load makes it an owned form of this window.
        /// </summary>
        FullScreenForm fullscreenform = new FullScreenForm();
        SurfaceSet surfaceset = new SurfaceSet();
        /// <summary>
        /// Volume passed to each new SpVoice. The volume menu sets it to 100, 75 or 50, the same
        /// numbers it gives the media player.
        /// </summary>
        byte msvolume = 100;
        string address = "";
        /// <summary>
        /// Path of the list file picked in Form1_Load. It may point at a folder configure.ini that
        /// does not exist, because the last lookup branch is taken without a check.
        /// </summary>
        string ini_address = "";
        /// <summary>
        /// Field initializers run before the constructor body, so the three serial queries run once
        /// when Form1 is created. Their joined string is sent as cuid with every online speech
        /// request.
        /// </summary>
        string PC_ID = GetCPUSerialNumber() + GetBIOSSerialNumber() + GetHardDiskSerialNumber();
        /// <summary>
        /// One generator for all of timer1's ticks: generators made within the same clock tick
        /// share a seed and would give the same pick.
        /// </summary>
        Random tick_random = new Random();
        /// <summary>
        /// Step paired with timer1.Interval by the speed menu: 200 ms gives 2, 100 gives 5, 50
        /// gives 10, 25 gives 15 and 5 gives 20. The default of 2 matches the 慢 setting.
        /// </summary>
        byte rolling_speed=2;
        byte rolling_speed2=10;
        bool small_keypad_focused = false;
        int pool_index = 0;
        /// <summary>
        /// Holds the return of read_user_file: "T", "F" or a message text. It stays null when no
        /// user file was found, and any value but "T" makes Form1_Load uncheck and disable
        /// checkBox1.
        /// </summary>
        string read_status;

        #region 控件
        private System.ComponentModel.IContainer components;
        private Frame frame1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.ToolStripMenuItem 抽号动画ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 使用指南ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 反馈问题ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 正序ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 随机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 慢ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 极快ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快如闪电ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 语音引擎ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 百度语音ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 普通男生ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 普通女生ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 度逍遥武侠ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 度丫丫软萌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 微软ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 音量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 大ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 小ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 静音ToolStripMenuItem;
        private System.Windows.Forms.Label contact_us_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label cut_off_rule1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox Information_window_checkBox;
        private System.Windows.Forms.Label update_label;
        private System.Windows.Forms.CheckBox Check_for_updates_checkBox;
        private System.Windows.Forms.CheckBox top_checkBox;
        private System.Windows.Forms.ToolStripMenuItem 均衡抽号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信息窗ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog derive_saveFileDialog;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem 复制文本ToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 修改标题ToolStripMenuItem;
        private System.Windows.Forms.Panel small_keypad;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button small_keypad_button;
        private System.Windows.Forms.Button full_screen_button;
        private System.Windows.Forms.Timer full_screen_timer;
        private System.Windows.Forms.CheckBox Keeping_records_checkBox;
        private System.Windows.Forms.Label Open_folder_label;
        private System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.PictureBox Sidebar;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button Button2;
        public System.Windows.Forms.Button Button1;
        public System.Windows.Forms.TextBox TextBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.MenuStrip MenuStrip1;
        public System.Windows.Forms.MenuStrip menuStrip2;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label version_number;
        public System.Windows.Forms.StatusStrip StatusStrip1;
        public System.Windows.Forms.Button history_button;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.ListBox listBox1;
        public System.Windows.Forms.PictureBox Title;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Off;
        private System.Windows.Forms.Label Small;
        private System.Windows.Forms.Label surface_label;
        public System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel Class_toolStripStatusLabel;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.ToolStripMenuItem 更多ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 抽号顺序ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 速度ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 语音ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自动以全屏方式显示结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        public System.Windows.Forms.Button return_button;
        private System.Windows.Forms.Button full_screen_button2;
        public System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripMenuItem 以全屏方式显示结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        public System.Windows.Forms.Label show_label;
        public System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox Active_window_opaque_checkBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button color_button;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button fontcolor_button;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem 访问班级抽号网页版ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 访问网页版ToolStripMenuItem;
        private System.Windows.Forms.Timer SlowDown_timer;
        private System.Windows.Forms.ToolStripMenuItem 平滑滚动ToolStripMenuItem;
        private System.Windows.Forms.Label roll_text1;
        private System.Windows.Forms.Label roll_text2;
        private System.Windows.Forms.Timer SlowDown_timer2;
        public System.Windows.Forms.Panel rolling_panel;
        /// <summary>
        /// Second copies of the voice and volume menus. The volume handlers keep
        /// 大ToolStripMenuItem1 and its siblings in step with the first copies, but Text_To_Speech
        /// reads only the first voice items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 语音引擎ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 默认ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 百度语音ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 普通男生ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 普通女生ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 度逍遥武侠ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 度丫丫软萌ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 微软语音ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 音量ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 静音ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 大ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 中ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 小ToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem 语音ToolStripMenuItem1;
        private System.Windows.Forms.ColorDialog colorDialog2;
        #endregion


        public Form1()
        {
            InitializeComponent();
            // With this check off, WinForms does not throw when a control is touched from a thread
            // other than the one that created it. Form1_Load later starts Web_HttpDownload on a
            // second thread.
            Control.CheckForIllegalCrossThreadCalls = false;
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            //窗口大小
            Size = new Size(470, 340);
            //窗口位置
            // Centres the form in the working area. For example, 1920×1040 with the form at
            // 470×340 gives 960 − 235 = 725 and 520 − 170 = 350.
            this.SetDesktopLocation(SystemInformation.WorkingArea.Width / 2 - this.Size.Width / 2,
                SystemInformation.WorkingArea.Height / 2 - this.Size.Height / 2);
            // An owned form stays in front of its owner and is minimized and closed along with it.
            fullscreenform.Owner = this;
            if (Program.start_parameter != null)
            {
                // Expects a form like \E. Split('\\') then gives "" and "E", so index 1 is the
                // drive letter and folder becomes E:\taldenia\Class Extract Number. Substring(0, 1)
                // needs a non-empty parameter.
                if (Program.start_parameter.Substring(0, 1) == "\\")
                {
                    // Tests the root of the drive, for example E:\, so a missing drive leaves
                    // folder on the base directory's drive.
                    if (Directory.Exists(Program.start_parameter.Split('\\')[1] + ":\\"))
                    {
                        folder = Program.start_parameter.Split('\\')[1] + ":\\taldenia\\Class Extract Number";
                    }
                    else
                    {
                        MessageBox.Show("此盘符不存在！", "错误");
                    }
                }
            }
            //在标题栏上放控件

            Off.Parent = Title;
            // Like Off on the line before, these labels become children of the Title picture box,
            // so their positions are relative to Title and they are drawn on top of it.
            Small.Parent = Title;
            surface_label.Parent = Title;
            // Raises these controls in the z-order so overlapping siblings do not hide them.
            Button2.BringToFront();
            history_button.BringToFront();
            panel4.BringToFront();

            listBox1.Visible = false;

            #region 获取用户模板

            // Looks for the user file next to the executable first, then in folder. Only when
            // neither exists does it check for configure.xml in either place.
            try
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "user_configure.cfcen"))
                {
                    // read_user_file returns "T" on success and "F" on one kind of failure. Any
                    // other return is taken as an error text to show.
                    string revalue = read_user_file(AppDomain.CurrentDomain.BaseDirectory + "user_configure.cfcen");
                    read_status = revalue;
                    if (revalue != "F" && revalue != "T")
                    {
                        MessageBox.Show(revalue, "错误");
                        // An error text is shown and then handled like "F", by the same call to
                        // button4_Click.
                        button4_Click(null, EventArgs.Empty);
                    }

                    if (revalue == "F")
                    {
                        button4_Click(null, EventArgs.Empty);
                    }
                }
                else if (File.Exists(folder + "\\user_configure.cfcen"))
                {
                    string revalue = read_user_file(folder + "\\user_configure.cfcen");
                    read_status = revalue;
                    if (revalue != "F" && revalue != "T")
                    {
                        MessageBox.Show(revalue, "错误");
                        button4_Click(null, EventArgs.Empty);
                    }

                    if (revalue == "F")
                    {
                        button4_Click(null, EventArgs.Empty);
                    }
                }
                else if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "configure.xml") && !File.Exists(folder + "\\configure.xml"))
                {
                    if (MessageBox.Show("没有检测到用户配置。点击“是”打开用户配置编辑器，点击“否”仅使用数字抽号。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "SetUpApplication.exe"))
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "SetUpApplication.exe");
                                // Close returns normally, so the rest of Form1_Load still runs
                                // after it.
                                Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            MessageBox.Show("没有找到文件：SetUpApplication.exe。重新安装程序可能可以解决此问题。");
                        }

                    }
                    else
                    {
                        button4_Click(null, EventArgs.Empty);
                        checkBox1.Enabled = false;
                    }
                }
                else
                {
                    // An XML list exists but no user file: the same number-only path as Cancel.
                    button4_Click(null, EventArgs.Empty);
                    checkBox1.Enabled = false;
                }
            }
            catch
            {
            }
            #endregion

            #region 读取班级号名单
            // Lookup order: XML next to the executable, XML in folder, INI next to the executable,
            // then INI in folder. XML goes to Parsing_Configuration and INI to
            // Parsing_Configuration_old.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "configure.xml"))
            {
                ini_address = AppDomain.CurrentDomain.BaseDirectory + "configure.xml";
                Parsing_Configuration(ini_address);
            }
            else if (File.Exists(folder + "\\configure.xml"))
            {
                ini_address = folder + "\\configure.xml";
                Parsing_Configuration(ini_address);
            }
            else if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "configure.ini"))
            {
                ini_address = AppDomain.CurrentDomain.BaseDirectory + "configure.ini";
                Parsing_Configuration_old(ini_address);
            }
            else
            {
                ini_address = folder + "\\configure.ini";
                Parsing_Configuration_old(ini_address);
            }
            #endregion

            // Runs after the list lookups, so on a first run folder does not yet exist while they
            // check it. DirectoryInfo.Create does nothing if the directory is already there.
            DirectoryInfo Dir = new DirectoryInfo(folder);
            Dir.Create();
            #region 联网检测
            //网络检测
            try
            {
                //初始化Ping对象
                Ping ping = new Ping();

                //建立一个枚举用于存储可能存在的包错误信息
                IPStatus status = ping.Send("www.taldenia.example").Status;
                // Ping.Send is synchronous, so Form1_Load waits for the reply or the timeout. An
                // unresolvable host throws and the empty catch skips the download.
                if (status == IPStatus.Success)
                {
                    // A new Thread is a foreground thread by default, so the process stays alive
                    // until Web_HttpDownload returns.
                    Thread t1 = new Thread(Web_HttpDownload);
                    t1.Start();
                }

            }
            catch
            { }
            #endregion
            // Runs after the user-file and list steps, and overrides whatever they set on
            // checkBox1.
            if(read_status!="T")
            {
                checkBox1.Checked = false;
                checkBox1.Enabled = false;
            }
        }

        #region 窗体移动
        /// <summary>
        /// Negated click point inside the sender. Adding it to the cursor's screen position keeps
        /// the grabbed point under the cursor. For example, a click at (30, 10) with the cursor at
        /// (500, 300) places the form at (470, 290). This matches exactly only when the sender sits
        /// at the form's top-left corner.
        /// </summary>
        Point mouse_offset;

        private void title_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }
        #endregion

        #region 标题右上角关闭、最小化功能
        private void Off_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Small_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 语音引擎
        /// <summary>
        /// Picks an engine from the check marks. 微软 speaks offline at once. Otherwise it pings the
        /// online service and uses Baidu synthesis on success, with the offline voice on any
        /// failure. The outer catch swallows everything, so if the offline voice also throws, the
        /// call ends silently with no message.
        /// </summary>
        public void Text_To_Speech(string Text)
        {
            try
            {

                if (微软ToolStripMenuItem.Checked == true)
                {
                    // SVSFlagsAsync makes Speak return at once while speech plays. A new SpVoice
                    // is made on every call.
                    SpeechLib.SpeechVoiceSpeakFlags SpFlags = SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync;
                    SpeechLib.SpVoice Voice = new SpeechLib.SpVoiceClass();
                    Voice.Volume = msvolume;
                    Voice.Speak(Text, SpFlags);
                }
                else
                {
                    //网络检测
                    try
                    {
                        //初始化Ping对象
                        Ping ping = new Ping();

                        //建立一个枚举用于存储可能存在的包错误信息
                        IPStatus status = ping.Send("www.baidu.com").Status;
                        if (status == IPStatus.Success)
                        {
                            #region 百度语音合成
                            //百度语音合成
                            string API_KEY = "YOUR_BAIDU_API_KEY";
                            string SECRET_KEY = "YOUR_BAIDU_SECRET_KEY";
                            var client = new Baidu.Aip.Speech.Tts(API_KEY, SECRET_KEY);
                            client.Timeout = 30000;//超时时间设置
                            // per 0 is kept when none of 普通男生, 度逍遥武侠 or 度丫丫软萌 is checked, for
                            // example under 普通女生. Those three give 1, 3 and 4. spd, vol and cuid
                            // are the same in all four dictionaries.
                            var option = new Dictionary<string, object>()
                        {
                            {"spd",5},//语速
                            {"vol",10},//音量
                                                {"per",0},//发音人选择
                            {"cuid",PC_ID },//开发者标识
                        };

                            if (普通男生ToolStripMenuItem.Checked == true)
                            {
                                option = new Dictionary<string, object>()
                            {
                                {"spd",5},//语速
                            {"vol",10},//音量
                                                {"per",1},//发音人选择
                            {"cuid",PC_ID },//开发者标识
                            };
                            }
                            else if (度逍遥武侠ToolStripMenuItem.Checked == true)
                            {
                                option = new Dictionary<string, object>()
                            {
                                {"spd",5},//语速
                            {"vol",10},//音量
                                                {"per",3},//发音人选择
                            {"cuid",PC_ID },//开发者标识
                            };
                            }
                            else if (度丫丫软萌ToolStripMenuItem.Checked == true)
                            {
                                option = new Dictionary<string, object>()
                            {
                                {"spd",5},//语速
                            {"vol",10},//音量
                                                {"per",4},//发音人选择
                            {"cuid",PC_ID },//开发者标识
                            };
                            }

                            // A blocking call on the calling thread, which can wait up to the
                            // timeout set on client.
                            var voice = client.Synthesis(Text, option);
                            // A nonzero ErrorCode is thrown to the catch below, so the offline
                            // voice speaks instead.
                            if (voice.ErrorCode == 0)
                            {
                                try
                                {
                                    // If the write to voice.mp3 throws, the same bytes go to
                                    // voice1.mp3 instead. A throw there reaches the catch below,
                                    // and the offline voice speaks.
                                    File.WriteAllBytes(folder + "\\voice.mp3", voice.Data);
                                    axWindowsMediaPlayer1.URL = folder + "\\voice.mp3";
                                }
                                catch
                                {
                                    File.WriteAllBytes(folder + "\\voice1.mp3", voice.Data);
                                    axWindowsMediaPlayer1.URL = folder + "\\voice1.mp3";
                                }
                            }
                            else
                            {
                                throw new Exception(voice.ErrorMsg);
                            }
                            #endregion
                        }
                        else
                        {
                            // A failed ping with an online voice checked shows a message and
                            // switches to the default engine. With none of the four checked, for
                            // example under 默认, the offline voice speaks with no message.
                            if (普通男生ToolStripMenuItem.Checked == true || 普通女生ToolStripMenuItem.Checked == true || 度逍遥武侠ToolStripMenuItem.Checked == true || 度丫丫软萌ToolStripMenuItem.Checked == true)
                            {
                                MessageBox.Show("在线语音合成失败，将使用默认语音引擎。");
                                默认ToolStripMenuItem_Click(null, EventArgs.Empty);
                            }
                            SpeechLib.SpeechVoiceSpeakFlags SpFlags = SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync;
                            SpeechLib.SpVoice Voice = new SpeechLib.SpVoiceClass();
                            Voice.Volume = msvolume;
                            Voice.Speak(Text, SpFlags);
                        }

                    }
                    catch
                    {
                        // Exceptions from Ping, the SDK, a nonzero ErrorCode or the file writes
                        // end here and get the same fallback as a failed ping.
                        if (普通男生ToolStripMenuItem.Checked == true || 普通女生ToolStripMenuItem.Checked == true || 度逍遥武侠ToolStripMenuItem.Checked == true || 度丫丫软萌ToolStripMenuItem.Checked == true)
                        {
                            MessageBox.Show("在线语音合成失败，将使用默认语音引擎。");
                            默认ToolStripMenuItem_Click(null, EventArgs.Empty);
                        }
                        SpeechLib.SpeechVoiceSpeakFlags SpFlags = SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync;
                        SpeechLib.SpVoice Voice = new SpeechLib.SpVoiceClass();
                        Voice.Volume = msvolume;
                        Voice.Speak(Text, SpFlags);
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region 抽号速度
        /// <summary>
        /// Each speed item checks itself, unchecks the other four, and sets timer1.Interval and
        /// rolling_speed as one pair.
        /// </summary>
        private void 慢ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            慢ToolStripMenuItem.Checked = true;
            中ToolStripMenuItem.Checked = false;
            快ToolStripMenuItem.Checked = false;
            极快ToolStripMenuItem.Checked = false;
            快如闪电ToolStripMenuItem.Checked = false;
            timer1.Interval = 200;
            rolling_speed = 2;
        }
        private void 中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            慢ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = true;
            快ToolStripMenuItem.Checked = false;
            极快ToolStripMenuItem.Checked = false;
            快如闪电ToolStripMenuItem.Checked = false;
            timer1.Interval = 100;
            rolling_speed = 5;
        }

        private void 快ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            慢ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = false;
            快ToolStripMenuItem.Checked = true;
            极快ToolStripMenuItem.Checked = false;
            快如闪电ToolStripMenuItem.Checked = false;
            timer1.Interval = 50;
            rolling_speed = 10;
        }

        private void 极快ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            慢ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = false;
            快ToolStripMenuItem.Checked = false;
            极快ToolStripMenuItem.Checked = true;
            快如闪电ToolStripMenuItem.Checked = false;
            timer1.Interval = 25;
            rolling_speed = 15;
        }

        private void 快如闪电ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            慢ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem.Checked = false;
            快ToolStripMenuItem.Checked = false;
            极快ToolStripMenuItem.Checked = false;
            快如闪电ToolStripMenuItem.Checked = true;
            timer1.Interval = 5;
            rolling_speed = 20;
        }
        #endregion

        #region 定时器
        /// <summary>
        /// Branch order matters: 正序 is tested before 均衡抽号, so 正序 wins when both are checked. Random
        /// drawing is used only when neither is checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //滚动更改内容
            try
            {
                if (正序ToolStripMenuItem.Checked == true)
                {
                    // sequence_position runs from 1 to people and wraps after people. It starts at
                    // 1, so the first tick shows list[1], not list[0]. With people = 3 the shown
                    // indexes go 1, 2, 0, 1 and so on.
                    if (sequence_position == people)
                        sequence_position = 1;
                    else sequence_position = sequence_position + 1;
                    TextBox1.Text = list[sequence_position - 1];
                }
                else if (均衡抽号ToolStripMenuItem.Checked == true)
                {
                    if (templist == null || templist.Length == 0)
                    {
                        // Assigns the same array reference, not a copy, so templist and list then
                        // share their elements.
                        templist = list;
                    }
                    // pool_index holds the index in templist of the shown entry, not its index
                    // in list.
                    pool_index = tick_random.Next(0, templist.Length);
                    TextBox1.Text = templist[pool_index];
                }
                else
                {
                    // The upper bound of Next is exclusive, so people = 30 gives indexes 0 to 29.
                    // With people = 0, Next returns 0, and an empty list then throws into the
                    // catch.
                    TextBox1.Text = list[tick_random.Next(0, people)];
                }
            }
            catch (Exception ex)
            {
                // Any error stops rolling before the message box shows, so the box is not raised
                // again on every tick. It also puts Button1 back to its start look.
                timer1.Enabled = false;
                MessageBox.Show(ex.Message, "错误");
                Button1.Image = 班级抽号.Properties.Resources.start;
                buttonimage = true;
            }
        }
        #endregion

        #region 抽号顺序
        /// <summary>
        /// 正序 and 随机 exclude each other here. 均衡抽号 is left alone, and the tick's branch order
        /// decides when it is checked as well.
        /// </summary>
        private void 正序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            正序ToolStripMenuItem.Checked = true;
            随机ToolStripMenuItem.Checked = false;
        }

        private void 随机ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            正序ToolStripMenuItem.Checked = false;
            随机ToolStripMenuItem.Checked = true;
        }
        #endregion

        #region 音量
        /// <summary>
        /// Each volume item sets both the media player's volume and msvolume, then mirrors the same
        /// check marks in both volume menus.
        /// </summary>
        private void 大ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.settings.volume = 100;
            msvolume = 100;
            大ToolStripMenuItem.Checked = true;
            中ToolStripMenuItem1.Checked = false;
            小ToolStripMenuItem.Checked = false;
            静音ToolStripMenuItem.Checked = false;

            大ToolStripMenuItem1.Checked = true;
            中ToolStripMenuItem2.Checked = false;
            小ToolStripMenuItem1.Checked = false;
            静音ToolStripMenuItem1.Checked = false;
        }
        private void 中ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.settings.volume = 75;
            msvolume = 75;
            大ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem1.Checked = true;
            小ToolStripMenuItem.Checked = false;
            静音ToolStripMenuItem.Checked = false;

            大ToolStripMenuItem1.Checked = false;
            中ToolStripMenuItem2.Checked = true;
            小ToolStripMenuItem1.Checked = false;
            静音ToolStripMenuItem1.Checked = false;
        }

        private void 小ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.settings.volume = 50;
            msvolume = 50;
            大ToolStripMenuItem.Checked = false;
            中ToolStripMenuItem1.Checked = false;
            小ToolStripMenuItem.Checked = true;
            静音ToolStripMenuItem.Checked = false;

            大ToolStripMenuItem1.Checked = false;
            中ToolStripMenuItem2.Checked = false;
            小ToolStripMenuItem1.Checked = true;
            静音ToolStripMenuItem1.Checked = false;
        }

        /// <summary>
        /// Toggle: if 静音 is checked, the marks return to 大. Otherwise 静音 becomes the only checked
        /// volume item. Both menus get the same marks.
        /// </summary>
        private void 静音ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (静音ToolStripMenuItem.Checked == true)
            {
                大ToolStripMenuItem.Checked = true;
                中ToolStripMenuItem1.Checked = false;
                小ToolStripMenuItem.Checked = false;
                静音ToolStripMenuItem.Checked = false;

                大ToolStripMenuItem1.Checked = true;
                中ToolStripMenuItem2.Checked = false;
                小ToolStripMenuItem1.Checked = false;
                静音ToolStripMenuItem1.Checked = false;
            }
            else
            {
                大ToolStripMenuItem.Checked = false;
                中ToolStripMenuItem1.Checked = false;
                小ToolStripMenuItem.Checked = false;
                静音ToolStripMenuItem.Checked = true;

                大ToolStripMenuItem1.Checked = false;
                中ToolStripMenuItem2.Checked = false;
                小ToolStripMenuItem1.Checked = false;
                静音ToolStripMenuItem1.Checked = true;
            }
        }

        #endregion

        /// <summary>
        /// One-shot: the first tick turns timer2 off, then disables and hides pictureBox1.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            pictureBox1.Enabled = false;
            pictureBox1.Visible = false;
        }

        /// <summary>
        /// Flips the check mark on 抽号动画 each time it is clicked.
        /// </summary>
        private void 抽号动画ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (抽号动画ToolStripMenuItem.Checked == true)
            {
                抽号动画ToolStripMenuItem.Checked = false;
            }
            else
            {
                抽号动画ToolStripMenuItem.Checked = true;
            }
        }
    }
}
