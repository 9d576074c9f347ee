/*
 * Holds process-wide static bookkeeping for downloading segmented video: worker threads, download
 * instances, segment counters, a completion flag and the selected site entry. A thread's index in
 * xcsz线程数组 is also the index of its download instance in xzslsz下载实例数组, so ending a thread
 * by index also closes that instance's file stream.
 */
using System.Collections.Generic;
using System.ServiceModel.Configuration;
using System.Web.Services;
using System.Net.Mail;
using System.ServiceModel;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Net.Sockets;


namespace mokuai
{
    /// <summary>
    /// 视频流
    /// </summary>
    public static class flv
    {


        public static List<Thread> xcsz线程数组= new List<Thread>();

        public static bool xzwc下载完成_完整视频=true;
        public static int zbxzsps准备下载视频数=0;
        public static  int spds视频段数 = 0;
        /// <summary>
        /// Starts at 1, unlike the 0-based thread index, so sub-videos are counted from one.
        /// </summary>
        public static int xzddjgwj下载到第几个子视频=1;


        /// <summary>
        /// 从0开始的
        /// </summary>
      public static  int dqxcsy当前线程索引
        {
            get
            {
                return qxcsy取线程索引(Thread.CurrentThread);
            }
        }

      private static bool kg开关 = true;
      /// <summary>
      /// 下载实例数组
      /// </summary>
      public static List<xz4下载>xzslsz下载实例数组 = new List<xz4下载>();

      /// <summary>
       /// 有暂停线程
       /// </summary>
        public static bool sfyztxc是否有暂停线程
        {
            get
            {
                return xcsz线程数组.Exists(线程 => (线程.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0);
            }

        }

        /// <summary>
        /// 停掉第 i 个线程（暂停着的先继续），再释放同一索引下载实例的文件流
        /// </summary>
        public static void jsxc结束线程_释放文件流(int i)
        {
            xcsz线程数组[i].tz2停止_捕_线(null, true);
            xzslsz下载实例数组[i].sfwjl释放文件流();
        }

        /// <summary>
        /// Extension overload on Thread, so it can be called as thread.jsxc结束线程_释放文件流(); the int
        /// overload takes an index instead.
        /// </summary>
        public static void jsxc结束线程_释放文件流(this Thread 线程)
        {
            jsxc结束线程_释放文件流(qxcsy取线程索引(线程));
        }

        /// <summary>
        ///  结束所有，同时释放文件流_非线程
        /// </summary>
        public static void jssyxc结束所有线程_非线程()
        {
            for (int i = 0; i < xcsz线程数组.Count; i++)
            {
                jsxc结束线程_释放文件流(i);
            }
        }

       /// <summary>
       /// 当前线程的索引，不在数组里为 -1
       /// </summary>
       public static int qxcsy取线程索引()
        {
            return qxcsy取线程索引(Thread.CurrentThread);

        }
       /// <summary>
       /// 当前现成当成实参传入，再取实际线程索引
       /// </summary>

       public static int qxcsy取线程索引(Thread 线程)
        {
            return xcsz线程数组.IndexOf(线程);

        }

       public static 入口 rk入口 {get;set;}
       public static 入口内部 rknb入口内部 {get;set;}
        /// <summary>
        /// 入口
        /// </summary>
       public enum 入口{w无,fh凤凰,hnws湖南卫视,yk优酷,tx腾讯,ls乐视,ku6,sh搜狐,wy网易,wfl未分类,td土豆,cntv};

       public enum 入口内部 { w无, hnws湖南卫视, iqy爱奇异, wfl未分类, cntv};
    }
}
