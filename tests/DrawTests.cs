/*
 * Tests for the name draw, with and without smooth rolling, the quick draw and the number draw,
 * all run on a Form1 from Start and driven only through its buttons, menu items and timers. Timers
 * are ticked by hand, so each roll lasts a known number of steps and the asserts can give exact
 * names, positions and counts. The tests take Form1.list to hold three names in a fixed order. In
 * balanced order they take Form1.templist to be the pool still left to draw. Refusals are checked
 * through the texts that Answer collects in Messages.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 班级抽号;

/// <summary>The name draw, its smooth rolling, the quick draw and the number draw.</summary>
public class DrawTests : UiTest
{
    /// <summary>
    /// Runs one full name draw with timer1 ticked by hand: the first click starts the roll, each
    /// tick shows the next name, and the second click stops on whatever is shown. It returns the
    /// stopped name, one tick by default.
    /// </summary>
    static string Draw(Form1 form, int ticks = 1)
    {
        form.Button1.PerformClick();
        Tick(Get<Timer>(form, "timer1"), ticks);
        form.Button1.PerformClick();
        return form.TextBox1.Text;
    }

    [Fact]
    public void Button1_rolls_the_names_and_stops_on_one_into_the_history()
    {
        Form1 form = Start();
        Timer timer1 = Get<Timer>(form, "timer1");

        form.Button1.PerformClick();
        Assert.True(timer1.Enabled);
        Tick(timer1, 5);
        form.Button1.PerformClick();

        Assert.False(timer1.Enabled);
        Assert.Contains(form.TextBox1.Text, Form1.list);
        // The newest history entry comes first and has three fields split by '|': the drawn name,
        // any non-empty text, then the mode label.
        Assert.Matches("^" + form.TextBox1.Text + @"\|.+\|姓名抽号（随机）$", (string)form.listBox1.Items[0]);
    }

    [Fact]
    public void Sequential_order_walks_the_roster_and_wraps()
    {
        Form1 form = Start();
        Item(form, "正序").PerformClick();
        Timer timer1 = Get<Timer>(form, "timer1");
        List<string> shown = new List<string>();

        form.Button1.PerformClick();
        for (int i = 0; i < 4; i++)
        {
            Tick(timer1);
            shown.Add(form.TextBox1.Text);
        }
        form.Button1.PerformClick();

        // Each tick moves on one name before showing it, so with three names the first tick shows
        // the second name and the third tick wraps back to the first.
        Assert.Equal(new[] { "02 李四", "03 王五", "01 张三", "02 李四" }, shown);
        Assert.EndsWith("姓名抽号（正序）", (string)form.listBox1.Items[0]);
    }

    [Fact]
    public void Balanced_order_gives_no_name_twice_until_all_have_come()
    {
        Form1 form = Start();
        Item(form, "均衡抽号").PerformClick();

        string[] drawn = { Draw(form), Draw(form), Draw(form) };
        // Three draws from three names must return each name once, which leaves the pool empty.
        Assert.Equal(Form1.list.OrderBy(n => n), drawn.OrderBy(n => n));
        Assert.Empty(Form1.templist);

        Draw(form);
        // On the fourth draw the pool, being empty, must be filled again with the whole roster
        // before one name is taken out, so two remain while the roster itself keeps all three.
        Assert.Equal(2, Form1.templist.Length);
        Assert.Equal(3, Form1.list.Length);
    }

    [Fact]
    public void Each_speed_sets_the_roll_interval_and_its_check_alone()
    {
        Form1 form = Start();
        string[] speeds = { "慢", "中", "快", "极快", "快如闪电" };
        int[] intervals = { 200, 100, 50, 25, 5 };

        for (int i = speeds.Length - 1; i >= 0; i--)
        {
            Item(form, speeds[i]).PerformClick();
            Assert.Equal(intervals[i], Get<Timer>(form, "timer1").Interval);
            // The checked items form a radio group: after each click only the speed just chosen
            // may be checked.
            Assert.Equal(new[] { speeds[i] }, speeds.Where(s => Item(form, s).Checked));
        }
    }

    [Fact]
    public void Smooth_rolling_rolls_two_labels_and_takes_the_one_in_view()
    {
        Form1 form = Start();
        Item(form, "平滑滚动").PerformClick();
        Timer timer = Get<Timer>(form, "SlowDown_timer");
        Label roll_text1 = Get<Label>(form, "roll_text1");

        form.Button1.PerformClick();
        Assert.True(form.rolling_panel.Visible && timer.Enabled);
        // The smooth-rolling menu item stays disabled while the roll runs and comes back on once
        // it stops.
        Assert.False(Item(form, "平滑滚动").Enabled);
        // At 2 px a tick, roll_text1 leaves the top after 30 ticks, comes back below with a
        // name, and after 15 more stands at y 31, mostly in view.
        Tick(timer, 45);
        form.Button1.PerformClick();

        Assert.False(timer.Enabled);
        Assert.Contains(form.TextBox1.Text, Form1.list);
        Assert.Equal(roll_text1.Text, form.TextBox1.Text);
        // The label that is taken is moved up to the top of the panel.
        Assert.Equal(new Point(0, 0), roll_text1.Location);
        Assert.True(Item(form, "平滑滚动").Enabled);
        Assert.Single(form.listBox1.Items);
    }

    [Fact]
    public void Smooth_rolling_takes_the_second_label_once_the_first_is_half_out()
    {
        Form1 form = Start();
        Item(form, "平滑滚动").PerformClick();
        Label roll_text2 = Get<Label>(form, "roll_text2");

        form.Button1.PerformClick();
        // After 76 ticks roll_text1 is at y -31 and roll_text2, named at tick 61, at y 31.
        Tick(Get<Timer>(form, "SlowDown_timer"), 76);
        form.Button1.PerformClick();

        Assert.Contains(form.TextBox1.Text, Form1.list);
        Assert.Equal(roll_text2.Text, form.TextBox1.Text);
        Assert.Equal(new Point(0, 0), roll_text2.Location);
        Assert.Equal(new Point(0, 61), Get<Label>(form, "roll_text1").Location);
    }

    [Fact]
    public void Quick_draw_picks_a_name_at_once()
    {
        Form1 form = Start();

        form.Button2.PerformClick();

        Assert.Contains(form.TextBox1.Text, Form1.list);
        Assert.Matches("^" + form.TextBox1.Text + @"\|.+\|随便抽抽$", (string)form.listBox1.Items[0]);
    }

    [Fact]
    public void Balanced_quick_draw_empties_the_pool_before_a_name_comes_again()
    {
        Form1 form = Start();
        Item(form, "均衡抽号").PerformClick();
        List<string> drawn = new List<string>();

        for (int i = 0; i < 4; i++)
        {
            form.Button2.PerformClick();
            drawn.Add(form.TextBox1.Text);
        }

        Assert.Equal(3, drawn.Take(3).Distinct().Count());
        Assert.Equal(2, Form1.templist.Length);
        Assert.Equal(3, Form1.list.Length);
    }

    [Fact]
    public void Quick_draw_waits_for_a_running_draw_to_stop()
    {
        Form1 form = Start();

        form.Button1.PerformClick();
        Answer(form.Button2.PerformClick);

        Assert.Equal(new[] { "请先停止抽号!" }, Messages);
        Assert.Empty(form.listBox1.Items);
    }

    [Fact]
    public void Smooth_quick_draw_slows_down_and_stops_by_itself()
    {
        Form1 form = Start();
        Item(form, "平滑滚动").PerformClick();
        Item(form, "均衡抽号").PerformClick();
        Timer timer = Get<Timer>(form, "SlowDown_timer2");

        form.Button2.PerformClick();
        // The cap of 1000 ticks makes a roll that never slows to a stop fail the test instead of
        // hanging it.
        for (int i = 0; i < 1000 && timer.Enabled; i++)
        {
            Tick(timer);
        }

        Assert.False(timer.Enabled);
        // Once it stops, the slow-down speed is back at 2, ready for the next quick draw.
        Assert.Equal(2, Get<byte>(form, "rolling_speed2"));
        Assert.Contains(form.TextBox1.Text, Form1.list);
        // In balanced mode the name that was drawn must be gone from the pool.
        Assert.DoesNotContain(form.TextBox1.Text, Form1.templist);
        Assert.Equal(form.TextBox1.Text, Get<Label>(form, "roll_text2").Text);
        Assert.EndsWith("|随便抽抽", (string)form.listBox1.Items[0]);
    }

    [Fact]
    public void The_keypad_fills_the_bounds_and_button10_draws_between_them()
    {
        Form1 form = Start();
        form.button4.PerformClick();
        Get<Button>(form, "small_keypad_button").PerformClick();

        // Clicking a bound box makes it the keypad's target, so the keypad button pressed next
        // types into that box: button19 enters 1, button15 enters 9.
        Click(form.textBox3);
        Get<Button>(form, "button19").PerformClick();
        Click(form.textBox2);
        Get<Button>(form, "button15").PerformClick();
        form.button10.PerformClick();

        Assert.Equal("1", form.textBox3.Text);
        Assert.Equal("9", form.textBox2.Text);
        Assert.True(form.panel5.Visible);
        // Both bounds are inclusive, so any result from 1 to 9 passes.
        Assert.InRange(int.Parse(form.show_label.Text), 1, 9);
        Assert.StartsWith(form.show_label.Text + "|", (string)form.listBox1.Items[0]);
        Assert.EndsWith("|数字抽号", (string)form.listBox1.Items[0]);

        form.return_button.PerformClick();
        Assert.False(form.panel5.Visible);
    }

    [Fact]
    public void Both_bounds_can_be_drawn()
    {
        Form1 form = Start();
        form.button4.PerformClick();
        form.textBox3.Text = "4";
        form.textBox2.Text = "5";
        HashSet<string> drawn = new HashSet<string>();

        // Sixty draws from {4, 5} miss one of them with odds of only 2 in 2^60, so the set must
        // hold both bounds, which shows the upper bound can be drawn.
        for (int i = 0; i < 60; i++)
        {
            form.button10.PerformClick();
            drawn.Add(form.show_label.Text);
        }

        Assert.Equal(new[] { "4", "5" }, drawn.OrderBy(n => n));
    }

    [Fact]
    public void Empty_boxes_and_a_range_that_does_not_rise_are_refused()
    {
        Form1 form = Start();
        form.button4.PerformClick();

        form.textBox3.Text = "3";
        // With the upper box left empty the draw is refused before the range is checked.
        Answer(form.button10.PerformClick);
        form.textBox3.Text = "007";
        form.textBox2.Text = "7";
        // 007 and 7 are equal in value, so the range does not rise and is refused; the check also
        // writes the lower bound back without its leading zeros.
        Answer(form.button10.PerformClick);

        Assert.Equal(new[] { "请在文本框中输入数字。", "右侧文本框中的数字必须大于左侧文本框中的数字。" }, Messages);
        Assert.Equal("7", form.textBox3.Text);
        Assert.False(form.panel5.Visible);
        Assert.Empty(form.listBox1.Items);
    }

    [Fact]
    public void The_bound_boxes_take_only_digits_and_backspace()
    {
        Form1 form = Start();

        foreach (TextBox box in new[] { form.textBox2, form.textBox3 })
        {
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            KeyPressEventArgs digit = new KeyPressEventArgs('5');
            KeyPressEventArgs backspace = new KeyPressEventArgs('\b');
            // OnKeyPress is raised by name, as the boxes give no public way in; a key that is
            // turned away comes back with Handled set to true.
            Raise(box, "OnKeyPress", letter);
            Raise(box, "OnKeyPress", digit);
            Raise(box, "OnKeyPress", backspace);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled || backspace.Handled);
        }
    }

    [Fact]
    public void The_keypad_stops_at_nine_digits_and_clears_only_its_box()
    {
        Form1 form = Start();
        form.button4.PerformClick();
        Get<Button>(form, "small_keypad_button").PerformClick();
        form.textBox2.Text = "8";

        Click(form.textBox3);
        for (int i = 0; i < 10; i++)
        {
            // Ten presses give nine zeros: the tenth is ignored once the box holds nine digits.
            Get<Button>(form, "button22").PerformClick();
        }
        Assert.Equal("000000000", form.textBox3.Text);

        // button23 clears only the box that the keypad is typing into and leaves the other bound
        // as it was.
        Get<Button>(form, "button23").PerformClick();
        Assert.Equal("", form.textBox3.Text);
        Assert.Equal("8", form.textBox2.Text);
    }
}
