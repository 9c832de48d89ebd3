/*
 * Checks the settings that outlast a restart and the parts that reach outside the program. One
 * test changes check boxes, menu items, the title and the skin, and saves them with
 * Save_Configuration to configure.xml in the data folder. It then starts a second Form1 that must
 * read them all back. Other tests feed an older star-separated configure.ini or a saved balanced
 * pool, and exercise the skin and opacity controls, the information window and the launchers of
 * outside programs. SurfaceSet.pifu and Form1's lists are static, so tests reset or check them
 * between starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 班级抽号;

/// <summary>The settings that last, and the online and outside parts.</summary>
public class SettingsTests : UiTest
{
    static CheckBox Box(Form1 form, string name)
    {
        return Get<CheckBox>(form, name);
    }

    [Fact]
    public void Settings_are_saved_to_configure_xml_and_read_at_the_next_start()
    {
        Form1 form = Start();
        Box(form, "top_checkBox").Checked = true;
        Box(form, "Keeping_records_checkBox").Checked = false;
        Box(form, "Active_window_opaque_checkBox").Checked = true;
        // Each item is clicked rather than set, so its handler clears the rival item in its group;
        // the later check that the random item is off shows this.
        foreach (string item in new[] { "正序", "均衡抽号", "快", "微软", "小", "抽号动画", "平滑滚动", "以全屏方式显示结果" })
        {
            Item(form, item).PerformClick();
        }
        Item(form, "修改标题").PerformClick();
        Get<TextBox>(form, "textBox4").Text = "三年二班抽号";
        // The title is committed by raising a Return key press on textBox4.
        Raise(Get<TextBox>(form, "textBox4"), "OnKeyDown", new KeyEventArgs(Keys.Return));
        // Answer closes the skin window that surface_label opens. A click on its green box then
        // picks that skin.
        Answer(() => Click(Get<Label>(form, "surface_label")));
        Click(Get<PictureBox>(Get<SurfaceSet>(form, "surfaceset"), "Green_pictureBox"));
        // A slider value of 80 is expected back as an opacity of 0.8 after the restart.
        Get<SurfaceSet>(form, "surfaceset").trackBar1.Value = 80;

        // With no old ini beside the program, ini_address points into the data folder.
        Assert.Equal(Folder + "\\configure.ini", Get<string>(form, "ini_address"));
        form.Save_Configuration(Folder + "\\configure.xml");
        // pifu is static and would carry the skin into the next start, so it is reset to prove the
        // value comes from the saved file.
        SurfaceSet.pifu = "0";
        Form1 next = Start();

        Assert.True(next.TopMost && Box(next, "top_checkBox").Checked);
        Assert.False(Box(next, "Keeping_records_checkBox").Checked);
        // These two boxes were never touched and come back checked.
        Assert.True(Box(next, "Check_for_updates_checkBox").Checked && Box(next, "Information_window_checkBox").Checked);
        foreach (string item in new[] { "正序", "均衡抽号", "快", "微软", "小", "抽号动画", "平滑滚动", "以全屏方式显示结果" })
        {
            Assert.True(Item(next, item).Checked, item);
        }
        Assert.False(Item(next, "随机").Checked || Item(next, "自动以全屏方式显示结果").Checked);
        // The speed item saved above returns as a 50 millisecond interval on timer1.
        Assert.Equal(50, Get<Timer>(next, "timer1").Interval);
        Assert.Equal("三年二班抽号", next.label1.Text);
        Assert.Equal("三年二班抽号", next.Text);
        // The green skin is saved and reread as the string 4.
        Assert.Equal("4", SurfaceSet.pifu);
        Assert.Equal(form.Title.BackColor, next.Title.BackColor);
        Assert.Equal(80, Get<SurfaceSet>(next, "surfaceset").trackBar1.Value);
        Assert.Equal(0.8, next.Opacity, 2);
        // The slider is disabled because the keep-opaque box was saved as checked.
        Assert.False(Get<SurfaceSet>(next, "surfaceset").trackBar1.Enabled);
    }

    [Fact]
    public void An_old_configure_ini_is_read_at_start()
    {
        // The old configure.ini is one line of star-separated fields with the title in the tenth
        // place; the asserts below show which settings it turns on.
        File.WriteAllText(Base + "configure.ini", "1*0*0*50*0*5*4*1*1*旧标题*0*0");
        Form1 form = Start();

        // When this file exists, ini_address points beside the program instead of into the data
        // folder.
        Assert.Equal(Base + "configure.ini", Get<string>(form, "ini_address"));
        Assert.True(form.TopMost);
        Assert.False(Box(form, "Check_for_updates_checkBox").Checked || Box(form, "Information_window_checkBox").Checked);
        foreach (string item in new[] { "小", "正序", "微软", "快如闪电", "抽号动画", "均衡抽号" })
        {
            Assert.True(Item(form, item).Checked, item);
        }
        Assert.Equal("旧标题", form.label1.Text);
        Assert.False(Box(form, "Keeping_records_checkBox").Checked || Box(form, "checkBox1").Checked);
    }

    [Fact]
    public void A_short_old_configure_ini_applies_the_fields_it_has()
    {
        // Only eight fields are given. They still set the interval to 100 and the animation, while
        // the title, which would come later, keeps its default.
        File.WriteAllText(Base + "configure.ini", "0*1*1*100*1*0*1*1");
        Form1 form = Start();

        Assert.Equal(100, Get<Timer>(form, "timer1").Interval);
        Assert.True(Item(form, "抽号动画").Checked);
        Assert.False(Item(form, "均衡抽号").Checked);
        Assert.Equal("班级抽号", form.label1.Text);
    }

    [Fact]
    public void The_saved_balanced_pool_is_restored_at_the_next_start()
    {
        Form1 form = Start();
        // checkBox1 is saved as on, so the pool file written next is loaded into templist at the
        // next start, split at its stars.
        Box(form, "checkBox1").Checked = true;
        form.Save_Configuration(Folder + "\\configure.xml");

        File.WriteAllText(Folder + "\\balanced_templist.ini", "01 张三*03 王五");
        Start();
        Assert.Equal(new[] { "01 张三", "03 王五" }, Form1.templist);
    }

    [Fact]
    public void A_saved_pool_with_a_name_no_longer_in_the_roster_gives_way_to_the_full_roster()
    {
        Form1 form = Start();
        Box(form, "checkBox1").Checked = true;
        Item(form, "正序").PerformClick();
        Item(form, "平滑滚动").PerformClick();
        form.Save_Configuration(Folder + "\\configure.xml");
        // The pool names an entry the roster lacks, so it is set aside and the draw uses the whole
        // roster.
        File.WriteAllText(Folder + "\\balanced_templist.ini", "01 张三*99 旧生");
        form = Start();
        Timer timer = Get<Timer>(form, "SlowDown_timer");

        // A start, 45 ticks of SlowDown_timer and a stop, with sequential order and smooth
        // scrolling, must land on a roster entry and record one history line.
        form.Button1.PerformClick();
        Tick(timer, 45);
        form.Button1.PerformClick();
        Assert.Contains(form.TextBox1.Text, Form1.list);
        Assert.Single(form.listBox1.Items);

        // After returning to random order with balanced drawing on, one draw leaves templist
        // holding every roster entry except the one drawn, in roster order.
        Item(form, "随机").PerformClick();
        Item(form, "均衡抽号").PerformClick();
        form.Button1.PerformClick();
        Tick(timer, 45);
        form.Button1.PerformClick();
        Assert.Equal(Form1.list.Where(n => n != form.TextBox1.Text), Form1.templist);

        form = Start();
        // Button2 drives SlowDown_timer2, ticked until it stops or for 1000 ticks. It must end on
        // a roster entry without any message.
        timer = Get<Timer>(form, "SlowDown_timer2");
        form.Button2.PerformClick();
        for (int i = 0; i < 1000 && timer.Enabled; i++)
        {
            Tick(timer);
        }
        Assert.Contains(form.TextBox1.Text, Form1.list);
        Assert.Single(form.listBox1.Items);
        Assert.Empty(Messages);
    }

    [Fact]
    public void A_skin_colours_the_title_bar_and_sidebar_and_the_slider_sets_the_opacity()
    {
        Form1 form = Start();
        SurfaceSet surfaceset = Get<SurfaceSet>(form, "surfaceset");

        Answer(() => Click(Get<Label>(form, "surface_label")));
        Click(Get<PictureBox>(surfaceset, "Black_pictureBox"));
        surfaceset.trackBar1.Value = 60;
        // Setting trackBar1.Value does not run the scroll handler, so OnScroll is raised by hand
        // to apply 60 as an opacity of 0.6.
        Raise(surfaceset.trackBar1, "OnScroll", EventArgs.Empty);

        // The black skin is stored as 1. It colours the title bar and sidebar with the black box's
        // colour and turns the title text white.
        Assert.Equal("1", SurfaceSet.pifu);
        Assert.Equal(Get<PictureBox>(surfaceset, "Black_pictureBox").BackColor, form.Title.BackColor);
        Assert.Equal(form.Title.BackColor, form.Sidebar.BackColor);
        Assert.Equal(Color.White, form.label1.ForeColor);
        Assert.Equal(0.6, form.Opacity, 2);
    }

    [Fact]
    public void An_active_window_can_be_kept_opaque()
    {
        Form1 form = Start();

        // Checking the box disables the slider. The window then drops to 0.75 when deactivated and
        // returns to 1 when activated.
        Box(form, "Active_window_opaque_checkBox").Checked = true;
        Assert.False(Get<SurfaceSet>(form, "surfaceset").trackBar1.Enabled);
        Raise(form, "OnDeactivate", EventArgs.Empty);
        Assert.Equal(0.75, form.Opacity, 2);
        Raise(form, "OnActivated", EventArgs.Empty);
        Assert.Equal(1, form.Opacity, 2);

        // Unchecking the box gives the slider back.
        Box(form, "Active_window_opaque_checkBox").Checked = false;
        Assert.True(Get<SurfaceSet>(form, "surfaceset").trackBar1.Enabled);
    }

    [Fact]
    public void A_title_with_a_star_is_refused()
    {
        Form1 form = Start();
        Item(form, "修改标题").PerformClick();
        Get<TextBox>(form, "textBox4").Text = "一*二";

        // The star separates the fields of the settings line, so the title is refused, the old
        // title stays and the edit panel remains open.
        Answer(Get<Button>(form, "button11").PerformClick);

        Assert.Equal(new[] { "标题不得含有以下字符：*" }, Messages);
        Assert.Equal("班级抽号", form.label1.Text);
        Assert.True(Get<Panel>(form, "panel4").Visible);
    }

    [Fact]
    public void The_information_window_opens_from_either_menu_and_again_after_closing()
    {
        Form1 form = Start();
        Info info = Get<Info>(form, "info");

        // Opened from a menu, the window shows without Label1 or its closing timer. After Close it
        // opens again from toolStripMenuItem6, so closing leaves the instance usable.
        Item(form, "信息窗").PerformClick();
        Assert.True(info.Visible);
        Assert.False(info.Label1.Visible || info.timer1.Enabled);

        info.Close();
        Assert.False(info.Visible);
        Get<ToolStripMenuItem>(form, "toolStripMenuItem6").PerformClick();
        Assert.True(info.Visible);
        info.Close();
    }

    [Fact]
    public void The_information_window_shown_by_the_site_closes_by_itself()
    {
        Form1 form = Start();
        Info info = Get<Info>(form, "info");

        // ShowMsgForm is private and is invoked through reflection. This path shows Label1 and
        // starts timer1, and one tick closes the window.
        form.GetType().GetMethod("ShowMsgForm", Any).Invoke(form, null);
        Assert.True(info.Visible && info.Label1.Visible && info.timer1.Enabled);
        Tick(info.timer1);

        Assert.False(info.Visible || info.timer1.Enabled);
    }

    [Fact]
    public void Without_the_site_the_download_shows_nothing()
    {
        Form1 form = Start();

        // With no reachable site, the download leaves web_configure null and shows neither the
        // window nor a message.
        form.Web_HttpDownload();

        Assert.Null(Form1.web_configure);
        Assert.False(Get<Info>(form, "info").Visible);
        Assert.Empty(Messages);
    }

    [Fact]
    public void The_launchers_look_for_their_programs_beside_this_one()
    {
        Form1 form = Start();
        form.button5.PerformClick();

        // Each missing program beside the executable gives a message naming its file. The contact
        // label shows the site address in a message.
        Answer(() => Click(Get<Label>(form, "update_label")));
        Answer(Get<Button>(form, "button6").PerformClick);
        Answer(() => Click(Get<Label>(form, "contact_us_label")));

        Assert.Equal("没有找到文件：CenUpdate.exe。重新安装程序可能可以解决此问题。", Messages[0]);
        Assert.Equal("没有找到文件：SetUpApplication.exe。重新安装程序可能可以解决此问题。", Messages[1]);
        Assert.Contains("官方网站：www.taldenia.example", Messages[2]);
    }

    [Fact]
    public void The_user_guide_is_found_beside_the_program()
    {
        Form1 form = Start();
        // The build copies the guide to help\index.html beside the program; this test host's
        // base directory has no closing separator, so the guide is laid where Form1 looks.
        if (!File.Exists(Base + "help\\index.html"))
        {
            Directory.CreateDirectory(Base + "help");
            File.Copy(Path.Combine(Base, "help", "index.html"), Base + "help\\index.html");
        }

        Answer(Item(form, "使用指南").PerformClick);

        // There is no browser here, so opening the guide that was found fails with its error.
        Assert.Single(Messages);
        // The one message must be an opening error rather than the not-found text, which proves
        // the guide was found.
        Assert.NotEqual("没有找到帮助文件。重新安装程序可能可以解决此问题。", Messages[0]);
    }

    [Fact]
    public void The_web_links_go_to_the_browser()
    {
        Form1 form = Start();
        form.button5.PerformClick();

        // The browser is a host that this machine lacks.
        Assert.Throws<Win32Exception>(() => Item(form, "反馈问题").PerformClick());
        Assert.Throws<Win32Exception>(() => Get<ToolStripMenuItem>(form, "toolStripMenuItem10").PerformClick());
        Assert.Throws<Win32Exception>(() => Item(form, "访问班级抽号网页版").PerformClick());
        Assert.Throws<Win32Exception>(() => Item(form, "访问网页版").PerformClick());
        Assert.Throws<Win32Exception>(() => Click(Get<Label>(form, "label10")));
    }
}
