using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using 班级抽号;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as Program.Main builds it: the roster is laid where Form1_Load looks, controls
/// are clicked, timers ticked through their wired Tick handlers, and the message boxes and
/// dialogs that a click opens are answered. No test closes Form1: its FormClosing ends the
/// process.
/// </summary>
public abstract class UiTest : IDisposable
{
    public const string Roster = "1.4.2*x*三年二班*01 张三|02 李四|03 王五";
    protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    protected static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>Form1's data folder, made the way its field `folder` is.</summary>
    protected static readonly string Folder = Base.Split(':')[0] + ":\\taldenia\\Class Extract Number";
    protected readonly List<string> Messages = new List<string>();
    readonly List<Form> forms = new List<Form>();
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected UiTest()
    {
        foreach (string file in new[] { "user_configure.cfcen", "configure.xml", "configure.ini" })
        {
            File.Delete(Base + file);
        }
        if (Directory.Exists(Folder))
        {
            Directory.Delete(Folder, true);
        }
        Program.start_parameter = null;
        SurfaceSet.pifu = "0";
        Form1.list = Form1.templist = Form1.user_configure = null;
        Console.SetOut(TextWriter.Synchronized(output));
    }

    public void Dispose()
    {
        Console.SetOut(console);
        foreach (Form form in forms)
        {
            form.Dispose();
        }
    }

    /// <summary>Writes the roster (unless null) beside the program, then makes and shows Form1.</summary>
    protected Form1 Start(string roster = Roster, DialogResult answer = DialogResult.OK)
    {
        if (roster != null)
        {
            File.WriteAllText(Base + "user_configure.cfcen", roster);
        }
        Form1 form = new Form1();
        forms.Add(form);
        Answer(form.Show, answer);
        return form;
    }

    protected static ToolStripMenuItem Item(Form1 form, string name)
    {
        return Get<ToolStripMenuItem>(form, name + "ToolStripMenuItem");
    }

    protected static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    /// <summary>Raises an event the way Windows Forms does, through its protected On… method.</summary>
    protected static void Raise(object target, string method, EventArgs e)
    {
        try
        {
            target.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }
        catch (TargetInvocationException ex)
        {
            ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
        }
    }

    protected static void Click(object control)
    {
        Raise(control, "OnClick", EventArgs.Empty);
    }

    protected static void Tick(System.Windows.Forms.Timer timer, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Raise(timer, "OnTick", EventArgs.Empty);
        }
    }

    /// <summary>
    /// Runs the action. Each message box it shows is answered and its text kept in Messages; a
    /// file dialog is given the file and accepted; a colour dialog is accepted; any other
    /// dialog is closed.
    /// </summary>
    protected void Answer(Action action, DialogResult answer = DialogResult.OK, string file = null)
    {
        System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };
        answering.Tick += delegate
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(dialog, "msgbox_text"));
                    dialog.DialogResult = answer;
                }
                else if (dialog.GetType().Name == "DialogForm")
                {
                    CommonDialog owner = (CommonDialog)dialog.GetType().GetField("owner", Any).GetValue(dialog);
                    if (owner is FileDialog)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
                    }
                    else
                    {
                        ((Button)owner.GetType().GetField("okButton", Any).GetValue(owner)).PerformClick();
                    }
                }
                else
                {
                    dialog.Close();
                }
            }
        };
        answering.Start();
        try
        {
            action();
        }
        finally
        {
            answering.Dispose();
        }
    }

    /// <summary>What the program has written to standard output, waited for until it holds the text.</summary>
    protected string Output(string expected)
    {
        for (int i = 0; i < 100 && !output.ToString().Contains(expected); i++)
        {
            Thread.Sleep(100);
            Application.DoEvents();
        }
        return output.ToString();
    }
}
