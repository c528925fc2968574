/*
 * Tests the one-shot trial check at start-up, which records first use and last open in shezhi.ld,
 * and the machine-code button on the settings page.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Xunit;
using 机房监控;
using static Jiemian;

public class ShiyongTests
{
    static string Day(int days) => DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss");

    [Fact]
    public void A_fresh_folder_runs_on_records_first_use_and_closing_records_last_open()
    {
        var m = Kai();
        Assert.True(m.Visible);
        // A folder without shezhi.ld gets today's first-use date as its first line, and closing
        // the window writes today as the last-open date.
        Assert.StartsWith("首次使用日期\t" + DateTime.Now.ToString("yyyy-MM-dd"), Du("shezhi.ld"));
        m.Close();
        Assert.Contains("上次打开日期\t" + DateTime.Now.ToString("yyyy-MM-dd"), Du("shezhi.ld"));
    }

    [Theory]
    [InlineData(-40, -1)]   // the 30 days are over
    [InlineData(-5, 3)]     // the clock was set back before the last-open date
    public void Past_the_trial_or_with_the_clock_set_back_the_window_closes_asking_for_registration(int firstUse, int lastOpen)
    {
        string shezhi = "首次使用日期\t" + Day(firstUse) + "\n上次打开日期\t" + Day(lastOpen) + "\n";
        // The refusal box appears during Kai, so Answer is armed first. The window then ends
        // hidden and the settings file is left as written.
        var said = Answer(Ok);
        var m = Kai("shezhi.ld", shezhi);
        Assert.False(m.Visible);
        Assert.Contains("注册", said[0]);
        Assert.Equal(shezhi, Du("shezhi.ld"));
    }

    [Fact]
    public void Machine_code_button_shows_the_same_code_each_time()
    {
        using (var m = Page(Kai(), 5))
        {
            Click(m, "button26");
            string code = Text(m, "textBox_jiqima");
            Set(m, "textBox_jiqima", "");
            Click(m, "button26");
            Assert.Equal(code, Text(m, "textBox_jiqima"));
            // A non-empty code is required only when some non-loopback interface reports a
            // physical address.
            if (NetworkInterface.GetAllNetworkInterfaces().Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().ToString() != ""))
                Assert.NotEqual("", code);
        }
    }
}
