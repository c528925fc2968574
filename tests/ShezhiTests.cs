/*
 * Covers the staff attendance grid, the query page's name-to-number lookup and the settings page.
 * The settings page's checkboxes and radio buttons are written to shezhi.ld as they change, and
 * restored along with their flags on the next start.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机房监控;
using static Jiemian;

public class ShezhiTests
{
    [Fact]
    public void Staff_grid_shows_each_member_of_staff_with_the_31_days()
    {
        using (var m = Page(Kai("yuangong.ld", Yuangong), 3))
        {
            var grid = F<DataGridView>(m, "dataGridView_chaxun_yuangong_kaoqin");
            Assert.Equal(2, grid.Rows.Count);
            // Row 1 carries running number 2, the staff number and name, and its 31day cell holds
            // the text 31号.
            Assert.Equal(new[] { "2", "Y02", "李四", "31号" }, new[] { "nom", "yuangong_gonghao", "yuangong_xingming", "31day" }.Select(c => Cell(m, grid.Name, 1, c)));
            Assert.Equal(new object[] { "张三", "李四" }, F<ComboBox>(m, "comboBox_fuwuyuan").Items.Cast<object>());
        }
    }

    [Fact]
    public void Query_page_puts_the_number_of_the_chosen_name()
    {
        using (var m = Page(Kai("shangpin.ld", Shangpin, "huiyuan.ld", Huiyuan, "yuangong.ld", Yuangong), 1))
        {
            // Choosing an entry in each query combo fills its number box from the matching file:
            // the second product and member, the first staff member.
            F<ComboBox>(m, "comboBox_chaxun_shangpin_mingcheng").SelectedIndex = 1;
            F<ComboBox>(m, "comboBox_chaxun_huiyuan_name").SelectedIndex = 1;
            F<ComboBox>(m, "comboBox_chaxun_yuangong_name").SelectedIndex = 0;
            Assert.Equal(new[] { "B02", "C002", "Y01" }, new[] { Text(m, "textBox_chaxun_shangpin_bianhao"), Text(m, "textBox_chaxun_huiyuan_kahao"), Text(m, "textBox_chaxun_yuangong_number") });
        }
    }

    [Fact]
    public void Settings_are_saved_and_applied_at_the_next_start()
    {
        using (var m = Page(Kai("shangpin.ld", Shangpin), 5))
        {
            F<RadioButton>(m, "radioButton2").Checked = true;
            foreach (var n in new[] { "checkBox1", "checkBox2", "checkBox3" }) F<CheckBox>(m, n).Checked = true;
            // No save button is clicked; changing the controls alone rewrites the settings file.
            string shezhi = Du("shezhi.ld");
            // Checking radioButton2 stores the scanner setting as False, and the three checkboxes
            // store the other three settings as True.
            foreach (var s in new[] { "扫码枪设置\tFalse", "结算删除商品\tTrue", "新会员删除商品\tTrue", "跳过修改数量\tTrue" })
                Assert.Contains(s, shezhi);
        }
        using (var m = KaiAgain())
        {
            Assert.True(F<RadioButton>(m, "radioButton2").Checked);
            Assert.False(F<RadioButton>(m, "radioButton1").Checked);
            Assert.True(new[] { "checkBox1", "checkBox2", "checkBox3" }.All(n => F<CheckBox>(m, n).Checked));
            Assert.True(F<bool>(m, "have_saomaqiang") && F<bool>(m, "jiesuan_shanchu_shangpin") && F<bool>(m, "xinhuanhui_shanchu_shangpin"));
            Page(m, 0);
            // With the scanner setting False, Enter in the number box looks the product up and
            // fills the name combo.
            Set(m, "textBox_shangpin_info_2", "A01");
            Enter(m, "textBox_shangpin_info_2");
            Assert.Equal("可乐", Text(m, "comboBox_shangpin_name"));
        }
    }
}
