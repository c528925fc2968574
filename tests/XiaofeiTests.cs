/*
 * Exercises the sale page (tab 0): finding a member by card, name or phone, and the walk-in
 * customer. It also covers building product lines with totals and points, scanner lookups, and
 * clearing the list when a new member is chosen. Member labels are read as one array in the Labels
 * order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机房监控;
using static Jiemian;

public class XiaofeiTests
{
    static readonly string[] Labels = { "card_number", "user_name", "card_state", "card_type", "level", "chongzhi_money", "leiji_jifen", "leiji_money", "tel" };
    static string[] Member(main m) => Labels.Select(n => Text(m, "label_" + n)).ToArray();
    const string Grid = "dataGridView_jilu_info";

    [Fact]
    public void Member_is_found_by_card_name_or_phone_and_an_unknown_one_clears()
    {
        using (var m = Page(Kai("huiyuan.ld", Huiyuan), 0))
        {
            Set(m, "textBox_huiyuan_info_2", "C001");
            Click(m, "button1");
            // The label order differs from the file's: balance 200 comes before points 50 and
            // spending 100.
            Assert.Equal(new[] { "C001", "王五", "正常", "金卡", "1", "200", "50", "100", "13700000000" }, Member(m));
            Set(m, "textBox_huiyuan_info_2", "赵六");
            // Enter in the search box searches as the button does, and a name finds the member
            // too.
            Enter(m, "textBox_huiyuan_info_2");
            Assert.Equal("C002", Text(m, "label_card_number"));
            Set(m, "textBox_huiyuan_info_2", "13700000000");
            Click(m, "button1");
            Assert.Equal("王五", Text(m, "label_user_name"));
            Set(m, "textBox_huiyuan_info_2", "谁");
            Click(m, "button1");
            // An unknown key blanks every member label and sets the status to 无此会员信息！.
            Assert.All(Member(m), t => Assert.Equal("", t));
            Assert.Equal("无此会员信息！", Text(m, "label_jilu_caozuo_state"));
            Click(m, "button1");
            Set(m, "textBox_huiyuan_info_2", "C001");
            Click(m, "button1");
            // After a real search, button3 clears both the member labels and the search box.
            Click(m, "button3");
            Assert.All(Member(m), t => Assert.Equal("", t));
            Assert.Equal("", Text(m, "textBox_huiyuan_info_2"));
        }
    }

    [Fact]
    public void Walk_in_shows_no_card_and_is_added_to_the_members_once()
    {
        using (var m = Page(Kai("huiyuan.ld", Huiyuan), 0))
        {
            // Two walk-in clicks still add only one 无卡 line, so the file grows from two lines to
            // three, not four.
            Click(m, "button2");
            Click(m, "button2");
            Assert.All(Member(m), t => Assert.Equal("无卡", t));
            Assert.Equal(3, Du("huiyuan.ld").Split('\n').Count(l => l != ""));
            Assert.Single(Du("huiyuan.ld").Split('\n'), l => l.StartsWith("无卡\t无卡\t"));
        }
    }

    [Fact]
    public void Products_by_name_make_lines_and_the_amount_due_follows_the_list()
    {
        using (var m = Page(Kai("shangpin.ld", Shangpin, "yuangong.ld", Yuangong), 0))
        {
            var name = F<ComboBox>(m, "comboBox_shangpin_name");
            name.SelectedIndex = 0;
            // 可乐 fills number, unit and prices with quantity 1. At quantity 3 the total is 3 ×
            // 12.5 = 37.5. The expected points, 1.3 and 3.8, are a tenth of 12.5 and 37.5 rounded
            // to one place.
            Assert.Equal(new[] { "A01", "瓶", "12.5", "1", "12.5", "12.5", "1.3" },
                new[] { Text(m, "textBox_shangpin_info_2"), Text(m, "label_danwei"), Text(m, "label_yuanjia"), Text(m, "label_zhekou"), Text(m, "label_dazhejia"), Text(m, "label_heji"), Text(m, "label_huozeng_jifen") });
            Set(m, "comboBox_shuliang", "3");
            Assert.Equal("37.5", Text(m, "label_heji"));
            Assert.Equal("3.8", Text(m, "label_huozeng_jifen"));
            F<ComboBox>(m, "comboBox_fuwuyuan").SelectedIndex = 1;
            // Enter in the quantity box adds the line with the chosen server, the second staff
            // member. Picking the next product then resets the quantity to 1.
            Enter(m, "comboBox_shuliang");
            name.SelectedIndex = 1;
            Assert.Equal("4", Text(m, "label_dazhejia"));
            Assert.Equal("1", Text(m, "comboBox_shuliang"));
            Click(m, "button5");
            // The amount due sums the line totals: 37.5 + 4 = 41.5.
            Assert.Equal("41.5", Text(m, "textBox_yingfukuan"));
            Assert.Equal(new[] { "1", "A01", "可乐", "3", "37.5", "3.8", "李四" },
                new[] { "nom", "product_number", "product_name", "shuliang", "heji", "huozeng_jifen", "fuwuyuan" }.Select(c => Cell(m, Grid, 0, c)));
            var grid = F<DataGridView>(m, Grid);
            Set(m, "comboBox_shuliang", "x");
            Click(m, "button5");
            Set(m, "comboBox_shuliang", "");
            Click(m, "button5");
            // Quantity "x" and an empty quantity both add nothing, so the grid still has two
            // lines.
            Assert.Equal(2, grid.Rows.Count);
            // button6 removes the 可乐 line. The remaining line is renumbered 1 and the amount due
            // drops to 4.
            Click(m, "button6");
            Assert.Equal("面包", Cell(m, Grid, 0, "product_name"));
            Assert.Equal("1", Cell(m, Grid, 0, "nom"));
            Assert.Equal("4", Text(m, "textBox_yingfukuan"));
            // button25 empties the list and resets the amount due to 0.
            Click(m, "button25");
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("0", Text(m, "textBox_yingfukuan"));
        }
    }

    [Fact]
    public void Unknown_product_and_adding_before_a_lookup_are_told()
    {
        using (var m = Page(Kai("shangpin.ld", Shangpin), 0))
        {
            Click(m, "button5");
            // Adding before any lookup is refused with a status message.
            Assert.Equal("添加商品前先查找到商品！", Text(m, "label_jilu_caozuo_state"));
            Set(m, "comboBox_shangpin_name", "没有");
            Enter(m, "comboBox_shangpin_name");
            // An unknown name entered in the combo sets the status to 无此商品！.
            Assert.Equal("无此商品！", Text(m, "label_jilu_caozuo_state"));
        }
    }

    [Fact]
    public void Scanner_looks_up_by_number_and_skip_quantity_adds_each_scan()
    {
        // With the scanner setting False and skip-quantity True, each Enter in the number box
        // looks B02 up and adds a line at once, so 2 × 4 = 8 is due.
        using (var m = Page(Kai("shangpin.ld", Shangpin, "shezhi.ld", "扫码枪设置\tFalse\n跳过修改数量\tTrue\n"), 0))
        {
            Set(m, "textBox_shangpin_info_2", "B02");
            Enter(m, "textBox_shangpin_info_2");
            Assert.Equal("面包", Text(m, "comboBox_shangpin_name"));
            Assert.Equal("个", Text(m, "label_danwei"));
            Assert.Equal(1, F<DataGridView>(m, Grid).Rows.Count);
            Enter(m, "textBox_shangpin_info_2");
            Assert.Equal(2, F<DataGridView>(m, Grid).Rows.Count);
            Assert.Equal("8", Text(m, "textBox_yingfukuan"));
        }
    }

    [Fact]
    public void A_new_member_clears_the_sale_when_so_set()
    {
        using (var m = Page(Kai("shangpin.ld", Shangpin, "huiyuan.ld", Huiyuan, "shezhi.ld", "新会员删除商品\tTrue\n"), 0))
        {
            F<ComboBox>(m, "comboBox_shangpin_name").SelectedIndex = 0;
            Click(m, "button5");
            Assert.Equal(1, F<DataGridView>(m, Grid).Rows.Count);
            Set(m, "textBox_huiyuan_info_2", "C002");
            Click(m, "button1");
            // With the new-member clear setting on, finding a member empties the line already
            // added.
            Assert.Empty(F<DataGridView>(m, Grid).Rows.Cast<DataGridViewRow>());
        }
    }
}
