/*
 * Loads saved settings from an XML file into the main form's controls, runs the two timers that
 * scroll names past the display, and finishes a draw by recording, announcing and showing the
 * result. Parsing_Configuration mostly sets check states or replays menu and skin click handlers,
 * so the rest of the form takes its settings from those controls rather than from the file.
 * SlowDown_timer scrolls at a steady speed. SlowDown_timer2 slows by one step each time a label
 * wraps, and at speed 2 it stops and calls SlowDown_timer2_stop. In balanced mode these methods
 * share templist as the pool of names still to be drawn, and they refill it from list when it is
 * empty or missing. Static WMI helpers read hardware serial numbers.
 */
namespace 班级抽号
{
    using Baidu.Aip.Speech;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Linq;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Each setting is a child of the root body element, and flags are stored as "T" for on and
        /// anything else for off. All reads sit in one try with an empty catch. A missing element
        /// or a bad value therefore stops parsing at that point: settings read earlier stay applied
        /// and later ones keep their current values.
        /// </summary>
        public void Parsing_Configuration(string path)
        {
            try
            {
                XElement element = XDocument.Load(path).Element("body");

                // Top is the one flag here that acts on the form at once, through TopMost; the
                // other flags only set check states.
                if (element.Element("Top").Value == "T")
                {
                    this.top_checkBox.Checked = true;
                    this.TopMost = true;
                }
                else
                {
                    this.top_checkBox.Checked = false;
                    this.TopMost = false;
                }

                if (element.Element("CheckUpdate").Value == "T")
                {
                    this.Check_for_updates_checkBox.Checked = true;
                }
                else
                {
                    this.Check_for_updates_checkBox.Checked = false;
                }

                if (element.Element("AdWindow").Value == "T")
                {
                    this.Information_window_checkBox.Checked = true;
                }
                else
                {
                    this.Information_window_checkBox.Checked = false;
                }

                // Volume, voice and speed replay the matching menu click handler, so that
                // handler's own effects run too. A value outside the listed cases leaves the
                // current choice unchanged.
                switch (element.Element("VolumeSize").Value)
                {
                    case "0":
                        静音ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "50":
                        小ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "75":
                        中ToolStripMenuItem1_Click(null, EventArgs.Empty);
                        break;
                    case "100":
                        大ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                }

                // Only "0" selects sequential order; any other value selects random order.
                if (element.Element("Sequence").Value == "0")
                {
                    this.正序ToolStripMenuItem.Checked = true;
                    this.随机ToolStripMenuItem.Checked = false;
                }
                else
                {
                    this.正序ToolStripMenuItem.Checked = false;
                    this.随机ToolStripMenuItem.Checked = true;
                }

                switch (element.Element("VoiceEngine").Value)
                {
                    case "0":
                        默认ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "1":
                        普通男生ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "2":
                        普通女生ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "3":
                        度逍遥武侠ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "4":
                        度丫丫软萌ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "5":
                        微软ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                }

                switch (element.Element("Velocity").Value)
                {
                    case "0":
                        慢ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "1":
                        中ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "2":
                        快ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "3":
                        极快ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                    case "4":
                        快如闪电ToolStripMenuItem_Click(null, EventArgs.Empty);
                        break;
                }

                if (element.Element("Cartoon").Value == "T")
                {
                    this.抽号动画ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.抽号动画ToolStripMenuItem.Checked = false;
                }

                if (element.Element("Balanced").Value == "T")
                {
                    this.均衡抽号ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.均衡抽号ToolStripMenuItem.Checked = false;
                }

                // The title is shown both on the label and as the window caption.
                this.label1.Text = element.Element("Title").Value;
                this.Text = this.label1.Text;

                if (element.Element("SaveHistory").Value == "T")
                {
                    this.Keeping_records_checkBox.Checked = true;
                }
                else
                {
                    this.Keeping_records_checkBox.Checked = false;
                }

                if (element.Element("SaveBalancedData").Value == "T") //是否保留均衡抽号数据
                {
                    this.checkBox1.Checked = true;

                    try
                    {
                        // The saved pool is one UTF-8 file of names joined by '*', so "A*B*C"
                        // gives three entries. A missing or empty file leaves templist as it was.
                        if (File.Exists(this.folder + @"\balanced_templist.ini"))
                        {
                            string saved_pool = File.ReadAllText(this.folder + @"\balanced_templist.ini", Encoding.GetEncoding("utf-8"));

                            if (saved_pool != "")
                            {
                                templist = saved_pool.Split('*');

                                // Every saved name must still be in the current roster; one stale
                                // entry discards the whole saved pool, and the pool starts again
                                // from the full list, as without a saved pool. This relies on list
                                // being loaded before this method runs.
                                for (int i = templist.Length; i > 0; i--)
                                {
                                    if (Array.IndexOf(list, templist[i - 1]) == -1)
                                    {
                                        templist = list;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("抱歉，恢复均衡抽号使用数据时出错。", "错误");
                    }
                }
                else
                {
                    this.checkBox1.Checked = false;
                }

                if (element.Element("FullScreen0").Value == "T")
                {
                    this.自动以全屏方式显示结果ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.自动以全屏方式显示结果ToolStripMenuItem.Checked = false;
                }

                if (element.Element("FullScreen1").Value == "T")
                {
                    this.以全屏方式显示结果ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.以全屏方式显示结果ToolStripMenuItem.Checked = false;
                }

                // The skin window gets this form as its owner before any of its click handlers
                // run. Each case stores the mode in SurfaceSet.pifu first and then replays the
                // matching skin click; a value outside 0 to 5 changes nothing.
                this.surfaceset.Owner = this;
                XElement appearance_mode = element.Element("AppearanceMode");

                switch (appearance_mode.Value)
                {
                    case "0":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.White_pictureBox_Click(null, EventArgs.Empty);
                        break;
                    case "1":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.Black_pictureBox_Click(null, EventArgs.Empty);
                        break;
                    case "2":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.Blue_pictureBox_Click(null, EventArgs.Empty);
                        break;
                    case "3":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.Pink_pictureBox_Click(null, EventArgs.Empty);
                        break;
                    case "4":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.Green_pictureBox_Click(null, EventArgs.Empty);
                        break;
                    case "5":
                        SurfaceSet.pifu = appearance_mode.Value;
                        this.surfaceset.Purple_pictureBox_Click(null, EventArgs.Empty);
                        break;
                }

                XElement opacity = element.Element("Opacity");
                // Opacity is stored as a whole percent: "80" puts the slider at 80 and the form's
                // Opacity at 0.8. A value that is not an integer throws in Convert.ToInt32 and
                // ends parsing.
                this.surfaceset.trackBar1.Value = Convert.ToInt32(opacity.Value);
                this.Opacity = Convert.ToDouble(opacity.Value) / 100d;

                // With automatic transparency on, the slider is disabled. This matches what
                // Active_window_opaque_checkBox_CheckedChanged does when the box is ticked by
                // hand.
                if (element.Element("AutomaticTransparency").Value == "T")
                {
                    this.Active_window_opaque_checkBox.Checked = true;
                    this.surfaceset.trackBar1.Enabled = false;
                }
                else
                {
                    this.Active_window_opaque_checkBox.Checked = false;
                    this.surfaceset.trackBar1.Enabled = true;
                }

                XElement full_screen_color = element.Element("FullScreenColor");
                // Colors are HTML color strings read by ColorTranslator.FromHtml, such as
                // "#000000" or a named color. Each one goes to the preview box, the full-screen
                // form and the dialog, so the dialog opens on the current choice.
                this.pictureBox3.BackColor = ColorTranslator.FromHtml(full_screen_color.Value);
                this.fullscreenform.BackColor = ColorTranslator.FromHtml(full_screen_color.Value);
                this.colorDialog1.Color = ColorTranslator.FromHtml(full_screen_color.Value);
                XElement full_screen_font_color = element.Element("FullScreenFontColor");
                this.pictureBox4.BackColor = ColorTranslator.FromHtml(full_screen_font_color.Value);
                this.fullscreenform.label1.ForeColor = ColorTranslator.FromHtml(full_screen_font_color.Value);
                this.colorDialog2.Color = ColorTranslator.FromHtml(full_screen_font_color.Value);

                if (element.Element("SmoothRolling").Value == "T")
                {
                    this.平滑滚动ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.平滑滚动ToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// With automatic transparency on, losing focus dims the form to 0.75, but only from full
        /// opacity; a form already below 1 keeps its value.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            if (this.Active_window_opaque_checkBox.Checked)
            {
                try
                {
                    if (this.Opacity == 1d)
                    {
                        this.Opacity = 0.75;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Regaining focus with automatic transparency on always sets full opacity, whatever the
        /// slider holds.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if (this.Active_window_opaque_checkBox.Checked)
            {
                this.Opacity = 1d;
            }
        }

        private void Active_window_opaque_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Active_window_opaque_checkBox.Checked)
            {
                this.surfaceset.trackBar1.Enabled = false;
            }
            else
            {
                this.surfaceset.trackBar1.Enabled = true;
            }
        }

        /// <summary>
        /// The dialog's Color is applied after it closes, whichever button was used. After a cancel
        /// the dialog still holds its previous color, so nothing visibly changes. The full-screen
        /// background and its preview box are kept in step.
        /// </summary>
        private void color_button_Click(object sender, EventArgs e)
        {
            this.colorDialog1.ShowDialog();
            this.fullscreenform.BackColor = this.colorDialog1.Color;
            this.pictureBox3.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern as color_button_Click, for the text color of the full-screen label and its
        /// preview box.
        /// </summary>
        private void fontcolor_button_Click(object sender, EventArgs e)
        {
            this.colorDialog2.ShowDialog();
            this.fullscreenform.label1.ForeColor = this.colorDialog2.Color;
            this.pictureBox4.BackColor = this.colorDialog2.Color;
        }

        private void 访问班级抽号网页版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the web page through the shell, which hands the address to the system's
            // default handler.
            Process.Start("http://www.classdraw.example/web/cen/index.html");
        }

        private void 访问网页版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A second menu entry for the same page, forwarding to the handler above.
            this.访问班级抽号网页版ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Steady-speed scroll: both labels move up by rolling_speed pixels on each tick. A label
        /// that reaches Y -60 or less is moved back down to Y 61 and given the next name, so the
        /// two labels take turns in view.
        /// </summary>
        private void SlowDown_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.roll_text1.Location = new Point(0, this.roll_text1.Location.Y - this.rolling_speed);
                this.roll_text2.Location = new Point(0, this.roll_text2.Location.Y - this.rolling_speed);
                if (this.roll_text1.Location.Y <= -60)
                {
                    this.roll_text1.Location = new Point(0, 61);
                    if (this.正序ToolStripMenuItem.Checked)
                    {
                        // sequence_position is 1-based and wraps from people back to 1; both labels
                        // advance the same counter, so sequential order runs through the roster
                        // without gaps.
                        if (this.sequence_position == this.people)
                        {
                            this.sequence_position = 1;
                        }
                        else
                        {
                            this.sequence_position++;
                        }
                        this.roll_text1.Text = list[this.sequence_position - 1];
                    }
                    else if (this.均衡抽号ToolStripMenuItem.Checked)
                    {
                        // An empty or missing pool is refilled with the whole roster, which starts
                        // a new balanced round. This steady scroll never shrinks the pool, so
                        // pool_index here only records the last random slot.
                        if ((templist == null) || (templist.Length == 0))
                        {
                            templist = list;
                        }

                        Random random = new Random();

                        this.pool_index = random.Next(0, templist.Length);
                        this.roll_text1.Text = templist[this.pool_index];
                    }
                    else
                    {
                        // Plain random mode draws from the first people entries of list, and the
                        // same name can repeat.
                        Random random = new Random();
                        this.roll_text1.Text = list[random.Next(0, this.people)];
                    }
                }
                if (this.roll_text2.Location.Y <= -60)
                {
                    // Mirror of the block above, for the second label.
                    this.roll_text2.Location = new Point(0, 61);
                    if (this.正序ToolStripMenuItem.Checked)
                    {
                        if (this.sequence_position == this.people)
                        {
                            this.sequence_position = 1;
                        }
                        else
                        {
                            this.sequence_position++;
                        }
                        this.roll_text2.Text = list[this.sequence_position - 1];
                    }
                    else if (this.均衡抽号ToolStripMenuItem.Checked)
                    {
                        if ((templist == null) || (templist.Length == 0))
                        {
                            templist = list;
                        }

                        Random random = new Random();

                        this.pool_index = random.Next(0, templist.Length);
                        this.roll_text2.Text = templist[this.pool_index];
                    }
                    else
                    {
                        Random random = new Random();
                        this.roll_text2.Text = list[random.Next(0, this.people)];
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as an index outside list, stops the scroll, shows the message
                // and resets the button to its start image with buttonimage set to true.
                this.SlowDown_timer.Enabled = false;
                MessageBox.Show(exception.Message);
                this.Button1.Image = 班级抽号.Properties.Resources.start;
                this.buttonimage = true;
            }
        }

        //平滑滚动
        private void 平滑滚动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles smooth rolling; turning it on blanks both rolling labels.
            平滑滚动ToolStripMenuItem.Checked = !平滑滚动ToolStripMenuItem.Checked;
            if (平滑滚动ToolStripMenuItem.Checked)
            {
                roll_text1.Text = "";
                roll_text2.Text = "";
            }
        }

        //匀减速滚动
        private void SlowDown_timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Decelerating scroll: each step is rolling_speed2 pixels. Every time a label
                // wraps, the step drops by one until it equals 2, and the next wrap after that
                // stops the draw. Starting from 4, the first wrap leaves 3, the second leaves 2,
                // and the third stops the timer.
                this.roll_text1.Location = new Point(0, this.roll_text1.Location.Y - this.rolling_speed2);
                this.roll_text2.Location = new Point(0, this.roll_text2.Location.Y - this.rolling_speed2);

                if (this.roll_text1.Location.Y <= -60)
                {
                    this.roll_text1.Location = new Point(0, 61);
                    if (rolling_speed2 == 2)
                    {
                        // The wrapping label has just been sent to Y 61, so the other label is
                        // snapped to Y 0 and its text becomes the result.
                        this.SlowDown_timer2.Enabled = false;
                        this.roll_text2.Location = new Point(0, 0);
                        this.TextBox1.Text = this.roll_text2.Text;

                        if (this.TextBox1.Text != "")
                        {
                            // pool_index becomes the position of the shown name in templist, and
                            // SlowDown_timer2_stop removes that slot; if the name is not in
                            // templist the result is -1.
                            this.pool_index = Array.IndexOf(templist, this.roll_text2.Text);
                        }

                        // SlowDown_timer2_stop must run here, before the refill below, because it
                        // reads pool_index as the index of the stopped name and removing it
                        // depends on that; the random draw further down overwrites pool_index.
                        SlowDown_timer2_stop();
                    }
                    else
                    {
                        rolling_speed2--;
                    }

                    // The wrapped label still gets a fresh name after a stop. In balanced mode
                    // that name is drawn from the pool SlowDown_timer2_stop has already shortened.
                    if (this.均衡抽号ToolStripMenuItem.Checked)
                    {
                        if ((templist == null) || (templist.Length == 0))
                        {
                            templist = list;
                        }

                        Random random = new Random();

                        this.pool_index = random.Next(0, templist.Length);
                        this.roll_text1.Text = templist[this.pool_index];
                    }
                    else
                    {
                        Random random = new Random();
                        this.roll_text1.Text = list[random.Next(0, this.people)];
                    }
                }

                if (this.roll_text2.Location.Y <= -60)
                {
                    // Same steps for the second label wrapping, with the roles swapped: roll_text1
                    // is snapped into view and supplies the result.
                    this.roll_text2.Location = new Point(0, 61);
                    if (rolling_speed2 == 2)
                    {
                        this.SlowDown_timer2.Enabled = false;
                        this.roll_text1.Location = new Point(0, 0);
                        this.TextBox1.Text = this.roll_text1.Text;

                        if (this.TextBox1.Text != "")
                        {
                            this.pool_index = Array.IndexOf(templist, this.roll_text1.Text);
                        }

                        SlowDown_timer2_stop();
                    }
                    else
                    {
                        rolling_speed2--;
                    }

                    if (this.均衡抽号ToolStripMenuItem.Checked)
                    {
                        if ((templist == null) || (templist.Length == 0))
                        {
                            templist = list;
                        }

                        Random random = new Random();

                        this.pool_index = random.Next(0, templist.Length);
                        this.roll_text2.Text = templist[this.pool_index];
                    }
                    else
                    {
                        Random random = new Random();
                        this.roll_text2.Text = list[random.Next(0, this.people)];
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the decelerating timer is stopped and the message shown. Unlike
                // SlowDown_timer_Tick, this handler leaves the button image as it is.
                this.SlowDown_timer2.Enabled = false;
                MessageBox.Show(exception.Message, "错误");
            }
        }

        //结束匀减速滚动
        private void SlowDown_timer2_stop()
        {

            // A name is removed only in balanced mode and only when a result was shown. temp keeps
            // the old pool so the catch can restore it; an empty pool also throws here, because
            // the new length would be -1.
            if (this.均衡抽号ToolStripMenuItem.Checked && TextBox1.Text != "")
            {
                string[] temp = templist;
                try
                {
                    // The remaining pool is rebuilt as a new array one shorter, skipping slot
                    // pool_index, e.g. 5 names with pool_index 2 keep slots 0, 1, 3, 4. With
                    // pool_index -1 no slot is skipped, the copy overruns, and the catch blanks
                    // TextBox1 and puts the whole pool back.
                    templist = new string[temp.Length - 1];

                    int j = 0;
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (pool_index != i)
                        {
                            templist[j] = temp[i];
                            j++;
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "错误");
                    this.TextBox1.Text = "";
                    templist = temp;
                }
            }

            // Every stop adds a history row of the result, the local time and a fixed tag joined
            // by '|', even when the result is blank. Selecting the new row scrolls the list to it.
            this.listBox1.Items.Add(this.TextBox1.Text + "|" + DateTime.Now.ToString() + "|" + "随便抽抽");
            this.listBox1.SelectedIndex = this.listBox1.Items.Count - 1;
            // The animation and automatic full-screen display follow their menu check states at
            // the moment of the stop.
            if (this.抽号动画ToolStripMenuItem.Checked)
            {
                this.pictureBox1.Visible = true;
                this.pictureBox1.Enabled = true;
                this.timer2.Enabled = true;
            }

            if (this.自动以全屏方式显示结果ToolStripMenuItem.Checked)
            {
                this.full_screen_button_Click(null, EventArgs.Empty);
            }

            if (!this.静音ToolStripMenuItem.Checked)
            {
                // The spoken text defaults to the whole result. When the result contains a space,
                // only its second space-separated part is spoken, so "07 name" speaks "name". With
                // no space, index 1 throws and the catch speaks the whole text instead.
                string speechtext = this.TextBox1.Text;

                try
                {
                    speechtext = this.TextBox1.Text.Split(' ')[1];

                    // Three listed names are rewritten with other characters in the spoken text
                    // only; the displayed result does not change.
                    if (speechtext.Contains("王一鸣") || speechtext.Contains("赵二宝") || speechtext.Contains("孙三立"))
                    {
                        try
                        {
                            speechtext = speechtext.Replace("王一鸣", "王亿明");
                        }
                        catch
                        {
                        }
                        try
                        {
                            speechtext = speechtext.Replace("赵二宝", "赵尔宝");
                        }
                        catch
                        {
                        }
                        try
                        {
                            speechtext = speechtext.Replace("孙三立", "孙叁立");
                        }
                        catch
                        {
                        }
                    }

                    // Speech runs on a background thread, so the UI keeps responding and the
                    // thread does not keep the process alive at exit.
                    new Thread(new ThreadStart(delegate { Text_To_Speech(speechtext); }))
                    {
                        IsBackground = true
                    }.Start();
                }
                catch
                {
                    new Thread(new ThreadStart(delegate { Text_To_Speech(speechtext); }))
                    {
                        IsBackground = true
                    }.Start();
                }
            }

            // For a non-empty result the full-screen button is shown and its timer restarted;
            // disabling it before enabling it again starts the interval over.
            if (this.TextBox1.Text != "")
            {
                this.full_screen_timer.Enabled = false;
                this.full_screen_button.Visible = true;
                this.full_screen_timer.Enabled = true;
            }
        }

        /// <summary>
        /// These handlers let a second menu reuse the main voice and volume handlers, each
        /// forwarding with a null sender.
        /// </summary>
        private void 默认ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.默认ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 普通男生ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.普通男生ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 普通女生ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.普通女生ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 度逍遥武侠ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.度逍遥武侠ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 度丫丫软萌ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.度丫丫软萌ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 微软语音ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.微软ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 大ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.大ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 中ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.中ToolStripMenuItem1_Click(null, EventArgs.Empty);
        }

        private void 小ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.小ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        private void 静音ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.静音ToolStripMenuItem_Click(null, EventArgs.Empty);
        }

        //调用WMI获取CPU信息
        public static string GetCPUSerialNumber()
        {
            try
            {
                // Only the first processor returned is read. No results give an empty string, and
                // any exception, including a ProcessorId with no value, gives "0".
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Processor");
                string strCPUSerialNo = "";
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    strCPUSerialNo = managementObject["ProcessorId"].ToString().Trim();
                    break;
                }
                return strCPUSerialNo;
            }
            catch
            {
                return "0";
            }
        }

        //调用WMI获取主板序列号
        public static string GetBIOSSerialNumber()
        {
            try
            {
                string serialnumber = string.Empty;
                // As with the processor query, only the first baseboard is used; unlike the other
                // two helpers, this value is not trimmed.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_baseboard");
                //等价于select SerialNumber from Win32_baseboard,其实就是先通过搜索器获取到这台机物理机的BaseBoard信息对象，           
                //然后通过对象获取它的序列号
                //值得注意的是：这是一种集合类型的搜索查询方式，它通过实例化一个ManagementObjectSearcher
                //这个对象就可以把一个ManagementObjectCollection结果集合读到了
                foreach (ManagementObject obj in searcher.Get())
                {
                    serialnumber = obj["SerialNumber"].ToString();
                    break;
                }
                return serialnumber;
            }
            catch
            {
                return "0";
            }
        }

        //调用WMI获取硬盘序列号
        public static string GetHardDiskSerialNumber()
        {
            try
            {
                // Returns the trimmed serial of the first physical medium found, an empty string
                // when none is found, and "0" on any failure.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string strHardDiskSerialNumber = "";
                foreach (ManagementObject managementObject in searcher.Get())
                {
                    strHardDiskSerialNumber = managementObject["SerialNumber"].ToString().Trim();
                    break;
                }
                return strHardDiskSerialNumber;
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, and the base form
        /// then disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
