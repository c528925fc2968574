/*
 * Exercises the member page of the main form. Each test starts the form over a fresh member file
 * and clicks a grid row. It then edits, saves, tops up or redeems points, and checks the boxes,
 * the status label and the rewritten file.
 */
using System.Windows.Forms;
using Xunit;
using 机房监控;
using static Jiemian;

public class HuiyuanTests
{
    static main Pick(int row)
    {
        // Tab 2 is the member page. The click is raised on column 1 of the given row; row 0 of the
        // data is C001 and row 1 is C002.
        var m = Page(Kai("huiyuan.ld", Huiyuan), 2);
        On(F<DataGridView>(m, "dataGridView_huiyuan_info"), "CellClick", new DataGridViewCellEventArgs(1, row));
        return m;
    }

    [Fact]
    public void Member_page_lists_members_and_a_click_fills_the_boxes()
    {
        using (var m = Pick(1))
        {
            Assert.Equal(2, F<DataGridView>(m, "dataGridView_huiyuan_info").Rows.Count);
            Assert.Equal("银卡", Cell(m, "dataGridView_huiyuan_info", 1, "card_type"));
            Assert.Equal(new[] { "C002", "赵六", "20", "5", "10" }, new[] { Text(m, "textBox_card_number"), Text(m, "textBox_user_name"),
                Text(m, "textBox_chongzhi_money"), Text(m, "textBox_leiji_jifen"), Text(m, "textBox_leiji_xiaofei") });
            Assert.Equal(new System.DateTime(2001, 1, 2), F<DateTimePicker>(m, "dateTimePicker_chusheng_riqi").Value.Date);
            Assert.Equal(new System.DateTime(2025, 5, 6), F<DateTimePicker>(m, "dateTimePicker_dengji_time").Value.Date);
        }
    }

    [Fact]
    public void Save_writes_the_member_and_refuses_an_empty_name()
    {
        using (var m = Pick(0))
        {
            Set(m, "textBox_user_name", "王小五");
            Click(m, "button10");
            Assert.Equal("信息修改成功！", Text(m, "label_huiyuan_caozuo_state"));
            // Only the name changes in the file line. Points 50, spending 100 and balance 200
            // still follow in that order.
            Assert.StartsWith("C001\t王小五\t金卡\t1\t正常\t50\t100\t200\t", Du("huiyuan.ld"));
            Set(m, "textBox_user_name", "");
            Click(m, "button10");
            Assert.StartsWith("修改失败", Text(m, "label_huiyuan_caozuo_state"));
        }
        // A restart in the same folder reads the saved name back from the file.
        using (var m = Page(KaiAgain(), 2))
            Assert.Equal("王小五", Cell(m, "dataGridView_huiyuan_info", 0, "user_name"));
    }

    [Fact]
    public void Top_up_adds_the_amount_and_cancel_changes_nothing()
    {
        using (var m = Pick(0))
        {
            // Answer is armed before the click because the modal dialog blocks PerformClick until
            // it closes. said[0] is the dialog's title.
            var said = Answer(Amount("100"));
            Click(m, "button28");
            Assert.Equal("充值", said[0]);
            // The balance becomes 200 + 100 = 300, shown in the box and written to the first file
            // line.
            Assert.Equal("300", Text(m, "textBox_chongzhi_money"));
            Assert.Equal("充值完成", Text(m, "label_huiyuan_caozuo_state"));
            Assert.Contains("\t300\t", Du("huiyuan.ld").Split('\n')[0]);
            Answer(f => Click(f, "button2"));
            Click(m, "button28");
            Assert.Equal("300", Text(m, "textBox_chongzhi_money"));
        }
    }

    [Fact]
    public void Redeeming_points_takes_them_off_or_is_refused_when_short()
    {
        using (var m = Pick(0))
        {
            Answer(Amount("30"));
            Click(m, "button27");
            // Redeeming 30 of 50 points leaves 20, stored in the points field right after the
            // state column.
            Assert.Equal("20", Text(m, "textBox_leiji_jifen"));
            Assert.Equal("积分兑换完成", Text(m, "label_huiyuan_caozuo_state"));
            Assert.StartsWith("C001\t王五\t金卡\t1\t正常\t20\t", Du("huiyuan.ld"));
            // Ok closes the refusal message box. Since 80 exceeds the 20 points left, said[1] is
            // that box's text and nothing changes.
            var said = Answer(Amount("80"), Ok);
            Click(m, "button27");
            Assert.Equal("积分不足，兑换失败！", said[1]);
            Assert.Equal("积分兑换失败", Text(m, "label_huiyuan_caozuo_state"));
            Assert.Equal("20", Text(m, "textBox_leiji_jifen"));
            Assert.StartsWith("C001\t王五\t金卡\t1\t正常\t20\t", Du("huiyuan.ld"));
        }
    }
}
