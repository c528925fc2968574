/*
 * A dialog for entering a quantity. Before showing it, the caller sets the card number, the name
 * and state. Load copies these into the labels and picks the title and prompt from state. 确定
 * parses the typed amount into chongzhi when state is 0, or into jifen otherwise, then closes.
 */
using System;
using System.Windows.Forms;

namespace 机房监控
{
    /// <summary>
    /// 会员充值（state 0）和积分兑换（state 1）时输入数量的对话框。
    /// 点确定后数量放在 chongzhi 或 jifen 里，取消或关闭时两者都是 0。
    /// </summary>
    public partial class caozuo : Form
    {
        public string huiyuan_kahao = "";
        public string huiyuan_xingming = "";
        public int state = 0;
        public float chongzhi = 0;
        public float jifen = 0;

        public caozuo()
        {
            InitializeComponent();
        }

        private void caozuo_Load(object sender, EventArgs e)
        {
            label_kahao.Text = huiyuan_kahao;
            label_xingming.Text = huiyuan_xingming;
            this.Text = state == 0 ? "充值" : "积分兑换";
            label_shuliang.Text = state == 0 ? "充值金额" : "兑换积分";
        }

        #region 数量只能输入数字和小数点
        private void textBox_shuliang_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed first. It is let through only for the digits 0 to 9, Enter
            // (13), Backspace (8) or a dot (46).
            e.Handled = true;
            if (((e.KeyChar >= 48) && (e.KeyChar <= 57)) || ((e.KeyChar == (char)13 || e.KeyChar == (char)8)) || (e.KeyChar == 46))
            {
                e.Handled = false;
            }
        }
        #endregion

        #region 确定、取消
        private void button1_Click(object sender, EventArgs e)
        {
            float shuliang;
            // TryParse sets shuliang to 0 when the text does not parse, such as an empty box or
            // "1.2.3", so 0 is what gets stored.
            float.TryParse(textBox_shuliang.Text, out shuliang);
            if (state == 0)
            {
                chongzhi = shuliang;
            }
            else
            {
                jifen = shuliang;
            }
            // Close without a DialogResult, so the caller must read chongzhi or jifen afterwards
            // to tell 确定 from 取消.
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
