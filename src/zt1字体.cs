/*
 * Font extension helpers that step a font's size by one point within fixed bounds. Each step
 * builds the new font through qzt取字体 with the original family and style. At a bound the same
 * instance comes back, so the result is not always a new object.
 */
using System.Drawing;


namespace mokuai
{
    public static class zt1字体
    {
        //创建自己的字体，比较方便

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Font jx减小1号(this Font 字体)
        {
            float 字号 = 字体.Size;
            // Sizes at or below 5 are returned unchanged: 5.5 becomes 4.5, but 5 stays 5.
            if (字号 <= 5)
            {
                return 字体;
            }
            else
            {
                字号 = 字号 - 1.0F;
            }
            return qzt取字体(字号, 字体.Name, 字体.Style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Font qzt取字体(float 字号, string 字体 = "宋体", FontStyle 字体样式 = FontStyle.Regular)
        {
            // The size uses the Font constructor's default unit, points.
            return new Font(字体, 字号, 字体样式);
        }

        /// <summary>
        /// 扩展方法，增加1号字体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Font zd增大1号(this Font 字体)
        {
            // Sizes of 18 or more are returned unchanged, so 17.5 can still grow to 18.5.
            float 字号 = 字体.Size; if (字号 >= 18)
            {
                return 字体;
            }
            else
            {
                字号 = 字号 + 1.0f;
            }
            return qzt取字体(字号, 字体.Name, 字体.Style);
        }

    }
}
