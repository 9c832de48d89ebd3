/*
 * Checks what follows a draw: the spoken result, the speech engine and volume shared by the two
 * parallel menu bars, the fallback when an online voice cannot be used, the animation and
 * full-screen display with their timers, and the history list with its copy, export and clear
 * actions. Each test starts a fresh Form1 through Start and clicks controls. It ticks timers by
 * hand and answers dialogs through Answer. It then reads back checked states, the captured
 * message-box texts or what was written to standard output.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using 班级抽号;

/// <summary>Voice, the result display and the history.</summary>
public class ResultTests : UiTest
{
    [Fact]
    public void A_drawn_name_is_spoken_after_its_first_space()
    {
        // The roster has a single entry, so the draw must pick it and the spoken text can be
        // written out in advance.
        Form1 form = Start("1.4.2*x*一班*01 褚一");

        form.Button2.PerformClick();

        // Output waits up to about ten seconds for the name to reach standard output. The expected
        // line carries the volume and only the part of the entry after its first space.
        Assert.Contains("SpeechLib stand-in: volume 100: 褚一", Output("褚一"));
    }

    [Fact]
    public void Engine_and_volume_chosen_in_either_menu_bar_apply_to_both()
    {
        Form1 form = Start("1.4.2*x*一班*02 卫二");

        // One choice goes through the first menu bar and the other through the second bar, whose
        // field names end in 1. The asserts below check that each choice is mirrored in the other
        // bar and that the rival items are cleared.
        Item(form, "微软语音").PerformClick();
        Get<ToolStripMenuItem>(form, "小ToolStripMenuItem1").PerformClick();
        form.Button2.PerformClick();

        Assert.True(Item(form, "微软").Checked && Item(form, "小").Checked);
        Assert.False(Item(form, "默认").Checked || Get<ToolStripMenuItem>(form, "默认ToolStripMenuItem1").Checked);
        Assert.False(Item(form, "大").Checked || Get<ToolStripMenuItem>(form, "大ToolStripMenuItem1").Checked);
        // The small volume item sets the media player to 50, and the spoken line reports the same
        // value.
        Assert.Equal(50, Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1").settings.volume);
        Assert.Contains("SpeechLib stand-in: volume 50: 卫二", Output("卫二"));
    }

    [Fact]
    public void Mute_keeps_results_silent_until_it_is_chosen_again()
    {
        Form1 form = Start("1.4.2*x*一班*03 蒋三");
        Item(form, "微软").PerformClick();

        // Mute is chosen in the second bar and cleared in the first, so each bar's handler is
        // exercised.
        Get<ToolStripMenuItem>(form, "静音ToolStripMenuItem1").PerformClick();
        Assert.True(Item(form, "静音").Checked);
        form.Button2.PerformClick();
        Item(form, "静音").PerformClick();
        // Choosing mute again leaves the large volume item checked.
        Assert.True(Get<ToolStripMenuItem>(form, "大ToolStripMenuItem1").Checked);
        form.Button2.PerformClick();

        // Two draws of the one name give exactly one spoken match, so the draw made while muted
        // wrote nothing.
        Assert.Single(Regex.Matches(Output("蒋三"), "蒋三"));
    }

    [Fact]
    public void The_number_draw_speaks_its_result()
    {
        Form1 form = Start();
        form.button4.PerformClick();
        form.textBox3.Text = "6";
        form.textBox2.Text = "7";

        form.button10.PerformClick();

        // The expected sentence is built from whatever number show_label shows, so the test does
        // not depend on which number came out.
        string spoken = "您本次抽取的结果是" + form.show_label.Text + "号";
        Assert.Contains(spoken, Output(spoken));
    }

    [Fact]
    public void An_online_voice_without_a_network_falls_back_to_the_default()
    {
        Form1 form = Start();

        // The two online voices are chosen from different bars. With no network, each choice shows
        // the same message, counted as two below, and both bars fall back to the default item.
        Answer(Get<ToolStripMenuItem>(form, "普通男生ToolStripMenuItem1").PerformClick);
        Answer(Item(form, "度丫丫软萌").PerformClick);

        Assert.Equal(2, Messages.Count(m => m == "无网络连接，请检查网络状态。点击“确定”使用默认语音引擎。"));
        Assert.True(Item(form, "默认").Checked && Get<ToolStripMenuItem>(form, "默认ToolStripMenuItem1").Checked);
        Assert.False(Item(form, "普通男生").Checked || Get<ToolStripMenuItem>(form, "度丫丫软萌ToolStripMenuItem1").Checked);
    }

    [Fact]
    public void Speech_with_an_online_voice_that_fails_uses_the_offline_engine()
    {
        Form1 form = Start();
        // The checked states are set directly, so no menu handler runs; Text_To_Speech itself
        // meets the online voice and must fall back.
        Item(form, "默认").Checked = false;
        Item(form, "普通女生").Checked = true;

        Answer(() => form.Text_To_Speech("钱二"));

        Assert.Equal(new[] { "在线语音合成失败，将使用默认语音引擎。" }, Messages);
        Assert.True(Item(form, "默认").Checked);
        Assert.Contains("SpeechLib stand-in: volume 100: 钱二", Output("钱二"));
    }

    [Fact]
    public void A_result_shows_its_animation_and_can_fill_the_screen()
    {
        Form1 form = Start();
        // The animation item is switched on so that a draw shows pictureBox1.
        Item(form, "抽号动画").PerformClick();
        PictureBox animation = Get<PictureBox>(form, "pictureBox1");
        Button full_screen_button = Get<Button>(form, "full_screen_button");
        FullScreenForm fullscreen = Get<FullScreenForm>(form, "fullscreenform");

        form.Button2.PerformClick();
        Assert.True(animation.Visible);
        // One tick of timer2 ends the animation and hides the picture.
        Tick(Get<Timer>(form, "timer2"));
        Assert.False(animation.Visible);

        Assert.True(full_screen_button.Visible);
        // Opening full screen copies the current result into the window's label and hides the
        // button. One tick of the window's own timer1 hides the window again.
        full_screen_button.PerformClick();
        Assert.True(fullscreen.Visible);
        Assert.Equal(form.TextBox1.Text, fullscreen.label1.Text);
        Assert.False(full_screen_button.Visible);
        Tick(fullscreen.timer1);
        Assert.False(fullscreen.Visible);
    }

    [Fact]
    public void The_full_screen_window_closed_by_hand_shows_the_next_result()
    {
        Form1 form = Start();
        FullScreenForm fullscreen = Get<FullScreenForm>(form, "fullscreenform");
        form.Button2.PerformClick();
        Get<Button>(form, "full_screen_button").PerformClick();

        // Closing by hand must only hide the window and stop its timer, since the same
        // fullscreenform instance shows the next result.
        fullscreen.Close();
        Assert.False(fullscreen.Visible || fullscreen.timer1.Enabled);
        form.Button2.PerformClick();
        Get<Button>(form, "full_screen_button").PerformClick();

        Assert.True(fullscreen.Visible);
        Assert.Equal(form.TextBox1.Text, fullscreen.label1.Text);
    }

    [Fact]
    public void The_full_screen_button_goes_away_after_its_time()
    {
        Form1 form = Start();
        Button full_screen_button = Get<Button>(form, "full_screen_button");

        form.Button2.PerformClick();
        // A single tick of full_screen_timer hides the button without it being pressed.
        Tick(Get<Timer>(form, "full_screen_timer"));

        Assert.False(full_screen_button.Visible);
    }

    [Fact]
    public void The_options_show_each_result_full_screen_by_themselves()
    {
        Form1 form = Start();
        FullScreenForm fullscreen = Get<FullScreenForm>(form, "fullscreenform");
        // With both full-screen options on, each result opens the window by itself, both from the
        // name page and from the number page.
        Item(form, "自动以全屏方式显示结果").PerformClick();
        Item(form, "以全屏方式显示结果").PerformClick();

        form.Button2.PerformClick();
        Assert.True(fullscreen.Visible);
        Assert.Equal(form.TextBox1.Text, fullscreen.label1.Text);
        // A click on the window itself hides it.
        Click(fullscreen);
        Assert.False(fullscreen.Visible);

        form.button4.PerformClick();
        form.textBox3.Text = "10";
        form.textBox2.Text = "12";
        form.button10.PerformClick();
        Assert.True(fullscreen.Visible);
        Assert.Equal(form.show_label.Text, fullscreen.label1.Text);

        // After the window times out, full_screen_button2 on the number page reopens it.
        Tick(fullscreen.timer1);
        Get<Button>(form, "full_screen_button2").PerformClick();
        Assert.True(fullscreen.Visible);
    }

    [Fact]
    public void The_full_screen_colours_come_from_the_settings_page()
    {
        Form1 form = Start();
        FullScreenForm fullscreen = Get<FullScreenForm>(form, "fullscreenform");
        // At start, the window's colours already match the two preview boxes on the settings page.
        Assert.Equal(fullscreen.BackColor, Get<PictureBox>(form, "pictureBox3").BackColor);
        Assert.Equal(fullscreen.label1.ForeColor, Get<PictureBox>(form, "pictureBox4").BackColor);
        form.button5.PerformClick();
        Get<ColorDialog>(form, "colorDialog1").Color = Color.Navy;
        Get<ColorDialog>(form, "colorDialog2").Color = Color.Gold;

        // Answer accepts each colour dialog with the colour set above, and both the window and its
        // preview box take it. ToArgb is compared because a named Color and an unnamed one of the
        // same value are not Equal.
        Answer(Get<Button>(form, "color_button").PerformClick);
        Answer(Get<Button>(form, "fontcolor_button").PerformClick);

        Assert.Equal(Color.Navy.ToArgb(), fullscreen.BackColor.ToArgb());
        Assert.Equal(Color.Navy.ToArgb(), Get<PictureBox>(form, "pictureBox3").BackColor.ToArgb());
        Assert.Equal(Color.Gold.ToArgb(), fullscreen.label1.ForeColor.ToArgb());
        Assert.Equal(Color.Gold.ToArgb(), Get<PictureBox>(form, "pictureBox4").BackColor.ToArgb());
    }

    [Fact]
    public void The_history_button_shows_and_hides_the_list()
    {
        Form1 form = Start();

        // The history button grows the window from 340 to 428 pixels high to hold the list, and a
        // second press restores 340.
        form.history_button.PerformClick();
        Assert.Equal(new Size(470, 428), form.Size);
        Assert.True(form.listBox1.Visible);

        // Opening settings with button5 hides the list and the history button, and returning with
        // button3 brings the list back.
        form.button5.PerformClick();
        Assert.False(form.listBox1.Visible || form.history_button.Visible);
        form.button3.PerformClick();
        Assert.True(form.listBox1.Visible);

        form.history_button.PerformClick();
        Assert.Equal(new Size(470, 340), form.Size);
        Assert.False(form.listBox1.Visible);
    }

    [Fact]
    public void History_entries_can_be_copied_exported_and_cleared()
    {
        Form1 form = Start();
        form.Button2.PerformClick();
        form.Button2.PerformClick();
        // Two draws leave two entries, and selecting the first gives the copy item something to
        // copy.
        form.listBox1.SelectedIndex = 0;
        string export = Base + "history.txt";
        File.Delete(export);

        Item(form, "复制文本").PerformClick();
        Assert.Equal(form.listBox1.Items[0], Clipboard.GetText());

        // The export begins with a heading line and has the roster's version on its third line.
        // From the fifth line on, it repeats the list in order.
        Answer(Item(form, "导出").PerformClick, file: export);
        string[] lines = File.ReadAllLines(export);
        Assert.Equal("班级抽号历史纪录导出", lines[0]);
        Assert.Equal("程序版本：1.4.2", lines[2]);
        Assert.Equal(form.listBox1.Items.Cast<string>(), lines.Skip(4));

        // Cancelling the confirmation keeps both entries; only OK clears them.
        Answer(Item(form, "清空").PerformClick, DialogResult.Cancel);
        Assert.Equal(2, form.listBox1.Items.Count);
        Answer(Item(form, "清空").PerformClick);
        Assert.Empty(form.listBox1.Items);

        // Exporting an empty list is refused, and the messages gathered over the whole test appear
        // in this order.
        Answer(Item(form, "导出").PerformClick);
        Assert.Equal(new[] { "导出成功！", "确定清空历史纪录？", "确定清空历史纪录？", "项目太少，无法导出" }, Messages);
    }

    [Fact]
    public void The_history_folder_is_made_and_handed_to_the_file_browser()
    {
        Form1 form = Start();
        form.button5.PerformClick();

        // explorer.exe is a host that this machine lacks.
        Assert.Throws<Win32Exception>(() => Click(Get<Label>(form, "Open_folder_label")));
        // The save folder is created before the file browser is started, so it exists even though
        // the start throws.
        Assert.True(Directory.Exists(Folder + "\\save"));
    }
}
