/*
 * Declares a lookup of descendant IDs for several parent IDs through a parent-ID column: it queries
 * the table one generation at a time until a generation has no children.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Linq;

namespace mokuai
{
    public class sjk4数据库
    {
        List<long> 子孙id列表;

        #region 查询

        /// <summary>
        /// 通过多个父亲ID  递归查询n级子孙列表
        /// </summary>
        /// <param name="表名"></param>
        /// <param name="查找的id"></param>
        /// <param name="父ID_列标题"></param>
        /// <param name="id列标题"></param>
        /// <returns></returns>
        public long[] blid遍历ID_多级(string 表名, long[] 查找的id, string 父ID_列标题, string id列标题 = "id")
        {
            // 逐代查找：本代的子孙作为下一代的父亲，直到没有子孙；不含 查找的id 本身
            子孙id列表 = new List<long>();
            long[] 父id = 查找的id;
            while (父id.Length > 0)
            {
                父id = sjksql1数据库.dl读列<long>("SELECT " + id列标题 + " FROM " + 表名 + " WHERE " + 父ID_列标题 + " IN (" + sjksql1数据库.csm参数名(父id.Length) + ")", id列标题, 父id.Cast<object>().ToArray());
                子孙id列表.AddRange(父id);
            }
            return 子孙id列表.ToArray();
        }
        #endregion
    }
}
