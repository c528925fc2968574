/*
 * Part of the main form that lays out and fills a monthly grid from list_yg, moves focus and fires
 * the checkout buttons on Enter, and limits numeric text boxes to allowed keystrokes. Each
 * checkbox or radio setting is found or added by name in list_sz, and the whole list is written to
 * shezhi.ld through shezhi_save. The original price, discount and discounted price boxes recompute
 * each other on every edit. A timer tick runs a trial-date check that reads and writes the same
 * list_sz entries that closing the form updates. The grid columns must exist before rows are
 * filled, because rows look up their cells by column name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Drawing.Text;
using System.Management;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;

namespace 机房监控
{
    public partial class main : Form
    {
        #region
        /// <summary>
        /// Adds 36 text columns in a fixed order: the sequence column "nom", two per-person
        /// columns, month, total, then one column per day named "1day" through "31day", each with a
        /// DataPropertyName equal to its name. dataGridView_chaxun_yuangong_kaoqin_add finds cells
        /// by these exact names, so it must run after this method. If a name changes on only one
        /// side, the lookup throws. The first column is 60 wide and every other column is 80.
        /// </summary>
        public void dataGridView_chaxun_yuangong_kaoqin_init()
        {
            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("nom", "序号");
            // Columns.Count - 1 always addresses the column just added, because Columns.Add
            // appends at the end. This keeps each width and DataPropertyName on the right column
            // without holding a reference to it.
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 60;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "nom"; 

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("yuangong_gonghao", "员工工号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "yuangong_gonghao";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("yuangong_xingming", "员工姓名");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "yuangong_xingming";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("yuefen", "月份");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "yuefen";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("shangban_tianshu_heji", "上班天数合计");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "shangban_tianshu_heji";

            // Day columns are named by the day number followed by "day". The fill loop rebuilds
            // exactly this string from its counter, so this naming must stay in step with it.
            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("1day", "1号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "1day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("2day", "2号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "2day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("3day", "3号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "3day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("4day", "4号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "4day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("5day", "5号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "5day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("6day", "6号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "6day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("7day", "7号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "7day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("8day", "8号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "8day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("9day", "9号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "9day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("10day", "10号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "10day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("11day", "11号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "11day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("12day", "12号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "12day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("13day", "13号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "13day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("14day", "14号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "14day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("15day", "15号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "15day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("16day", "16号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "16day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("17day", "17号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "17day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("18day", "18号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "18day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("19day", "19号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "19day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("20day", "20号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "20day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("21day", "21号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "21day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("22day", "22号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "22day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("23day", "23号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "23day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("24day", "24号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "24day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("25day", "25号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "25day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("26day", "26号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "26day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("27day", "27号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "27day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("28day", "28号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "28day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("29day", "29号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "29day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("30day", "30号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "30day";

            this.dataGridView_chaxun_yuangong_kaoqin.Columns.Add("31day", "31号");
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].Width = 80;
            this.dataGridView_chaxun_yuangong_kaoqin.Columns[this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count - 1].DataPropertyName = "31day";



            // Reuses the header-click handler to apply the grid styling and numbering. That
            // handler never reads sender or e, so passing null for both is harmless here.
            dataGridView_chaxun_yuangong_kaoqin_ColumnHeaderMouseClick(null, null);
        }
        /// <summary>
        /// Rebuilds every row from list_yg, so row i always corresponds to list_yg[i]. An empty
        /// list leaves the grid with no data rows.
        /// </summary>
        private void dataGridView_chaxun_yuangong_kaoqin_add()
        {
            // Clearing first makes Rows[i] below the row that Add(1) just created. Each Add(1)
            // places exactly one new row after the previous data rows.
            this.dataGridView_chaxun_yuangong_kaoqin.Rows.Clear();

            for (int i = 0; i < list_yg.Count; i++)
            {
                this.dataGridView_chaxun_yuangong_kaoqin.Rows.Add(1);
                // The sequence number is 1-based: the third entry (i = 2) shows "3".
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["nom"].Value = (i+1).ToString();
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["yuangong_gonghao"].Value = list_yg[i].yuangong_number;
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["yuangong_xingming"].Value = list_yg[i].yuangong_name;
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["yuefen"].Value = list_yg[i].yuangong_number;
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["shangban_tianshu_heji"].Value = list_yg[i].yuangong_number;

                // j runs from 0 to 30, so the loop touches all 31 day columns whatever the month's
                // length. For example, j = 4 writes the text "5号" into column "5day".
                for (int j = 0; j < 31;j++)
                {
                    this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells[(j + 1).ToString() + "day"].Value = (j + 1).ToString() + "号";
                }
            }
        }
        /// <summary>
        /// Applies the grid's look and then renumbers the rows. Neither parameter is used, which is
        /// what lets the init method call it with nulls.
        /// </summary>
        private void dataGridView_chaxun_yuangong_kaoqin_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < this.dataGridView_chaxun_yuangong_kaoqin.Columns.Count; i++)
            {
                // Centers body cells per column. The header alignment set above covers only header
                // cells.
                this.dataGridView_chaxun_yuangong_kaoqin.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // With visual styles left on, WinForms draws header backgrounds from the system theme.
            // The header BackColor values set next would then not show.
            this.dataGridView_chaxun_yuangong_kaoqin.EnableHeadersVisualStyles = false;
            this.dataGridView_chaxun_yuangong_kaoqin.BackgroundColor = Color.White;
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSteelBlue;
            this.dataGridView_chaxun_yuangong_kaoqin.RowHeadersDefaultCellStyle.BackColor = Color.LightSteelBlue;
            // The size mode is switched to EnableResizing before the height is set to 20. In
            // AutoSize mode the grid manages the header height itself, so the explicit value would
            // not stick. DisableResizing afterwards stops the user from dragging it.
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersHeight = 20;

            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_chaxun_yuangong_kaoqin.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dataGridView_chaxun_yuangong_kaoqin.RowHeadersWidth = 20;

            // Runs after the styling so the sequence column matches the current row positions.
            dataGridView_chaxun_yuangong_kaoqin_paixu();
        }
        /// <summary>
        /// Writes 1, 2, 3… into "nom" by row position rather than by the list_yg index. After the
        /// rows are reordered, the numbers still count from the top.
        /// </summary>
        private void dataGridView_chaxun_yuangong_kaoqin_paixu()
        {
            for (int i = 0; i < this.dataGridView_chaxun_yuangong_kaoqin.Rows.Count; i++)
            {
                this.dataGridView_chaxun_yuangong_kaoqin.Rows[i].Cells["nom"].Value = (i + 1).ToString();
            }          
        }

        private void main_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 员工考勤表格，以及服务员、查询页的员工姓名下拉框，从 list_yg 重新填写
        /// </summary>
        public void disp_yuangong_reflesh()
        {
            // The grid is rebuilt first; then both name dropdowns are refilled from the same list
            // in the same order. Index k in either combo box therefore names list_yg[k].
            dataGridView_chaxun_yuangong_kaoqin_add();
            // Both combo boxes are cleared before refilling so repeated refreshes do not stack
            // duplicate names. A name that appears twice in list_yg still shows twice.
            comboBox_fuwuyuan.Items.Clear();
            comboBox_chaxun_yuangong_name.Items.Clear();
            for (int i = 0; i < list_yg.Count; i++)
            {
                comboBox_fuwuyuan.Items.Add(list_yg[i].yuangong_name);
                comboBox_chaxun_yuangong_name.Items.Add(list_yg[i].yuangong_name);
            }
        }
        #endregion

        #region "button25 刷新(键盘按钮:一键清空)"
        /// <summary>
        /// Resets the checkout inputs: it empties the record grid and blanks the info labels.
        /// Quantity returns to "1" and the amount due to "0", not to empty.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            dataGridView_jilu_info.Rows.Clear();
            textBox_shangpin_info_2.Text = "";
            comboBox_shangpin_name.Text = "";
            label_danwei.Text = "";
            comboBox_shuliang.Text = "1";
            label_yuanjia.Text = "";
            label_zhekou.Text = "";
            label_dazhejia.Text = "";
            label_heji.Text = "";
            label_huozeng_jifen.Text = "";
            label_xiaofei_time.Text = "";
            textBox_yingfukuan.Text = "0";            
            // Flips the status label color on every press. Red becomes green, and any other color
            // becomes red, so even an already-empty form shows a visible change.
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
        #region "textBox_huiyuan_info_2 扫码枪to1 回车to2"
        /// <summary>
        /// Only Enter (char 13) is acted on; other keys pass through unchanged. Focus goes to the
        /// scan box when have_saomaqiang is true, otherwise to the product-name box. The button1
        /// handler is then run with null arguments.
        /// </summary>
        private void textBox_huiyuan_info_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (have_saomaqiang)
                    textBox_shangpin_info_2.Focus();
                else
                    comboBox_shangpin_name.Focus();
                button1_Click(null, null);
            }
        }
        #endregion
        #region 扫码枪设置
        /// <summary>
        /// Find-or-add on list_sz by setting name. The loop breaks on the first match with z &lt;
        /// Count, so z == Count after the loop means no entry existed and one is appended. An empty
        /// list also takes the append path. Only the first of duplicate names is updated. The
        /// stored value is bool.ToString(), "True" or "False".
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int z = 0; bool have = false;
            while (z < list_sz.Count)
            {
                if (list_sz[z].shezhi_name == "扫码枪设置")
                {
                    list_sz[z].shezhi_value = radioButton1.Checked.ToString();
                    have = true;
                    break;
                }
                z++;
            }
            if (z == list_sz.Count)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "扫码枪设置";
                info.shezhi_value = radioButton1.Checked.ToString();
                list_sz.Add(info);
                // have is true on both paths, so shezhi_save always writes the file for this
                // setting.
                have = true;
            }
            have_saomaqiang = radioButton2.Checked;
            shezhi_save(have);
        }

        /// <summary>
        /// have 为 true 时把 list_sz 整个写回 shezhi.ld，每个设置两个字段：名称、值
        /// </summary>
        private void shezhi_save(bool have)
        {
            if (have)
            {
                // The file path is built from the process's current directory at save time, not
                // from a fixed location. It therefore follows any change of that directory.
                string path = System.IO.Directory.GetCurrentDirectory();
                string path0 = path + "\\" + "shezhi" + ".ld";

                // Each setting becomes a two-element array of name then value, in list_sz order.
                // For example, the skip-quantity setting becomes the name "跳过修改数量" with the value
                // "True".
                List<string[]> inf = new List<string[]>();
                for (int ii = 0; ii < list_sz.Count; ii++)
                {
                    string[] tempinfo = new string[2];
                    tempinfo[0] = list_sz[ii].shezhi_name;
                    tempinfo[1] = list_sz[ii].shezhi_value;
                    inf.Add(tempinfo);
                }
                WriteInfoTofile(path0, inf);
            }
        }
        #endregion
        #region "textBox_shangpin_info_2 扫码枪to1 回车to2"
        /// <summary>
        /// On Enter, focus moves to the quantity box unless checkBox3 is ticked, in which case it
        /// stays here. saoma_to_chaxun is set before button4's handler runs so that the handler
        /// sees it set.
        /// </summary>
        private void textBox_shangpin_info_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!checkBox3.Checked)
                    comboBox_shuliang.Focus();    
                saoma_to_chaxun = true;
                button4_Click(null, null);
            }
        }
        #endregion
        #region
        /// <summary>
        /// Enter in the quantity box runs button5's handler with null arguments. Other keys type
        /// normally.
        /// </summary>
        private void comboBox_shuliang_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                button5_Click(null, null);
            }
        }
        #endregion
        #region 商品删除设置
        /// <summary>
        /// Same find-or-add on list_sz under the name "结算删除商品". The jiesuan_shanchu_shangpin field
        /// is kept equal to the checkbox, so it can be read without parsing the stored string.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            int z = 0; bool have = false;
            while (z < list_sz.Count)
            {
                if (list_sz[z].shezhi_name == "结算删除商品")
                {
                    list_sz[z].shezhi_value = checkBox1.Checked.ToString();
                    have = true;
                    break;
                }
                z++;
            }
            if (z == list_sz.Count)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "结算删除商品";
                info.shezhi_value = checkBox1.Checked.ToString();
                list_sz.Add(info);
                have = true;
            }
            jiesuan_shanchu_shangpin = checkBox1.Checked;
            shezhi_save(have);
        }
        /// <summary>
        /// Same find-or-add under "新会员删除商品", mirrored into the xinhuanhui_shanchu_shangpin field.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            int z = 0; bool have = false;
            while (z < list_sz.Count)
            {
                if (list_sz[z].shezhi_name== "新会员删除商品")
                {
                    list_sz[z].shezhi_value = checkBox2.Checked.ToString();
                    have = true;
                    break;
                }
                z++;
            }
            if (z == list_sz.Count)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "新会员删除商品";
                info.shezhi_value = checkBox2.Checked.ToString();
                list_sz.Add(info);
                have = true;
            }
            xinhuanhui_shanchu_shangpin = checkBox2.Checked;
            shezhi_save(have);
        }
        #endregion
        #region 确定商品
        /// <summary>
        /// Enter on the product name moves focus to quantity and runs button4's handler. Unlike the
        /// scan box path, it does not set saoma_to_chaxun, so that flag keeps whatever value it
        /// already had.
        /// </summary>
        private void comboBox_shangpin_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar==(char)13)
            {
                comboBox_shuliang.Focus();
                button4_Click(null, null);
            }
        }
        #endregion
        #region 跳过修改商品数量
        /// <summary>
        /// This setting is only persisted and has no mirrored field. The scan box Enter handler
        /// reads checkBox3.Checked directly instead.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            int z = 0; bool have = false;
            while (z < list_sz.Count)
            {
                if (list_sz[z].shezhi_name== "跳过修改数量")
                {
                    list_sz[z].shezhi_value = checkBox3.Checked.ToString();
                    have = true;
                    break;
                }
                z++;
            }
            if (z == list_sz.Count)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "跳过修改数量";
                info.shezhi_value = checkBox3.Checked.ToString();
                list_sz.Add(info);
                have = true;
            }
            shezhi_save(have);
        }

        #endregion

        #region 生成机器码
        /// <summary>
        /// Shows the string returned by read_jiqima2 in the machine-code box; the trial check fills
        /// the same box.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            textBox_jiqima.Text = read_jiqima2();
        }
        #endregion
        #region 充值金额？
        /// <summary>
        /// Every key is first marked handled, which blocks it. The mark is then cleared only for
        /// digits 0–9 (codes 48–57), Enter (13), Backspace (8) and '.' (46). Each keystroke is
        /// judged on its own, not on the text it produces.
        /// </summary>
        private void textBox_chongzhi_money_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region "累计消费 金额？"
        /// <summary>
        /// Same digit, dot, Enter and Backspace filter as the top-up amount box.
        /// </summary>
        private void textBox_leiji_xiaofei_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region 累计积分？
        /// <summary>
        /// Same keystroke filter; a '.' is accepted here too.
        /// </summary>
        private void textBox_leiji_jifen_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region 商品数量 数？
        /// <summary>
        /// Same keystroke filter as the amount boxes.
        /// </summary>
        private void textBox_shuliang_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region "金额"
        /// <summary>
        /// Same filter; this box also drives the discounted price through its TextChanged handler.
        /// </summary>
        private void textBox_yuanjia_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Same filter. A decimal point is needed here because the discount is used as a
        /// multiplier, such as 0.8.
        /// </summary>
        private void textBox_zhekou_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region 商品打折价 数？
        /// <summary>
        /// Same keystroke filter as the price boxes.
        /// </summary>
        private void textBox_dazhejia_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region 商品进货价
        /// <summary>
        /// Same keystroke filter as the price boxes.
        /// </summary>
        private void textBox_chengbenjia_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region "积分查询设置 积分？"
        /// <summary>
        /// Like the other filters but without code 46, so '.' is rejected and only whole numbers
        /// can be typed.
        /// </summary>
        private void textBox_jifen_shezhi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || (e.KeyChar == (char)13) || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
        }
        #endregion
        #region
        /// <summary>
        /// The timer is disabled before the check runs. The check may show a modal MessageBox,
        /// which keeps processing messages; a still-running timer could tick again and stack
        /// repeated checks.
        /// </summary>
        private void timerDraw_Tick(object sender, EventArgs e)
        {
            timerDraw.Enabled = false;
            diaoyong_jiamigou_shiyongqi_zuce();
        }
        #endregion

        #region 关闭界面
        /// <summary>
        /// Records the current time as the last-open date on every close, except when the trial
        /// check has detached this handler.
        /// </summary>
        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            write_shangcidakairiqi();
        }

        /// <summary>
        /// 把现在记为上次打开日期，查找或添加的方法和设置页一样
        /// </summary>
        private void write_shangcidakairiqi()
        {
            int z = 0; bool have = false;
            while (z < list_sz.Count)
            {
                if (list_sz[z].shezhi_name == "上次打开日期")
                {
                    // The time is stored as text in the "yyyy-MM-dd HH:mm:ss" pattern with a
                    // 24-hour clock. The trial check later parses it back with DateTime.TryParse.
                    list_sz[z].shezhi_value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    have = true;
                    break;
                }
                z++;
            }
            if (z == list_sz.Count)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "上次打开日期";
                info.shezhi_value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                list_sz.Add(info);
                have = true;
            }
            shezhi_save(have);
        }
        #endregion        

        #region 加密狗、试用期、注册
        /// <summary>
        /// 插着加密狗就不再检查。否则看首次使用日期（第一次启动时记下）和上次打开日期，都在 list_sz / shezhi.ld 里：
        /// 过了 30 天试用期、系统时间早于这两个日期、或者日期读不出来，就显示机器码，提示发来注册，关闭程序。
        /// </summary>
        private void diaoyong_jiamigou_shiyongqi_zuce()
        {
            // When this returns true, the method leaves at once, so no dates are read, created or
            // checked.
            if (jiamigou.you_jiamigou())
            {
                return;
            }

            // now is captured once so the stored first-use value and every comparison below use
            // the same instant.
            DateTime now = DateTime.Now;
            string shouci_shiyong = null, shangci_dakai = null;
            // The whole list is scanned without breaking. If a name appears twice, the later
            // entry's value wins.
            for (int z = 0; z < list_sz.Count; z++)
            {
                if (list_sz[z].shezhi_name == "首次使用日期") { shouci_shiyong = list_sz[z].shezhi_value; }
                if (list_sz[z].shezhi_name == "上次打开日期") { shangci_dakai = list_sz[z].shezhi_value; }
            }
            // No first-use entry means this is treated as the first start. The time is saved
            // immediately, so the start date persists even if the program ends without FormClosing
            // running.
            if (shouci_shiyong == null)
            {
                shezhi_info info = new shezhi_info();
                info.shezhi_name = "首次使用日期";
                info.shezhi_value = shouci_shiyong = now.ToString("yyyy-MM-dd HH:mm:ss");
                list_sz.Add(info);
                shezhi_save(true);
            }

            // shangci starts as now. When there is no last-open entry, the test now < shangci
            // compares now with itself and is false, so a missing entry never fails the check.
            DateTime shouci, shangci = now;
            // Any one of these fails the check: an unparsable first-use date, a last-open entry
            // that exists but does not parse, a clock earlier than either date, or more than 30
            // days elapsed. Because || short-circuits, a failed parse ends the test before the
            // comparisons. For example, 30.5 days gives TotalDays 30.5 > 30 and fails, while
            // exactly 30.0 days passes.
            if (!DateTime.TryParse(shouci_shiyong, out shouci) || (shangci_dakai != null && !DateTime.TryParse(shangci_dakai, out shangci))
                || now < shouci || now < shangci || (now - shouci).TotalDays > 30)
            {
                // The machine code is put in the text box first so the message can quote the same
                // string.
                textBox_jiqima.Text = read_jiqima2();
                MessageBox.Show("试用期已过，请把机器码 " + textBox_jiqima.Text + " 发给我们注册！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 调回去的系统时间不记为上次打开日期
                this.FormClosing -= main_FormClosing;
                // Close raises FormClosing synchronously, so the handler above must be removed
                // before this call to keep write_shangcidakairiqi from running.
                this.Close();
            }
        }
        #endregion

        #region 反折价 套？
        /// <summary>
        /// Discounted price = original × discount; for example, 100 × 0.8 gives "80". Any parse
        /// failure, such as an empty box or a lone '.', is swallowed, and the discounted box keeps
        /// its old text.
        /// </summary>
        private void textBox_yuanjia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting this text raises the discounted box's TextChanged, which recomputes the
                // original from it. The chain stops once a recomputed string equals the text
                // already there, because a TextBox raises TextChanged only on a real change.
                textBox_dazhejia.Text = (float.Parse(textBox_yuanjia.Text) * float.Parse(textBox_zhekou.Text)).ToString();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Inverse of the above: original = discounted ÷ discount; for example, 80 ÷ 0.8 gives 100.
        /// </summary>
        private void textBox_dazhejia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The zero check is needed because float division by zero does not throw. It would
                // yield Infinity, which the catch below would never see.
                if (float.Parse(textBox_zhekou.Text) != 0)
                    textBox_yuanjia.Text = (float.Parse(textBox_dazhejia.Text) / float.Parse(textBox_zhekou.Text)).ToString();
            }
            catch
            {

            }
        }
        #endregion
        #region
        /// <summary>
        /// A discount edit recomputes only the discounted price from the current original. The
        /// original price is left as typed, apart from any change made by the discounted box's own
        /// handler.
        /// </summary>
        private void textBox_zhekou_TextChanged(object sender, EventArgs e)
        {
            try
            {
                textBox_dazhejia.Text = (float.Parse(textBox_yuanjia.Text) * float.Parse(textBox_zhekou.Text)).ToString();
            }
            catch
            {

            }
        }
        #endregion

        #region
        /// <summary>
        /// Copies the product number for the chosen name from list_sp. The loop never breaks, so
        /// with duplicate names the last match wins. No match leaves the number box unchanged.
        /// </summary>
        private void comboBox_chaxun_shangpin_mingcheng_SelectedIndexChanged(object sender, EventArgs e)
        {
            int z = 0;
            while (z < list_sp.Count)
            {
                if (list_sp[z].product_name == comboBox_chaxun_shangpin_mingcheng.Text)
                {
                    textBox_chaxun_shangpin_bianhao.Text = list_sp[z].product_number;
                }
                z++;
            }
        }
        /// <summary>
        /// Same lookup against list_yg, filling the person number. The last match wins, and no
        /// match changes nothing.
        /// </summary>
        private void comboBox_chaxun_yuangong_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            int z = 0;
            while (z < list_yg.Count)
            {
                if (list_yg[z].yuangong_name == comboBox_chaxun_yuangong_name.Text)
                {
                    textBox_chaxun_yuangong_number.Text = list_yg[z].yuangong_number;
                }
                z++;
            }
        }
        /// <summary>
        /// Same lookup against list_hi, filling the card number from the matching user_name. The
        /// last match wins, and no match changes nothing.
        /// </summary>
        private void comboBox_chaxun_huiyuan_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            int z = 0;
            while (z < list_hi.Count)
            {
                if (list_hi[z].user_name == comboBox_chaxun_huiyuan_name.Text)
                {
                    textBox_chaxun_huiyuan_kahao.Text = list_hi[z].card_number;
                }
                z++;
            }
        }
        #endregion
        #region
        private void tabPage10_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
