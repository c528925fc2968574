using System;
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
                    label_heji.Text = "";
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
            int selcet_index = tabControl1.SelectedIndex;

            if (selcet_index == 2)
            {
                disp_huiyuan_reflesh();
            }
            else if (selcet_index == 3)
            {
                disp_yuangong_reflesh();
            }
            else if (selcet_index == 4)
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
    }
}
