/*
 * Declares per-row-type helpers for a DataGridView bound to an IList: appending a row, deleting
 * selected rows and saving one row by index. Each helper names a database table and takes an image
 * column index that defaults to -1. Every method body is empty, so the grid, the list and the
 * database all stay unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// Because the class is generic, each 行_类 gets its own closed static class, and the new()
    /// constraint still requires every row type to have a public parameterless constructor.
    /// </summary>
    public static class sjxlbk数据_新列表框<行_类> where 行_类 : new()
    {
        #region 方法
        public static 行_类 Get()
        {
            // Returns default(行_类), which is null for a class and a zeroed value for a struct,
            // without calling the constructor.
            return default;
        }

        /// <summary>
        /// 插入行到末尾
        /// </summary>
        /// <param name="新列表框">目标列表框</param>
        /// <param name="表名">数据库表名(比如box表) 用于保存到数据库</param>
        /// <param name="数据源">数据源</param>
        /// <param name="属性名_设置属性">新列表框.DataSource = 数据源;</param>
        /// <param name="属性值">属性值 一般用不到</param>
        public static void crh插入行_到末尾(DataGridView 新列表框, string 表名,

            IList<行_类> 数据源,
            string 属性名_设置属性 = default,
            object 属性值 = default,

            //如果有图片的列索引  图片就是文本长度较大的属性 比如结果的ok er
            int 列索引_是否有图片 = -1


            )
        {

        }

        #endregion

        #region 删除所有选中行
        /// <summary>
        ///  删除所有选中的行
        /// </summary>
        /// <param name="新列表框">要删除的目标列表框实际的行</param>
        /// <param name="表名">删除的目标数据</param>
        /// <param name="数据源">要删除的数据</param>
        /// <param name="禁止删除的前n行_索引">禁止删除的行索引</param>
        /// <param name="列索引_是否有图片">存放image列 的bool类型</param>
        /// <param name="删除的rtf文件名_前缀">删除的rtf文件名前缀</param>
        public static void scsyxzh删除所有选中行(DataGridView 新列表框, string 表名,
            IList<行_类> 数据源, int 禁止删除的前n行_索引 = -1,

             //如果有图片的列索引  图片就是文本长度较大的属性 比如结果的ok er
             int 列索引_是否有图片 = -1, string 删除的rtf文件名_前缀 = default
            )

        {

        }
        #endregion

        #region 保存数据

        #region 根据行索引 保存当前行数据
        /// <summary>
        /// 根据行索引 保存当前行数据
        /// </summary>
        /// <param name="新列表框">目标列表框</param>
        /// <param name="行索引">目标行索引</param>
        /// <param name="表名">数据库表名(比如box表) 用于保存到数据库</param>
        /// <param name="数据源">数据源</param>
        /// <param name="id列标题">id列标题</param>
        /// <param name="尾行追加"></param>
        /// <param name="列索引_是否有图片">图片列索引</param>
        public static void bchsj保存行数据(DataGridView 新列表框, int 行索引, string 表名,
            IList<行_类> 数据源, string id列标题 = "id", bool 尾行追加 = false,
            int 列索引_是否有图片 = -1)
        {
        }
        #endregion

        #endregion
    }
}
