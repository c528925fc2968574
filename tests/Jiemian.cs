using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using 机房监控;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real form: a fresh temporary current directory with the data files a test writes,
/// main created as Program creates it, shown, and the one-shot trial check run before the test acts.
/// </summary>
static class Jiemian
{
    public const string Shangpin = "A01\t可乐\t1号架\t瓶\t10\t12.5\t1\t12.5\t8\nB02\t面包\t2号架\t个\t20\t5\t0.8\t4\t2\n";
    public const string Huiyuan = "C001\t王五\t金卡\t1\t正常\t50\t100\t200\t2000-01-02\t2025-03-04\t男\t30\t身份证\t1\t无\t无\t13700000000\t无\n"
                                + "C002\t赵六\t银卡\t2\t正常\t5\t10\t20\t2001-01-02\t2025-05-06\t女\t20\t身份证\t2\t无\t无\t13600000000\t无\n";
    public const string Yuangong = "Y01\t张三\t男\t13800000000\nY02\t李四\t女\t13900000000\n";

    public static string Dir => Directory.GetCurrentDirectory();

    /// <summary>Files as name/content pairs, in a new folder.</summary>
    public static main Kai(params string[] files)
    {
        string dir = Path.Combine(Path.GetTempPath(), "jf" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        for (int i = 0; i < files.Length; i += 2) File.WriteAllText(Path.Combine(dir, files[i]), files[i + 1]);
        Directory.SetCurrentDirectory(dir);
        return KaiAgain();
    }

    /// <summary>Starts the program again in the current folder.</summary>
    public static main KaiAgain()
    {
        var m = new main();
        m.Show();
        Pump(() => !F<Timer>(m, "timerDraw").Enabled);
        return m;
    }

    public static void Pump(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        Application.DoEvents();
    }

    public static T F<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

    /// <summary>Turns to a page: 0 消费, 1 查询, 2 会员, 3 员工, 4 商品, 5 设置.</summary>
    public static main Page(main m, int page)
    {
        F<TabControl>(m, "tabControl1").SelectedIndex = page;
        Application.DoEvents();
        return m;
    }

    public static string Text(object o, string name) => F<Control>(o, name).Text;
    public static void Set(object o, string name, string text) => F<Control>(o, name).Text = text;
    public static void Click(object o, string button) => F<Button>(o, button).PerformClick();

    /// <summary>Raises an event of a control the way WinForms does, through its protected On... method.</summary>
    public static void On(object control, string evt, EventArgs e) =>
        control.GetType().GetMethod("On" + evt, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

    public static void Enter(object o, string control) => On(F<Control>(o, control), "KeyPress", new KeyPressEventArgs('\r'));

    public static bool Refused(object o, string control, char c)
    {
        var e = new KeyPressEventArgs(c);
        On(F<Control>(o, control), "KeyPress", e);
        return e.Handled;
    }

    public static string Cell(object o, string grid, int row, string column) =>
        Convert.ToString(F<DataGridView>(o, grid).Rows[row].Cells[column].Value);

    public static string Du(string name) => File.ReadAllText(Path.Combine(Dir, name));

    /// <summary>Text of a message box (Mono keeps it in msgbox_text), else the dialog's title.</summary>
    public static string Said(Form f) =>
        f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string ?? f.Text;

    /// <summary>
    /// Answers the next modal dialogs in turn from a WinForms timer, as a person would.
    /// </summary>
    public static List<string> Answer(params Action<Form>[] acts)
    {
        var seen = new List<string>();
        var q = new Queue<Action<Form>>(acts);
        var t = new Timer { Interval = 50 };
        Form last = null;
        t.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal || !f.Visible || f == last) continue;
                last = f;
                seen.Add(Said(f));
                t.Stop();
                q.Dequeue()(f);
                if (q.Count > 0) t.Start(); else t.Dispose();
                return;
            }
        };
        t.Start();
        return seen;
    }

    public static void Ok(Form f) => f.Close();

    /// <summary>Types an amount into the caozuo dialog and presses 确定.</summary>
    public static Action<Form> Amount(string amount) => f =>
    {
        Set(f, "textBox_shuliang", amount);
        Click(f, "button1");
    };
}
