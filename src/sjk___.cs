/*
 * Declares per-row-type helpers for a ComboBox; the index setter takes a list and an id value but
 * leaves the combo box unchanged.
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
            // Yields default(行_类), so reference row types get null here.
            return default;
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

        }
        #endregion

        #endregion
    }
}
