// Stand-in for the licence dongle (加密狗) and its driver, which this machine does not have.
// It always answers that no dongle is plugged in, so the trial check in
// diaoyong_jiamigou_shiyongqi_zuce always goes on to the trial dates.
namespace 机房监控
{
    public static class jiamigou
    {
        /// <summary>
        /// 是否插着加密狗：没有加密狗，总是 false
        /// </summary>
        public static bool you_jiamigou()
        {
            return false;
        }
    }
}
