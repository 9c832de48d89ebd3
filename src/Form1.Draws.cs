/*
 * Handles the main window's draw buttons, voice and view menus, panel switching and shutdown. A
 * name draw starts with Button1, which runs either the smooth rolling timer or the plain timer. A
 * second press stops it, reads the result, and in balanced mode drops that result from the shared
 * pool templist. Button2 picks a name at once, and button10 draws a number from a range. Each
 * result is appended to listBox1 with a time stamp, can trigger the animation and the full-screen
 * view, and unless muted is spoken on a background thread through Text_To_Speech. On closing, the
 * form saves its settings, the history and the remaining pool to files before ending the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WMPLib;
using System.IO;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;
using System.Media;
using System.Management;
namespace 班级抽号
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles between starting and stopping a name draw; buttonimage true means idle. Starting
        /// enables SlowDown_timer for smooth rolling or timer1 otherwise. Stopping freezes the
        /// display and copies the shown name into TextBox1. For a non-empty result it then updates
        /// the pool, history, animation, full-screen view and speech, in that order.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (buttonimage)
            {
                if (平滑滚动ToolStripMenuItem.Checked)
                {
                    // Smooth mode shows the two stacked labels in rolling_panel, so both are
                    // blanked before the timer starts moving them.
                    rolling_panel.Visible = true;
                    roll_text1.Text = "";
                    roll_text2.Text = "";
                    SlowDown_timer.Enabled = true;
                }
                else
                {
                    rolling_panel.Visible = false;
                    TextBox1.Text = "";
                    timer1.Enabled = true;
                }
                // The scroll-mode menu is locked while a draw runs. The stop branch below rereads
                // its Checked state to decide which timer to stop and which control holds the
                // result.
                Button1.Image = Properties.Resources.stop;
                buttonimage = false;
                平滑滚动ToolStripMenuItem.Enabled = false;
            }
            else
            {
                平滑滚动ToolStripMenuItem.Enabled = true;
                if (平滑滚动ToolStripMenuItem.Checked)
                {
                    Button1.Image = Properties.Resources.start;
                    buttonimage = true;
                    SlowDown_timer.Enabled = false;
                    // Two labels 61 pixels apart roll upward. Once roll_text1 is more than 30
                    // pixels above the top, roll_text2 is the one mostly in view, so it is snapped
                    // to 0 and taken as the result; otherwise roll_text1 is. A Y of -40 picks
                    // roll_text2, and a Y of -10 picks roll_text1.
                    if (roll_text1.Location.Y<-30)
                    {
                        roll_text2.Location = new Point(0, 0);
                        roll_text1.Location = new Point(0, 61);
                        TextBox1.Text = roll_text2.Text;
                        // pool_index is found by value. If the same text appears twice in
                        // templist, the first occurrence is the one removed below.
                        if (TextBox1.Text != "") { pool_index = Array.IndexOf(templist, roll_text2.Text); }
                    }
                    else
                    {
                        roll_text1.Location = new Point(0, 0);
                        roll_text2.Location = new Point(0, 61);
                        TextBox1.Text = roll_text1.Text;
                        if (TextBox1.Text != "") { pool_index = Array.IndexOf(templist, roll_text1.Text); }
                    }
                    
                }
                else
                {
                    // Stopping timer1 leaves TextBox1 as it is, and its current text becomes the
                    // result.
                    timer1.Enabled = false;
                    Button1.Image = Properties.Resources.start;
                    buttonimage = true;
                }
                //抽号后不重复按钮功能
                if (TextBox1.Text != "")
                {
                    // Only balanced mode combined with random order removes the drawn name here.
                    // With any other order setting the pool stays whole.
                    if (均衡抽号ToolStripMenuItem.Checked==true && 随机ToolStripMenuItem.Checked==true)
                    {
                        // If pool_index is not an index in the pool, every element gets copied
                        // into the shorter array and it overruns; the catch reports that, clears
                        // the result text and puts the whole pool back.
                        string[] temp = templist;
                        try
                        {
                            // Removes the stopped-on entry from the pool by copying every other
                            // element into a new array one shorter. With five entries and
                            // pool_index 2, the new pool holds the old indices 0, 1, 3 and 4.
                            templist = new string[temp.Length - 1];
                            int temp_num = 0;
                            for(int i = 0; i < temp.Length; i++)
                            {
                                if(i!=pool_index)
                                {
                                    templist[temp_num] = temp[i];
                                    temp_num++;
                                }
                            }

                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, "错误");
                            TextBox1.Text = "";
                            templist = temp;
                        }
                    }
                    // Each history line is the result, a '|', the local time, a '|' and a mode
                    // label taken from the order menu at the moment of stopping.
                    if (正序ToolStripMenuItem.Checked)
                    {
                        listBox1.Items.Add(TextBox1.Text + "|" + DateTime.Now.ToString() + "|" + "姓名抽号（正序）");
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                    }
                    else
                    {
                        listBox1.Items.Add(TextBox1.Text + "|" + DateTime.Now.ToString() + "|" + "姓名抽号（随机）");
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                    }
                    if (抽号动画ToolStripMenuItem.Checked)
                    {
                        pictureBox1.Visible = true;
                        pictureBox1.Enabled = true;
                        timer2.Enabled = true;
                    }
                    if (自动以全屏方式显示结果ToolStripMenuItem.Checked)
                    {
                        // The full-screen handler is called directly with a null sender, the same
                        // as a click.
                        full_screen_button_Click(null, System.EventArgs.Empty);
                    }
                    //语音合成
                    if (静音ToolStripMenuItem.Checked == false)
                    {

                        // speechtext starts as the full result, so the catch below can still speak
                        // something when the split fails.
                        string speechtext = TextBox1.Text;
                        try
                        {
                            // Keeps only the second space-separated token, so a result such as "12
                            // Name" is read as just the name. With no space, index 1 is out of
                            // range and the outer catch speaks the whole text instead.
                            speechtext = TextBox1.Text.Split(' ')[1];
                            // Three hard-coded names are rewritten to other spellings before they
                            // reach the speech call.
                            if (speechtext.Contains("周昱珩")|| speechtext.Contains("冼嘉禾") || speechtext.Contains("臧翊"))
                            {
                                try
                                {
                                    speechtext = speechtext.Replace("周昱珩", "周玉恒");
                                }
                                catch
                                {

                                }
                                try
                                {
                                    speechtext = speechtext.Replace("冼嘉禾", "先嘉禾");
                                }
                                catch
                                {

                                }
                                try
                                {
                                    speechtext = speechtext.Replace("臧翊", "藏意");
                                }
                                catch
                                {

                                }
                            }
                            // Speech runs on a background thread so the click handler returns at
                            // once. An unfinished speech also does not keep the process alive.
                            Thread new_thread = new Thread(() =>
                            {
                                Text_To_Speech(speechtext);
                            })
                            { IsBackground = true };
                            new_thread.Start();
                        }
                        catch
                        {
                            Thread new_thread = new Thread(() =>
                            {
                                Text_To_Speech(speechtext);
                            })
                            { IsBackground = true };
                            new_thread.Start();
                        }
                    }
                    //全屏显示
                    if (TextBox1.Text != "")
                    {
                        // Disabling and re-enabling full_screen_timer restarts its countdown from
                        // this result, even if the timer was already running.
                        full_screen_timer.Enabled = false;
                        full_screen_button.Visible = true;
                        full_screen_timer.Enabled = true;
                    }
                }

            }
        }       
        /// <summary>
        /// Draws one name at once without rolling, and refuses while a Button1 draw is still
        /// running. In smooth mode it only resets rolling_speed2 to 10 and starts SlowDown_timer2.
        /// In plain mode it picks, logs, animates, shows and speaks the result here, and any
        /// exception in those steps is shown in a message box.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (buttonimage==false)
            {
                MessageBox.Show("请先停止抽号!","提示");
            }
            else
            {
                if (平滑滚动ToolStripMenuItem.Checked)
                {
                    rolling_panel.Visible = true;
                    roll_text1.Text = "";
                    roll_text2.Text = "";
                    rolling_speed2 = 10;
                    SlowDown_timer2.Enabled = true;
                }
                else
                {
                    rolling_panel.Visible = false;
                    TextBox1.Text = "";
                    try
                    {
                        // Without balancing, each click is an independent pick from list, so
                        // repeats are possible. r.Next(0, people) yields an index from 0 to people
                        // - 1.
                        if(均衡抽号ToolStripMenuItem.Checked==false)
                        {
                            Random r = new Random();
                            TextBox1.Text = list[r.Next(0, people)];
                        }
                        else
                        {
                            // Balanced mode draws without replacement. A null or empty pool is
                            // refilled from list, a random index is taken, and the pool is rebuilt
                            // without it. With a pool of three and rand_num 1, the new pool holds
                            // old indices 0 and 2. Once the last name is drawn the pool is empty,
                            // and the next click refills it. Unlike Button1_Click, this removal
                            // does not depend on the order menu.
                            if (templist==null || templist.Length==0) { templist = list; }
                            Random rand = new Random();
                            int rand_num = rand.Next(0, templist.Length);
                            string[] temp = templist;
                            TextBox1.Text = templist[rand_num];
                            templist = new string[temp.Length - 1];
                            int temp_num = 0;
                            for (int i = 0; i < temp.Length; i++)
                            {
                                if (i != rand_num)
                                {
                                    templist[temp_num] = temp[i];
                                    temp_num++;
                                }
                            }
                        }
                        
                        // The mode label here is fixed and does not depend on the order menu.
                        listBox1.Items.Add(TextBox1.Text + "|" + DateTime.Now.ToString() + "|" + "随便抽抽");
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                        if (抽号动画ToolStripMenuItem.Checked)
                        {
                            pictureBox1.Visible = true;
                            pictureBox1.Enabled = true;
                            timer2.Enabled = true;
                        }
                        if (自动以全屏方式显示结果ToolStripMenuItem.Checked)
                        {
                            full_screen_button_Click(null, System.EventArgs.Empty);
                        }
                        //语音合成
                        if (静音ToolStripMenuItem.Checked == false)
                        {

                            string speechtext = TextBox1.Text;
                            try
                            {
                                // Same reduction to the second token as in Button1_Click; the
                                // outer catch speaks the whole text when there is no second token.
                                speechtext = TextBox1.Text.Split(' ')[1];
                                if (speechtext.Contains("周昱珩")|| speechtext.Contains("冼嘉禾") || speechtext.Contains("臧翊"))
                                {
                                    try
                                    {
                                        speechtext = speechtext.Replace("周昱珩", "周玉恒");
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        speechtext = speechtext.Replace("冼嘉禾", "先嘉禾");
                                    }
                                    catch
                                    {

                                    }
                                    try
                                    {
                                        speechtext = speechtext.Replace("臧翊", "藏意");
                                    }
                                    catch
                                    {

                                    }
                                }
                                Thread new_thread = new Thread(() =>
                                {
                                    Text_To_Speech(speechtext);
                                })
                                { IsBackground = true };
                                new_thread.Start();
                            }
                            catch
                            {
                                Thread new_thread = new Thread(() =>
                                {
                                    Text_To_Speech(speechtext);
                                })
                                { IsBackground = true };
                                new_thread.Start();
                            }
                        }
                        //全屏显示
                        if (TextBox1.Text != "")
                        {
                            // Restarts the full-screen countdown for this result, as in
                            // Button1_Click.
                            full_screen_timer.Enabled = false;
                            full_screen_button.Visible = true;
                            full_screen_timer.Enabled = true;
                        }
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show(error.Message, "错误");
                    }
                }
            }
                
        }
        /// <summary>
        /// Selects the default voice. The voice choice is mirrored in two menus: the
        /// …ToolStripMenuItem set, and the …ToolStripMenuItem1 set plus 微软语音ToolStripMenuItem. Each
        /// handler therefore writes all twelve Checked flags to keep exactly one voice checked in
        /// both menus.
        /// </summary>
        private void 默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            默认ToolStripMenuItem.Checked = true;
            普通男生ToolStripMenuItem.Checked = false;
            普通女生ToolStripMenuItem.Checked = false;
            度逍遥武侠ToolStripMenuItem.Checked = false;
            度丫丫软萌ToolStripMenuItem.Checked = false;
            微软ToolStripMenuItem.Checked = false;

            默认ToolStripMenuItem1.Checked = true;
            普通男生ToolStripMenuItem1.Checked = false;
            普通女生ToolStripMenuItem1.Checked = false;
            度逍遥武侠ToolStripMenuItem1.Checked = false;
            度丫丫软萌ToolStripMenuItem1.Checked = false;
            微软语音ToolStripMenuItem.Checked = false;
        }
        /// <summary>
        /// Picks the 微软 voice without any network check, unlike the four handlers below.
        /// </summary>
        private void 微软ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            默认ToolStripMenuItem.Checked = false;
            普通男生ToolStripMenuItem.Checked = false;
            普通女生ToolStripMenuItem.Checked = false;
            度逍遥武侠ToolStripMenuItem.Checked = false;
            度丫丫软萌ToolStripMenuItem.Checked = false;
            微软ToolStripMenuItem.Checked = true;

            默认ToolStripMenuItem1.Checked = false;
            普通男生ToolStripMenuItem1.Checked = false;
            普通女生ToolStripMenuItem1.Checked = false;
            度逍遥武侠ToolStripMenuItem1.Checked = false;
            度丫丫软萌ToolStripMenuItem1.Checked = false;
            微软语音ToolStripMenuItem.Checked = true;
        }
        /// <summary>
        /// This voice needs the network, so the choice is accepted only when a ping to a fixed host
        /// succeeds. A failed reply or any exception shows a message and falls back to the default
        /// voice in both menus. Ping.Send is synchronous, so the window waits for the reply or the
        /// timeout.
        /// </summary>
        private void 普通男生ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Ping ping = new Ping();
                PingReply pingReply = ping.Send("www.baidu.com");
                if (pingReply.Status == IPStatus.Success)
                {
                    默认ToolStripMenuItem.Checked = false;
                    普通男生ToolStripMenuItem.Checked = true;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = false;
                    普通男生ToolStripMenuItem1.Checked = true;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
                else
                {
                    MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                    默认ToolStripMenuItem.Checked = true;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = true;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
                MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                默认ToolStripMenuItem.Checked = true;
                普通男生ToolStripMenuItem.Checked = false;
                普通女生ToolStripMenuItem.Checked = false;
                度逍遥武侠ToolStripMenuItem.Checked = false;
                度丫丫软萌ToolStripMenuItem.Checked = false;
                微软ToolStripMenuItem.Checked = false;

                默认ToolStripMenuItem1.Checked = true;
                普通男生ToolStripMenuItem1.Checked = false;
                普通女生ToolStripMenuItem1.Checked = false;
                度逍遥武侠ToolStripMenuItem1.Checked = false;
                度丫丫软萌ToolStripMenuItem1.Checked = false;
                微软语音ToolStripMenuItem.Checked = false;
            }
        }
        /// <summary>
        /// Same ping check and default fallback as 普通男生ToolStripMenuItem_Click, selecting 普通女生
        /// instead.
        /// </summary>
        private void 普通女生ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Ping ping = new Ping();
                PingReply pingReply = ping.Send("www.baidu.com");
                if (pingReply.Status == IPStatus.Success)
                {
                    默认ToolStripMenuItem.Checked = false;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = true;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = false;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = true;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
                else
                {
                    MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                    默认ToolStripMenuItem.Checked = true;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = true;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
            }

            catch
            {
                MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                默认ToolStripMenuItem.Checked = true;
                普通男生ToolStripMenuItem.Checked = false;
                普通女生ToolStripMenuItem.Checked = false;
                度逍遥武侠ToolStripMenuItem.Checked = false;
                度丫丫软萌ToolStripMenuItem.Checked = false;
                微软ToolStripMenuItem.Checked = false;

                默认ToolStripMenuItem1.Checked = true;
                普通男生ToolStripMenuItem1.Checked = false;
                普通女生ToolStripMenuItem1.Checked = false;
                度逍遥武侠ToolStripMenuItem1.Checked = false;
                度丫丫软萌ToolStripMenuItem1.Checked = false;
                微软语音ToolStripMenuItem.Checked = false;
            }
        }
        /// <summary>
        /// Same ping check and default fallback as the other online voices, selecting 度逍遥武侠.
        /// </summary>
        private void 度逍遥武侠ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Ping ping = new Ping();
                PingReply pingReply = ping.Send("www.baidu.com");
                if (pingReply.Status == IPStatus.Success)
                {
                    默认ToolStripMenuItem.Checked = false;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = true;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = false;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = true;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
                else
                {
                    MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                    默认ToolStripMenuItem.Checked = true;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = true;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
                MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                默认ToolStripMenuItem.Checked = true;
                普通男生ToolStripMenuItem.Checked = false;
                普通女生ToolStripMenuItem.Checked = false;
                度逍遥武侠ToolStripMenuItem.Checked = false;
                度丫丫软萌ToolStripMenuItem.Checked = false;
                微软ToolStripMenuItem.Checked = false;

                默认ToolStripMenuItem1.Checked = true;
                普通男生ToolStripMenuItem1.Checked = false;
                普通女生ToolStripMenuItem1.Checked = false;
                度逍遥武侠ToolStripMenuItem1.Checked = false;
                度丫丫软萌ToolStripMenuItem1.Checked = false;
                微软语音ToolStripMenuItem.Checked = false;
            }
        }
        /// <summary>
        /// Same ping check and default fallback as the other online voices, selecting 度丫丫软萌.
        /// </summary>
        private void 度丫丫软萌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Ping ping = new Ping();
                PingReply pingReply = ping.Send("www.baidu.com");
                if (pingReply.Status == IPStatus.Success)
                {
                    默认ToolStripMenuItem.Checked = false;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = true;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = false;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = true;
                    微软语音ToolStripMenuItem.Checked = false;
                }
                else
                {
                    MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                    默认ToolStripMenuItem.Checked = true;
                    普通男生ToolStripMenuItem.Checked = false;
                    普通女生ToolStripMenuItem.Checked = false;
                    度逍遥武侠ToolStripMenuItem.Checked = false;
                    度丫丫软萌ToolStripMenuItem.Checked = false;
                    微软ToolStripMenuItem.Checked = false;

                    默认ToolStripMenuItem1.Checked = true;
                    普通男生ToolStripMenuItem1.Checked = false;
                    普通女生ToolStripMenuItem1.Checked = false;
                    度逍遥武侠ToolStripMenuItem1.Checked = false;
                    度丫丫软萌ToolStripMenuItem1.Checked = false;
                    微软语音ToolStripMenuItem.Checked = false;
                }
            }
            catch
            {
                MessageBox.Show("无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。");
                默认ToolStripMenuItem.Checked = true;
                普通男生ToolStripMenuItem.Checked = false;
                普通女生ToolStripMenuItem.Checked = false;
                度逍遥武侠ToolStripMenuItem.Checked = false;
                度丫丫软萌ToolStripMenuItem.Checked = false;
                微软ToolStripMenuItem.Checked = false;

                默认ToolStripMenuItem1.Checked = true;
                普通男生ToolStripMenuItem1.Checked = false;
                普通女生ToolStripMenuItem1.Checked = false;
                度逍遥武侠ToolStripMenuItem1.Checked = false;
                度丫丫软萌ToolStripMenuItem1.Checked = false;
                微软语音ToolStripMenuItem.Checked = false;
            }
        }
        /// <summary>
        /// Toggles the history list. Expanded, the window is 470 by 428 and listBox1 shows;
        /// collapsed, it is 470 by 340 with the list hidden. button3_Click and button4_Click read
        /// the history flag to restore this size when switching panels.
        /// </summary>
        private void history_button_Click(object sender, EventArgs e)
        {
            
            if (history)
            {
                history_button.Image = Properties.Resources.down;
                history = false;
                Size = new Size(470, 340);
                listBox1.Visible = false;
            }
            else
            {
                history_button.Image = Properties.Resources.retract;
                history = true;
                Size = new Size(470, 428);
                listBox1.Visible = true;
            }
        }
        /// <summary>
        /// Shows the name-draw panel, but only once a user configuration has been loaded into
        /// user_configure. The window size follows the history flag.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if(user_configure==null)
            {
                MessageBox.Show("您还没有载入用户配置，请转到设置页面导入。", "提示");
            }
            else
            {
                // Each panel switch moves the chosen panel to the same spot and hides the other
                // two, so only one is visible.
                panel1.Location = new Point(34, 30);
                panel1.Visible = true;
                panel2.Visible = false;
                panel3.Visible = false;
                history_button.Visible = true;
                if(history==true)
                {
                    Size = new Size(470, 428);
                    listBox1.Visible = true;
                }
                else
                {
                    Size = new Size(470, 340);
                    listBox1.Visible = false;
                }
            }
        }
        /// <summary>
        /// Shows the number-draw panel. Unlike button3_Click it needs no loaded configuration, and
        /// it also hides the animation picture.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            panel2.Location = new Point(34, 30);
            panel1.Visible = false;
            panel2.Visible = true;
            panel3.Visible = false;
            history_button.Visible = true;
            pictureBox1.Visible = false;
            if (history == true)
            {
                Size = new Size(470, 428);
                listBox1.Visible = true;
            }
            else
            {
                Size = new Size(470, 340);
                listBox1.Visible = false;
            }
        }
        /// <summary>
        /// Shows the settings panel at the compact size and hides the history list and its toggle,
        /// whatever the history flag says. The flag itself is kept for the next switch.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            panel3.Location = new Point(34, 30);
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = true;
            history_button.Visible = false;
            Size = new Size(470, 340);
            listBox1.Visible = false;
            pictureBox1.Visible = false;
        }
        /// <summary>
        /// Lets through only backspace (code 8) and the digits 0 to 9 (codes 48 to 57). Marking any
        /// other key as Handled stops it from reaching the box.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Draws a whole number between the left bound in textBox3 and the right bound in textBox2,
        /// inclusive. Both boxes must be non-empty, and the right bound must be strictly greater;
        /// equal bounds are refused with a warning.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (textBox2.Text != "" && textBox3.Text != "")
            {
                try
                {
                    // Round-tripping through Convert.ToInt32 normalises the text, so 007 becomes
                    // 7. A value beyond the Int32 range throws OverflowException, which the catch
                    // shows as an error.
                    textBox3.Text = Convert.ToInt32(textBox3.Text).ToString();
                    textBox2.Text = Convert.ToInt32(textBox2.Text).ToString();
                    if (Convert.ToInt32(textBox2.Text) > Convert.ToInt32(textBox3.Text))
                    {
                        Random r = new Random();
                        // Random.Next excludes its upper bound, hence the + 1. With bounds 1 and
                        // 50, the result is 1 to 50.
                        string rand_button_num =
                            r.Next(Convert.ToInt32(textBox3.Text), Convert.ToInt32(textBox2.Text) + 1).ToString();
                        panel5.Location = new Point(0, 25);
                        panel5.Visible = true;
                        small_keypad.Visible = false;
                        show_label.Text = rand_button_num;
                        return_button.Focus();
                        if (以全屏方式显示结果ToolStripMenuItem.Checked)
                        {
                            full_screen_button2_Click(null, System.EventArgs.Empty);
                        }
                        listBox1.Items.Add(rand_button_num + "|" + DateTime.Now.ToString() + "|" + "数字抽号");
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                        //语音合成
                        if (静音ToolStripMenuItem.Checked == false)
                        {
                            
                            // The spoken sentence is built from show_label, which holds the same
                            // number that was just logged.
                            string speechtext = "您本次抽取的结果是" + show_label.Text + "号";   
                            Thread new_thread = new Thread(() =>
                            {
                                Text_To_Speech(speechtext);
                            })
                            { IsBackground = true };
                            new_thread.Start();
                        }
                    }
                    else
                    {
                        MessageBox.Show("右侧文本框中的数字必须大于左侧文本框中的数字。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "错误");
                }
            }
            else
            {
                MessageBox.Show("请在文本框中输入数字。", "提示");
            }
        }
        /// <summary>
        /// Same digit-and-backspace filter as textBox2_KeyPress.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Mirrors top_checkBox onto TopMost. Setting Checked to the value it already has raises no
        /// new CheckedChanged event, so the reassignments do not loop.
        /// </summary>
        private void top_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (top_checkBox.Checked == false)
            {
                TopMost = false;
                top_checkBox.Checked = false;
            }
            else
            {
                TopMost = true;
                top_checkBox.Checked = true;
            }
        }
        /// <summary>
        /// Runs the shutdown sequence: save settings, remove leftover files, write the history and
        /// the balanced pool, then end the process with Environment.Exit. The file steps sit in try
        /// blocks with empty catches, so a failure there does not stop the exit.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An .ini settings path is switched to the .xml name before saving. The old
            // configure.ini is then deleted from the program directory, or otherwise from folder.
            if (ini_address.Contains("configure.ini"))
            {
                ini_address = ini_address.Replace("configure.ini", "configure.xml");
            }
            Save_Configuration(ini_address);
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "configure.ini"))
            {
                try
                {
                    File.Delete(AppDomain.CurrentDomain.BaseDirectory + "configure.ini");
                }
                catch
                {

                }
            }
            else if (File.Exists(folder + "\\configure.ini"))
            {
                try
                {
                    File.Delete(folder + "\\configure.ini");
                }
                catch
                {

                }
            }
            try
            {
                // Deletes the audio files left in folder, including test.mp3 written by
                // Web_HttpDownload. File.Delete does not throw for a file that does not exist.
                File.Delete(folder + "\\test.mp3");
                File.Delete(folder + "\\voice.mp3");
                File.Delete(folder + "\\voice1.mp3");
            }
            catch
            {

            }

            // History is saved only when there is at least one entry and record keeping is ticked.
            // The export has a header with the current time and version_number, then a dashed
            // line, then one listBox1 entry per line. It is written to a save subfolder under a
            // name built from the current date and time.
            if (listBox1.Items.Count >= 1 && Keeping_records_checkBox.Checked == true)
            {
                string history_text = "";
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    history_text = history_text + listBox1.Items[i] + Environment.NewLine;
                }
                history_text = "班级抽号历史纪录导出" + Environment.NewLine + "导出时间：" + DateTime.Now.ToString() + Environment.NewLine + "程序版本：" + version_number.Text + Environment.NewLine + "---------------" + Environment.NewLine + history_text;
                try
                {
                    if (Directory.Exists(folder + "\\save") == false)
                    {
                        Directory.CreateDirectory(folder + "\\save");
                    }
                    StreamWriter writer = new StreamWriter(folder + "\\save\\" + DateTime.Now.ToString("yyyy年MM月dd日") + DateTime.Now.ToString("hh时mm分ss秒") + ".txt");
                    writer.Write(history_text);
                    writer.Close();
                }
                catch
                {

                }
            }
            // The remaining balanced pool is kept only when checkBox1 is both ticked and enabled;
            // button8_Click enables it after a successful import. Entries are joined with '*', so
            // a pool of A, B and C is stored as A*B*C in balanced_templist.ini.
            if (checkBox1.Checked==true && templist!=null && checkBox1.Enabled==true)
            {
                try
                {
                    
                    string pool_text = String.Join("*",templist);
                    if (Directory.Exists(folder) == false)
                    {
                        Directory.CreateDirectory(folder);
                    }
                    StreamWriter writer = new StreamWriter(folder + "\\balanced_templist.ini");
                    writer.Write(pool_text);
                    writer.Close();
                }
                catch
                {

                }
            }
            
            // Environment.Exit ends the process outright, including any other threads still
            // running.
            Environment.Exit(0);
        }

        /// <summary>
        /// Opens the info window for manual viewing. Its timer is turned off and Label1 hidden, the
        /// reverse of ShowMsgForm, and the browser is refreshed.
        /// </summary>
        private void 信息窗ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            info.Show();
            info.timer1.Enabled=false;
            info.Label1.Visible = false;            
            info.webBrowser1.Refresh();
        }
        /// <summary>
        /// Runs a remote settings check and then a speech test. Each part has its own empty catch,
        /// so a network or parse failure in the first still lets the second run. The downloaded
        /// text is split on '*': field 0 is the latest version, field 2 the update notes, and field
        /// 3 a flag that opens the info window when it equals 1.
        /// </summary>
        public void Web_HttpDownload()
        {
            try
            {
                // Adds TLS 1.2 to the enabled protocols, without removing others, before the HTTPS
                // download.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                WebClient client = new WebClient();
                byte[] buffer = client.DownloadData("https://www.classpicker.example/software/class_extract_number/web_configure.ini");
                string s = Encoding.GetEncoding("utf-8").GetString(buffer);
                web_configure = s.Split('*');
                // A reply with fewer than four fields throws here, and the empty catch then skips
                // the update check as well. BeginInvoke queues ShowMsgForm on the window's own
                // thread.
                if (web_configure[3] == "1" && Information_window_checkBox.Checked == true)
                {
                    this.BeginInvoke(new MethodInvoker(ShowMsgForm));//异步显示信息窗
                }
                if (Check_for_updates_checkBox.Checked == true)
                {
                    // Both versions are read as dot-separated major.minor.build. If either has
                    // fewer than three numeric parts, the index or Convert.ToInt32 throws and the
                    // check is skipped without a message.
                    string[] current_version = version_number.Text.Split('.');
                    string[] web_version = web_configure[0].Split('.');
                    int current_major = Convert.ToInt32(current_version[0]);
                    int web_major = Convert.ToInt32(web_version[0]);
                    int current_minor = Convert.ToInt32(current_version[1]);
                    int web_minor = Convert.ToInt32(web_version[1]);
                    int current_build = Convert.ToInt32(current_version[2]);
                    int web_build = Convert.ToInt32(web_version[2]);
                    // Compares major, then minor, then build. Local 1.2.3 against remote 1.3.0
                    // counts as newer because the minors differ.
                    if (current_major < web_major || (current_major == web_major && current_minor < web_minor) || (current_major == web_major && current_minor == web_minor && current_build < web_build))//有新版本时
                    {
                        if (MessageBox.Show("发现新版本：" + web_configure[0] + Environment.NewLine + "更新说明：" + Environment.NewLine + web_configure[2] + Environment.NewLine + "是否立即更新？", "发现新版本！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            update_label_Click(null, System.EventArgs.Empty);
                        }
                    }
                }
            }
            catch
            {
                
            }
            //百度语音合成
            try
            {
                var API_KEY = "YOUR_API_KEY";
                var SECRET_KEY = "YOUR_SECRET_KEY";

                // Requests a short test synthesis from the Baidu speech client, with a Timeout of
                // 30000 and PC_ID sent as the client identifier. When ErrorCode is 0, the audio
                // bytes are written to test.mp3 in folder, which Form1_FormClosing deletes on
                // exit.
                var client = new Baidu.Aip.Speech.Tts(API_KEY, SECRET_KEY);
                client.Timeout = 30000;
                // 可选参数
                var option = new Dictionary<string, object>() {
                        {"spd", 5},
                        {"vol", 10},
                        {"per", 0},
                        {"cuid", PC_ID}
                    };
                var result = client.Synthesis("初始化测试", option);
                if (result.ErrorCode == 0)
                {
                    File.WriteAllBytes(folder + "\\test.mp3", result.Data);
                }

            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Invoked through BeginInvoke from Web_HttpDownload. It opens the info window with Label1
        /// shown and its timer running.
        /// </summary>
        void ShowMsgForm()
        {
            info.Show();
            info.Label1.Visible = true;
            info.timer1.Enabled = true;            
        }

        /// <summary>
        /// Flips the balanced-draw check. The draw handlers read this flag on each click, and
        /// templist is left unchanged either way.
        /// </summary>
        private void 均衡抽号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(均衡抽号ToolStripMenuItem.Checked==false)
            {
                均衡抽号ToolStripMenuItem.Checked = true;
            }
            else
            {
                均衡抽号ToolStripMenuItem.Checked = false;
            }
        } 
        //工具栏
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Toolbar shortcut that reuses the info-window menu handler.
            信息窗ToolStripMenuItem_Click(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// Imports a user file through read_user_file. A result of "T" means success and also
        /// enables checkBox1, which allows the pool to be saved at close. A result of "F" shows
        /// nothing, and any other result is shown as an error text.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string revalue = read_user_file(openFileDialog1.FileName);
                if (revalue == "T")
                {
                    MessageBox.Show("导入成功！", "提示");
                    checkBox1.Enabled = true;
                }
                else if (revalue != "F")
                {
                    MessageBox.Show(revalue, "错误");
                    
                }
            }
        }

        /// <summary>
        /// Exports the loaded configuration text user_configure0 to the chosen file. The using
        /// block closes the writer even when Write throws, and the catch reports the error.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (user_configure0 != null)
                {
                    try
                    {
                        using (StreamWriter writer = new StreamWriter(saveFileDialog1.FileName))
                        {
                            writer.Write(user_configure0);
                        }
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show("抱歉，我们遇到了错误：" + error.Message, "错误");
                    }
                }
                else
                {
                    MessageBox.Show("您还没有加载任何配置文件！","提示");
                }
            }
        }
        
    }

}
