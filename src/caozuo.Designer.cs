namespace 机房监控
{
    partial class caozuo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label_kahao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_xingming = new System.Windows.Forms.Label();
            this.label_shuliang = new System.Windows.Forms.Label();
            this.textBox_shuliang = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "卡号";
            // label_kahao
            this.label_kahao.Location = new System.Drawing.Point(100, 20);
            this.label_kahao.Name = "label_kahao";
            this.label_kahao.Size = new System.Drawing.Size(160, 18);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Text = "姓名";
            // label_xingming
            this.label_xingming.Location = new System.Drawing.Point(100, 50);
            this.label_xingming.Name = "label_xingming";
            this.label_xingming.Size = new System.Drawing.Size(160, 18);
            // label_shuliang
            this.label_shuliang.AutoSize = true;
            this.label_shuliang.Location = new System.Drawing.Point(20, 83);
            this.label_shuliang.Name = "label_shuliang";
            // textBox_shuliang
            this.textBox_shuliang.Location = new System.Drawing.Point(100, 80);
            this.textBox_shuliang.Name = "textBox_shuliang";
            this.textBox_shuliang.Size = new System.Drawing.Size(160, 21);
            this.textBox_shuliang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_shuliang_KeyPress);
            // button1
            this.button1.Location = new System.Drawing.Point(60, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(160, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // caozuo
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_kahao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_xingming);
            this.Controls.Add(this.label_shuliang);
            this.Controls.Add(this.textBox_shuliang);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "caozuo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.caozuo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_kahao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_xingming;
        private System.Windows.Forms.Label label_shuliang;
        private System.Windows.Forms.TextBox textBox_shuliang;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
