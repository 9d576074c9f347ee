/*
 * Declares a lookup of descendant IDs for several parent IDs through a parent-ID column; it never
 * queries the table.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace mokuai
{
    public class sjk4数据库
    {
        List<long> blid01Ids;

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
            // Returns null, not an empty array, so callers must check for null before iterating.
            return null;
        }
        #endregion
    }
}
