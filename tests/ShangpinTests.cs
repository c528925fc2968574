/*
 * Exercises the product page (tab 4) over a three-product file: searching, picking a row, the
 * linked price boxes, saving an edit and deleting. Each test checks the grid, the name combos, the
 * status label and the file text afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 机房监控;
using static Jiemian;

public class ShangpinTests
{
    /// <summary>
    /// A third product is added after the two shared ones, so an exact match can be told apart from
    /// a full listing.
    /// </summary>
    const string San = Shangpin + "C03\t牛奶\t3号架\t盒\t30\t50\t0.8\t40\t30\n";
    const string Grid = "dataGridView_shangpin_info";

    static main Pick(int row)
    {
        var m = Page(Kai("shangpin.ld", San), 4);
        On(F<DataGridView>(m, Grid), "CellClick", new DataGridViewCellEventArgs(1, row));
        return m;
    }

    [Fact]
    public void Search_lists_all_or_the_exact_match_with_its_catalogue_place()
    {
        using (var m = Page(Kai("shangpin.ld", San), 4))
        {
            var grid = F<DataGridView>(m, Grid);
            Click(m, "button15");
            // An empty search box lists every product, numbered 1 to 3 in the nom column in file
            // order.
            Assert.Equal(new[] { "1", "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["nom"].Value));
            Set(m, "textBox_shangpin_info", "牛奶");
            Click(m, "button15");
            // The single hit keeps its file position, 3, in the nom column rather than being
            // renumbered 1.
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("3", Cell(m, Grid, 0, "nom"));
            // A product number matches as well as a name.
            Set(m, "textBox_shangpin_info", "B02");
            Click(m, "button15");
            Assert.Equal("面包", Cell(m, Grid, 0, "product_name"));
            Set(m, "textBox_shangpin_info", "没有");
            Click(m, "button15");
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("没查到任何信息！", Text(m, "label_shangpin_zhuangtai"));
        }
    }

    [Fact]
    public void Picking_a_row_fills_the_boxes_and_prices_follow_each_other()
    {
        using (var m = Pick(2))
        {
            Assert.Equal(new[] { "C03", "牛奶", "盒", "30", "50", "0.8", "40", "30", "3号架" },
                new[] { "product_number", "product_name", "danwei", "shuliang", "yuanjia", "zhekou", "dazhejia", "chengbenjia", "weizhi" }.Select(n => Text(m, "textBox_" + n)));
            Assert.True(F<TextBox>(m, "textBox_product_number").ReadOnly);
            Set(m, "textBox_zhekou", "0.5");
            // The discount price follows original × discount: 50 × 0.5 = 25. Typing 30 as the
            // discount price then sets the original to 30 / 0.5 = 60.
            Assert.Equal("25", Text(m, "textBox_dazhejia"));
            Set(m, "textBox_dazhejia", "30");
            Assert.Equal("60", Text(m, "textBox_yuanjia"));
            // Refused returns e.Handled. The price box rejects letters but accepts a dot, and the
            // quantity box accepts digits.
            Assert.True(Refused(m, "textBox_yuanjia", 'a'));
            Assert.False(Refused(m, "textBox_yuanjia", '.'));
            Assert.False(Refused(m, "textBox_shuliang", '7'));
        }
    }

    [Fact]
    public void Save_writes_the_edit_and_it_is_read_back_at_the_next_start()
    {
        using (var m = Pick(1))
        {
            Set(m, "textBox_product_name", "全麦面包");
            Set(m, "textBox_chengbenjia", "3");
            Click(m, "button13");
            Assert.Equal("信息修改成功！", Text(m, "label_shangpin_zhuangtai"));
            Assert.Equal("全麦面包", Cell(m, Grid, 1, "product_name"));
            Assert.Contains("全麦面包", F<ComboBox>(m, "comboBox_shangpin_name").Items.Cast<string>());
            // The file keeps its column order (number, name, place, unit, quantity, original,
            // discount, discount price, cost), with only name and cost changed.
            Assert.Contains("B02\t全麦面包\t2号架\t个\t20\t5\t0.8\t4\t3", Du("shangpin.ld"));
        }
        // KaiAgain restarts in the same folder, so the grid is read back from the saved file.
        using (var m = KaiAgain())
            Assert.Equal("全麦面包", Cell(m, Grid, 1, "product_name"));
    }

    [Fact]
    public void Save_refuses_a_name_of_another_product_and_an_empty_field()
    {
        using (var m = Pick(1))
        {
            // Renaming B02 to another product's name is refused.
            Set(m, "textBox_product_name", "可乐");
            Click(m, "button13");
            Assert.StartsWith("修改失败", Text(m, "label_shangpin_zhuangtai"));
            Set(m, "textBox_product_name", "面包");
            Set(m, "textBox_danwei", "");
            Click(m, "button13");
            Assert.Equal("添加失败, 有未填信息！", Text(m, "label_shangpin_zhuangtai"));
            // Neither refused save touches the file; it still equals the original text exactly.
            Assert.Equal(San, Du("shangpin.ld"));
        }
    }

    [Fact]
    public void Delete_removes_the_product_everywhere_and_needs_a_number()
    {
        using (var m = Page(Kai("shangpin.ld", San), 4))
        {
            // Delete with no row picked is refused with a status about the empty number.
            Click(m, "button12");
            Assert.StartsWith("商品编号为空", Text(m, "label_shangpin_zhuangtai"));
            // Row 0 is A01. Deleting it leaves two rows and removes its name from the sale-page
            // combo, the query-page combo and the file.
            On(F<DataGridView>(m, Grid), "CellClick", new DataGridViewCellEventArgs(0, 0));
            Click(m, "button12");
            Assert.Equal(2, F<DataGridView>(m, Grid).Rows.Count);
            Assert.DoesNotContain("可乐", F<ComboBox>(m, "comboBox_shangpin_name").Items.Cast<string>());
            Assert.DoesNotContain("可乐", F<ComboBox>(m, "comboBox_chaxun_shangpin_mingcheng").Items.Cast<string>());
            Assert.DoesNotContain("A01", Du("shangpin.ld"));
        }
    }
}
