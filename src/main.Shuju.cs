/*
 * Defines the record shapes and shared storage for the main form's data. Each nested class is a
 * flat set of public string fields, and every field starts as an empty string, so a record created
 * without values reads as blank text rather than null. Numbers, dates and amounts are all held as
 * text. The five static lists each hold one record kind. The boolean flags and the selected-row
 * index belong to each form instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Management;

namespace 机房监控
{
    public partial class main : Form
    {
        //---------外接变量------

        //查询结构
        public class chaxun_yuangong_kaoqin_info
        {
            public string yuangong_kahao = "";
            public string yuangong_name = "";
            public string dengji_riqi = "";
        }
        //查询结构
        public class chaxun_huiyuan_paihang_info
        {
            /// <summary>
            /// The running totals and the balance are strings, so sorting or summing them needs
            /// parsing first; compared as text, "9" would come after "10".
            /// </summary>
            public string card_number = "";
            public string user_name = "";
            public string leiji_jifen = "";
            public string leiji_xiaofei = "";
            public string cunchu_yuer = "";
        }
        //查询结构
        public class chaxun_shangpin_paihang_info
        {
            /// <summary>
            /// Quantity and unit are separate fields, so a quantity string such as "3" only has
            /// meaning together with danwei.
            /// </summary>
            public string product_number = "";
            public string product_name = "";
            public string shuliang = "";
            public string danwei = "";
            public string lirun = "";
            public string xiaoshouer = "";
        }
        //查询结构
        public class chaxun_yuangong_paihang_info
        {
            /// <summary>
            /// Profit and sales here share their field names with the product ranking and row
            /// records, but hold their own copies as text.
            /// </summary>
            public string yuangong_kahao = "";
            public string yuangong_name = "";
            public string lirun = "";
            public string xiaoshouer = "";
        }

        //查询结构
        public class chaxun_info
        {
            /// <summary>
            /// One row carries the time, member, product, pricing, profit, total, points and staff
            /// together, so each row is self-contained and does not need the other lists.
            /// </summary>
            public string xiaofei_time = "";
            public string card_number = "";
            public string user_name = "";
            public string product_number = "";
            public string product_name = "";
            public string shuliang = "";
            public string danwei = "";
            public string yuanjia = "";
            public string zhekou = "";
            public string dazhejia = "";
            public string chengbenjia = "";
            public string lirun = "";
            public string heji = "";
            public string huozeng_jifen="";
            public string fuwuyuan = "";

        }
        //设置结构体
        public class shezhi_info
        {
            /// <summary>
            /// A plain name/value pair; list_sz holds these, and a lookup by shezhi_name takes
            /// whichever entry it finds, since nothing here stops duplicates.
            /// </summary>
            public string shezhi_name = "";
            public string shezhi_value = "";
        }
        //员工
        public class yuangong_info
        {
            public string yuangong_number = "";
            public string yuangong_name = "";
            public string yuangong_sex = "";
            public string yuangong_tel = "";
        }
        //商品
        public class shangpin_info
        {
            public string product_number = "";
            public string product_name = "";
            public string location = "";
            public string shuliang = "";
            public string danwei = "";
            public string yuanjia = "";
            public string zhekou = "";
            public string dazhejia = "";
            public string chengbenjia = "";

        }
        //会员
        public class huiyuan_info
        {
            /// <summary>
            /// Every member attribute, including age, balance and registration time, is text, so no
            /// format or range is enforced at this level.
            /// </summary>
            public string card_number = "";
            public string user_name = "";
            public string sex = "";
            public string age = "";
            public string tel = "";
            public string level = "";
            public string leiji_jifen = "";
            public string chongzhi_money = "";
            public string dengji_time = "";
            public string card_type = "";
            public string card_state = "";
            public string leiji_xiaofei = "";
            public string chusheng_riqi = "";
            public string zhengjian_type = "";
            public string zhengjian_number = "";
            public string work = "";
            public string home = "";
            public string email = "";
        }
        
        /// <summary>
        /// These lists are static, so every main instance shares one copy, and clearing or
        /// refilling a list changes what all of them see.
        /// </summary>
        public static List<chaxun_info> list_cx = new List<chaxun_info>();
        public static List<shezhi_info> list_sz = new List<shezhi_info>();
        public static List<yuangong_info> list_yg = new List<yuangong_info>();
        public static List<shangpin_info> list_sp = new List<shangpin_info>();
        public static List<huiyuan_info> list_hi = new List<huiyuan_info>();

        //扫码枪、删除商品的设置，由设置页的控件事件赋值
        bool have_saomaqiang = false;
        /// <summary>
        /// All four start false, so these behaviours stay off until something sets them.
        /// </summary>
        bool saoma_to_chaxun = false;
        bool xinhuanhui_shanchu_shangpin = false;
        bool jiesuan_shanchu_shangpin = false;
        //商品表格里选中的行
        int shangpin_data_row_index = 0;
    }
}
