/*
 * Checks that starting with product, member and staff files opens six tabs in a fixed order. It
 * also checks that the product grid, the product-name combo, the member grid and the staff combo
 * are filled from those files.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Jiemian;

public class QidongTests
{
    [Fact]
    public void Start_opens_six_pages_with_what_the_files_hold()
    {
        using (var m = Kai("shangpin.ld", Shangpin, "huiyuan.ld", Huiyuan, "yuangong.ld", Yuangong))
        {
            var tabs = F<TabControl>(m, "tabControl1");
            Assert.Equal(new[] { "消费", "查询", "会员", "员工", "商品", "设置" }, new[] { 0, 1, 2, 3, 4, 5 }.Select(i => tabs.TabPages[i].Text));
            Assert.Equal(2, F<DataGridView>(m, "dataGridView_shangpin_info").Rows.Count);
            Assert.Equal("面包", Cell(m, "dataGridView_shangpin_info", 1, "product_name"));
            Assert.Equal("2号架", Cell(m, "dataGridView_shangpin_info", 1, "weizhi"));
            Assert.Equal(new object[] { "可乐", "面包" }, F<ComboBox>(m, "comboBox_shangpin_name").Items.Cast<object>());
            Assert.Equal(2, F<DataGridView>(m, "dataGridView_huiyuan_info").Rows.Count);
            Assert.Equal(2, F<ComboBox>(m, "comboBox_fuwuyuan").Items.Count);
            // No settings file is written beforehand, yet the points setting box shows 10.
            Assert.Equal("10", Text(m, "textBox_jifen_shezhi"));
        }
    }
}
