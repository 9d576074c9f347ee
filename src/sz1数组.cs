/*
 * Extension helpers for arrays and lists that copy and slice by index loops, join elements into
 * text by string concatenation, combine arrays, and scan for the largest, smallest or longest
 * element or an index. fz复制 is jq截取 with the whole length; the other methods stand alone. No
 * method keeps state or changes its input: each builds a new array or string. Input is not checked
 * for null or emptiness except where noted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using mokuai;

namespace mokuai
{
    /// <summary>
    /// 本类包含数组操作的一些实用方法。
    /// <para>自定义 超级数组 操作</para>
    /// <para>目录（方法名）：</para>
    /// <para>{fz复制。jq截取。zh2组合_数组。zhsz组合数组。jclj交叉连接。qzdz取最大值。qzxz取最小值。qzdcd取最长度_元素。qsy取索引。sfxd是否相等_不考虑长度和顺序。qh求和。}</para>
    /// <para>{dwb到文本_换行。dwb到文本_数组。dxs2到小数_数组。}</para>
    /// <para>{lj1连接_用分割符。lj3连接_追加。}</para>
    /// </summary> 
    public static class sz1数组
    {


        //求和
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double qh求和<T>(this double[] 被复制的数组 )
        {
            // Adds the items left to right; an empty array gives 0.
            double s = 0;
            foreach( double 单项 in 被复制的数组 )
                s += 单项;
            return s;
        }


        /// <summary>
        /// 把文本数组的每一项后面加上换行，连成一个文本。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string dwb到文本_换行(this string[] 数组_txt)
        {
            // Every item gets a trailing CRLF, including the last, so {"a","b"} gives "a\r\nb\r\n"
            // and an empty array gives "".
            var 文本 = "";
            foreach( var 单项 in 数组_txt )
            {
                文本 += $"{单项}\r\n";
            }
            return 文本;
        }


        /// <summary>把数组的每个元素转化为文本，返回文本数组。</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] dwb到文本_数组<T>(this T[] 数组_txt)
        {
            // Calls ToString on every element, so a null element throws NullReferenceException.
            return Array.ConvertAll<T, string>(数组_txt, input => input.ToString());
        }

        /// <summary>数组的每个文本--变成数字，再生成数组返回</summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double[] dxs2到小数_数组<T>(this T[] 数组_txt)
        {
            // Each element is turned into text and then passed through dxs1到小数_失败默认返回一1; the result keeps the
            // same length and order.
            return Array.ConvertAll<T, double>(数组_txt, input => input.ToString().dxs1到小数_失败默认返回一1());
        }

        /// <summary>
        /// 复制一个数组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] fz复制<T>(this T[] 被复制的数组)
        {
            // Taking the full length gives a shallow copy, so reference-type elements are shared
            // with the source.
            return 被复制的数组.jq截取(要截取的元素个数: 被复制的数组.Length);
        }

        /// <summary>
        /// 截取
        /// <para>从被截取数组的开头截取，截取指定长度的元素，返回这些截取的元素。</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 要截取的元素个数)
        {
            // The count must be between 0 and the source length. A larger count throws
            // IndexOutOfRangeException, and a negative count fails when the array is allocated.
            var r = new T[要截取的元素个数];

            for (int i = 0; i < 要截取的元素个数; i++)
            {
                r[i] = 数组[i];
            }
            return r;
        }
        /// <summary>
        /// 截取
        /// <para>从被截取数组的指定位置开始截取，截取指定长度的元素，返回这些截取的元素。</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jq截取<T>(this T[] 数组, int 开始截取索引, int 要截取长度)
        {
            var r = new T[要截取长度];

            // The loop stops at the end of the source, so the slots left over keep default(T). For
            // example, {1,2,3} from index 2 with length 3 gives {3,0,0}.
            for (int i = 开始截取索引, j = 0; i < 数组.Length && j < 要截取长度; i++, j++)
            {
                r[j] = 数组[i];
            }
            return r;
        }

        //——————————————————————————————
        //——————————————————————————lj连接——————
        //——————————————————————————————

        /// <summary>
        /// 数组元素连接成字符串。
        /// <para>右侧可选参数：函数_判断是否追加的方法。</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj3连接_追加<T>(this T[] 数组, object 添加的字符, bool 在前面加 = true , Func<string, bool> 函数_判断是否追加_参数为单项文本 = null)
        {
            var 字符串 = "";

            foreach (var 单项 in 数组)
            {
                // The predicate receives the item's ToString text; with no predicate, every item
                // is appended.
                if (函数_判断是否追加_参数为单项文本 == null || 函数_判断是否追加_参数为单项文本(单项.ToString()) == true)
                {

                    // Every item gets a trailing space. For {a,b} with "-", putting the mark in
                    // front gives "-a -b ", and putting it behind gives "a -b -".
                    if (在前面加 == true)
                    {
                        字符串 += 添加的字符;
                        字符串 += 单项 + " ";//带空格分隔
                    }
                    else
                    {
                        字符串 += 单项 + " ";//带空格分隔
                        字符串 += 添加的字符;
                    } 
                }
            }

            return 字符串;
        }


        /// <summary>
        /// 一个数组的元素之间由某符号或字符串连接起来。左侧使用。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj1连接_用分割符<T> (this T[] 数组, object 分割符)
        {
            // The separator goes only between items, so {1,2,3} with "," gives "1,2,3".
            if (数组.Length == 0) return "";

            var c = "";

            for (var i = 0; i < 数组.Length; i++)
            {
                var a = 数组[i].ToString ();

                if (i < 数组.Length - 1)
                    c += a + 分割符;
                else
                    c += a;

            }
            return c;
        }
        
        /// <summary>
        /// Same as the array version, but it uses the list's Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lj1连接_用分割符<T> (this List<T> 数组_obj, object 分割符)
        {
            if (数组_obj.Count == 0) return "";

            var c = "";

            for (var i = 0; i < 数组_obj.Count; i++)
            {
                var a = 数组_obj[i].ToString ();

                if (i < 数组_obj.Count - 1)
                    c += a + 分割符;
                else
                    c += a;

            }
            return c;
        }

        //——————————————————————————————
        //—————————————————————————zh2组合_数组——————————
        //——————————————————————————————
        /// <summary>
        /// 把两个数组合作一个新的数组。新的数组连左侧数组也包括，新数组长度大于左侧数组。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] zh2组合_数组<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            // A null second array returns the first array itself, not a copy.
            if (连接的数组 == null) return 被连接的数组;

            var 连接后的数组 = new T[被连接的数组.Length + 连接的数组.Length];

            // The first array fills the start of the new array; the second is copied in at an
            // offset equal to the first array's length.
            Array.Copy (被连接的数组, 连接后的数组, 被连接的数组.Length);
            Array.Copy (连接的数组, 0, 连接后的数组, 被连接的数组.Length, 连接的数组.Length);

            return 连接后的数组;
        }

        //——————————————————————————————
        //——————————————————————zhsz组合数组——————————————
        //——————————————————————————————

        /// <summary>
        /// 把任意多个数组首尾相连，展开成一个新数组。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] zhsz组合数组<T>(params T[][] arg)
        {
            var 组合后的数组 = new List<T>();

            foreach (var 单个数组 in arg)
            {
                // Null arrays are skipped. Calling with no arrays gives an empty array.
                if (单个数组 == null) continue;
                组合后的数组.AddRange(单个数组);
            }

            return 组合后的数组.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] jclj交叉连接<T>(this T[] 被连接的数组, T[] 连接的数组)
        {
            if (连接的数组 == null) return 被连接的数组;

            // 两个数组的元素轮流取（a0, b0, a1, b1, …），较长数组剩下的接在末尾
            var 连接后的数组 = new List<T>(被连接的数组.Length + 连接的数组.Length);
            for (int i = 0; i < Math.Max(被连接的数组.Length, 连接的数组.Length); i++)
            {
                if (i < 被连接的数组.Length) 连接后的数组.Add(被连接的数组[i]);
                if (i < 连接的数组.Length) 连接后的数组.Add(连接的数组[i]);
            }
            return 连接后的数组.ToArray();
        }

        //——————————————————————————————
        //——————————————————————其他——————————********
        //——————————————————————————————

        /// <summary>
        /// 求最大值元素
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzdz取最大值<T> (this T[] 数组)
        {
            // An empty array throws at index 0. Element 0 is the starting value, so the backward
            // loop stops at index 1. Comparer<T>.Default needs T to implement IComparable<T> or
            // IComparable, or the comparison throws ArgumentException. With a strict >, ties never
            // replace the current value.
            var 最大值 = 数组[0];
            for (int i = 数组.Length - 1; i >= 1; i--)
            {//倒着来
                if (Comparer<T>.Default.Compare(数组[i], 最大值) > 0)
                {
                    最大值 = 数组[i];
                }
            }
            return 最大值;
        }
        /// <summary>
        /// 求最小值元素
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T qzxz取最小值<T> (this T[] 数组)
        {
            // Mirrors the maximum search with < instead of >. It has the same empty-array and
            // comparer requirements.
            var 最小值 = 数组[0];
            for (int i = 数组.Length - 1; i >= 1; i--)
            {//倒着来
                if (Comparer<T>.Default.Compare(数组[i], 最小值) < 0)
                {
                    最小值 = 数组[i];
                }
            }
            return 最小值;
        }

        /// <summary>
        /// 返回这个文本数组里元素的最长长度。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qzdcd取最长度_元素(this string[] 数组_字符)
        {
            // Starting from 0 means an empty array gives 0; a null element throws.
            int 最大长度元素 = 0;
            for (int i = 数组_字符.Length - 1; i >= 0; i--)
            {//数组从后向前循环
                if (数组_字符[i].Length > 最大长度元素)
                {
                    最大长度元素 = 数组_字符[i].Length;
                }
            }
            return 最大长度元素;
        }

        /// <summary>
        /// 取某元素在数组里的索引，找不到返回 -1。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qsy取索引<T>(this T[] 文本数组, T 待取索引_文本)
        {
            for (int i = 0; i < 文本数组.Length; i++)
            {
                // The static Equals is null-aware, so a null target matches the first null
                // element. Otherwise it uses the element's Equals override and returns the first
                // match.
                if (Equals(文本数组[i], 待取索引_文本))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 判断两个数组是否含有相同的元素，不考虑长度和顺序。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this T[] 数组1, T[] 数组2)
        {
            // Each side must contain every item of the other, and counts are ignored: {1,1,2} and
            // {2,1} compare equal. Each Contains is a linear scan, so the cost grows with the
            // product of the two lengths.
            return 数组1.All(单项 => 数组2.Contains(单项)) && 数组2.All(单项 => 数组1.Contains(单项));
        }

        /// <summary>
        /// 判断两个集合是否含有相同的元素，不考虑长度和顺序。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool sfxd是否相等_不考虑长度和顺序<T>(this List<T> 数组1, List<T> 数组2)
        {
            // Same set-style comparison for lists, using List.Contains.
            return 数组1.All(单项 => 数组2.Contains(单项)) && 数组2.All(单项 => 数组1.Contains(单项));
        }

    }

}
