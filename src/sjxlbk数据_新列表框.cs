/*
 * Declares per-row-type helpers for a DataGridView bound to an IList: appending a row, deleting
 * selected rows and saving one row by index. Each helper names a database table of sjksql1数据库
 * and takes an image column index that defaults to -1; a change reaches the list, the table and
 * the grid (through the grid's CurrencyManager, so a plain List works as well as a BindingList).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// Because the class is generic, each 行_类 gets its own closed static class, and the new()
    /// constraint lets Get make each new row through the public parameterless constructor.
    /// </summary>
    public static class sjxlbk数据_新列表框<行_类> where 行_类 : new()
    {
        #region 方法
        public static 行_类 Get()
        {
            return new 行_类();
        }

        /// <summary>
        /// 让列表框按数据源重新显示
        /// </summary>
        static void sx刷新(DataGridView 新列表框)
        {
            ((CurrencyManager)新列表框.BindingContext[新列表框.DataSource]).Refresh();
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
            行_类 行 = Get();
            if (属性名_设置属性 != null)
            {
                fs1反射.mzsxz名置属性值(行, 属性名_设置属性, 属性值);
            }
            数据源.Add(行);
            sx刷新(新列表框);
            bchsj保存行数据(新列表框, 数据源.Count - 1, 表名, 数据源, "id", true, 列索引_是否有图片);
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
        /// <param name="列索引_是否有图片">存放image列 的bool类型，为真的行才有rtf文件；-1 时每行都删</param>
        /// <param name="删除的rtf文件名_前缀">删除的rtf文件名前缀，文件为 富文本框保存目录+前缀+id+".rtf"</param>
        public static void scsyxzh删除所有选中行(DataGridView 新列表框, string 表名,
            IList<行_类> 数据源, int 禁止删除的前n行_索引 = -1,

             //如果有图片的列索引  图片就是文本长度较大的属性 比如结果的ok er
             int 列索引_是否有图片 = -1, string 删除的rtf文件名_前缀 = default
            )

        {
            string 目录 = string.IsNullOrEmpty(kjfwbk富文本框.bcml保存目录_带斜) ? Application.StartupPath + "\\" : kjfwbk富文本框.bcml保存目录_带斜;
            // 从后往前删，前面的行索引不变
            foreach (int 行索引 in 新列表框.SelectedRows.Cast<DataGridViewRow>().Where(i => !i.IsNewRow && i.Index >= 禁止删除的前n行_索引)
                .Select(i => i.Index).OrderByDescending(i => i).ToArray())
            {
                object id = fs1反射.mqsxz名取属性值(数据源[行索引], "id");
                sjksql1数据库.zx执行("DELETE FROM " + 表名 + " WHERE id = @p0", 命令 => 命令.ExecuteNonQuery(), id);
                if (删除的rtf文件名_前缀 != null && (列索引_是否有图片 < 0 || Convert.ToBoolean(新列表框.Rows[行索引].Cells[列索引_是否有图片].Value)))
                {
                    File.Delete(目录 + 删除的rtf文件名_前缀 + id + ".rtf");
                }
                数据源.RemoveAt(行索引);
            }
            sx刷新(新列表框);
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
        /// <param name="尾行追加">真：作为新行插入表，新主键写回 id列标题；假：按 id列标题 更新表中这一行</param>
        /// <param name="列索引_是否有图片">图片列索引</param>
        public static void bchsj保存行数据(DataGridView 新列表框, int 行索引, string 表名,
            IList<行_类> 数据源, string id列标题 = "id", bool 尾行追加 = false,
            int 列索引_是否有图片 = -1)
        {
            // 先提交列表框里正在编辑的单元格
            新列表框.EndEdit();
            行_类 行 = 数据源[行索引];
            string[] 列标题 = fs1反射.blsxm遍历属性名<行_类>(行, out string[] 值, id列标题);
            if (尾行追加)
            {
                int id = sjksql1数据库.tjsj添加数据_返回主键(表名, 列标题, 值);
                fs1反射.mzsxz名置属性值(行, id列标题, Convert.ChangeType(id, typeof(行_类).GetProperty(id列标题).PropertyType));
                新列表框.InvalidateRow(行索引);
            }
            else
            {
                sjksql1数据库.gxdh更新多行(表名, id列标题, new[] { fs1反射.mqsxz名取属性值(行, id列标题) }, 列标题, 值);
            }
        }
        #endregion

        #endregion
    }
}
