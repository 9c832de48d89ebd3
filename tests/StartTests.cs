/*
 * Checks what Form1 does at start: the window's shape and place, where it finds the roster, and
 * how it treats a bad, newer or missing roster. It also covers how a roster is imported, reloaded,
 * exported or dropped from the settings page. Each test writes or omits user_configure.cfcen
 * through Start and answers the dialogs shown on the way. It then reads back the static lists, the
 * visible page and the captured messages.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 班级抽号;

/// <summary>Start, the roster at start, its import, reload and export, and the window.</summary>
public class StartTests : UiTest
{
    [Fact]
    public void Start_opens_the_borderless_window_centred_on_the_name_page()
    {
        Form1 form = Start();

        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.Equal(new Size(470, 340), form.Size);
        Rectangle area = SystemInformation.WorkingArea;
        // The 470 by 340 window is centred by subtracting half its size, 235 and 170, from the
        // middle of the working area.
        Assert.Equal(new Point(area.Width / 2 - 235, area.Height / 2 - 170), form.DesktopLocation);
        Assert.True(form.panel1.Visible && form.Title.Visible && form.Sidebar.Visible);
        Assert.Empty(Messages);
    }

    [Fact]
    public void A_start_parameter_naming_a_missing_drive_is_refused()
    {
        // The start parameter is set before Form1 is made, and this one names a drive that does
        // not exist.
        Program.start_parameter = "\\Q";
        Start();

        Assert.Equal(new[] { "此盘符不存在！" }, Messages);
    }

    [Fact]
    public void The_roster_beside_the_program_gives_the_names_and_the_class()
    {
        Form1 form = Start();

        Assert.Equal(new[] { "01 张三", "02 李四", "03 王五" }, Form1.list);
        Assert.Equal("班级：三年二班", form.Class_toolStripStatusLabel.Text);
        Assert.True(form.Class_toolStripStatusLabel.Visible);
    }

    [Fact]
    public void The_roster_is_read_from_the_data_folder_when_none_is_beside_the_program()
    {
        Directory.CreateDirectory(Folder);
        // With null, Start writes nothing beside the program, so the roster comes from the data
        // folder. Its class field is empty, so the class label stays hidden.
        File.WriteAllText(Folder + "\\user_configure.cfcen", "1.4.2*x**赵一|钱二");
        Form1 form = Start(null);

        Assert.Equal(new[] { "赵一", "钱二" }, Form1.list);
        Assert.False(form.Class_toolStripStatusLabel.Visible);
        Assert.True(form.panel1.Visible);
    }

    [Fact]
    public void A_bad_roster_shows_its_error_and_the_number_page()
    {
        // A roster of only two fields fails to load: one message is shown, the number page opens
        // and user_configure stays null.
        Form1 form = Start("1.4*x");

        Assert.Single(Messages);
        Assert.True(form.panel2.Visible);
        Assert.False(form.panel1.Visible);
        Assert.Null(Form1.user_configure);
    }

    [Fact]
    public void A_roster_from_a_newer_version_is_read_only_when_the_user_agrees()
    {
        // Versions are compared part by part, so 1.10.0 counts as newer than 1.4.2 and Cancel
        // declines it. The roster at 1.3.99 is older and loads with no further message.
        Form1 form = Start("1.10.0*x*一班*甲|乙", DialogResult.Cancel);

        Assert.Contains("较新版本的程序(1.10.0)", Messages[0]);
        Assert.True(form.panel2.Visible);
        Assert.Null(Form1.user_configure);

        File.WriteAllText(Base + "other.cfcen", "1.3.99*x*二班*丙|丁");
        // read_user_file returns T when the roster loads.
        Answer(() => Assert.Equal("T", form.read_user_file(Base + "other.cfcen")));
        Assert.Equal(new[] { "丙", "丁" }, Form1.list);
        Assert.Single(Messages);
    }

    [Fact]
    public void Without_any_roster_the_user_chooses_the_editor_or_numbers_only()
    {
        // With no roster anywhere, Cancel chooses numbers only and disables the balanced box. OK
        // tries to start the editor, whose missing program gives the third message of the test.
        Form1 form = Start(null, DialogResult.Cancel);

        Assert.StartsWith("没有检测到用户配置", Messages[0]);
        Assert.True(form.panel2.Visible);
        Assert.False(Get<CheckBox>(form, "checkBox1").Enabled);

        Start(null, DialogResult.OK);
        Assert.StartsWith("没有找到文件：SetUpApplication.exe", Messages[2]);
    }

    [Fact]
    public void Import_reload_and_export_go_through_the_settings_page()
    {
        Form1 form = Start();
        form.button5.PerformClick();
        string roster = Base + "import.cfcen";
        File.WriteAllText(roster, "1.4.2*x*四班*孙七|周八");

        // button8 imports the chosen file, and button9 reloads it from the same path after it
        // changed. button7 writes the loaded roster out exactly as read.
        Answer(Get<Button>(form, "button8").PerformClick, file: roster);
        Assert.Equal(new[] { "孙七", "周八" }, Form1.list);
        Assert.Equal("班级：四班", form.Class_toolStripStatusLabel.Text);

        File.WriteAllText(roster, "1.4.2*x*四班*吴九");
        Answer(Get<Button>(form, "button9").PerformClick);
        Assert.Equal(new[] { "吴九" }, Form1.list);

        string exported = Base + "exported.cfcen";
        File.Delete(exported);
        Answer(Get<Button>(form, "button7").PerformClick, file: exported);
        Assert.Equal("1.4.2*x*四班*吴九", File.ReadAllText(exported));
        Assert.Equal(new[] { "导入成功！", "重新加载成功！" }, Messages);
    }

    [Fact]
    public void Reload_and_export_need_a_loaded_roster()
    {
        Form1 form = Start(null, DialogResult.Cancel);
        form.button5.PerformClick();

        // With no roster loaded, both reload and export refuse with the same message, after the
        // start-up message.
        Answer(Get<Button>(form, "button9").PerformClick);
        Answer(Get<Button>(form, "button7").PerformClick, file: Base + "nothing.cfcen");

        Assert.Equal("您还没有加载任何配置文件！", Messages[1]);
        Assert.Equal("您还没有加载任何配置文件！", Messages[2]);
    }

    [Fact]
    public void Dropping_a_roster_file_on_the_settings_page_loads_it()
    {
        Form1 form = Start();
        form.button5.PerformClick();
        string roster = Base + "dropped.cfcen";
        File.WriteAllText(roster, "1.4.2*x*五班*郑十");
        // Two files are dropped: the roster loads, and the text file gets the format message.
        DataObject data = new DataObject(DataFormats.FileDrop, new[] { roster, Base + "notes.txt" });
        DragEventArgs drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

        // DragEnter marks the drag as a copy, which the assert below checks.
        Raise(form.panel3, "OnDragEnter", drag);
        Answer(() => Raise(form.panel3, "OnDragDrop", drag));

        Assert.Equal(DragDropEffects.Copy, drag.Effect);
        Assert.Equal(new[] { "郑十" }, Form1.list);
        Assert.Equal(new[] { "导入成功！", "拖放的文件格式不正确，请拖入正确的配置文件（.cfcen）。" }, Messages);
    }

    [Fact]
    public void The_title_bar_and_the_title_drag_the_window()
    {
        Form1 form = Start();

        // Pressing at (100,10) and moving puts the window's corner at the cursor less that offset,
        // so the grab point stays under the cursor.
        Raise(form.Title, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
        Raise(form.Title, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 120, 10, 0));
        Point expected = Control.MousePosition;
        expected.Offset(-100, -10);
        Assert.Equal(expected, form.Location);

        // Dragging by label1 works the same way. The grab offset changes from (100,10) to (30,5),
        // so the expected corner moves by 70 and 5.
        Raise(form.label1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 5, 0));
        Raise(form.label1, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 5, 0));
        expected.Offset(70, 5);
        Assert.Equal(expected, form.Location);
    }
}
