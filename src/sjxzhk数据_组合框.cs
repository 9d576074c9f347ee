/*
 * Declares per-row-type helpers for a ComboBox bound to a list: Get makes a new row, and the index
 * setter selects the item whose id column holds the given value (SelectedIndex -1 when none does).
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace mokuai
{
    public static class sjxzhk数据_组合框<行_类> where 行_类 : new()
    {
        #region 方法
        public static 行_类 Get()
        {
            return new 行_类();
        }

        #region 选择

        /// <summary>
        ///直接设置活动行为具体某行索引
        /// </summary>
        /// <param name="组合框"></param>
        /// <param name="表名"></param>
        /// <param name="数据源"></param>
        /// <param name="id值"></param>
        /// <param name="id列标题"></param>
        public static void zsy置索引(ComboBox 组合框, string 表名,
            List<行_类> 数据源,
             object id值,  string id列标题 = "id"
            )
        {
            // 按文本比较，int 的 id值 也能找到 long 的 id
            组合框.SelectedIndex = 数据源.FindIndex(i => System.Convert.ToString(fs1反射.mqsxz名取属性值(i, id列标题)) == System.Convert.ToString(id值));
        }
        #endregion

        #endregion
    }
}
