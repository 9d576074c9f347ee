/*
 * Saves and loads one-entry 申配置节 settings, keyed by a PictureBox name or a picture name, and opens
 * a window that shows a bitmap.
 */
using System;
using System.Windows.Forms;
using mokuai;
using System.Drawing;

namespace mokuai {
     // 控件的赋值与取值。
    public static partial class kjtpk图片框 {

        //---------------------------------------------------------
       
        public static string dpz读配置(PictureBox 图片框)
        {
            // The parameter is registered with 路径 before the file is loaded, and then the 图片 entry
            // is returned.
            申配置节 节 = new 申配置节();
            节.添加参数("图片", "路径");
            // The file is named "图片框" plus the control's Name with a txt extension, so
            // PictureBoxes that share a Name also share a file.
            节.读配置文件(查得读写配置文件的全路径("图片框" + 图片框.Name, "txt"));

            return 节.读参数("图片");
        }


        public static void xpz写配置(PictureBox 图片框, string 配置内容)
        {
            申配置节 节 = new 申配置节();
            节.添加参数("图片", 配置内容);
            节.写入到配置文件(查得读写配置文件的全路径("图片框" + 图片框.Name, "txt"));
        }

        /// <summary>
        /// Works like dpz读配置, but with an ini file named by the picture name and the key 下载图片,
        /// registered first with 默认.png.
        /// </summary>
        public static string dpz读配置_下载图片(string 图片名_不含前后缀)
        {
            申配置节 节 = new 申配置节();
            节.添加参数("下载图片", "默认.png");
            节.读配置文件(查得读写配置文件的全路径(图片名_不含前后缀, "ini"));

            return 节.读参数("下载图片");
        }


        public static void xpz写配置_下载图片(string 图片名_不含前后缀, string 配置内容)
        {
            申配置节 节 = new 申配置节();
            节.添加参数("下载图片", 配置内容);
            节.写入到配置文件(查得读写配置文件的全路径(图片名_不含前后缀, "ini"));
        }


        /// <summary>
        /// 配置文件的全路径：程序所在文件夹下“配置”文件夹里的 名称.扩展名
        /// </summary>
        public static string 查得读写配置文件的全路径(string 名称, string 扩展名)
        {
            return System.IO.Path.Combine(Application.StartupPath, "配置", 名称 + "." + 扩展名);
        }

        //-------------------------------



        public static void zrtp载入图片_窗体(Bitmap 资源_图片, object 窗口标题 = null)
        {  
            PictureBox 图片框=new PictureBox();
            图片框.Cursor =Cursors.Hand;

            图片框.Image=资源_图片;
            // CenterImage does not scale the picture, so one larger than the window is cropped
            // around its centre.
            图片框.SizeMode=PictureBoxSizeMode.CenterImage;

            图片框.Dock =DockStyle.Fill;//上下左右铺满窗口的方式.

            Form 窗口=new Form();
            窗口.Text=Convert.ToString(窗口标题);
            窗口.Size=new Size(1366,768);
            窗口.StartPosition =FormStartPosition.CenterScreen;
            窗口.Controls.Add(图片框);

            // Activate on Shown brings the new window to the front.
            窗口.Shown +=(object sender, EventArgs e) =>{
                窗口.Activate();

            }; //事件赋值。
            // Show is not modal, so the method returns at once and each call opens another window.
            窗口.Show();
        }


    } //类结束

} //名字空间结束
