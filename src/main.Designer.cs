using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using System.Net.NetworkInformation;

namespace 机房监控
{
    partial class main
    {
        /// <summary>
        /// 选择商品名称，自动显示商品信息
        /// </summary>
        private void comboBox_shangpin_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < list_sp.Count; i++)
            { 
                if (list_sp[i].product_name == comboBox_shangpin_name.Text)
                {
                    textBox_shangpin_info_2.Text = list_sp[i].product_number;
                    label_danwei.Text = "";
                    comboBox_shuliang.Text = "1";
                    label_yuanjia.Text = "";
                    label_zhekou.Text = "";
                    label_dazhejia.Text = "";
                    label_heji.Text = "";
                    label_huozeng_jifen.Text = "";
                    label_xiaofei_time.Text = "";
                    textBox_yingfukuan.Text = "0";
                    break;
                }
            }
            saoma_to_chaxun = false;
            button4_Click(null, null);
        }
        //界面状态有关的处理
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int select_index = tabControl1.SelectedIndex;

            if (select_index == 2)
            {
                disp_huiyuan_reflesh();
            }
            else if (select_index == 3)
            {
                disp_yuangong_reflesh();
            }
            else if (select_index == 4)
            { 
                disp_shangpin_reflesh();
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            caozuo caozuo_page = new caozuo();
            caozuo_page.huiyuan_kahao = textBox_card_number.Text;
            caozuo_page.huiyuan_xingming = textBox_user_name.Text;
            caozuo_page.state = 0; //充值
            caozuo_page.ShowDialog();
            float chongzhi = caozuo_page.chongzhi;
            if (chongzhi != 0)//有充值
            {
                textBox_chongzhi_money.Text = (float.Parse(textBox_chongzhi_money.Text) + chongzhi).ToString();

                //重新加载会员相关数据、
                button10_Click(null, null);
                //刷新信息后，需要重新设置会员问题原因
                label_huiyuan_caozuo_state.Text = "充值完成";
                if (label_huiyuan_caozuo_state.ForeColor == Color.Red)
                {
                    label_huiyuan_caozuo_state.ForeColor = Color.Green;
                }
                else
                {
                    label_huiyuan_caozuo_state.ForeColor = Color.Red;
                }
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            caozuo caozuo_page = new caozuo();
            caozuo_page.huiyuan_kahao = textBox_card_number.Text;
            caozuo_page.huiyuan_xingming = textBox_user_name.Text;
            caozuo_page.state = 1; //积分兑换
            caozuo_page.ShowDialog();
            float jifen = caozuo_page.jifen;
            if (jifen != 0)//有积分兑换
            {
                float jifen_new = float.Parse(textBox_leiji_jifen.Text) - jifen;
                if (jifen_new >= 0)
                {
                    textBox_leiji_jifen.Text = jifen_new.ToString();
                    //重新加载会员相关数据、
                    button10_Click(null, null);
                    //刷新信息后，需要重新设置会员问题原因
                    label_huiyuan_caozuo_state.Text = "积分兑换完成";
                }
                else
                {
                    label_huiyuan_caozuo_state.Text = "积分兑换失败";
                    MessageBox.Show("积分不足，兑换失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (label_huiyuan_caozuo_state.ForeColor == Color.Red)
                {
                    label_huiyuan_caozuo_state.ForeColor = Color.Green;
                }
                else
                {
                    label_huiyuan_caozuo_state.ForeColor = Color.Red;
                }
            }
        }
        
        #region 会员页
        /// <summary>
        /// 初始化dataGridView_huiyuan_info，一行一个会员
        /// </summary>
        public void dataGridView_huiyuan_info_init()
        {
            dataGridView_huiyuan_info.Columns.Add("card_number", "卡号"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 120; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "card_number";
            dataGridView_huiyuan_info.Columns.Add("user_name", "姓名"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 100; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "user_name";
            dataGridView_huiyuan_info.Columns.Add("card_type", "卡类型"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "card_type";
            dataGridView_huiyuan_info.Columns.Add("level", "等级"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "level";
            dataGridView_huiyuan_info.Columns.Add("card_state", "卡状态"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "card_state";
            dataGridView_huiyuan_info.Columns.Add("leiji_jifen", "积分"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "leiji_jifen";
            dataGridView_huiyuan_info.Columns.Add("leiji_xiaofei", "累计消费"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "leiji_xiaofei";
            dataGridView_huiyuan_info.Columns.Add("chongzhi_money", "余额"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 80; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "chongzhi_money";
            dataGridView_huiyuan_info.Columns.Add("tel", "电话"); dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].Width = 120; dataGridView_huiyuan_info.Columns[dataGridView_huiyuan_info.Columns.Count - 1].DataPropertyName = "tel";
        }

        /// <summary>
        /// 会员表格和查询页的会员姓名下拉框重新从 list_hi 填写
        /// </summary>
        public void disp_huiyuan_reflesh()
        {
            dataGridView_huiyuan_info.Rows.Clear();
            comboBox_chaxun_huiyuan_name.Items.Clear();
            for (int i = 0; i < list_hi.Count; i++)
            {
                dataGridView_huiyuan_info.Rows.Add(list_hi[i].card_number, list_hi[i].user_name, list_hi[i].card_type, list_hi[i].level, list_hi[i].card_state, list_hi[i].leiji_jifen, list_hi[i].leiji_xiaofei, list_hi[i].chongzhi_money, list_hi[i].tel);
                comboBox_chaxun_huiyuan_name.Items.Add(list_hi[i].user_name);
            }
        }

        /// <summary>
        /// 点击会员表格的一行，把这个会员放到修改框里
        /// </summary>
        private void dataGridView_huiyuan_info_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; } //点的是表头
            for (int i = 0; i < list_hi.Count; i++)
            {
                if (list_hi[i].card_number == dataGridView_huiyuan_info.Rows[e.RowIndex].Cells["card_number"].Value.ToString())
                {
                    textBox_card_number.Text = list_hi[i].card_number;
                    textBox_user_name.Text = list_hi[i].user_name;
                    textBox_chongzhi_money.Text = list_hi[i].chongzhi_money;
                    textBox_leiji_jifen.Text = list_hi[i].leiji_jifen;
                    textBox_leiji_xiaofei.Text = list_hi[i].leiji_xiaofei;
                    DateTime riqi;
                    if (DateTime.TryParse(list_hi[i].chusheng_riqi, out riqi)) { dateTimePicker_chusheng_riqi.Value = riqi; }
                    if (DateTime.TryParse(list_hi[i].dengji_time, out riqi)) { dateTimePicker_dengji_time.Value = riqi; }
                    break;
                }
            }
        }

        /// <summary>
        /// 保存会员：按卡号找到会员，用修改框里的内容更新，再整个写回 huiyuan.ld
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (textBox_card_number.Text != "" && textBox_user_name.Text != "")
            {
                bool have = false;
                for (int i = 0; i < list_hi.Count; i++)
                {
                    if (textBox_card_number.Text == list_hi[i].card_number)
                    {
                        list_hi[i].user_name = textBox_user_name.Text;
                        list_hi[i].chongzhi_money = textBox_chongzhi_money.Text;
                        list_hi[i].leiji_jifen = textBox_leiji_jifen.Text;
                        list_hi[i].leiji_xiaofei = textBox_leiji_xiaofei.Text;
                        list_hi[i].chusheng_riqi = dateTimePicker_chusheng_riqi.Value.ToString();
                        list_hi[i].dengji_time = dateTimePicker_dengji_time.Value.ToString();
                        have = true;
                        break;
                    }
                }
                if (have)
                {
                    string path = System.IO.Directory.GetCurrentDirectory();
                    string path0 = path + "\\" + "huiyuan" + ".ld";

                    // 字段顺序和 button2_Click 写的一样，每个会员 18 个字段
                    List<string[]> inf = new List<string[]>();
                    for (int ii = 0; ii < list_hi.Count; ii++)
                    {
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
                    label_huiyuan_caozuo_state.Text = "信息修改成功！";
                    disp_huiyuan_reflesh();
                }
            }
            else
            {
                label_huiyuan_caozuo_state.Text = "修改失败, 卡号和姓名不能为空！";
            }

            if (label_huiyuan_caozuo_state.ForeColor == Color.Red)
            {
                label_huiyuan_caozuo_state.ForeColor = Color.Green;
            }
            else
            {
                label_huiyuan_caozuo_state.ForeColor = Color.Red;
            }
        }
        #endregion

        #region 机器码
        /// <summary>
        /// 本机的机器码：各网卡的物理地址排好序连在一起，同一台机器每次都一样
        /// </summary>
        public string read_jiqima2()
        {
            List<string> dizhi = new List<string>();
            foreach (NetworkInterface wangka in NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = wangka.GetPhysicalAddress().ToString();
                if (wangka.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac != "" && !dizhi.Contains(mac))
                {
                    dizhi.Add(mac);
                }
            }
            dizhi.Sort();
            return string.Join("-", dizhi);
        }
        #endregion

        private void main_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.tabPage9 = new TabPage();
            this.tabPage10 = new TabPage();
            this.groupBox1 = new GroupBox();
            this.textBox_huiyuan_info_2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.label1 = new Label();
            this.label_card_number = new Label();
            this.label2 = new Label();
            this.label_user_name = new Label();
            this.label3 = new Label();
            this.label_card_state = new Label();
            this.label4 = new Label();
            this.label_card_type = new Label();
            this.label5 = new Label();
            this.label_level = new Label();
            this.label6 = new Label();
            this.label_chongzhi_money = new Label();
            this.label7 = new Label();
            this.label_leiji_jifen = new Label();
            this.label8 = new Label();
            this.label_leiji_money = new Label();
            this.label9 = new Label();
            this.label_tel = new Label();
            this.label10 = new Label();
            this.textBox_shangpin_info_2 = new TextBox();
            this.label11 = new Label();
            this.comboBox_shangpin_name = new ComboBox();
            this.button4 = new Button();
            this.label12 = new Label();
            this.label_danwei = new Label();
            this.label13 = new Label();
            this.comboBox_shuliang = new ComboBox();
            this.label14 = new Label();
            this.label_yuanjia = new Label();
            this.label15 = new Label();
            this.label_zhekou = new Label();
            this.label16 = new Label();
            this.label_dazhejia = new Label();
            this.label17 = new Label();
            this.label_heji = new Label();
            this.label18 = new Label();
            this.label_huozeng_jifen = new Label();
            this.label19 = new Label();
            this.label_xiaofei_time = new Label();
            this.label20 = new Label();
            this.comboBox_fuwuyuan = new ComboBox();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button25 = new Button();
            this.label_jilu_caozuo_state = new Label();
            this.dataGridView_jilu_info = new DataGridView();
            this.label21 = new Label();
            this.textBox_yingfukuan = new TextBox();
            this.label22 = new Label();
            this.comboBox_chaxun_shangpin_mingcheng = new ComboBox();
            this.label23 = new Label();
            this.textBox_chaxun_shangpin_bianhao = new TextBox();
            this.label24 = new Label();
            this.comboBox_chaxun_huiyuan_name = new ComboBox();
            this.label25 = new Label();
            this.textBox_chaxun_huiyuan_kahao = new TextBox();
            this.label26 = new Label();
            this.comboBox_chaxun_yuangong_name = new ComboBox();
            this.label27 = new Label();
            this.textBox_chaxun_yuangong_number = new TextBox();
            this.dataGridView_huiyuan_info = new DataGridView();
            this.label28 = new Label();
            this.textBox_card_number = new TextBox();
            this.label29 = new Label();
            this.textBox_user_name = new TextBox();
            this.label30 = new Label();
            this.textBox_chongzhi_money = new TextBox();
            this.label31 = new Label();
            this.textBox_leiji_jifen = new TextBox();
            this.label32 = new Label();
            this.textBox_leiji_xiaofei = new TextBox();
            this.label33 = new Label();
            this.dateTimePicker_chusheng_riqi = new DateTimePicker();
            this.label34 = new Label();
            this.dateTimePicker_dengji_time = new DateTimePicker();
            this.button10 = new Button();
            this.button28 = new Button();
            this.button27 = new Button();
            this.label_huiyuan_caozuo_state = new Label();
            this.dataGridView_chaxun_yuangong_kaoqin = new DataGridView();
            this.textBox_shangpin_info = new TextBox();
            this.button15 = new Button();
            this.dataGridView_shangpin_info = new DataGridView();
            this.label35 = new Label();
            this.textBox_product_number = new TextBox();
            this.label36 = new Label();
            this.textBox_product_name = new TextBox();
            this.label37 = new Label();
            this.textBox_danwei = new TextBox();
            this.label38 = new Label();
            this.textBox_shuliang = new TextBox();
            this.label39 = new Label();
            this.textBox_yuanjia = new TextBox();
            this.label40 = new Label();
            this.textBox_zhekou = new TextBox();
            this.label41 = new Label();
            this.textBox_dazhejia = new TextBox();
            this.label42 = new Label();
            this.textBox_chengbenjia = new TextBox();
            this.label43 = new Label();
            this.textBox_weizhi = new TextBox();
            this.button13 = new Button();
            this.button12 = new Button();
            this.label_shangpin_zhuangtai = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.label44 = new Label();
            this.textBox_jifen_shezhi = new TextBox();
            this.label45 = new Label();
            this.textBox_jiqima = new TextBox();
            this.button26 = new Button();
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_jilu_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_huiyuan_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_chaxun_yuangong_kaoqin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_shangpin_info)).BeginInit();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyPress += new KeyPressEventHandler(this.tabControl1_KeyPress);
            // tabPage5
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.textBox_shangpin_info_2);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.comboBox_shangpin_name);
            this.tabPage5.Controls.Add(this.button4);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.label_danwei);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.comboBox_shuliang);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.label_yuanjia);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.label_zhekou);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.label_dazhejia);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.label_heji);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.label_huozeng_jifen);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.label_xiaofei_time);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.comboBox_fuwuyuan);
            this.tabPage5.Controls.Add(this.button5);
            this.tabPage5.Controls.Add(this.button6);
            this.tabPage5.Controls.Add(this.button25);
            this.tabPage5.Controls.Add(this.label_jilu_caozuo_state);
            this.tabPage5.Controls.Add(this.dataGridView_jilu_info);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.textBox_yingfukuan);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "消费";
            // tabPage6
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.comboBox_chaxun_shangpin_mingcheng);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.textBox_chaxun_shangpin_bianhao);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.comboBox_chaxun_huiyuan_name);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.textBox_chaxun_huiyuan_kahao);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.comboBox_chaxun_yuangong_name);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.textBox_chaxun_yuangong_number);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "查询";
            // tabPage7
            this.tabPage7.Controls.Add(this.dataGridView_huiyuan_info);
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.textBox_card_number);
            this.tabPage7.Controls.Add(this.label29);
            this.tabPage7.Controls.Add(this.textBox_user_name);
            this.tabPage7.Controls.Add(this.label30);
            this.tabPage7.Controls.Add(this.textBox_chongzhi_money);
            this.tabPage7.Controls.Add(this.label31);
            this.tabPage7.Controls.Add(this.textBox_leiji_jifen);
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.textBox_leiji_xiaofei);
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.dateTimePicker_chusheng_riqi);
            this.tabPage7.Controls.Add(this.label34);
            this.tabPage7.Controls.Add(this.dateTimePicker_dengji_time);
            this.tabPage7.Controls.Add(this.button10);
            this.tabPage7.Controls.Add(this.button28);
            this.tabPage7.Controls.Add(this.button27);
            this.tabPage7.Controls.Add(this.label_huiyuan_caozuo_state);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "会员";
            // tabPage8
            this.tabPage8.Controls.Add(this.dataGridView_chaxun_yuangong_kaoqin);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "员工";
            // tabPage9
            this.tabPage9.Controls.Add(this.textBox_shangpin_info);
            this.tabPage9.Controls.Add(this.button15);
            this.tabPage9.Controls.Add(this.dataGridView_shangpin_info);
            this.tabPage9.Controls.Add(this.label35);
            this.tabPage9.Controls.Add(this.textBox_product_number);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.textBox_product_name);
            this.tabPage9.Controls.Add(this.label37);
            this.tabPage9.Controls.Add(this.textBox_danwei);
            this.tabPage9.Controls.Add(this.label38);
            this.tabPage9.Controls.Add(this.textBox_shuliang);
            this.tabPage9.Controls.Add(this.label39);
            this.tabPage9.Controls.Add(this.textBox_yuanjia);
            this.tabPage9.Controls.Add(this.label40);
            this.tabPage9.Controls.Add(this.textBox_zhekou);
            this.tabPage9.Controls.Add(this.label41);
            this.tabPage9.Controls.Add(this.textBox_dazhejia);
            this.tabPage9.Controls.Add(this.label42);
            this.tabPage9.Controls.Add(this.textBox_chengbenjia);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.textBox_weizhi);
            this.tabPage9.Controls.Add(this.button13);
            this.tabPage9.Controls.Add(this.button12);
            this.tabPage9.Controls.Add(this.label_shangpin_zhuangtai);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "商品";
            // tabPage10
            this.tabPage10.Controls.Add(this.radioButton1);
            this.tabPage10.Controls.Add(this.radioButton2);
            this.tabPage10.Controls.Add(this.checkBox1);
            this.tabPage10.Controls.Add(this.checkBox2);
            this.tabPage10.Controls.Add(this.checkBox3);
            this.tabPage10.Controls.Add(this.label44);
            this.tabPage10.Controls.Add(this.textBox_jifen_shezhi);
            this.tabPage10.Controls.Add(this.label45);
            this.tabPage10.Controls.Add(this.textBox_jiqima);
            this.tabPage10.Controls.Add(this.button26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "设置";
            this.tabPage10.Click += new EventHandler(this.tabPage10_Click);
            // groupBox1
            this.groupBox1.Controls.Add(this.textBox_huiyuan_info_2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label_card_number);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label_user_name);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label_card_state);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label_card_type);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label_level);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label_chongzhi_money);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label_leiji_jifen);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label_leiji_money);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label_tel);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(300, 330);
            this.groupBox1.Text = "会员信息";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            // textBox_huiyuan_info_2
            this.textBox_huiyuan_info_2.Location = new Point(10, 22);
            this.textBox_huiyuan_info_2.Name = "textBox_huiyuan_info_2";
            this.textBox_huiyuan_info_2.Size = new Size(180, 21);
            this.textBox_huiyuan_info_2.KeyPress += new KeyPressEventHandler(this.textBox_huiyuan_info_2_KeyPress);
            // button1
            this.button1.Location = new Point(200, 20);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 25);
            this.button1.Text = "查询";
            this.button1.Click += new EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new Point(10, 52);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 25);
            this.button2.Text = "无卡";
            this.button2.Click += new EventHandler(this.button2_Click);
            // button3
            this.button3.Location = new Point(100, 52);
            this.button3.Name = "button3";
            this.button3.Size = new Size(80, 25);
            this.button3.Text = "清除";
            this.button3.Click += new EventHandler(this.button3_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 90);
            this.label1.Name = "label1";
            this.label1.Text = "卡号";
            // label_card_number
            this.label_card_number.Location = new Point(90, 90);
            this.label_card_number.Name = "label_card_number";
            this.label_card_number.Size = new Size(190, 18);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 115);
            this.label2.Name = "label2";
            this.label2.Text = "姓名";
            // label_user_name
            this.label_user_name.Location = new Point(90, 115);
            this.label_user_name.Name = "label_user_name";
            this.label_user_name.Size = new Size(190, 18);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 140);
            this.label3.Name = "label3";
            this.label3.Text = "卡状态";
            // label_card_state
            this.label_card_state.Location = new Point(90, 140);
            this.label_card_state.Name = "label_card_state";
            this.label_card_state.Size = new Size(190, 18);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 165);
            this.label4.Name = "label4";
            this.label4.Text = "卡类型";
            // label_card_type
            this.label_card_type.Location = new Point(90, 165);
            this.label_card_type.Name = "label_card_type";
            this.label_card_type.Size = new Size(190, 18);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 190);
            this.label5.Name = "label5";
            this.label5.Text = "等级";
            // label_level
            this.label_level.Location = new Point(90, 190);
            this.label_level.Name = "label_level";
            this.label_level.Size = new Size(190, 18);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(10, 215);
            this.label6.Name = "label6";
            this.label6.Text = "余额";
            // label_chongzhi_money
            this.label_chongzhi_money.Location = new Point(90, 215);
            this.label_chongzhi_money.Name = "label_chongzhi_money";
            this.label_chongzhi_money.Size = new Size(190, 18);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 240);
            this.label7.Name = "label7";
            this.label7.Text = "积分";
            // label_leiji_jifen
            this.label_leiji_jifen.Location = new Point(90, 240);
            this.label_leiji_jifen.Name = "label_leiji_jifen";
            this.label_leiji_jifen.Size = new Size(190, 18);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 265);
            this.label8.Name = "label8";
            this.label8.Text = "累计消费";
            // label_leiji_money
            this.label_leiji_money.Location = new Point(90, 265);
            this.label_leiji_money.Name = "label_leiji_money";
            this.label_leiji_money.Size = new Size(190, 18);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 290);
            this.label9.Name = "label9";
            this.label9.Text = "电话";
            // label_tel
            this.label_tel.Location = new Point(90, 290);
            this.label_tel.Name = "label_tel";
            this.label_tel.Size = new Size(190, 18);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(320, 15);
            this.label10.Name = "label10";
            this.label10.Text = "商品编号";
            // textBox_shangpin_info_2
            this.textBox_shangpin_info_2.Location = new Point(390, 12);
            this.textBox_shangpin_info_2.Name = "textBox_shangpin_info_2";
            this.textBox_shangpin_info_2.Size = new Size(150, 21);
            this.textBox_shangpin_info_2.KeyPress += new KeyPressEventHandler(this.textBox_shangpin_info_2_KeyPress);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(560, 15);
            this.label11.Name = "label11";
            this.label11.Text = "商品名称";
            // comboBox_shangpin_name
            this.comboBox_shangpin_name.Location = new Point(630, 12);
            this.comboBox_shangpin_name.Name = "comboBox_shangpin_name";
            this.comboBox_shangpin_name.Size = new Size(150, 20);
            this.comboBox_shangpin_name.SelectedIndexChanged += new EventHandler(this.comboBox_shangpin_name_SelectedIndexChanged);
            this.comboBox_shangpin_name.KeyPress += new KeyPressEventHandler(this.comboBox_shangpin_name_KeyPress);
            // button4
            this.button4.Location = new Point(800, 10);
            this.button4.Name = "button4";
            this.button4.Size = new Size(80, 25);
            this.button4.Text = "查询";
            this.button4.Click += new EventHandler(this.button4_Click);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(320, 48);
            this.label12.Name = "label12";
            this.label12.Text = "单位";
            // label_danwei
            this.label_danwei.Location = new Point(390, 48);
            this.label_danwei.Name = "label_danwei";
            this.label_danwei.Size = new Size(80, 18);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(480, 48);
            this.label13.Name = "label13";
            this.label13.Text = "数量";
            // comboBox_shuliang
            this.comboBox_shuliang.Location = new Point(520, 45);
            this.comboBox_shuliang.Name = "comboBox_shuliang";
            this.comboBox_shuliang.Size = new Size(80, 20);
            this.comboBox_shuliang.TextChanged += new EventHandler(this.comboBox_shuliang_TextChanged);
            this.comboBox_shuliang.KeyPress += new KeyPressEventHandler(this.comboBox_shuliang_KeyPress);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(620, 48);
            this.label14.Name = "label14";
            this.label14.Text = "原价";
            // label_yuanjia
            this.label_yuanjia.Location = new Point(660, 48);
            this.label_yuanjia.Name = "label_yuanjia";
            this.label_yuanjia.Size = new Size(80, 18);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(750, 48);
            this.label15.Name = "label15";
            this.label15.Text = "折扣";
            // label_zhekou
            this.label_zhekou.Location = new Point(790, 48);
            this.label_zhekou.Name = "label_zhekou";
            this.label_zhekou.Size = new Size(80, 18);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(320, 78);
            this.label16.Name = "label16";
            this.label16.Text = "打折价";
            // label_dazhejia
            this.label_dazhejia.Location = new Point(390, 78);
            this.label_dazhejia.Name = "label_dazhejia";
            this.label_dazhejia.Size = new Size(80, 18);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new Point(480, 78);
            this.label17.Name = "label17";
            this.label17.Text = "合计";
            // label_heji
            this.label_heji.Location = new Point(520, 78);
            this.label_heji.Name = "label_heji";
            this.label_heji.Size = new Size(80, 18);
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(620, 78);
            this.label18.Name = "label18";
            this.label18.Text = "获赠积分";
            // label_huozeng_jifen
            this.label_huozeng_jifen.Location = new Point(690, 78);
            this.label_huozeng_jifen.Name = "label_huozeng_jifen";
            this.label_huozeng_jifen.Size = new Size(80, 18);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(320, 108);
            this.label19.Name = "label19";
            this.label19.Text = "消费时间";
            // label_xiaofei_time
            this.label_xiaofei_time.Location = new Point(390, 108);
            this.label_xiaofei_time.Name = "label_xiaofei_time";
            this.label_xiaofei_time.Size = new Size(200, 18);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(620, 108);
            this.label20.Name = "label20";
            this.label20.Text = "服务员";
            // comboBox_fuwuyuan
            this.comboBox_fuwuyuan.Location = new Point(690, 105);
            this.comboBox_fuwuyuan.Name = "comboBox_fuwuyuan";
            this.comboBox_fuwuyuan.Size = new Size(120, 20);
            // button5
            this.button5.Location = new Point(320, 135);
            this.button5.Name = "button5";
            this.button5.Size = new Size(80, 25);
            this.button5.Text = "添加";
            this.button5.Click += new EventHandler(this.button5_Click);
            // button6
            this.button6.Location = new Point(410, 135);
            this.button6.Name = "button6";
            this.button6.Size = new Size(80, 25);
            this.button6.Text = "删除";
            this.button6.Click += new EventHandler(this.button6_Click);
            // button25
            this.button25.Location = new Point(500, 135);
            this.button25.Name = "button25";
            this.button25.Size = new Size(80, 25);
            this.button25.Text = "清空";
            this.button25.Click += new EventHandler(this.button25_Click);
            // label_jilu_caozuo_state
            this.label_jilu_caozuo_state.Location = new Point(600, 140);
            this.label_jilu_caozuo_state.Name = "label_jilu_caozuo_state";
            this.label_jilu_caozuo_state.Size = new Size(300, 18);
            // dataGridView_jilu_info
            this.dataGridView_jilu_info.AllowUserToAddRows = false;
            this.dataGridView_jilu_info.Location = new Point(320, 170);
            this.dataGridView_jilu_info.Name = "dataGridView_jilu_info";
            this.dataGridView_jilu_info.ReadOnly = true;
            this.dataGridView_jilu_info.Size = new Size(660, 380);
            this.dataGridView_jilu_info.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_jilu_info_ColumnHeaderMouseClick);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new Point(320, 563);
            this.label21.Name = "label21";
            this.label21.Text = "应付款";
            // textBox_yingfukuan
            this.textBox_yingfukuan.Location = new Point(390, 560);
            this.textBox_yingfukuan.Name = "textBox_yingfukuan";
            this.textBox_yingfukuan.Size = new Size(150, 21);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new Point(20, 23);
            this.label22.Name = "label22";
            this.label22.Text = "商品名称";
            // comboBox_chaxun_shangpin_mingcheng
            this.comboBox_chaxun_shangpin_mingcheng.Location = new Point(90, 20);
            this.comboBox_chaxun_shangpin_mingcheng.Name = "comboBox_chaxun_shangpin_mingcheng";
            this.comboBox_chaxun_shangpin_mingcheng.Size = new Size(150, 20);
            this.comboBox_chaxun_shangpin_mingcheng.SelectedIndexChanged += new EventHandler(this.comboBox_chaxun_shangpin_mingcheng_SelectedIndexChanged);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new Point(260, 23);
            this.label23.Name = "label23";
            this.label23.Text = "商品编号";
            // textBox_chaxun_shangpin_bianhao
            this.textBox_chaxun_shangpin_bianhao.Location = new Point(330, 20);
            this.textBox_chaxun_shangpin_bianhao.Name = "textBox_chaxun_shangpin_bianhao";
            this.textBox_chaxun_shangpin_bianhao.Size = new Size(150, 21);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(20, 58);
            this.label24.Name = "label24";
            this.label24.Text = "会员姓名";
            // comboBox_chaxun_huiyuan_name
            this.comboBox_chaxun_huiyuan_name.Location = new Point(90, 55);
            this.comboBox_chaxun_huiyuan_name.Name = "comboBox_chaxun_huiyuan_name";
            this.comboBox_chaxun_huiyuan_name.Size = new Size(150, 20);
            this.comboBox_chaxun_huiyuan_name.SelectedIndexChanged += new EventHandler(this.comboBox_chaxun_huiyuan_name_SelectedIndexChanged);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(260, 58);
            this.label25.Name = "label25";
            this.label25.Text = "会员卡号";
            // textBox_chaxun_huiyuan_kahao
            this.textBox_chaxun_huiyuan_kahao.Location = new Point(330, 55);
            this.textBox_chaxun_huiyuan_kahao.Name = "textBox_chaxun_huiyuan_kahao";
            this.textBox_chaxun_huiyuan_kahao.Size = new Size(150, 21);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(20, 93);
            this.label26.Name = "label26";
            this.label26.Text = "员工姓名";
            // comboBox_chaxun_yuangong_name
            this.comboBox_chaxun_yuangong_name.Location = new Point(90, 90);
            this.comboBox_chaxun_yuangong_name.Name = "comboBox_chaxun_yuangong_name";
            this.comboBox_chaxun_yuangong_name.Size = new Size(150, 20);
            this.comboBox_chaxun_yuangong_name.SelectedIndexChanged += new EventHandler(this.comboBox_chaxun_yuangong_name_SelectedIndexChanged);
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new Point(260, 93);
            this.label27.Name = "label27";
            this.label27.Text = "员工工号";
            // textBox_chaxun_yuangong_number
            this.textBox_chaxun_yuangong_number.Location = new Point(330, 90);
            this.textBox_chaxun_yuangong_number.Name = "textBox_chaxun_yuangong_number";
            this.textBox_chaxun_yuangong_number.Size = new Size(150, 21);
            // dataGridView_huiyuan_info
            this.dataGridView_huiyuan_info.AllowUserToAddRows = false;
            this.dataGridView_huiyuan_info.Location = new Point(8, 8);
            this.dataGridView_huiyuan_info.Name = "dataGridView_huiyuan_info";
            this.dataGridView_huiyuan_info.ReadOnly = true;
            this.dataGridView_huiyuan_info.Size = new Size(960, 330);
            this.dataGridView_huiyuan_info.CellClick += new DataGridViewCellEventHandler(this.dataGridView_huiyuan_info_CellClick);
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new Point(20, 353);
            this.label28.Name = "label28";
            this.label28.Text = "卡号";
            // textBox_card_number
            this.textBox_card_number.Location = new Point(90, 350);
            this.textBox_card_number.Name = "textBox_card_number";
            this.textBox_card_number.Size = new Size(150, 21);
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new Point(260, 353);
            this.label29.Name = "label29";
            this.label29.Text = "姓名";
            // textBox_user_name
            this.textBox_user_name.Location = new Point(330, 350);
            this.textBox_user_name.Name = "textBox_user_name";
            this.textBox_user_name.Size = new Size(150, 21);
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new Point(500, 353);
            this.label30.Name = "label30";
            this.label30.Text = "余额";
            // textBox_chongzhi_money
            this.textBox_chongzhi_money.Location = new Point(570, 350);
            this.textBox_chongzhi_money.Name = "textBox_chongzhi_money";
            this.textBox_chongzhi_money.Size = new Size(150, 21);
            this.textBox_chongzhi_money.KeyPress += new KeyPressEventHandler(this.textBox_chongzhi_money_KeyPress);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new Point(20, 388);
            this.label31.Name = "label31";
            this.label31.Text = "积分";
            // textBox_leiji_jifen
            this.textBox_leiji_jifen.Location = new Point(90, 385);
            this.textBox_leiji_jifen.Name = "textBox_leiji_jifen";
            this.textBox_leiji_jifen.Size = new Size(150, 21);
            this.textBox_leiji_jifen.KeyPress += new KeyPressEventHandler(this.textBox_leiji_jifen_KeyPress);
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new Point(260, 388);
            this.label32.Name = "label32";
            this.label32.Text = "累计消费";
            // textBox_leiji_xiaofei
            this.textBox_leiji_xiaofei.Location = new Point(330, 385);
            this.textBox_leiji_xiaofei.Name = "textBox_leiji_xiaofei";
            this.textBox_leiji_xiaofei.Size = new Size(150, 21);
            this.textBox_leiji_xiaofei.KeyPress += new KeyPressEventHandler(this.textBox_leiji_xiaofei_KeyPress);
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new Point(20, 423);
            this.label33.Name = "label33";
            this.label33.Text = "出生日期";
            // dateTimePicker_chusheng_riqi
            this.dateTimePicker_chusheng_riqi.Location = new Point(90, 420);
            this.dateTimePicker_chusheng_riqi.Name = "dateTimePicker_chusheng_riqi";
            this.dateTimePicker_chusheng_riqi.Size = new Size(150, 21);
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new Point(260, 423);
            this.label34.Name = "label34";
            this.label34.Text = "登记时间";
            // dateTimePicker_dengji_time
            this.dateTimePicker_dengji_time.Location = new Point(330, 420);
            this.dateTimePicker_dengji_time.Name = "dateTimePicker_dengji_time";
            this.dateTimePicker_dengji_time.Size = new Size(150, 21);
            // button10
            this.button10.Location = new Point(20, 460);
            this.button10.Name = "button10";
            this.button10.Size = new Size(80, 25);
            this.button10.Text = "保存";
            this.button10.Click += new EventHandler(this.button10_Click);
            // button28
            this.button28.Location = new Point(110, 460);
            this.button28.Name = "button28";
            this.button28.Size = new Size(80, 25);
            this.button28.Text = "充值";
            this.button28.Click += new EventHandler(this.button28_Click);
            // button27
            this.button27.Location = new Point(200, 460);
            this.button27.Name = "button27";
            this.button27.Size = new Size(80, 25);
            this.button27.Text = "积分兑换";
            this.button27.Click += new EventHandler(this.button27_Click);
            // label_huiyuan_caozuo_state
            this.label_huiyuan_caozuo_state.Location = new Point(300, 465);
            this.label_huiyuan_caozuo_state.Name = "label_huiyuan_caozuo_state";
            this.label_huiyuan_caozuo_state.Size = new Size(300, 18);
            // dataGridView_chaxun_yuangong_kaoqin
            this.dataGridView_chaxun_yuangong_kaoqin.AllowUserToAddRows = false;
            this.dataGridView_chaxun_yuangong_kaoqin.Dock = DockStyle.Fill;
            this.dataGridView_chaxun_yuangong_kaoqin.Name = "dataGridView_chaxun_yuangong_kaoqin";
            this.dataGridView_chaxun_yuangong_kaoqin.ReadOnly = true;
            this.dataGridView_chaxun_yuangong_kaoqin.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_chaxun_yuangong_kaoqin_ColumnHeaderMouseClick);
            // textBox_shangpin_info
            this.textBox_shangpin_info.Location = new Point(8, 10);
            this.textBox_shangpin_info.Name = "textBox_shangpin_info";
            this.textBox_shangpin_info.Size = new Size(200, 21);
            // button15
            this.button15.Location = new Point(220, 8);
            this.button15.Name = "button15";
            this.button15.Size = new Size(80, 25);
            this.button15.Text = "查询";
            this.button15.Click += new EventHandler(this.button15_Click);
            // dataGridView_shangpin_info
            this.dataGridView_shangpin_info.AllowUserToAddRows = false;
            this.dataGridView_shangpin_info.Location = new Point(8, 40);
            this.dataGridView_shangpin_info.Name = "dataGridView_shangpin_info";
            this.dataGridView_shangpin_info.ReadOnly = true;
            this.dataGridView_shangpin_info.Size = new Size(960, 330);
            this.dataGridView_shangpin_info.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_shangpin_info_ColumnHeaderMouseClick);
            this.dataGridView_shangpin_info.CellClick += new DataGridViewCellEventHandler(this.dataGridView_shangpin_info_CellClick);
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new Point(20, 388);
            this.label35.Name = "label35";
            this.label35.Text = "商品编号";
            // textBox_product_number
            this.textBox_product_number.Location = new Point(90, 385);
            this.textBox_product_number.Name = "textBox_product_number";
            this.textBox_product_number.ReadOnly = true;
            this.textBox_product_number.Size = new Size(150, 21);
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new Point(260, 388);
            this.label36.Name = "label36";
            this.label36.Text = "商品名称";
            // textBox_product_name
            this.textBox_product_name.Location = new Point(330, 385);
            this.textBox_product_name.Name = "textBox_product_name";
            this.textBox_product_name.Size = new Size(150, 21);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new Point(500, 388);
            this.label37.Name = "label37";
            this.label37.Text = "单位";
            // textBox_danwei
            this.textBox_danwei.Location = new Point(570, 385);
            this.textBox_danwei.Name = "textBox_danwei";
            this.textBox_danwei.Size = new Size(150, 21);
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new Point(20, 423);
            this.label38.Name = "label38";
            this.label38.Text = "数量";
            // textBox_shuliang
            this.textBox_shuliang.Location = new Point(90, 420);
            this.textBox_shuliang.Name = "textBox_shuliang";
            this.textBox_shuliang.Size = new Size(150, 21);
            this.textBox_shuliang.KeyPress += new KeyPressEventHandler(this.textBox_shuliang_KeyPress);
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new Point(260, 423);
            this.label39.Name = "label39";
            this.label39.Text = "原价";
            // textBox_yuanjia
            this.textBox_yuanjia.Location = new Point(330, 420);
            this.textBox_yuanjia.Name = "textBox_yuanjia";
            this.textBox_yuanjia.Size = new Size(150, 21);
            this.textBox_yuanjia.KeyPress += new KeyPressEventHandler(this.textBox_yuanjia_KeyPress);
            this.textBox_yuanjia.TextChanged += new EventHandler(this.textBox_yuanjia_TextChanged);
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new Point(500, 423);
            this.label40.Name = "label40";
            this.label40.Text = "折扣";
            // textBox_zhekou
            this.textBox_zhekou.Location = new Point(570, 420);
            this.textBox_zhekou.Name = "textBox_zhekou";
            this.textBox_zhekou.Size = new Size(150, 21);
            this.textBox_zhekou.KeyPress += new KeyPressEventHandler(this.textBox_zhekou_KeyPress);
            this.textBox_zhekou.TextChanged += new EventHandler(this.textBox_zhekou_TextChanged);
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new Point(20, 458);
            this.label41.Name = "label41";
            this.label41.Text = "打折价";
            // textBox_dazhejia
            this.textBox_dazhejia.Location = new Point(90, 455);
            this.textBox_dazhejia.Name = "textBox_dazhejia";
            this.textBox_dazhejia.Size = new Size(150, 21);
            this.textBox_dazhejia.KeyPress += new KeyPressEventHandler(this.textBox_dazhejia_KeyPress);
            this.textBox_dazhejia.TextChanged += new EventHandler(this.textBox_dazhejia_TextChanged);
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new Point(260, 458);
            this.label42.Name = "label42";
            this.label42.Text = "成本价";
            // textBox_chengbenjia
            this.textBox_chengbenjia.Location = new Point(330, 455);
            this.textBox_chengbenjia.Name = "textBox_chengbenjia";
            this.textBox_chengbenjia.Size = new Size(150, 21);
            this.textBox_chengbenjia.KeyPress += new KeyPressEventHandler(this.textBox_chengbenjia_KeyPress);
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new Point(500, 458);
            this.label43.Name = "label43";
            this.label43.Text = "位置";
            // textBox_weizhi
            this.textBox_weizhi.Location = new Point(570, 455);
            this.textBox_weizhi.Name = "textBox_weizhi";
            this.textBox_weizhi.Size = new Size(150, 21);
            // button13
            this.button13.Location = new Point(20, 495);
            this.button13.Name = "button13";
            this.button13.Size = new Size(80, 25);
            this.button13.Text = "保存";
            this.button13.Click += new EventHandler(this.button13_Click);
            // button12
            this.button12.Location = new Point(110, 495);
            this.button12.Name = "button12";
            this.button12.Size = new Size(80, 25);
            this.button12.Text = "删除";
            this.button12.Click += new EventHandler(this.button12_Click);
            // label_shangpin_zhuangtai
            this.label_shangpin_zhuangtai.Location = new Point(210, 500);
            this.label_shangpin_zhuangtai.Name = "label_shangpin_zhuangtai";
            this.label_shangpin_zhuangtai.Size = new Size(500, 18);
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(20, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "无扫码枪";
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(140, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "有扫码枪";
            // checkBox1
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(20, 55);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "结算删除商品";
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // checkBox2
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(160, 55);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "新会员删除商品";
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // checkBox3
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(300, 55);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Text = "跳过修改数量";
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new Point(20, 93);
            this.label44.Name = "label44";
            this.label44.Text = "积分设置";
            // textBox_jifen_shezhi
            this.textBox_jifen_shezhi.Location = new Point(90, 90);
            this.textBox_jifen_shezhi.Name = "textBox_jifen_shezhi";
            this.textBox_jifen_shezhi.Size = new Size(80, 21);
            this.textBox_jifen_shezhi.Text = "10";
            this.textBox_jifen_shezhi.KeyPress += new KeyPressEventHandler(this.textBox_jifen_shezhi_KeyPress);
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new Point(20, 128);
            this.label45.Name = "label45";
            this.label45.Text = "机器码";
            // textBox_jiqima
            this.textBox_jiqima.Location = new Point(90, 125);
            this.textBox_jiqima.Name = "textBox_jiqima";
            this.textBox_jiqima.Size = new Size(300, 21);
            // button26
            this.button26.Location = new Point(400, 123);
            this.button26.Name = "button26";
            this.button26.Size = new Size(100, 25);
            this.button26.Text = "生成机器码";
            this.button26.Click += new EventHandler(this.button26_Click);
            // 
            // timerDraw
            // 
            this.timerDraw.Enabled = true;
            this.timerDraw.Interval = 100;
            this.timerDraw.Tick += new System.EventHandler(this.timerDraw_Tick);
            // 
            // main
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabControl1);
            this.Name = "main";
            this.Text = "会员消费管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Shown += new System.EventHandler(this.main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.main_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_jilu_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_huiyuan_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_chaxun_yuangong_kaoqin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_shangpin_info)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private GroupBox groupBox1;
        private TextBox textBox_huiyuan_info_2;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label1;
        private Label label_card_number;
        private Label label2;
        private Label label_user_name;
        private Label label3;
        private Label label_card_state;
        private Label label4;
        private Label label_card_type;
        private Label label5;
        private Label label_level;
        private Label label6;
        private Label label_chongzhi_money;
        private Label label7;
        private Label label_leiji_jifen;
        private Label label8;
        private Label label_leiji_money;
        private Label label9;
        private Label label_tel;
        private Label label10;
        private TextBox textBox_shangpin_info_2;
        private Label label11;
        private ComboBox comboBox_shangpin_name;
        private Button button4;
        private Label label12;
        private Label label_danwei;
        private Label label13;
        private ComboBox comboBox_shuliang;
        private Label label14;
        private Label label_yuanjia;
        private Label label15;
        private Label label_zhekou;
        private Label label16;
        private Label label_dazhejia;
        private Label label17;
        private Label label_heji;
        private Label label18;
        private Label label_huozeng_jifen;
        private Label label19;
        private Label label_xiaofei_time;
        private Label label20;
        private ComboBox comboBox_fuwuyuan;
        private Button button5;
        private Button button6;
        private Button button25;
        private Label label_jilu_caozuo_state;
        private DataGridView dataGridView_jilu_info;
        private Label label21;
        private TextBox textBox_yingfukuan;
        private Label label22;
        private ComboBox comboBox_chaxun_shangpin_mingcheng;
        private Label label23;
        private TextBox textBox_chaxun_shangpin_bianhao;
        private Label label24;
        private ComboBox comboBox_chaxun_huiyuan_name;
        private Label label25;
        private TextBox textBox_chaxun_huiyuan_kahao;
        private Label label26;
        private ComboBox comboBox_chaxun_yuangong_name;
        private Label label27;
        private TextBox textBox_chaxun_yuangong_number;
        private DataGridView dataGridView_huiyuan_info;
        private Label label28;
        private TextBox textBox_card_number;
        private Label label29;
        private TextBox textBox_user_name;
        private Label label30;
        private TextBox textBox_chongzhi_money;
        private Label label31;
        private TextBox textBox_leiji_jifen;
        private Label label32;
        private TextBox textBox_leiji_xiaofei;
        private Label label33;
        private DateTimePicker dateTimePicker_chusheng_riqi;
        private Label label34;
        private DateTimePicker dateTimePicker_dengji_time;
        private Button button10;
        private Button button28;
        private Button button27;
        private Label label_huiyuan_caozuo_state;
        private DataGridView dataGridView_chaxun_yuangong_kaoqin;
        private TextBox textBox_shangpin_info;
        private Button button15;
        private DataGridView dataGridView_shangpin_info;
        private Label label35;
        private TextBox textBox_product_number;
        private Label label36;
        private TextBox textBox_product_name;
        private Label label37;
        private TextBox textBox_danwei;
        private Label label38;
        private TextBox textBox_shuliang;
        private Label label39;
        private TextBox textBox_yuanjia;
        private Label label40;
        private TextBox textBox_zhekou;
        private Label label41;
        private TextBox textBox_dazhejia;
        private Label label42;
        private TextBox textBox_chengbenjia;
        private Label label43;
        private TextBox textBox_weizhi;
        private Button button13;
        private Button button12;
        private Label label_shangpin_zhuangtai;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private Label label44;
        private TextBox textBox_jifen_shezhi;
        private Label label45;
        private TextBox textBox_jiqima;
        private Button button26;
        private System.Windows.Forms.Timer timerDraw;
    }
}
