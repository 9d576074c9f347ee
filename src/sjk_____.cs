/*
 * Adds a CheckedListBox extension that takes a typed list plus caption, value and checked column
 * names, defaulting to id and gouxuan; the body is empty, so calling it leaves the list box
 * unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using mokuai;
using System.Web;

namespace mokuai
{
    public static class sjxzlbk数据_选择列表框
    {
        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <typeparam name="类名"></typeparam>
        /// <param name="选择列表框"></param>
        /// <param name="数据源"></param>
        /// <param name="标题列名"></param>
        /// <param name="值列名"></param>
        /// <param name="checked列标题"></param>
        public static void bdsj绑定数据<类名>(this CheckedListBox 选择列表框, List<类名> 数据源, string 标题列名, string 值列名 = "id", string checked列标题 = "gouxuan")
        {
        }




        #endregion
    }
}
