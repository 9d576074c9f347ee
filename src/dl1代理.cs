/*
 * Holds static licence and purchase settings that the static constructor fills once before first
 * use, including the title read from the configuration entry "软件原标题". The public properties keep
 * what is set; dqdlpz读取代理配置_读完百度空间数据 fills them from the reseller settings file
 * dl1power_glfu2.txt in the program folder (one "名称=值" a line, as 申配置节 reads it). No purchase
 * or expiry check is made here: the expiry text is only stored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace mokuai
{
    public class dl1代理
    {

        private static string dlpz_代理配置;
        private static string dlpz_我的配置;
        private static string dlpz_gwcp;
        /// <summary>
        /// Hidden from debugger variable windows; holds either the cache-folder path or a fixed
        /// fallback path.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string dlpz_gwcp_与dlpz_我的配置相同的部分;
        public static string bt标题;
        private static string dlpz_我的硬件特征码;
        private static bool b_saveToRemoteDone_dlpz_代理配置;
        private static bool b_isRemoteAPIOnline;
        public static bool sfyszwdgmdz是否要设置我的购买地址;
        public static string sfgq是否过期_文本 { get; set; }
        public static string QQ号 { get; set; }
        public static string gmlj购买链接 { get; set; }
        public static string bt标题_追加 { get; set; }
        public static bool sfxyszbt是否需要设置标题 { get; set; } = true;
        public static bool sfxyszqqh是否需要设置qq号 { get; set; } = true;

        /// <summary>
        /// 读程序文件夹下的代理配置文件（没有的项保留现值）；要设标题且配置说需要时，设主窗体（程序.this程序）的标题
        /// </summary>
        public static void dqdlpz读取代理配置_读完百度空间数据(bool 是否要设标题 )
        {
            申配置节 节 = new 申配置节();
            节.添加参数("QQ号", QQ号);
            节.添加参数("购买链接", gmlj购买链接);
            节.添加参数("标题追加", bt标题_追加);
            节.添加参数("是否过期", sfgq是否过期_文本);
            节.添加参数("是否需要设置标题", sfxyszbt是否需要设置标题.ToString());
            节.添加参数("是否需要设置qq号", sfxyszqqh是否需要设置qq号.ToString());
            节.读配置文件(Path.Combine(Application.StartupPath, dlpz_我的配置));
            QQ号 = 节.读参数("QQ号");
            gmlj购买链接 = 节.读参数("购买链接");
            bt标题_追加 = 节.读参数("标题追加");
            sfgq是否过期_文本 = 节.读参数("是否过期");
            sfxyszbt是否需要设置标题 = bool.Parse(节.读参数("是否需要设置标题"));
            sfxyszqqh是否需要设置qq号 = bool.Parse(节.读参数("是否需要设置qq号"));
            if (是否要设标题 && sfxyszbt是否需要设置标题)
            {
                dqbt读取标题();
                程序.this程序.Text = bt标题;
            }
        }

        /// <summary>
        /// 标题 = 程序配置的软件原标题 + 追加的标题
        /// </summary>
        public static void dqbt读取标题() {
            bt标题 = cx1程序.dpzxpz1读配置项_配置("软件原标题", "") + bt标题_追加;
        }

        public dl1代理()
        {

        }

        static dl1代理()
        {
            dlpz_代理配置 = "";
            dlpz_我的配置 = "dl1power_glfu2.txt";
            // Same file name as dlpz_我的配置, placed in the current user's Internet cache folder.
            dlpz_gwcp = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), "dl1power_glfu2.txt");
            // The result of wb1文本.sfbh9是否包含 on the cache path, with both flags true and two
            // patterns, decides which path the hidden field keeps.
            if (wb1文本.sfbh9是否包含(dlpz_gwcp, true, true, new string[] { "*.*", "." }))
            {
                dlpz_gwcp_与dlpz_我的配置相同的部分 = dlpz_gwcp;
            }
            else
            {
                dlpz_gwcp_与dlpz_我的配置相同的部分 = @"D:\Program Files (x86)\Microsoft\Edge\Application\87.0.664.52\\eu15s_BD4.txt";
            }
            bt标题 = zh1转换.dwb1到文本_null转为空文本(cx1程序.dpzxpz1读配置项_配置("软件原标题", ""));
            dlpz_我的硬件特征码 = "";
            // Reads "软件原标题" a second time; the flag is true only when wb1文本.sfwk1为空_是否 returns
            // false for that value.
            b_saveToRemoteDone_dlpz_代理配置 = !wb1文本.sfwk1为空_是否(cx1程序.dpzxpz1读配置项_配置("软件原标题", ""), false);
            b_isRemoteAPIOnline = false;
        }
    }
}
