/*
 * Removes from a BindingList, in place, every item whose "id" property value, converted to long,
 * is among the given ids.
 */
using System.ComponentModel;

namespace mokuai
{
    public static class bdsl1绑定数列
    {
        /// <summary>
        /// 一般用于sqlite数据库里的表.删除双方都带有id列,且id是正整数的数列
        /// 让完全确定的数列id匹配.一般组件获取的绑定数列,最后一列是序号列,且值绝不会发生变化.所以删除""序号为0"""0"
        /// 这里只要遍历到符合的就会立刻删除.且删除动作是在list内呈现的,动态删除,不返回最新的绑定数列.
        /// </summary>
        public static void sc1删除_id列_标题为id<T>(this BindingList<T> 准备删除的绑定数列, params long[] 要删除的id)
        {
            // Walking backwards keeps the remaining indexes valid after RemoveAt. For example,
            // with ids 5, 7, 5 and 要删除的id = {5}, index 2 and then index 0 are removed.
            for (int i = 准备删除的绑定数列.Count - 1; i >= 0; i--)
            {
                if (System.Array.IndexOf(要删除的id, System.Convert.ToInt64(fs1反射.mqsxz名取属性值(准备删除的绑定数列[i], "id"))) >= 0)
                {
                    准备删除的绑定数列.RemoveAt(i);
                }
            }
        }


    }
}
