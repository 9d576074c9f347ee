/*
 * Static extension helpers that convert text between encodings, values to numbers or text, bytes
 * to integers and back, and screen points to text and back. The encoding methods encode a string
 * with one encoding, pass the bytes through Encoding.Convert, and decode them with the other. The
 * numeric converters wrap System.Convert and return a caller-chosen fallback instead of throwing.
 * Point text uses one comma separator shared by the writer and the parser. The parser runs each
 * half through the int converter, so one bad half becomes -1 without failing the whole point.
 */
using System;
using System.Text;

namespace mokuai
{
    public static class zh1转换
    {
        /// <summary>
        /// Shared by dwb到文本(Point) and dzb到坐标_失败返回00, so text written by one parses in the other;
        /// changing it changes the stored format.
        /// </summary>
        private const string 坐标分隔符 = ",";

        #region 中文拼音代码

        //将ANSI码转换为Unicode码 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string AnsiToUnicode(string ansiText)
        {
            // Encodes to GB2312 bytes, converts them to UTF-16 bytes and decodes those, so the
            // result holds only characters that survived the GB2312 step.
            return System.Text.Encoding.GetEncoding("unicode").GetString(System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("GB2312"), System.Text.Encoding.GetEncoding("unicode"), System.Text.Encoding.GetEncoding("GB2312").GetBytes(ansiText)));
        }

        //unicode到ansi
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string UnicodeToAnsi(string unText)
        {
            // Same round trip in the other direction: UTF-16 bytes are converted to GB2312 before
            // decoding.
            return System.Text.Encoding.GetEncoding("GB2312").GetString(System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("unicode"), System.Text.Encoding.GetEncoding("GB2312"), System.Text.Encoding.GetEncoding("unicode").GetBytes(unText)));
        }


        //gb2312转换UTF-8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ConvertStr(string str)
        {
            // Code page 936 is GB2312 and 65001 is UTF-8.
            byte[] bytes = System.Text.Encoding.GetEncoding(936).GetBytes(str);                //获取str字符串的GB2312字节数据
            bytes = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding(936), System.Text.Encoding.GetEncoding(65001), bytes);//由GB2312到UTF-8编码的转换
            return System.Text.Encoding.GetEncoding(65001).GetString(bytes);             //将UTF-8的字节数组转换为字符串
        }
        //UTF-8转GB2312编码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string UTF8ToGB2312(string str)
        {
            // Any failure while getting the encodings or converting returns the input unchanged,
            // so callers never see an exception from this method.
            try
            {
                Encoding utf8 = Encoding.GetEncoding(65001);
                Encoding gb2312 = Encoding.GetEncoding("GB2312");
                byte[] utf8字节 = utf8.GetBytes(str);
                byte[] gb2312字节 = Encoding.Convert(utf8, gb2312, utf8字节);
                return gb2312.GetString(gb2312字节);
            }
            catch (Exception)
            {
                return str;
            }
        }
        //GB2312转UTF-8编码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GB2312ToUTF8(string str)
        {
            // Same fallback as UTF8ToGB2312: on any exception the original string is returned.
            try
            {
                Encoding utf8 = Encoding.GetEncoding(65001);
                Encoding gb2312 = Encoding.GetEncoding("GB2312");

                byte[] gb2312字节 = gb2312.GetBytes(str);
                byte[] utf8字节 = Encoding.Convert(gb2312, utf8, gb2312字节);
                return utf8.GetString(utf8字节);

            }
            catch (Exception)
            {
                return str;
            }
        }

        #endregion FXZSTCLASS



        #region 子集型类型转换

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int zjjdzs字节集到整数(this byte[] 将转为整数的字节集)
        {
            // Reads the first four bytes in the machine's byte order, e.g. {1,0,0,0} gives 1 on
            // little-endian hardware. Extra bytes are ignored; fewer than four, or a null array,
            // throws.
            return BitConverter.ToInt32(将转为整数的字节集, 0);
        }



        // zjjdzs字节集到整数作为扩展方法


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] zsdzjj整数到字节集(this int 将转为字节集的整数)
        {
            // Inverse of zjjdzs字节集到整数 and always four bytes long, e.g. 258 gives {2,1,0,0} on a
            // little-endian machine.
            return BitConverter.GetBytes(将转为字节集的整数);
        }//
        #endregion 子集型类型转换

        #region  字符型 转换
        //将字符型转换为ASCII码型
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int dASCII码(this char 字符)
        {
            // Returns the UTF-16 code unit, so non-ASCII characters give values above 127; 'A'
            // gives 65.
            return Convert.ToInt32(字符);
        }

        //将ASCII码式转换为字符型
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string dwb到文本_ASCII码(this int ASCII码)
        {
            // Convert.ToChar throws for values below 0 or above 65535, and there is no fallback
            // here.
            return Convert.ToChar(ASCII码).ToString();
        }
        #endregion




        #region  文本型
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double dxs1到小数_失败默认返回一1(this object 将转为小数的参数, double 失败返回 = -1d)
        {
            try
            {
                return Convert.ToDouble(将转为小数的参数);
            }
            catch
            {
                return 失败返回;
            }

        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int dzs1到整数_失败默认返回一1_空返回失败值(this object 将转为int的对象, int 失败返回 = -1)
        {
            try
            {
                // Checked first because Convert.ToInt32 would turn null into 0, which callers
                // could not tell apart from a real zero.
                if (将转为int的对象 == null) { return 失败返回; }
                // A boxed double is rounded to the nearest even integer rather than rejected, e.g.
                // 2.5 gives 2. The text "2.5" fails parsing and returns the fallback.
                return Convert.ToInt32(将转为int的对象);
            }
            catch
            {
                return 失败返回;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long dzs2到整数_long_失败默认返回一1(this object 将转为long的对象, long 失败返回 = -1)
        {
            try
            {
                // There is no null check here, so null yields 0 rather than the fallback.
                return System.Convert.ToInt64(将转为long的对象);
            }
            catch
            {
                return 失败返回;
            }

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static short dzs3到整数_short_失败默认返回一1(this object 将转为short的对象, short 失败返回 = -1)
        {

            try
            {
                // Values outside -32768..32767 throw OverflowException and end up as the fallback.
                return System.Convert.ToInt16(将转为short的对象);
            }
            catch
            {
                return 失败返回;

            }

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string dwb1到文本_null转为空文本(this object 对象)
        {
            // Null gives the empty string; other values go through Convert.ToString.
            if (对象 == null) { return ""; }
            return Convert.ToString(对象);
        }





        #endregion 文本型转换




        #region 坐标点型

        // 坐标型 转换为文本

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string dwb到文本(this System.Drawing.Point 坐标)
        {
            if (坐标.IsEmpty)
            { return "0" + 坐标分隔符 + "0"; }

            // Writes X, the separator, then Y with no spaces, e.g. (10,-3) gives "10,-3".
            return 坐标.X + 坐标分隔符 + 坐标.Y;
        }


        //坐标文本 转坐标型
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Point dzb到坐标_失败返回00(this string 文本)
        {
            try
            {
                // True for the comma form written by dwb到文本; false sends the text to the null
                // check and the hex form.
                switch (文本 != null && 文本.Contains(坐标分隔符))
                {
                    case true:
                        //去除坐标信息体
                        int 分隔位置 = 文本.IndexOf(坐标分隔符, StringComparison.Ordinal);
                        var X文本 = 文本.Substring(0, 分隔位置);
                        var Y文本 = 文本.Substring(分隔位置 + 坐标分隔符.Length);
                        //求取坐标信息
                        return new System.Drawing.Point(X文本.dzs1到整数_失败默认返回一1_空返回失败值(), Y文本.dzs1到整数_失败默认返回一1_空返回失败值());
                    case false:
                        if (文本 == null) { return new System.Drawing.Point(-1, -1); }
                        // Handles a form like "0x10(20)". The hex digits after 0x up to the first
                        // '(' are X and the hex digits inside the parentheses are Y, giving
                        // (16,32).
                        int 开始 = 文本.IndexOf("0x", System.StringComparison.OrdinalIgnoreCase);//取开始点坐标，忽略大小写 
                        int 左括号 = 文本.IndexOf('(');//取第一个(坐标 
                        int 右括号 = 文本.IndexOf(')');//取第一个)坐标 
                                                //根据开始坐标来取坐标 
                        int X = 0; int Y = 0; switch (开始 < 0)
                        {
                            // Text with neither 0x nor a comma, including empty text, returns
                            // (0,0) rather than (-1,-1).
                            case true:
                                break;
                            case false:
                                // If '(' or ')' is missing or out of order, Substring gets a
                                // negative length and throws, and the catch returns (-1,-1).
                                X = Convert.ToInt32(文本.Substring(开始 + 2, 左括号 - (开始 + 2)), 16);
                                Y = Convert.ToInt32(文本.Substring(左括号 + 1, 右括号 - (左括号 + 1)), 16);
                                break;
                        }
                        return new System.Drawing.Point(X, Y);
                }

                //异常处理，返回
                return new System.Drawing.Point(-1, -1);
            }
            catch { return new System.Drawing.Point(-1, -1); }

        }

        #endregion 转换坐标




        //文本型 转换为 子集型

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] dzjj到字节集(this string 文本)
        {
            // Null input gives null, not an empty array.
            byte[] 返回 = null; if (文本 == null) { return 返回; }
            try
            {
                System.Text.Encoding 编码 = System.Text.Encoding.UTF8;
                // GetBytes never writes a byte order mark, so the array holds only the encoded
                // text.
                返回 = 编码.GetBytes(文本);
                return 返回;
            }
            catch
            {
                return System.Text.Encoding.ASCII.GetBytes(文本);
            }
        }

        //子集型转换到文本型 

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string dwb到文本(this byte[] 字节集)
        {

            try
            {
                System.Text.Encoding 编码 = System.Text.Encoding.UTF8;
                // Invalid byte sequences decode as U+FFFD; a null array throws in both this branch
                // and the ASCII one.
                return  编码.GetString(字节集);
            }
            catch
            {
                return System.Text.Encoding.ASCII.GetString(字节集);
            }
           
        }



        #region   文本型 补充方法
        /// <summary>
        /// 是否能转长整形 空值失败
        /// </summary>
        /// <param name="文本"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool sfnzczx是否能转长整形_空值失败(this string 文本)
        {
            long 结果;
            // Parses with the current culture and integer style, so surrounding spaces and a
            // leading sign are accepted but "1.0" or "1,000" are not.
            if (文本 != null && long.TryParse(文本, out 结果))
            { return true; }
            return false;
        }
        #endregion

    }//类
}//
