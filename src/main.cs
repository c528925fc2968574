/*
 * Runs a shop's catalog and checkout form. At startup it reads products, members, employees and
 * settings from tab-separated .ld files in the working directory into shared lists, then shows
 * them in grids and drop-downs. On the product page, a search filters the product grid and a grid
 * click copies a row into the edit boxes. Edit or delete then changes list_sp and rewrites the
 * whole products file. On the checkout page, a member is looked up or the walk-in "无卡" record is
 * chosen, and a product is looked up by scanned number or by name. Each added item becomes a row
 * in dataGridView_jilu_info, and jiesuan adds up the rows' "heji" cells into the amount payable,
 * while most buttons flip their status label between red and green on every click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Media;

namespace 机房监控
{
    public partial class main : Form
    {
        #region 初始化
        /// <summary>
        /// Builds the controls first, because the loading steps below set check boxes and a radio
        /// button. The grids get their columns before the refresh calls, since
        /// disp_shangpin_reflesh addresses cells by column name. Drop-downs and grids are filled
        /// only after all four lists are loaded. A data line with fewer tab fields than its record
        /// needs throws IndexOutOfRangeException here, so the form is not created.
        /// </summary>
        public main()
        {
            InitializeComponent();

            // 读入四个数据文件，替换静态集合里原有的内容；字段顺序和保存时一样
            string path = System.IO.Directory.GetCurrentDirectory();
            list_sp.Clear();
            // Each product line needs at least 9 fields, read by position 0 to 8; extra fields are
            // ignored and a shorter line throws. Example: fields A01, 可乐, 货架1, 瓶, 20, 3, 1, 3, 2
            // fill number, name, location, unit, quantity, original price, discount, discounted
            // price and cost, in that order.
            foreach (string[] tempinfo in ReadInfoFromfile(path + "\\" + "shangpin" + ".ld"))
            {
                shangpin_info sp = new shangpin_info();
                sp.product_number = tempinfo[0];
                sp.product_name = tempinfo[1];
                sp.location = tempinfo[2];
                sp.danwei = tempinfo[3];
                sp.shuliang = tempinfo[4];
                sp.yuanjia = tempinfo[5];
                sp.zhekou = tempinfo[6];
                sp.dazhejia = tempinfo[7];
                sp.chengbenjia = tempinfo[8];
                list_sp.Add(sp);
            }
            list_hi.Clear();
            // Member lines need 18 fields, indexes 0 to 17, in the same order that button2_Click
            // writes them.
            foreach (string[] tempinfo in ReadInfoFromfile(path + "\\" + "huiyuan" + ".ld"))
            {
                huiyuan_info hi = new huiyuan_info();
                hi.card_number = tempinfo[0];
                hi.user_name = tempinfo[1];
                hi.card_type = tempinfo[2];
                hi.level = tempinfo[3];
                hi.card_state = tempinfo[4];
                hi.leiji_jifen = tempinfo[5];
                hi.leiji_xiaofei = tempinfo[6];
                hi.chongzhi_money = tempinfo[7];
                hi.chusheng_riqi = tempinfo[8];
                hi.dengji_time = tempinfo[9];
                hi.sex = tempinfo[10];
                hi.age = tempinfo[11];
                hi.zhengjian_type = tempinfo[12];
                hi.zhengjian_number = tempinfo[13];
                hi.work = tempinfo[14];
                hi.home = tempinfo[15];
                hi.tel = tempinfo[16];
                hi.email = tempinfo[17];
                list_hi.Add(hi);
            }
            list_yg.Clear();
            // Employee lines need 4 fields: number, name, sex and phone.
            foreach (string[] tempinfo in ReadInfoFromfile(path + "\\" + "yuangong" + ".ld"))
            {
                yuangong_info yg = new yuangong_info();
                yg.yuangong_number = tempinfo[0];
                yg.yuangong_name = tempinfo[1];
                yg.yuangong_sex = tempinfo[2];
                yg.yuangong_tel = tempinfo[3];
                list_yg.Add(yg);
            }
            list_sz.Clear();
            // Setting lines are name and value pairs; only the four names checked below have any
            // effect here.
            foreach (string[] tempinfo in ReadInfoFromfile(path + "\\" + "shezhi" + ".ld"))
            {
                shezhi_info sz = new shezhi_info();
                sz.shezhi_name = tempinfo[0];
                sz.shezhi_value = tempinfo[1];
                list_sz.Add(sz);
            }

            // 保存的设置放到设置页上，控件的 CheckedChanged 事件再给对应的变量赋值
            for (int z = 0; z < list_sz.Count; z++)
            {
                // Values are compared with the exact strings "True" and "False". A setting absent
                // from the file leaves its control in its designer state, and if a name appears
                // twice the later line wins. The scanner setting is inverted: the value "False"
                // checks radioButton2.
                if (list_sz[z].shezhi_name == "扫码枪设置") { radioButton2.Checked = list_sz[z].shezhi_value == "False"; }
                if (list_sz[z].shezhi_name == "结算删除商品") { checkBox1.Checked = list_sz[z].shezhi_value == "True"; }
                if (list_sz[z].shezhi_name == "新会员删除商品") { checkBox2.Checked = list_sz[z].shezhi_value == "True"; }
                if (list_sz[z].shezhi_name == "跳过修改数量") { checkBox3.Checked = list_sz[z].shezhi_value == "True"; }
            }

            // Creates the checkout grid's 12 columns and styles it; it has no rows yet, so jiesuan
            // would give 0.
            dataGridView_jilu_info_init();
            dataGridView_chaxun_yuangong_kaoqin_init();
            dataGridView_shangpin_info_init();
            dataGridView_huiyuan_info_init();
            // Fills both product-name drop-downs from list_sp in file order.
            combox_shangpin_list();
            disp_shangpin_reflesh();
            disp_huiyuan_reflesh();
            disp_yuangong_reflesh();
        }

        /// <summary>
        /// 读数据文件：一行一条记录，字段之间用制表符隔开，UTF-8；文件不存在时没有记录
        /// </summary>
        public List<string[]> ReadInfoFromfile(string path)
        {
            List<string[]> inf = new List<string[]>();
            if (File.Exists(path))
            {
                // ReadAllLines strips both \r\n and \n endings. Only truly empty lines are
                // skipped; a line of spaces becomes a one-field record, which the constructor's
                // fixed indexes then reject.
                foreach (string line in File.ReadAllLines(path, System.Text.Encoding.UTF8))
                {
                    // Split keeps empty fields, so a\t\tb gives three fields with an empty middle
                    // one; a field that itself contains a tab cannot be stored.
                    if (line != "") { inf.Add(line.Split('\t')); }
                }
            }
            return inf;
        }

        /// <summary>
        /// 写数据文件，格式和 ReadInfoFromfile 读的一样
        /// </summary>
        public void WriteInfoTofile(string path, List<string[]> inf)
        {
            // Each record becomes one line with its fields joined by tabs; a null field is written
            // as empty text.
            List<string> lines = new List<string>();
            for (int i = 0; i < inf.Count; i++)
            {
                lines.Add(string.Join("\t", inf[i]));
            }
            // Overwrites the whole file. Without an encoding argument, WriteAllLines writes UTF-8
            // without a byte order mark, which the UTF-8 read accepts. A field containing a tab or
            // a line break would come back split on the next read.
            File.WriteAllLines(path, lines);
        }
        #endregion

        #region 商品操作
        /// <summary>
        /// 商品集合的显示和操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button15_Click(object sender, EventArgs e)
        {
            // Non-empty search text filters by an exact, case-sensitive match on number or name;
            // empty text shows every product.
            if (textBox_shangpin_info.Text != "")
            {
                dataGridView_shangpin_info.Rows.Clear();
                int k1 = 0;
                for (int i = 0; i < list_sp.Count; i++)
                {
                    if (textBox_shangpin_info.Text == list_sp[i].product_number || textBox_shangpin_info.Text == list_sp[i].product_name)
                    {
                        dataGridView_shangpin_info.Rows.Add(1);
                        // "nom" is the product's position in list_sp, not in the filtered grid: if
                        // only the third product matches, row 0 shows 3.
                        dataGridView_shangpin_info.Rows[k1].Cells["nom"].Value = (i + 1).ToString();
                        dataGridView_shangpin_info.Rows[k1].Cells["product_number"].Value = list_sp[i].product_number;
                        dataGridView_shangpin_info.Rows[k1].Cells["product_name"].Value = list_sp[i].product_name;
                        dataGridView_shangpin_info.Rows[k1].Cells["danwei"].Value = list_sp[i].danwei;
                        dataGridView_shangpin_info.Rows[k1].Cells["shuliang"].Value = list_sp[i].shuliang;
                        dataGridView_shangpin_info.Rows[k1].Cells["yuanjia"].Value = list_sp[i].yuanjia;
                        dataGridView_shangpin_info.Rows[k1].Cells["zhekou"].Value = list_sp[i].zhekou;
                        dataGridView_shangpin_info.Rows[k1].Cells["dazhejia"].Value = list_sp[i].dazhejia;
                        dataGridView_shangpin_info.Rows[k1].Cells["chengbenjia"].Value = list_sp[i].chengbenjia;
                        dataGridView_shangpin_info.Rows[k1].Cells["weizhi"].Value = list_sp[i].location;
                        k1++;
                    }
                }

                // Only the no-match case sets a message; after a hit the label keeps its previous
                // text.
                if (dataGridView_shangpin_info.Rows.Count == 0)
                {
                    label_shangpin_zhuangtai.Text = "没查到任何信息！";
                }

                // shangpin_data_row_index is the row picked by the last grid click, applied now to
                // the filtered rows. When that row no longer exists, the exception is swallowed
                // and the edit boxes keep their text.
                try
                {
                    textBox_product_number.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["product_number"].Value.ToString();
                    textBox_product_name.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["product_name"].Value.ToString();
                    textBox_danwei.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["danwei"].Value.ToString();
                    textBox_shuliang.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["shuliang"].Value.ToString();
                    textBox_yuanjia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["yuanjia"].Value.ToString();
                    textBox_zhekou.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["zhekou"].Value.ToString();
                    textBox_dazhejia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["dazhejia"].Value.ToString();
                    textBox_chengbenjia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["chengbenjia"].Value.ToString();
                    textBox_weizhi.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["weizhi"].Value.ToString();
                }
                catch
                {
                }

                // Restyles rows and headers after the refill; the handler does not use its
                // arguments, so nulls are passed.
                dataGridView_shangpin_info_ColumnHeaderMouseClick(null,null);
            }
            else
            {
                disp_shangpin_reflesh();
            }

            // Flips the label color on each click, so even a repeated message shows a visible
            // change.
            if (label_shangpin_zhuangtai.ForeColor == Color.Red)
            {
                label_shangpin_zhuangtai.ForeColor = Color.Green;
            }
            else
            {
                label_shangpin_zhuangtai.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Saves the edit boxes into the product whose number matches textBox_product_number. Every
        /// box except location must be filled. The number is the key and is not changed here, and a
        /// name may not be shared with a different product number.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (textBox_product_number.Text != "" && textBox_product_name.Text != "" && textBox_danwei.Text != "" && textBox_shuliang.Text != "" && textBox_yuanjia.Text != "" && textBox_zhekou.Text != "" && textBox_dazhejia.Text != "" && textBox_chengbenjia.Text != "")
            {
                int k;
                for (k = 0; k < list_sp.Count; k++)
                {
                    // Example: editing A01 with the name already used by A02 stops here with k
                    // below Count, so nothing is saved.
                    if (textBox_product_name.Text == list_sp[k].product_name && textBox_product_number.Text != list_sp[k].product_number) { label_shangpin_zhuangtai.Text = "修改失败, 此商品名称已经存在，请更换名称，或在名称里添加些标记符号！"; break; }
                }

                // k equals Count only when no other product has this name.
                if (k == list_sp.Count)
                {
                    int i;
                    bool have = false;
                    // Only the first product with this number is updated. If none matches, have
                    // stays false, nothing is written and no message is set.
                    for (i = 0; i < list_sp.Count; i++)
                    {
                        if (textBox_product_number.Text == list_sp[i].product_number)
                        {
                            list_sp[i].product_name = textBox_product_name.Text;
                            list_sp[i].location = textBox_weizhi.Text;
                            list_sp[i].danwei = textBox_danwei.Text;
                            list_sp[i].shuliang = textBox_shuliang.Text;
                            list_sp[i].yuanjia = textBox_yuanjia.Text;
                            list_sp[i].zhekou = textBox_zhekou.Text;
                            list_sp[i].dazhejia = textBox_dazhejia.Text;
                            list_sp[i].chengbenjia = textBox_chengbenjia.Text;
                            have = true;
                            break;
                        }
                    }
                    if (have)
                    {
                        string path = System.IO.Directory.GetCurrentDirectory();
                        string path0 = path + "\\" + "shangpin" + ".ld";

                        List<string[]> inf = new List<string[]>();
                        // Rewrites all products, not just the changed one, with the 9 fields in
                        // the order the constructor reads them.
                        for (int ii = 0; ii < list_sp.Count; ii++)
                        {
                            string[] tempinfo = new string[9];
                            tempinfo[0] = list_sp[ii].product_number;
                            tempinfo[1] = list_sp[ii].product_name;
                            tempinfo[2] = list_sp[ii].location;
                            tempinfo[3] = list_sp[ii].danwei;
                            tempinfo[4] = list_sp[ii].shuliang;
                            tempinfo[5] = list_sp[ii].yuanjia;
                            tempinfo[6] = list_sp[ii].zhekou;
                            tempinfo[7] = list_sp[ii].dazhejia;
                            tempinfo[8] = list_sp[ii].chengbenjia;
                            inf.Add(tempinfo);
                        }
                        WriteInfoTofile(path0, inf);
                        label_shangpin_zhuangtai.Text = "信息修改成功！";
                        disp_shangpin_reflesh();
                    }

                    // Refreshes the name drop-downs even when nothing was saved.
                    combox_shangpin_list();
                }
            }
            else
            {
                label_shangpin_zhuangtai.Text = "添加失败, 有未填信息！";
            }

            if (label_shangpin_zhuangtai.ForeColor == Color.Red)
            {
                label_shangpin_zhuangtai.ForeColor = Color.Green;
            }
            else
            {
                label_shangpin_zhuangtai.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Deletes the first product whose number equals textBox_product_number, then rewrites the
        /// products file. The file is rewritten and the success text shown even when no product
        /// matched, and the edit boxes are not cleared.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (textBox_product_number.Text == "")
            {
                label_shangpin_zhuangtai.Text = "商品编号为空，先选择要删除的商品再点击删除按钮。";
            }
            else
            {
                int i;

                for (i = 0; i < list_sp.Count; i++)
                {
                    if (textBox_product_number.Text == list_sp[i].product_number)
                    {
                        // Removal stops at the first match, so a second product with the same
                        // number stays in the list.
                        list_sp.RemoveAt(i);
                        break;
                    }
                }

                

                string path = System.IO.Directory.GetCurrentDirectory();
                string path0 = path + "\\" + "shangpin" + ".ld";

                List<string[]> inf = new List<string[]>();
                for (int ii = 0; ii < list_sp.Count; ii++)
                {
                    string[] tempinfo = new string[9];
                    tempinfo[0] = list_sp[ii].product_number;
                    tempinfo[1] = list_sp[ii].product_name;
                    tempinfo[2] = list_sp[ii].location;
                    tempinfo[3] = list_sp[ii].danwei;
                    tempinfo[4] = list_sp[ii].shuliang;
                    tempinfo[5] = list_sp[ii].yuanjia;
                    tempinfo[6] = list_sp[ii].zhekou;
                    tempinfo[7] = list_sp[ii].dazhejia;
                    tempinfo[8] = list_sp[ii].chengbenjia;
                    inf.Add(tempinfo);
                }
                WriteInfoTofile(path0, inf);
                label_shangpin_zhuangtai.Text = "删除会员成功！";
                disp_shangpin_reflesh();

                combox_shangpin_list();
            }

            if (label_shangpin_zhuangtai.ForeColor == Color.Red)
            {
                label_shangpin_zhuangtai.ForeColor = Color.Green;
            }
            else
            {
                label_shangpin_zhuangtai.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 初始化dataGridView_shangpin_info，列名就是 button15_Click 填写的那些
        /// </summary>
        public void dataGridView_shangpin_info_init()
        {
            // The first argument of Columns.Add is the column name that the fill and click code
            // look up, so renaming a column means changing those lookups too; the second is the
            // header text. DataPropertyName applies only to data binding, and rows here are added
            // by hand.
            dataGridView_shangpin_info.Columns.Add("nom", "序号"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 60; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "nom";
            dataGridView_shangpin_info.Columns.Add("product_number", "商品编号"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 150; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "product_number";
            dataGridView_shangpin_info.Columns.Add("product_name", "商品名称"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 150; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "product_name";
            dataGridView_shangpin_info.Columns.Add("danwei", "单位"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "danwei";
            dataGridView_shangpin_info.Columns.Add("shuliang", "数量"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "shuliang";
            dataGridView_shangpin_info.Columns.Add("yuanjia", "原价"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "yuanjia";
            dataGridView_shangpin_info.Columns.Add("zhekou", "折扣"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "zhekou";
            dataGridView_shangpin_info.Columns.Add("dazhejia", "打折价"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "dazhejia";
            dataGridView_shangpin_info.Columns.Add("chengbenjia", "成本价"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 80; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "chengbenjia";
            dataGridView_shangpin_info.Columns.Add("weizhi", "位置"); dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].Width = 150; dataGridView_shangpin_info.Columns[dataGridView_shangpin_info.Columns.Count - 1].DataPropertyName = "weizhi";

            dataGridView_shangpin_info_ColumnHeaderMouseClick(null, null);
        }

        /// <summary>
        /// 显示全部商品，"nom" 是商品在目录里的位置
        /// </summary>
        public void disp_shangpin_reflesh()
        {
            // Clearing first keeps grid row i aligned with list_sp[i], which the Rows[i] indexing
            // below relies on.
            dataGridView_shangpin_info.Rows.Clear();
            for (int i = 0; i < list_sp.Count; i++)
            {
                dataGridView_shangpin_info.Rows.Add(1);
                dataGridView_shangpin_info.Rows[i].Cells["nom"].Value = (i + 1).ToString();
                dataGridView_shangpin_info.Rows[i].Cells["product_number"].Value = list_sp[i].product_number;
                dataGridView_shangpin_info.Rows[i].Cells["product_name"].Value = list_sp[i].product_name;
                dataGridView_shangpin_info.Rows[i].Cells["danwei"].Value = list_sp[i].danwei;
                dataGridView_shangpin_info.Rows[i].Cells["shuliang"].Value = list_sp[i].shuliang;
                dataGridView_shangpin_info.Rows[i].Cells["yuanjia"].Value = list_sp[i].yuanjia;
                dataGridView_shangpin_info.Rows[i].Cells["zhekou"].Value = list_sp[i].zhekou;
                dataGridView_shangpin_info.Rows[i].Cells["dazhejia"].Value = list_sp[i].dazhejia;
                dataGridView_shangpin_info.Rows[i].Cells["chengbenjia"].Value = list_sp[i].chengbenjia;
                dataGridView_shangpin_info.Rows[i].Cells["weizhi"].Value = list_sp[i].location;
            }
            dataGridView_shangpin_info_ColumnHeaderMouseClick(null, null);
        }

        /// <summary>
        /// 设置dataGridView_shangpin_info的表格颜色，和消费记录表格一样；"nom" 不重新编号
        /// </summary>
        private void dataGridView_shangpin_info_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Even row indexes (the 1st, 3rd and so on shown rows) get Gainsboro and odd ones
            // White, and every row is set to height 20. The stripes are redone after any refill.
            for (int i = 0; i < dataGridView_shangpin_info.Rows.Count; i++)
            {
                for (int ii = 0; ii < dataGridView_shangpin_info.Columns.Count; ii++)
                {
                    dataGridView_shangpin_info.Rows[i].Cells[ii].Style.BackColor = i % 2 == 0 ? Color.Gainsboro : Color.White;
                }
                dataGridView_shangpin_info.Rows[i].Height = 20;
            }
            for (int i = 0; i < dataGridView_shangpin_info.Columns.Count; i++)
            {
                dataGridView_shangpin_info.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // EnableHeadersVisualStyles must be false for the header background colors below to
            // show; with visual styles on, Windows draws the headers itself.
            dataGridView_shangpin_info.EnableHeadersVisualStyles = false;
            dataGridView_shangpin_info.BackgroundColor = System.Drawing.Color.White;
            dataGridView_shangpin_info.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridView_shangpin_info.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            // The header height is set to 20 while resizing is allowed, then locked.
            dataGridView_shangpin_info.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dataGridView_shangpin_info.ColumnHeadersHeight = 20;
            dataGridView_shangpin_info.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//头文本居中
            dataGridView_shangpin_info.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_shangpin_info.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            dataGridView_shangpin_info.RowHeadersWidth = 20;
        }

        /// <summary>
        /// 点击商品表格的一行，把这一行放到修改框里
        /// </summary>
        private void dataGridView_shangpin_info_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; } //点的是表头
            // Stores the clicked row so that button15_Click can refill the edit boxes after a
            // later search.
            shangpin_data_row_index = e.RowIndex;
            // Each cell must hold a value, because ToString on a null Value throws
            // NullReferenceException.
            textBox_product_number.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["product_number"].Value.ToString();
            textBox_product_name.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["product_name"].Value.ToString();
            textBox_danwei.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["danwei"].Value.ToString();
            textBox_shuliang.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["shuliang"].Value.ToString();
            textBox_yuanjia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["yuanjia"].Value.ToString();
            textBox_zhekou.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["zhekou"].Value.ToString();
            textBox_dazhejia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["dazhejia"].Value.ToString();
            textBox_chengbenjia.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["chengbenjia"].Value.ToString();
            textBox_weizhi.Text = dataGridView_shangpin_info.Rows[shangpin_data_row_index].Cells["weizhi"].Value.ToString();
        }

        /// <summary>
        /// 商品名称下拉框（消费页、查询页）重新从 list_sp 填写
        /// </summary>
        public void combox_shangpin_list()
        {
            // Both drop-downs are cleared and refilled together, so they show the same names in
            // list_sp order.
            comboBox_shangpin_name.Items.Clear();
            comboBox_chaxun_shangpin_mingcheng.Items.Clear();
            for (int i = 0; i < list_sp.Count; i++)
            {
                comboBox_shangpin_name.Items.Add(list_sp[i].product_name);
                comboBox_chaxun_shangpin_mingcheng.Items.Add(list_sp[i].product_name);
            }
        }
        #endregion

        #region 会员操作
        /// <summary>
        /// 商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_shuliang_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the line total and points when the quantity changes. Total = quantity ×
            // discounted price. Points = total ÷ points setting, shown to one decimal. Example: 3
            // × 12.5 = 37.5, and with a setting of 10 that shows 3.8. Nothing is computed while
            // the quantity is empty or not a number; a setting of 0 gives Infinity or NaN.
            if (float.TryParse(comboBox_shuliang.Text, out _) && label_dazhejia.Text != "")
            {
                // This uses label_dazhejia, so nothing is computed until a product is looked up;
                // picking a product or 清空 can set the quantity while 打折价 is still empty.
                label_heji.Text = (float.Parse(comboBox_shuliang.Text) * float.Parse(label_dazhejia.Text)).ToString();
                label_huozeng_jifen.Text = (float.Parse(label_heji.Text) / float.Parse(textBox_jifen_shezhi.Text)).ToString("0.0");
               // jiesuan adds only rows already in the list, so the pending line's total reaches
               // 应付款 only after button5_Click adds it.
               jiesuan();
            }
        }

        /// <summary>
        /// 会员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Finds the first member whose card number, name or phone exactly equals the search
            // text, and shows that member's details. An empty search box matches the first member
            // with an empty card number, name or phone.
            int i;
            for (i = 0; i < list_hi.Count; i++)
            {
                if (textBox_huiyuan_info_2.Text == list_hi[i].card_number|| textBox_huiyuan_info_2.Text == list_hi[i].user_name|| textBox_huiyuan_info_2.Text == list_hi[i].tel)
                {
                    label_card_number.Text= list_hi[i].card_number;
                    label_card_state.Text= list_hi[i].card_state;
                    label_card_type.Text= list_hi[i].card_type;
                    label_chongzhi_money.Text= list_hi[i].chongzhi_money;
                    label_leiji_jifen.Text= list_hi[i].leiji_jifen;
                    label_leiji_money.Text= list_hi[i].leiji_xiaofei;
                    label_level.Text= list_hi[i].level;
                    label_tel.Text= list_hi[i].tel;
                    label_user_name.Text= list_hi[i].user_name;
                    break;
                }


            }

            

            // On a match, break leaves i below Count; an empty member list finds nothing too.
            if (i == list_hi.Count){
                label_card_number.Text = "";
                label_card_state.Text = "";
                label_card_type.Text = "";
                label_chongzhi_money.Text = "";
                label_leiji_jifen.Text = "";
                label_leiji_money.Text = "";
                label_level.Text = "";
                label_tel.Text = "";
                label_user_name.Text = "";
                label_jilu_caozuo_state.Text = "无此会员信息！"; textBox_huiyuan_info_2.Focus();
            }
            else
            {
                // When xinhuanhui_shanchu_shangpin is set, a found member triggers button25_Click
                // before focus moves; a failed lookup never does.
                if (xinhuanhui_shanchu_shangpin)
                {
                    button25_Click(null, null);
                    
                }

                // Focus goes to the scan box in scanner mode, otherwise to the name drop-down,
                // ready for the first product.
                if (have_saomaqiang) { textBox_shangpin_info_2.Focus();} else { comboBox_shangpin_name.Focus(); }
                label_jilu_caozuo_state.Text = "查询完成！";
            }

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Selects the walk-in customer: every member label shows "无卡", and a member record with
        /// card number "无卡" is created and saved only the first time. Example: on the first click
        /// no such record exists, so it is appended with 0 for points, spending and balance, and
        /// huiyuan.ld is rewritten; later clicks find it and write nothing. It sets no status text
        /// but still flips the label color.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            label_card_number.Text = "无卡";
            label_card_state.Text = "无卡";
            label_card_type.Text = "无卡";
            label_chongzhi_money.Text = "无卡";
            label_leiji_jifen.Text = "无卡";
            label_leiji_money.Text = "无卡";
            label_level.Text = "无卡";
            label_tel.Text = "无卡";
            label_user_name.Text = "无卡";
            int i;
            for (i = 0; i < list_hi.Count; i++)
            {
                if (list_hi[i].card_number == "无卡") { break; }
            }

            if (i == list_hi.Count)
            {
                huiyuan_info hi = new huiyuan_info();
                hi.card_number = "无卡";
                hi.user_name = "无卡";
                hi.card_type = "无卡";
                hi.level = "无卡";
                hi.card_state = "无卡";
                hi.leiji_jifen = "0";
                hi.leiji_xiaofei = "0";
                hi.chongzhi_money = "0";
                // The two dates are the pickers' current values as DateTime.ToString text, whose
                // format follows the current culture.
                hi.chusheng_riqi = dateTimePicker_chusheng_riqi.Value.ToString();
                hi.dengji_time = dateTimePicker_dengji_time.Value.ToString();
                hi.sex = "无卡";
                hi.age = "无卡";
                hi.zhengjian_type = "无卡";
                hi.zhengjian_number = "无卡";
                hi.work = "无卡";
                hi.home = "无卡";
                hi.tel = "无卡";
                hi.email = "无卡";

                list_hi.Add(hi);
                string path = System.IO.Directory.GetCurrentDirectory();
                string path0 = path + "\\" + "huiyuan" + ".ld";

                List<string[]> inf = new List<string[]>();
                for (int ii = 0; ii < list_hi.Count; ii++)
                {
                    // Writes the 18 fields in the order the constructor reads them back.
                    string[] tempinfo = new string[18];
                    tempinfo[0] = list_hi[ii].card_number;
                    tempinfo[1] = list_hi[ii].user_name;
                    tempinfo[2] = list_hi[ii].card_type;
                    tempinfo[3] = list_hi[ii].level;
                    tempinfo[4] = list_hi[ii].card_state;
                    tempinfo[5] = list_hi[ii].leiji_jifen;
                    tempinfo[6] = list_hi[ii].leiji_xiaofei;
                    tempinfo[7] = list_hi[ii].chongzhi_money;
                    tempinfo[8] = list_hi[ii].chusheng_riqi;
                    tempinfo[9] = list_hi[ii].dengji_time;
                    tempinfo[10] = list_hi[ii].sex;
                    tempinfo[11] = list_hi[ii].age;
                    tempinfo[12] = list_hi[ii].zhengjian_type;
                    tempinfo[13] = list_hi[ii].zhengjian_number;
                    tempinfo[14] = list_hi[ii].work;
                    tempinfo[15] = list_hi[ii].home;
                    tempinfo[16] = list_hi[ii].tel;
                    tempinfo[17] = list_hi[ii].email;
                    inf.Add(tempinfo);
                }
                WriteInfoTofile(path0, inf);
            }
            if (have_saomaqiang) { textBox_shangpin_info_2.Focus(); } else { comboBox_shangpin_name.Focus(); }

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
           
            // Clears the member display, the search box and the status text, then returns focus to
            // the search box for the next member.
            label_card_number.Text = "";
            label_card_state.Text = "";
            label_card_type.Text = "";
            label_chongzhi_money.Text = "";
            label_leiji_jifen.Text = "";
            label_leiji_money.Text = "";
            label_level.Text = "";
            label_tel.Text = "";
            label_user_name.Text = "";
            textBox_huiyuan_info_2.Text = "";
            label_jilu_caozuo_state.Text = "";

                textBox_huiyuan_info_2.Focus();

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }
        #endregion

        #region 消费记录处理

        /// <summary>
        /// Looks up a product: in scanner mode by exact number from textBox_shangpin_info_2,
        /// otherwise by exact name from comboBox_shangpin_name. The first match fills the pending
        /// line with quantity 1, its prices, total, points and the current time.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            //此处为查询操作
            int i;
            for (i = 0; i < list_sp.Count; i++)
            {
                if (have_saomaqiang)
                {
                    if (textBox_shangpin_info_2.Text == list_sp[i].product_number)
                    {
                        textBox_shangpin_info_2.Text = list_sp[i].product_number;
                        comboBox_shangpin_name.Text = list_sp[i].product_name;
                        label_danwei.Text = list_sp[i].danwei;
                        // Setting the quantity to "1" raises comboBox_shuliang_TextChanged
                        // whenever the text was not already "1". That handler reads
                        // label_dazhejia, which at this point still holds the previous product's
                        // price; heji is then recomputed a few lines below.
                        comboBox_shuliang.Text = "1";
                        label_yuanjia.Text = list_sp[i].yuanjia;
                        label_zhekou.Text = list_sp[i].zhekou;
                        label_dazhejia.Text = list_sp[i].dazhejia;
                        // Example: a discounted price of 12 and a points setting of 10 give heji
                        // 12 and points 1.2. Both labels and the settings box must hold numbers,
                        // or float.Parse throws.
                        label_heji.Text = (float.Parse(label_dazhejia.Text) * float.Parse(comboBox_shuliang.Text)).ToString();
                        label_huozeng_jifen.Text = (float.Parse(label_heji.Text) / float.Parse(textBox_jifen_shezhi.Text)).ToString("0.0");
                        // The lookup time, not the time of adding, becomes the row's 消费时间 in
                        // button5_Click.
                        label_xiaofei_time.Text = DateTime.Now.ToString();
                        break;
                    }
                }
                else
                {
                    if (comboBox_shangpin_name.Text == list_sp[i].product_name)
                    {
                        textBox_shangpin_info_2.Text = list_sp[i].product_number;
                        comboBox_shangpin_name.Text = list_sp[i].product_name;
                        label_danwei.Text = list_sp[i].danwei;
                        comboBox_shuliang.Text = "1";
                        label_yuanjia.Text = list_sp[i].yuanjia;
                        label_zhekou.Text = list_sp[i].zhekou;
                        label_dazhejia.Text = list_sp[i].dazhejia;
                        label_heji.Text = (float.Parse(label_dazhejia.Text) * float.Parse(comboBox_shuliang.Text)).ToString();
                        label_huozeng_jifen.Text = (float.Parse(label_heji.Text) / float.Parse(textBox_jifen_shezhi.Text)).ToString("0.0");
                        label_xiaofei_time.Text = DateTime.Now.ToString();
                        break;
                    }
                }
               
            }

            // i reaches Count only when nothing matched, including when the catalog is empty. A
            // hit sets no status text, so the label keeps its earlier message.
            if (i == list_sp.Count)
            {
                label_jilu_caozuo_state.Text = "无此商品！";
                if (have_saomaqiang) { textBox_shangpin_info_2.Focus(); } else { comboBox_shangpin_name.Focus(); }
            }
            else
            {
                // With auto-add checked in scanner mode, a lookup adds the item straight to the
                // list through button5_Click when saoma_to_chaxun is set (Enter in the scan box
                // sets it first, so every scan adds); otherwise it only sets the flag.
                if (checkBox3.Checked && have_saomaqiang)
                {
                    if (saoma_to_chaxun)
                    {
                        button5_Click(null, null);
                    }
                    else
                    {
                        saoma_to_chaxun = true;
                    }
                }
            }

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }



        /// <summary>
        /// 初始化dataGridView_jilu_info
        /// </summary>
        public void dataGridView_jilu_info_init()
        {
            // The column names here are the keys used by button5_Click, jiesuan and the
            // renumbering, so "heji" in particular must stay as it is.
            dataGridView_jilu_info.Columns.Add("nom", "序号"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 60; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "nom";
            dataGridView_jilu_info.Columns.Add("product_number", "商品编号"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 150; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "product_number";
            dataGridView_jilu_info.Columns.Add("product_name", "商品名称"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 150; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "product_name";
            dataGridView_jilu_info.Columns.Add("danwei", "单位"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "danwei";
            dataGridView_jilu_info.Columns.Add("shuliang", "数量"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "shuliang";
            dataGridView_jilu_info.Columns.Add("yuanjia", "原价"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "yuanjia";
            dataGridView_jilu_info.Columns.Add("zhekou", "折扣"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "zhekou";
            dataGridView_jilu_info.Columns.Add("dazhejia", "打折价"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "dazhejia";
            dataGridView_jilu_info.Columns.Add("heji", "合计"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "heji";
            dataGridView_jilu_info.Columns.Add("huozeng_jifen", "获赠积分"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "huozeng_jifen";
            dataGridView_jilu_info.Columns.Add("xiaofei_time", "消费时间"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 200; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "xiaofei_time";
            dataGridView_jilu_info.Columns.Add("fuwuyuan", "服务员"); dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].Width = 80; dataGridView_jilu_info.Columns[dataGridView_jilu_info.Columns.Count - 1].DataPropertyName = "fuwuyuan";



            //设置dataGridView_jilu_info的表格颜色
            #region 
            dataGridView_jilu_info_ColumnHeaderMouseClick(null, null);
            #endregion
        }

        /// <summary>
        /// 应付款 = 消费列表里各行 "heji" 之和
        /// </summary>
        public void jiesuan()
        {
            // Example: rows with heji "37.5" and "12" give 49.5, and no rows give 0. Every heji
            // cell must hold text that float.Parse accepts under the current culture, or the sum
            // throws.
            float yingfukuan = 0;
            for (int i = 0; i < dataGridView_jilu_info.Rows.Count; i++)
            {
                yingfukuan += float.Parse(dataGridView_jilu_info.Rows[i].Cells["heji"].Value.ToString());
            }
            textBox_yingfukuan.Text = yingfukuan.ToString();
        }
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 设置dataGridView_jilu_info_info的表格颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_jilu_info_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            #region 
            //变成非颜色
            for (int i = 0; i < dataGridView_jilu_info.Rows.Count; i++)
            {
                // All cells are reset to White first, then the second pass grays the even indexes,
                // giving the same stripes as the product grid.
                for (int ii = 0; ii < dataGridView_jilu_info.Columns.Count; ii++)
                {
                    dataGridView_jilu_info.Rows[i].Cells[ii].Style.BackColor = Color.White;
                }

            }

            //奇数的设置为灰色
            for (int i = 0; i < dataGridView_jilu_info.Rows.Count; i += 2)
            {
                for (int ii = 0; ii < dataGridView_jilu_info.Columns.Count; ii++)
                {
                    dataGridView_jilu_info.Rows[i].Cells[ii].Style.BackColor = Color.Gainsboro;
                }
            }

            //设置表格属性
            for (int i = 0; i < dataGridView_jilu_info.Rows.Count; i++)
            {
                dataGridView_jilu_info.Rows[i].Height = 20;
            }
            dataGridView_jilu_info.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            for (int i = 0; i < dataGridView_jilu_info.Columns.Count; i++)
            {
                dataGridView_jilu_info.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            dataGridView_jilu_info.EnableHeadersVisualStyles = false;
            dataGridView_jilu_info.BackgroundColor = System.Drawing.Color.White;
            dataGridView_jilu_info.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridView_jilu_info.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;

            dataGridView_jilu_info.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dataGridView_jilu_info.ColumnHeadersHeight = 20;
            dataGridView_jilu_info.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//头文本居中
            dataGridView_jilu_info.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView_jilu_info.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            dataGridView_jilu_info.RowHeadersWidth = 20;

            // Ends by renumbering "nom", so every caller that restyles also closes the gaps left
            // by deletions.
            dataGridView_jilu_info_paixu();

            #endregion
        }

        /// <summary>
        /// 序号排序
        /// </summary>
        private void dataGridView_jilu_info_paixu()
        {
            // Example: after deleting the second of rows 1, 2 and 3, the remaining rows read 1 and
            // 2.
            for (int i = 0; i < dataGridView_jilu_info.Rows.Count; i++)
            {
                dataGridView_jilu_info.Rows[i].Cells["nom"].Value = (i + 1).ToString();
            }
        }





        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            // button4_Click sets label_danwei and label_dazhejia together, so a filled unit means
            // there is a product price to parse below.
            if (label_danwei.Text != "")
            {
                if (float.TryParse(comboBox_shuliang.Text, out _))
                {
                    // Recomputes from the current quantity, so a quantity typed after the lookup
                    // is what the row stores. Example: quantity 3 at 12.5 gives heji 37.5.
                    label_heji.Text = (float.Parse(comboBox_shuliang.Text) * float.Parse(label_dazhejia.Text)).ToString();
                    label_huozeng_jifen.Text = (float.Parse(label_heji.Text) / float.Parse(textBox_jifen_shezhi.Text)).ToString("0.0");
                }
                
                // If number or name is empty, or the quantity isn't a number, no row is added, but
                // jiesuan and the restyling still run.
                if (textBox_shangpin_info_2.Text != "" && comboBox_shangpin_name.Text != "" && float.TryParse(comboBox_shuliang.Text, out _))
                {
                    dataGridView_jilu_info.Rows.Add(1);
                    int i = dataGridView_jilu_info.Rows.Count - 1;
                    // "nom" is set to the new row count here and renumbered again by the restyle
                    // below.
                    dataGridView_jilu_info.Rows[i].Cells["nom"].Value = dataGridView_jilu_info.Rows.Count.ToString();
                    dataGridView_jilu_info.Rows[i].Cells["product_number"].Value = textBox_shangpin_info_2.Text;
                    dataGridView_jilu_info.Rows[i].Cells["product_name"].Value = comboBox_shangpin_name.Text;
                    dataGridView_jilu_info.Rows[i].Cells["danwei"].Value = label_danwei.Text;
                    dataGridView_jilu_info.Rows[i].Cells["shuliang"].Value = comboBox_shuliang.Text;
                    dataGridView_jilu_info.Rows[i].Cells["yuanjia"].Value = label_yuanjia.Text;
                    dataGridView_jilu_info.Rows[i].Cells["zhekou"].Value = label_zhekou.Text;
                    dataGridView_jilu_info.Rows[i].Cells["dazhejia"].Value = label_dazhejia.Text;
                    dataGridView_jilu_info.Rows[i].Cells["heji"].Value = label_heji.Text;
                    dataGridView_jilu_info.Rows[i].Cells["huozeng_jifen"].Value = label_huozeng_jifen.Text;
                   // The time comes from the last lookup, and the server from comboBox_fuwuyuan as
                   // typed or chosen.
                   dataGridView_jilu_info.Rows[i].Cells["xiaofei_time"].Value = label_xiaofei_time.Text;
                    dataGridView_jilu_info.Rows[i].Cells["fuwuyuan"].Value = comboBox_fuwuyuan.Text;
                }

                // The total and the restyle run even when no row was added.
                jiesuan();
                dataGridView_jilu_info_ColumnHeaderMouseClick(null, null);
                // Focus ends on the product field, the scan box or the name drop-down, so the next
                // item can be entered at once.
                if (have_saomaqiang) { comboBox_shuliang.Focus();textBox_shangpin_info_2.Focus(); } else { comboBox_shuliang.Focus(); comboBox_shangpin_name.Focus(); }
            }
            else 
            {
                label_jilu_caozuo_state.Text = "添加商品前先查找到商品！";
            }

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Removes the grid's current row, then renumbers, restyles and retotals the list.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (dataGridView_jilu_info.Rows.Count != 0) //防止删除不存的。
            {

                // This recomputes from the quantity and discounted price shown for the last lookup,
                // and is skipped while the quantity isn't a number.
                if (float.TryParse(comboBox_shuliang.Text, out _))
                {
                    label_heji.Text = (float.Parse(comboBox_shuliang.Text) * float.Parse(label_dazhejia.Text)).ToString();
                    label_huozeng_jifen.Text = (float.Parse(label_heji.Text) / float.Parse(textBox_jifen_shezhi.Text)).ToString("0.0");
                }
                if (dataGridView_jilu_info.Rows.Count > 0)
                {
                    // The current row is the one holding the current cell, which need not be a
                    // selected row.
                    dataGridView_jilu_info.Rows.RemoveAt(dataGridView_jilu_info.CurrentRow.Index);  //删除当前行 
                    dataGridView_jilu_info_ColumnHeaderMouseClick(null, null);
                    jiesuan();
                }
            }

            if (label_jilu_caozuo_state.ForeColor == Color.Red)
            {
                label_jilu_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_jilu_caozuo_state.ForeColor = Color.Red;
            }
        }
    }
}
