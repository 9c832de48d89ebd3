/*
 * Handles the main window's menu, label and button events: starting helper programs and the help
 * page, exporting or clearing the history list, editing the title, dragging the window, an
 * on-screen digit keypad, and showing results full screen. read_user_file loads a '*'-separated
 * roster file into shared fields (address, user_configure, list, templist, people), and both the
 * reload button and drag-and-drop go through it. Parsing_Configuration_old applies '*'-separated
 * settings to menu items and checkboxes. Save_Configuration writes those same controls out as XML.
 * It uses the same numeric codes for volume, order, voice and speed, but "T"/"F" instead of
 * "1"/"0" for on/off flags.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Baidu.Aip.Speech;
using SpeechLib;

namespace 班级抽号
{
    public partial class Form1 : Form
    {
        #region ****底部菜单栏****

        private void contact_us_label_Click(object sender, EventArgs e)
        {
            // Shows the contact details in one message box, with the lines joined by
            // Environment.NewLine.
            MessageBox.Show("您可以通过以下方式联系我们：" + Environment.NewLine + "官方网站：www.taldenia.example" + Environment.NewLine + "新浪微博：https://weibo.com/taldenia" + Environment.NewLine + "电子邮箱：support@taldenia.example", "联系我们");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // The installer helper is looked up next to the running executable.
            // AppDomain.CurrentDomain.BaseDirectory ends with a path separator, so plain
            // concatenation gives a full path.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "SetUpApplication.exe"))
            {
                try
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "SetUpApplication.exe");
                }
                catch (Exception ex)
                {
                    // A file that exists but cannot be started, for example because access is
                    // blocked, is reported with the exception text instead of crashing the form.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("没有找到文件：SetUpApplication.exe。重新安装程序可能可以解决此问题。");
            }
        }
        #endregion
        #region ****菜单栏****

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an explicit OK clears the history list. Cancel or closing the box leaves it
            // untouched.
            if (MessageBox.Show("确定清空历史纪录？", "请确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.listBox1.Items.Clear();
            }
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty history list is refused before the save dialog opens, so no file is ever
            // written with only a header.
            if (this.listBox1.Items.Count < 1)
            {
                MessageBox.Show("项目太少，无法导出", "提示");
            }
            else
            {
                if (this.derive_saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string history_text = "";
                    for (int i = 0; i < this.listBox1.Items.Count; i++)
                    {
                        // Each history entry becomes its own line. Three items a, b, c give
                        // "a\r\nb\r\nc\r\n" on Windows.
                        history_text = history_text + this.listBox1.Items[i] + Environment.NewLine;
                    }

                    // The header goes in front of the list: a title line, the current time, the
                    // version text from version_number, and a dashed separator. The entries follow
                    // it.
                    history_text = "班级抽号历史纪录导出" + Environment.NewLine + "导出时间：" + DateTime.Now.ToString() + Environment.NewLine + "程序版本：" + this.version_number.Text + Environment.NewLine + "---------------" + Environment.NewLine + history_text;
                    try
                    {
                        // StreamWriter overwrites any existing file at the chosen path. The using
                        // block closes it before the success message appears.
                        using (StreamWriter writer = new StreamWriter(this.derive_saveFileDialog.FileName))
                        {
                            writer.Write(history_text);
                        }
                        MessageBox.Show("导出成功！", "提示");
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("抱歉，我们遇到了错误：" + exception.Message, "错误");
                    }
                }
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // address holds the path of the last roster passed to read_user_file. An empty string
            // means nothing has been loaded yet.
            if (this.address == "")
            {
                MessageBox.Show("您还没有加载任何配置文件！", "提示");
            }
            else
            {
                // The reply is "T" on success, "F" when the user declined to load a newer-version
                // file, and an exception message otherwise.
                string revalue = this.read_user_file(this.address);
                if (revalue == "T")
                {
                    MessageBox.Show("重新加载成功！", "提示");
                    this.checkBox1.Enabled = true;
                }
                else if (revalue != "F")
                {
                    MessageBox.Show(revalue, "错误");
                }
            }
        }

        #endregion 

        #region ****工具菜单栏****

        private void 反馈问题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the feedback page in the default browser through the shell.
            Process.Start("https://support.qq.com/product/121448");
        }

        #endregion

        #region ****帮助菜单栏****

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // This menu item shares its behaviour with the feedback item by calling that handler
            // directly.
            反馈问题ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void update_label_Click(object sender, EventArgs e)
        {

            // The updater is started the same way as the installer: the file is checked next to
            // the executable, and start failures are shown as message boxes.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "CenUpdate.exe"))
            {
                try
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "CenUpdate.exe");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("没有找到文件：CenUpdate.exe。重新安装程序可能可以解决此问题。");
            }
        }

        private void 使用指南ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starting an .html path through Process.Start lets the shell open it with the
            // associated browser.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "help\\index.html"))
            {
                try
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "help\\index.html");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("没有找到帮助文件。重新安装程序可能可以解决此问题。");
            }

        }


        #endregion

        

        #region ****随机点名****



        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Reuses the user-guide handler, so both menu items open the same local help page.
            使用指南ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            // Opens the website in the default browser.
            Process.Start("http://www.taldenia.example/");
        }

       

        #endregion

        #region ****右键菜单****

        private void 复制文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one history entry is selected. When several are
            // selected, only SelectedItem, the first one, is copied.
            if (this.listBox1.SelectedItems.Count > 0)
            {
                Clipboard.Clear();
                Clipboard.SetText(listBox1.SelectedItem.ToString());
            }
        }

        #endregion

        #region ****面板****

        private void 修改标题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The title editor panel is moved to the top-left corner and pre-filled with the
            // current title. All of its text is selected, so typing replaces it.
            panel4.Location = new Point(12, 12);
            panel4.Visible = true;
            textBox4.Text = label1.Text;
            textBox4.SelectAll();
        }

        //在标题回车
        private void button11_Click(object sender, EventArgs e)
        {
            // '*' is the field separator in the configuration text read by
            // Parsing_Configuration_old, where the title is field 9. Any '*' in the title is
            // rejected.
            if (textBox4.Text.Contains("*"))
            {
                MessageBox.Show("标题不得含有以下字符：*");
            }
            else
            {
                label1.Text = textBox4.Text;
                // The window caption is kept equal to the title label.
                this.Text = label1.Text;
                panel4.Visible = false;
            }
        }
        
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the title box runs the same validation and apply step as the confirm
            // button.
            if (e.KeyCode == Keys.Return)
            {
                this.button11_Click(sender, e);
            }
        }

        #endregion

        #region ****移动窗口****

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the negated press point inside the label. Adding it to the screen cursor
            // position while dragging keeps that point under the cursor.
            mouse_offset = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: if the press was at (30, 10) inside the label and the cursor is now at
                // screen (500, 300), the window moves to (470, 290). Only a held left button moves
                // it.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                this.Location = mousePos;
            }
        }

        #endregion

        #region ****小键盘****

        private void small_keypad_button_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keypad between visible and hidden.
            if (small_keypad.Visible)
            {
                small_keypad.Visible = false;
                return;
            }
            else
            {
                small_keypad.Visible = true;
                return;
            }
        }

        private void textBox3_Click(object sender, EventArgs e)
        {
            // Clicking textBox3 sends keypad input there. Clicking textBox2 sends it back to
            // textBox2. The flag keeps the last clicked box.
            this.small_keypad_focused = true;
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            this.small_keypad_focused = false;
        }

        private void MoveCursorLast_2()
        {
            // Gives focus back to the box and puts the caret after the last character. This keeps
            // typing and display at the end after a keypad press replaces the text.
            this.textBox2.Focus();//获取焦点
            this.textBox2.Select(this.textBox2.TextLength, 0);//光标定位到文本最后
            this.textBox2.ScrollToCaret();//滚动到光标处
        }

        private void MoveCursorLast_3()
        {
            this.textBox3.Focus();//获取焦点
            this.textBox3.Select(this.textBox3.TextLength, 0);//光标定位到文本最后
            this.textBox3.ScrollToCaret();//滚动到光标处
        }

        private void button22_Click(object sender, EventArgs e)
        {
            // Every digit handler below follows this pattern, differing only in num. Concatenating
            // the byte to the string appends its decimal digit, so "12" + 0 gives "120".
            byte num = 0;
            if(this.small_keypad_focused)
            {
                // Input stops at 9 characters. A press on a box that already holds 9 digits is
                // ignored.
                if(this.textBox3.TextLength < 9)
                {
                    // Text is only ever appended, so each keypad press adds one digit at the end
                    // no matter where the caret was.
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 1.
            byte num = 1;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 2.
            byte num = 2;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 3.
            byte num = 3;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 4.
            byte num = 4;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 5.
            byte num = 5;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 6.
            byte num = 6;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 7.
            byte num = 7;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 8.
            byte num = 8;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Same as the 0 key, but it appends 9.
            byte num = 9;
            if (this.small_keypad_focused)
            {
                if (this.textBox3.TextLength < 9)
                {
                    this.textBox3.Text = this.textBox3.Text + num;
                    this.MoveCursorLast_3();
                }
            }
            else
            {
                if (this.textBox2.TextLength < 9)
                {
                    this.textBox2.Text = this.textBox2.Text + num;
                    this.MoveCursorLast_2();
                }
            }
        }

        private void button23_Click(object sender, EventArgs e)
        {
            // Clears whichever box the keypad is currently writing to, chosen by
            // small_keypad_focused.
            if (this.small_keypad_focused)
            {
                this.textBox3.Text = "";
            }
            else
            {
                this.textBox2.Text = "";
            }
        }

        #endregion

        #region ****显示结果****
        private void full_screen_timer_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off on its first tick and hides the full-screen
            // button.
            full_screen_timer.Enabled = false;
            full_screen_button.Visible = false;
        }

        private void full_screen_button_Click(object sender, EventArgs e)
        {
            //全屏显示
            fullscreenform.Show();
            // Shows the form first, then copies the current result into it and starts its timer1.
            fullscreenform.label1.Text = this.TextBox1.Text;
            fullscreenform.timer1.Enabled = true;
            full_screen_button.Visible = false;
        }

        #endregion

        #region ****操作选项****

        #region ****读取和保存配置文件****

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="path"></param>
        public string read_user_file(string path)
        {
            //重置
            timer1.Enabled = false;
            // The reset runs before the try block. Even a load that fails stops running draw
            // timers, restores the start image and clears the result and rolling texts.
            SlowDown_timer.Enabled = false;
            SlowDown_timer2.Enabled = false;
            Button1.Image = Properties.Resources.start;
            buttonimage = true;
            TextBox1.Text = "";
            roll_text1.Text = "";
            roll_text2.Text = "";
            //读取数据
            try
            {
                // address is updated before reading. A path that later fails is still what the
                // reload button will try next.
                address = path;
                // Field 0 of the file is a dotted version such as "1.2.3". Fewer than three
                // numeric parts in it, or in version_number.Text, throw, and the message is
                // returned.
                string[] file_parts = System.IO.File.ReadAllText(address, Encoding.GetEncoding("utf-8")).Split('*');
                string[] current_version = version_number.Text.Split('.');
                string[] file_version = file_parts[0].Split('.');
                int current_major = Convert.ToInt32(current_version[0]);
                int file_major = Convert.ToInt32(file_version[0]);
                int current_minor = Convert.ToInt32(current_version[1]);
                int file_minor = Convert.ToInt32(file_version[1]);
                int current_build = Convert.ToInt32(current_version[2]);
                int file_build = Convert.ToInt32(file_version[2]);
                //配置文件由较新版本生成
                if (current_major < file_major
                    || (current_major == file_major && current_minor < file_minor)
                    || (current_major == file_major && current_minor == file_minor && current_build < file_build))
                {
                    if (MessageBox.Show("检测到配置文件由较新版本的程序(" + file_parts[0] +
                        ")生成，部分内容可能不适用于本程序(" + version_number.Text + ")。是否继续读取？", 
                        "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The file is read a second time. Field 2 is the class name and field 3 is
                        // the '|'-separated roster; fewer than four fields throws and ends in the
                        // catch.
                        user_configure0 = System.IO.File.ReadAllText(address, Encoding.GetEncoding("utf-8"));
                        user_configure = user_configure0.Split('*');
                        list = user_configure[3].Split('|');
                        // An empty class field hides the status-bar class label, so no stale class
                        // name stays on screen.
                        if (user_configure[2] != "")
                        {
                            this.Class_toolStripStatusLabel.Text = "班级：" + user_configure[2];
                            this.Class_toolStripStatusLabel.Visible = true;
                        }
                        else
                        {
                            this.Class_toolStripStatusLabel.Visible = false;
                        }
                        //确定数量
                        people = list.Length;
                        // templist is given the same array as list, not a copy, so both refer to
                        // one roster after loading.
                        templist = list;
                    }
                    else
                    {
                        // Declining clears user_configure but leaves list, templist and people
                        // from the previous load.
                        user_configure = null;
                        return "F";
                    }
                }
                else
                {
                    user_configure0 = System.IO.File.ReadAllText(address, Encoding.GetEncoding("utf-8"));
                    user_configure = user_configure0.Split('*');
                    list = user_configure[3].Split('|');
                    if (user_configure[2] != "")
                    {
                        this.Class_toolStripStatusLabel.Text = "班级：" + user_configure[2];
                        this.Class_toolStripStatusLabel.Visible = true;
                    }
                    else
                    {
                        this.Class_toolStripStatusLabel.Visible = false;
                    }
                    //确定数量
                    people = list.Length;
                    templist = list;
                }
                // The checkbox is enabled only after a roster has loaded successfully.
                this.checkBox1.Enabled = true;
                return "T";
            }
            catch(Exception ex)
            {
                // Any failure, whether missing file, bad version or too few fields, clears
                // user_configure and hands the message to the caller to show.
                user_configure = null;
                return ex.Message;
            }
        }
        #endregion
        #endregion
        #region ****历史纪录操作****
        private void Open_folder_label_Click(object sender, EventArgs e)
        {
            //先确认有没有该文件夹
            if (!Directory.Exists(folder + "\\save"))
            {
                // The save folder under folder is created first, so explorer always opens an
                // existing directory.
                Directory.CreateDirectory(folder + "\\save");
            }
            Process.Start("explorer.exe", folder + "\\save");
        }
        #endregion
        #region ****加载配置文件****
        private void panel3_DragDrop(object sender, DragEventArgs e)
        {
            string revalue;
            // Every dropped file is handled in turn with its own message. When several roster
            // files load, the last one wins because each call overwrites the shared fields.
            foreach (string str in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                // The extension check is an exact, case-sensitive string match, so only the
                // lowercase ".cfcen" is accepted.
                if (Path.GetExtension(str) == ".cfcen")
                {
                    revalue = read_user_file(str);
                    //错误判断
                    if (revalue == "T")
                    {
                        MessageBox.Show("导入成功！", "提示");
                    }
                    else if (revalue != "F")
                    {
                        MessageBox.Show(revalue, "错误");
                    }
                }
                else
                {
                    MessageBox.Show("拖放的文件格式不正确，请拖入正确的配置文件（.cfcen）。", "提示");
                }
            }
        }
        #endregion
        #region ****面板样式****
        private void panel3_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Other data keeps the default None effect, so no
            // DragDrop event follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void surface_label_Click(object sender, EventArgs e)
        {
            // Setting the owner before ShowDialog ties the modal settings window to this form.
            surfaceset.Owner = this;
            surfaceset.ShowDialog();
        }
        #endregion

        #region ****全屏****
        private void return_button_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
        }

        private void full_screen_button2_Click(object sender, EventArgs e)
        {
            //全屏显示
            fullscreenform.Show();
            // Same as the result full-screen button, but it shows show_label's text.
            fullscreenform.label1.Text = show_label.Text;
            fullscreenform.timer1.Enabled = true;
            full_screen_button.Visible = false;
        }

        private void 自动以全屏方式显示结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the menu item's check mark. Other code reads Checked, and Save_Configuration
            // stores it as FullScreen0.
            if (this.自动以全屏方式显示结果ToolStripMenuItem.Checked)
            {
                this.自动以全屏方式显示结果ToolStripMenuItem.Checked = false;
                return;
            }
            this.自动以全屏方式显示结果ToolStripMenuItem.Checked = true;
            return;
        }

        private void 以全屏方式显示结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the check mark that Save_Configuration stores as FullScreen1.
            if (this.以全屏方式显示结果ToolStripMenuItem.Checked)
            {
                this.以全屏方式显示结果ToolStripMenuItem.Checked = false;
                return;
            }
            this.以全屏方式显示结果ToolStripMenuItem.Checked = true;
        }
        #endregion

        #region ****初始窗口****

        /// <summary>
        /// 解析配置(支持1.1.11.1以及以前版本)
        /// </summary>
        /// <param name="path"></param>
        public void Parsing_Configuration_old(string path)
        {
            try
            {
                // The settings are '*'-separated fields read by position, 0 to 11. If any field is
                // missing, the index error is caught and settings already applied stay in effect.
                configure = System.IO.File.ReadAllText(path, Encoding.GetEncoding("utf-8")).Split('*');
                //置顶
                if (configure[0] == "1")
                {
                    top_checkBox.Checked = true;
                    TopMost = true;
                }
                else
                {
                    top_checkBox.Checked = false;
                    TopMost = false;
                }
                //检查更新
                if (configure[1] == "1")
                {
                    Check_for_updates_checkBox.Checked = true;
                }
                else
                {
                    Check_for_updates_checkBox.Checked = false;
                }
                //广告
                if (configure[2] == "1")
                {
                    Information_window_checkBox.Checked = true;
                }
                else
                {
                    Information_window_checkBox.Checked = false;
                }
                //音量大小
                if (configure[3] == "0")
                {
                    // Volume is applied through the menu handlers, so the menu checks and the
                    // volume change together. A value other than 0, 100, 75 or 50 changes nothing.
                    this.静音ToolStripMenuItem_Click(null, EventArgs.Empty);
                }
                else
                {
                    if (configure[3] == "100")
                    {
                        this.大ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[3] == "75")
                    {
                        this.中ToolStripMenuItem1_Click(null, EventArgs.Empty);
                    }
                    if (configure[3] == "50")
                    {
                        this.小ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
                //播报顺序
                if (configure[4] == "0")
                {
                    this.正序ToolStripMenuItem.Checked = true;
                    this.随机ToolStripMenuItem.Checked = false;
                }
                else
                {
                    this.正序ToolStripMenuItem.Checked = false;
                    this.随机ToolStripMenuItem.Checked = true;
                }
                //语音引擎
                if (configure[5] == "0")
                {
                    // Voice codes 0 to 5 each run the matching menu handler. Any other code leaves
                    // the current voice.
                    this.默认ToolStripMenuItem_Click(null, EventArgs.Empty);
                }
                else
                {
                    if (configure[5] == "1")
                    {
                        this.普通男生ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[5] == "2")
                    {
                        this.普通女生ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[5] == "3")
                    {
                        this.度逍遥武侠ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[5] == "4")
                    {
                        this.度丫丫软萌ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[5] == "5")
                    {
                        this.微软ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
                //语速
                if (configure[6] == "0")
                {
                    // Speed codes 0 to 4 each run the matching menu handler. Any other code leaves
                    // the current speed.
                    this.慢ToolStripMenuItem_Click(null, EventArgs.Empty);
                }
                else
                {
                    if (configure[6] == "1")
                    {
                        this.中ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[6] == "2")
                    {
                        this.快ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[6] == "3")
                    {
                        this.极快ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                    if (configure[6] == "4")
                    {
                        this.快如闪电ToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
                //动画
                if (configure[7] == "1")
                {
                    this.抽号动画ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.抽号动画ToolStripMenuItem.Checked = false;
                }
                //均衡抽号
                if (configure[8] == "1")
                {
                    this.均衡抽号ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.均衡抽号ToolStripMenuItem.Checked = false;
                }
                //标题
                this.label1.Text = configure[9];

                //历史纪录
                if (configure[10] == "0")
                {
                    this.Keeping_records_checkBox.Checked = false;
                }
                else
                {
                    this.Keeping_records_checkBox.Checked = true;
                }
                //均衡抽号时保存数据
                if (configure[11] == "0")
                {
                    this.checkBox1.Checked = false;
                }
                else
                {
                    this.checkBox1.Checked = true;
                    // The saved balanced-draw pool lives beside the executable. If that file is
                    // missing, ReadAllText throws and the empty catch ends parsing silently.
                    string saved_pool = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory+ "balanced_templist.ini", Encoding.GetEncoding("utf-8"));
                    if (saved_pool != "")
                    {
                        // The saved pool is stored as '*'-separated names, split the same way as
                        // the settings themselves.
                        templist = saved_pool.Split('*');
                        // Every saved name must still be in the loaded roster list. A single
                        // missing name discards the whole saved pool, which starts again from the
                        // full list. The scan order does not matter.
                        for (int i = templist.Length; i > 0; i--)
                        {
                            if (Array.IndexOf(list, templist[i - 1]) == -1)
                            {
                                // When the pool is rejected, templist is given the roster array
                                // itself, not a copy.
                                templist = list;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion ****初始窗口****
        #region ****保存配置文件****

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="path"></param>
        public void Save_Configuration(string path)
        {
            //创建一个文档对象
            XmlDocument doc = new XmlDocument();
            //添加XML声明部分
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            // The declaration node comes before the single body root element. Every setting
            // becomes one child element in a fixed order.
            doc.AppendChild(dec);
            //创建根节点
            XmlElement root = doc.CreateElement("body");
            doc.AppendChild(root);
            //Top
            XmlElement root1_1 = doc.CreateElement("Top");
            root.AppendChild(root1_1);
            // Each on/off setting is written as "T" or "F".
            if (this.top_checkBox.Checked)
            {
                root1_1.InnerText = "T";
            }
            else
            {
                root1_1.InnerText = "F";
            }
            // Appending a node that is already the last child removes it and appends it again, so
            // these repeated calls do not change the element order.
            root.AppendChild(root1_1);

            //CheckUpdate
            XmlElement root2_1 = doc.CreateElement("CheckUpdate");
            root.AppendChild(root2_1);
            if (this.Check_for_updates_checkBox.Checked)
            {
                root2_1.InnerText = "T";
            }
            else
            {
                root2_1.InnerText = "F";
            }
            root.AppendChild(root2_1);

            //广告窗口
            XmlElement root3_1 = doc.CreateElement("AdWindow");
            root.AppendChild(root3_1);
            if (this.Information_window_checkBox.Checked)
            {
                root3_1.InnerText = "T";
            }
            else
            {
                root3_1.InnerText = "F";
            }
            root.AppendChild(root3_1);
            //音量大小
            XmlElement root4_1 = doc.CreateElement("VolumeSize");
            root.AppendChild(root4_1);
            // Uses the same codes that Parsing_Configuration_old reads: 0 for mute, otherwise 100,
            // 75 or 50. If no size item is checked, the element stays empty. If several are
            // checked, the last one tested wins.
            if (this.静音ToolStripMenuItem.Checked)
            {
                root4_1.InnerText = "0";
            }
            else
            {
                if (this.大ToolStripMenuItem.Checked)
                {
                    root4_1.InnerText = "100";
                }
                if (this.中ToolStripMenuItem1.Checked)
                {
                    root4_1.InnerText = "75";
                }
                if (this.小ToolStripMenuItem.Checked)
                {
                    root4_1.InnerText = "50";
                }
            }
            root.AppendChild(root4_1);
            //播报顺序
            XmlElement root5_1 = doc.CreateElement("Sequence");
            root.AppendChild(root5_1);
            // "0" marks in-order announcing and "1" random order, matching field 4 of the older
            // format.
            if (this.正序ToolStripMenuItem.Checked)
            {
                root5_1.InnerText = "0";
            }
            else
            {
                root5_1.InnerText = "1";
            }
            root.AppendChild(root5_1);
            //语音引擎
            XmlElement root6_1 = doc.CreateElement("VoiceEngine");
            root.AppendChild(root6_1);
            // Voice codes 0 to 5 match field 5 of the older format. As with volume, the last
            // checked item tested decides the value.
            if (this.默认ToolStripMenuItem.Checked)
            {
                root6_1.InnerText = "0";
            }
            else
            {
                if (this.普通男生ToolStripMenuItem.Checked)
                {
                    root6_1.InnerText = "1";
                }
                if (this.普通女生ToolStripMenuItem.Checked)
                {
                    root6_1.InnerText = "2";
                }
                if (this.度逍遥武侠ToolStripMenuItem.Checked)
                {
                    root6_1.InnerText = "3";
                }
                if (this.度丫丫软萌ToolStripMenuItem.Checked)
                {
                    root6_1.InnerText = "4";
                }
                if (this.微软ToolStripMenuItem.Checked)
                {
                    root6_1.InnerText = "5";
                }
            }
            root.AppendChild(root6_1);
            //语速
            XmlElement root7_1 = doc.CreateElement("Velocity");
            root.AppendChild(root7_1);
            // Speed codes 0 to 4 match field 6 of the older format.
            if (this.慢ToolStripMenuItem.Checked)
            {
                root7_1.InnerText = "0";
            }
            else
            {
                if (this.中ToolStripMenuItem.Checked)
                {
                    root7_1.InnerText = "1";
                }
                if (this.快ToolStripMenuItem.Checked)
                {
                    root7_1.InnerText = "2";
                }
                if (this.极快ToolStripMenuItem.Checked)
                {
                    root7_1.InnerText = "3";
                }
                if (this.快如闪电ToolStripMenuItem.Checked)
                {
                    root7_1.InnerText = "4";
                }
            }
            root.AppendChild(root7_1);
            //抽号动画
            XmlElement root8_1 = doc.CreateElement("Cartoon");
            root.AppendChild(root8_1);
            if (this.抽号动画ToolStripMenuItem.Checked)
            {
                root8_1.InnerText = "T";
            }
            else
            {
                root8_1.InnerText = "F";
            }
            root.AppendChild(root8_1);
            //均衡抽号
            XmlElement root9_1 = doc.CreateElement("Balanced");
            root.AppendChild(root9_1);
            if (this.均衡抽号ToolStripMenuItem.Checked)
            {
                root9_1.InnerText = "T";
            }
            else
            {
                root9_1.InnerText = "F";
            }
            root.AppendChild(root9_1);
            //标题
            XmlElement root10_1 = doc.CreateElement("Title");
            root.AppendChild(root10_1);
            // The title is written as element text, so XmlDocument escapes characters such as '<'
            // and '&' when saving.
            root10_1.InnerText = label1.Text;
            root.AppendChild(root10_1);
            //历史纪录
            XmlElement root11_1 = doc.CreateElement("SaveHistory");
            root.AppendChild(root11_1);
            if (this.Keeping_records_checkBox.Checked)
            {
                root11_1.InnerText = "T";
            }
            else
            {
                root11_1.InnerText = "F";
            }
            root.AppendChild(root11_1);
            //均衡抽号时保存数据
            XmlElement root12_1 = doc.CreateElement("SaveBalancedData");
            root.AppendChild(root12_1);
            if (this.checkBox1.Checked)
            {
                root12_1.InnerText = "T";
            }
            else
            {
                root12_1.InnerText = "F";
            }
            root.AppendChild(root12_1);
            //自动以全屏方式显示结果
            XmlElement root13_1 = doc.CreateElement("FullScreen0");
            root.AppendChild(root13_1);
            if (this.自动以全屏方式显示结果ToolStripMenuItem.Checked)
            {
                root13_1.InnerText = "T";
            }
            else
            {
                root13_1.InnerText = "F";
            }
            root.AppendChild(root13_1);
            //以全屏方式显示结果
            XmlElement root14_1 = doc.CreateElement("FullScreen1");
            root.AppendChild(root14_1);
            if (this.以全屏方式显示结果ToolStripMenuItem.Checked)
            {
                root14_1.InnerText = "T";
            }
            else
            {
                root14_1.InnerText = "F";
            }
            root.AppendChild(root14_1);
            //自定义面板样式
            XmlElement root15_1 = doc.CreateElement("AppearanceMode");
            root.AppendChild(root15_1);
            // The appearance value is read from the static field SurfaceSet.pifu, not from the
            // surfaceset instance.
            root15_1.InnerText = SurfaceSet.pifu;
            root.AppendChild(root15_1);
            //背景透明度
            XmlElement root16_1 = doc.CreateElement("Opacity");
            root.AppendChild(root16_1);
            // The trackbar position is stored as a decimal integer string.
            root16_1.InnerText = this.surfaceset.trackBar1.Value.ToString();
            root.AppendChild(root16_1);
            //自动不透明
            XmlElement root17_1 = doc.CreateElement("AutomaticTransparency");
            root.AppendChild(root17_1);
            if (this.Active_window_opaque_checkBox.Checked)
            {
                root17_1.InnerText = "T";
            }
            else
            {
                root17_1.InnerText = "F";
            }
            root.AppendChild(root17_1);
            //全屏背景颜色
            XmlElement root18_1 = doc.CreateElement("FullScreenColor");
            root.AppendChild(root18_1);
            // ColorTranslator.ToHtml writes a color built from RGB 255,0,0 as "#FF0000". Known or
            // system colors come out as their names.
            root18_1.InnerText = ColorTranslator.ToHtml(this.pictureBox3.BackColor);
            root.AppendChild(root18_1);
            //全屏字体颜色
            XmlElement root19_1 = doc.CreateElement("FullScreenFontColor");
            root.AppendChild(root19_1);
            root19_1.InnerText = ColorTranslator.ToHtml(this.pictureBox4.BackColor);
            root.AppendChild(root19_1);
            //平滑滚动(签到)
            XmlElement root20_1 = doc.CreateElement("SmoothRolling");
            root.AppendChild(root20_1);
            if (平滑滚动ToolStripMenuItem.Checked)
            {
                root20_1.InnerText = "T";
            }
            else
            {
                root20_1.InnerText = "F";
            }
            root.AppendChild(root20_1);

            //保存全部
            try
            {
                // XmlDocument.Save overwrites the target file. Any write error is swallowed, so a
                // failed save gives the user no sign.
                doc.Save(path);
            }
            catch
            {

            }
        }

        #endregion ****保存配置文件****
    }
}
