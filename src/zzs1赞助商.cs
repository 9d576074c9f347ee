/*
 * Keeps sponsor-ad settings and prices as static state that the whole program shares. The static
 * constructor reads the ad link count, starting price and decrement from text files in the
 * software's web folder, and swaps in built-in numbers wherever a value converts to 0.
 * dqggsj读取广告数据 reads the grid size and then calls dj定价_在线. That method builds the price list from
 * the column count and the number of online ad links, so the online link list must be filled
 * before it runs. The two tj methods place the ads given in the lists (local, or online with each
 * link once) as a panel holding a picture box each, in hs行数 rows of ls列数 from a start point
 * (the online one always from 777, 40 with 230 x 50 pictures and no spacing), skipping ads whose
 * end date has passed; the pictures are files or addresses in the lists. A click on a picture sets
 * djsy点击索引 to the ad's index in its list and opens its link.
 */
using mokuai;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mokuai
{
    public class zzs1赞助商
    {
        /// <summary>
        /// Each read passes a default text and 0 as the conversion fallback, so the ternaries below
        /// treat 0 as "no usable value".
        /// </summary>
        static zzs1赞助商()
        {
            _djsy点击索引 = 0;
            _jgsz价格数组 = new List<int>();
            _ggmb广告面版 = new List<Panel>();
            _ggtpk广告图片框 = new List<PictureBox>();

            ggljs广告链接数 = zh1转换.dzs1到整数_失败默认返回一1_空返回失败值(zg8更改.wj文件(hs获取软件网页文件夹路径(), "大麦种子-广告链接数-个.txt", "0", "utf-8"), 0);

            // For example, a file holding 0 gives 200, and a file holding 80 gives 80.
            qsjg起始价格_本地 = ggljs广告链接数 == 0 ? 200 : ggljs广告链接数;
            gdjg固定价格 = 300;

            _qsjg起始价格 = zh1转换.dzs1到整数_失败默认返回一1_空返回失败值(zg8更改.wj文件(hs获取软件网页文件夹路径(), "大麦种子-起始价格-元.txt", "60", "utf-8"), 0);
            jgzl价格增量 = 50;

            djl递减量_本地 = _qsjg起始价格 == 0 ? 20 : _qsjg起始价格;

            _djl递减量 = zh1转换.dzs1到整数_失败默认返回一1_空返回失败值(zg8更改.wj文件(hs获取软件网页文件夹路径(), "大麦种子-递减量-元.txt", "20", "utf-8"), 0);
            _zdj最低价 = 30;

            zdj最低价_本地 = _djl递减量 == 0 ? 100 : _djl递减量;

            _zztjgg正在添加广告 = false;
            _sfcgtjgg是否成功添加广告 = false;

            ggtpsz广告图片数组_在线 = new List<string>();

            // These online lists start empty, and dj定价_在线 loops over this one's Count, so it
            // produces no prices until the list is filled.
            ggljsz广告链接数组_在线 = new List<string>();

            dqsjwbsz到期时间文本数组_在线 = new List<string>();

            tpbzwbsz图片标志文本数组_在线 = new List<string>();

            picurl_本地 = new List<string>();

            piclink_本地 = new List<string>();

            picovertime_本地 = new List<string>();

            cs1参数 = 5;

            cs2参数 = 4;
        }

        private static int _djsy点击索引;
        private static List<int> _jgsz价格数组;
        private static List<Panel> _ggmb广告面版;
        private static List<PictureBox> _ggtpk广告图片框;
        private static int ggljs广告链接数;

        public static int djsy点击索引
        {
            get { return _djsy点击索引; }
            set { _djsy点击索引 = value; }

        }
        public static List<int> jgsz价格数组
        {
            get { return _jgsz价格数组; }
            set { _jgsz价格数组 = value; }
        }
        public static List<Panel> ggmb广告面版
        {
            get { return _ggmb广告面版; }
            set { _ggmb广告面版 = value; }
        }
        public static List<PictureBox> ggtpk广告图片框
        {
            get { return _ggtpk广告图片框; }
            set { _ggtpk广告图片框 = value; }
        }


        public static int qsjg起始价格_本地;
        private static int gdjg固定价格;
        private static int _qsjg起始价格;


        private static int jgzl价格增量;



        public static int djl递减量_本地;
        private static int _djl递减量;

        private static int _zdj最低价;
       public static int zdj最低价_本地;

        private static bool _zztjgg正在添加广告;
        private static bool _sfcgtjgg是否成功添加广告;

        public static List<string> ggtpsz广告图片数组_在线;
        public static List<string> ggljsz广告链接数组_在线;
        public static List<string> dqsjwbsz到期时间文本数组_在线;
        public static List<string> tpbzwbsz图片标志文本数组_在线;
        public static List<string> picurl_本地;
        public static List<string> piclink_本地;
        public static List<string> picovertime_本地;

        private static int cs1参数;
        private static int cs2参数;

        public static int qsjg起始价格
        {
            get { return _qsjg起始价格; }
            set { _qsjg起始价格 = value; }

        }
        public static int djl递减量
        {
            get { return _djl递减量; }
            set { _djl递减量 = value; }
        }
        public static int zdj最低价
        {
            get { return _zdj最低价; }
            set { _zdj最低价 = value; }
        }


        public static bool sfcgtjgg是否成功添加广告
        {
            get
            {
                return _sfcgtjgg是否成功添加广告;
            }
            set
            {
                _sfcgtjgg是否成功添加广告 = value;
            }
        }
        public static bool zztjgg正在添加广告
        {
            get
            {
                return _zztjgg正在添加广告;
            }
            set
            {
                _zztjgg正在添加广告 = value;
            }
        }

        /// <summary>
        /// The column count picks a base price j: 7 gives 90, 6 gives 100 and so on up to 2 giving
        /// 300, and any other count falls back to the link-count rule from the static constructor.
        /// The row count is not used.
        /// </summary>
        public static void dj定价_在线(int 行数, int 列数)
        {
            int j;
            switch (列数)
            {
                case 7:
                    {
                        j = 90;
                        break;
                    }
                case 6:
                    {
                        j = 100;
                        break;
                    }
                case 5:
                    {
                        j = 150;
                        break;
                    }
                case 4:
                    {
                        j = 200;
                        break;
                    }
                case 3:
                    {
                        j = 250;
                        break;
                    }
                case 2:
                    {
                        j = 300;
                        break;
                    }
                default:
                    {
                        j = ggljs广告链接数 == 0 ? 200 : ggljs广告链接数;
                        break;
                    }
            }

            // o counts every price appended across all outer passes. The +50 and +500 steps
            // therefore keep advancing on later passes, while n restarts from j on each pass.
            int o = 1;

          
            int b = 1;
            while (true)
            {
                // b starts at 1 and moves forward by the column count. With an empty online list
                // the loop exits at once, and the price list keeps its previous contents.
                if (b > ggljsz广告链接数组_在线.Count)
                {
                    break;
                }
                int n = j;

                List<int> h = new List<int>();
                h.Add(n);
                while (h.Count < 10)
                {
                    h.Add(n);
                }
                // The list is replaced on every outer pass, so only the last pass survives. Its
                // first ten entries are fixed at 450 followed by nine 60s, and then one price is
                // appended per online link.
                _jgsz价格数组 = h;
                _jgsz价格数组[0] = 450;
                _jgsz价格数组[1] = 60;
                _jgsz价格数组[2] = 60;
                _jgsz价格数组[3] = 60;
                _jgsz价格数组[4] = 60;
                _jgsz价格数组[5] = 60;
                _jgsz价格数组[6] = 60;
                _jgsz价格数组[7] = 60;
                _jgsz价格数组[8] = 60;
                _jgsz价格数组[9] = 60;

                int e = 1;
                while (true)
                {
                    if (e > ggljsz广告链接数组_在线.Count)
                    {
                        break;
                    }

                    // Worked example with j = 100 and four links: o = 1 and 2 give 100, o = 3 adds
                    // 50 for 150, and o = 4 stays at 150. From o = 11 on, each odd o adds 550.
                    if (o > 2 && o % 2 == 1)
                    {
                        n += 50;


                    }
                    if (o > 10 && o % 2 == 1)
                    {
                        n += 500;
                    }

                    // This keeps each appended price from falling below the base price j.
                    n = n < j ? j : n;


                    _jgsz价格数组.Add(n);

                    o++;
                    e++;
                }

                b += 列数;
            }


        }
        /// <summary>
        /// Both parameters are ignored. The method only resets the local pricing fields and the
        /// flags, marking the add as succeeded and no longer in progress.
        /// </summary>
        public static void dj定价_本地(int 行数, int 列数)
        {
            qsjg起始价格_本地 =
                ggljs广告链接数 == 0 ? 200 : ggljs广告链接数;
            gdjg固定价格 = 300;

            jgzl价格增量 = 100;

            // This reads _djl递减量 before it is set to 0 below, so it still uses the value loaded
            // from the file.
            zdj最低价_本地 = _djl递减量 == 0 ? 100 : _djl递减量;

            _zztjgg正在添加广告 = false;
            _sfcgtjgg是否成功添加广告 = true;

            // This must run before _qsjg起始价格 is overwritten with 100, or it would copy 100 instead
            // of the file value.
            djl递减量_本地 = _qsjg起始价格;

            _qsjg起始价格 = 100;
            _djl递减量 = 0;
        }

        /// <summary>
        /// 软件网页文件夹：程序所在文件夹下的 web
        /// </summary>
        public static string hs获取软件网页文件夹路径()
        {
            return System.IO.Path.Combine(Application.StartupPath, "web");
        }

        /// <summary>
        /// 把异常交给 bc1报错，只在调试模式下弹窗
        /// </summary>
        public static void panduanluj判断路径(Exception 异常)
        {
            异常.fxctc非线程弹窗("", true);
        }

        public static int hs行数 { get; set; }

        public static int ls列数 { get; set; }

        public static void dqggsj读取广告数据()
        {
            // These defaults of 5 rows and 6 columns stay in place if the file cannot be parsed.
            hs行数 = 5;
            ls列数 = 6;
            try
            {
                int 行数 = 0;
                int 列数 = 0;


                string 行列数 = zg8更改.wj文件(hs获取软件网页文件夹路径(), "gg行列数.txt", "5*6", "utf-8");

                // The pattern is one digit, one or two other characters, then one digit. For
                // example, "5*6" yields rows 5 and columns 6, and "10*6" captures 1 and 0.
                if (zh8正则.shi是否_完整配置_字符串正则匹配匹配(行列数, "(\\d).{1,2}?(\\d)"))
                {
                    行数 = zh1转换.dzs1到整数_失败默认返回一1_空返回失败值(zh8正则.qzpp取子匹配(行列数, 1, 1), 0);

                    列数 = zh1转换.dzs1到整数_失败默认返回一1_空返回失败值(zh8正则.qzpp取子匹配(行列数, 1, 2), 0);


                    // The defaults are kept when either number is 0; pricing steps through the
                    // links by the column count, so a count of 0 would never advance.
                    if (行数 != 0 && 列数 != 0)
                    {
                        hs行数 = 行数;
                        ls列数 = 列数;
                    }

                }

                dj定价_在线(hs行数, ls列数);

                string 路径 = hs获取软件网页文件夹路径() + "\\大麦-广告管理.html";
                // When both checks on the path pass, the page is written with the text of the
                // prca_原模版_广告管理.txt template.
                if (jirr.pk判空(路径) && !zrg1链接.lj连接(路径).jsx检查状态())
                {
                    zg8更改.xr写入文件(路径,
                     zg8更改.wj文件(hs获取软件网页文件夹路径(), "prca_原模版_广告管理.txt")
                        );
                }

            }
            catch (System.Exception exception)
            {
                // Any exception from reading, pricing or writing ends up here, and hs行数 and ls列数
                // keep whatever values they had reached by then.
                panduanluj判断路径(exception);
            }
        }

        public static void tjbdgg添加本地广告_直读(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
            _zztjgg正在添加广告 = true;

            // All three being 0 is treated as "no position given", so the fixed start of 777, 40
            // is used.
            if (起始x == 0 && 起始y == 0 && 图片间隔 == 0)
            {
                起始x = 777;
                起始y = 40;
                图片间隔 = 0;
            }


            // A grid with zero rows or columns resets the click index to the first ad.
            if (hs行数 == 0 || ls列数 == 0)
            {
                djsy点击索引 = 0;

            }

            // 过了到期时间的跳过，放满 hs行数 × ls列数 为止
            int 已添加数 = 0;
            for (int i = 0; i < picurl_本地.Count && 已添加数 < hs行数 * ls列数; i++)
            {
                if (DateTime.TryParse(picovertime_本地[i], out DateTime 到期时间) && 到期时间 < DateTime.Now) continue;
                tjygg添加一个广告(容器, 已添加数++, 起始x, 起始y, 广告图片宽度, 广告图片高度, 图片间隔, picurl_本地[i], piclink_本地[i], i, null);
            }
            _sfcgtjgg是否成功添加广告 = 已添加数 > 0;

            _zztjgg正在添加广告 = false;


        }
        public static void tjzxgg添加在线广告_直读_不重复(Form this窗口, Control 容器, int 广告图片宽度, int 广告图片高度, int 起始x, int 起始y, int 图片间隔)
        {
            _zztjgg正在添加广告 = true;

            // Fresh empty lists replace the old ones, so the property getters from now on return
            // the new lists. Code still holding the old lists keeps seeing the old controls.
            _ggmb广告面版 = new List<Panel>();
            _ggtpk广告图片框 = new List<PictureBox>();

            起始x = 777;
            起始y = 40;
            图片间隔 = 0;
            广告图片宽度 = 230;
            广告图片高度 = 50;

            // 同一链接只放一次；过了到期时间的跳过
            var 已添加链接 = new HashSet<string>();
            for (int i = 0; i < ggtpsz广告图片数组_在线.Count && 已添加链接.Count < hs行数 * ls列数; i++)
            {
                if (DateTime.TryParse(dqsjwbsz到期时间文本数组_在线[i], out DateTime 到期时间) && 到期时间 < DateTime.Now) continue;
                if (!已添加链接.Add(ggljsz广告链接数组_在线[i])) continue;
                tjygg添加一个广告(容器, 已添加链接.Count - 1, 起始x, 起始y, 广告图片宽度, 广告图片高度, 图片间隔, ggtpsz广告图片数组_在线[i], ggljsz广告链接数组_在线[i], i, tpbzwbsz图片标志文本数组_在线[i]);
            }
            _sfcgtjgg是否成功添加广告 = 已添加链接.Count > 0;

            _zztjgg正在添加广告 = false;
        }

        /// <summary>
        /// 第几个广告放在第 第几个/ls列数 行、第 第几个%ls列数 列：一个面板里一个图片框，加进容器和两个列表。
        /// 点击图片时 djsy点击索引 设为索引，再打开链接。
        /// </summary>
        private static void tjygg添加一个广告(Control 容器, int 第几个, int 起始x, int 起始y, int 宽度, int 高度, int 间隔, string 图片地址, string 链接, int 索引, string 图片标志)
        {
            var 面板 = new Panel
            {
                Location = new System.Drawing.Point(起始x + 第几个 % ls列数 * (宽度 + 间隔), 起始y + 第几个 / ls列数 * (高度 + 间隔)),
                Size = new System.Drawing.Size(宽度, 高度)
            };
            var 图片框 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.StretchImage, Tag = 图片标志, ImageLocation = 图片地址 };
            图片框.Click += (发送者, 参数) =>
            {
                djsy点击索引 = 索引;
                System.Diagnostics.Process.Start(链接);
            };
            面板.Controls.Add(图片框);
            容器.Controls.Add(面板);
            _ggmb广告面版.Add(面板);
            _ggtpk广告图片框.Add(图片框);
        }

    }
}
