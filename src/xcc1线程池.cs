using System.Windows.Forms;
using System.Threading;

namespace mokuai
{
    /*
     线程（Thread）、事件（Event）、信号量（Semaphore）
适用场合

线程:适用于需要变更大量线程状态的情形。
     线程应该用于低延迟、高速度的要求，例如游戏。但如果既要线程处理数据，又要线程处理图形界面，很可能导致矛盾出现，所以这种场合下推荐用事件方式。
 
事件:用于少量场合（通常在同时只需要影响一个线程的场合），以线程处理图形界面为例，推荐用事件方式，而不是改变大量线程状态的线程方式。
 
信号量:用于多线程资源共享的情形下。*/

    public class xcc1线程池
    {
        //构造器
        #region 构造器
        #endregion
        //公有成员
        #region 公有成员
        public static void tjrw添加任务(WaitCallback 函数_obj参, object 参数)//函数的对象.函数名 为参数 委托变量=this.函数名（自动建立委托）|| 委托变量=this.函数名或实例名.函数名
        {
            ThreadPool.QueueUserWorkItem(函数_obj参, 参数);
        }

        #endregion

        //公共成员函数重定向变量
        #region 公共成员函数重定向变量
        #endregion

        //公共属性重定向变量
        #region 公共属性重定向变量
        #endregion

        //公有实例属性,实例方法
        #region 公有实例属性,实例方法
        #endregion

        //公有静态属性,静态方法
        #region 公有静态属性,静态方法
        #endregion

        //保护类,内部类
        #region 内部类
        #endregion

        //保护成员
        #region 保护成员
        #endregion

        //私有成员
        #region 私有成员
        #endregion
    }
}
