/*
 * Adds a CheckedListBox extension that binds a typed list, showing the caption column and taking
 * the value column (default id), and checks each item whose checked column (default gouxuan) is
 * true or non-zero.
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
            选择列表框.DataSource = 数据源;
            选择列表框.DisplayMember = 标题列名;
            选择列表框.ValueMember = 值列名;
            for (int i = 0; i < 数据源.Count; i++)
            {
                选择列表框.SetItemChecked(i, System.Convert.ToBoolean(fs1反射.mqsxz名取属性值(数据源[i], checked列标题)));
            }
        }




        #endregion
    }
}
