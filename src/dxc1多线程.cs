/*
 * Runs caller routines on background threads through small private holder classes. Each public
 * starter fills a holder's fields and hands its 运行 method (or 停止, 执行结束程序) to a new thread as
 * the thread body; only tz2停止_捕_线 runs 停止 on the calling thread. That body calls the routine,
 * and can catch any exception and show a message box, or pass a follow-up delegate to 在界面线程运行,
 * which runs it on the UI thread. Stopping uses Abort followed by Join, and delayed runs sleep
 * before calling. The shared state is 线程池已启动 and 线程池列表 (my thread pool) and the stop flag
 * behind tzsfbax停止是否被按下. fpj1防破解 at the end holds two checks that end the program.
 */
// Suspend/Resume 已过时，这里照用
#pragma warning disable 618
namespace mokuai

{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.Configuration;
    using System.Threading;
    using System.Windows.Forms;

    public static class dxc1多线程
    {
        /// <summary>
        /// Pool-started flag. qdwdxcc启动我的线程池_无参_限1 sets it, and jswdxcc结束我的线程池_线程
        /// clears it, so only one such pool runs at a time.
        /// </summary>
        private static bool 线程池已启动;
        /// <summary>
        /// Threads of my thread pool. The starters add to it; jswdxcc结束我的线程池_线程 stops them and
        /// empties it.
        /// </summary>
        private static List<Thread> 线程池列表;
        private static bool 停止是否被按下;

        /// <summary>
        /// Marker called at the start of the holders' 运行 methods. Its body is empty, so the
        /// cross-thread control check is only switched off in Action线程包装.运行 and only switched back
        /// on in 控件安全线程包装.恢复检查.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 非安全允许代码调用控件_注释码()
        {
        }

        /// <summary>
        /// Counterpart marker called at the end of 无参线程包装.运行. Its body is also empty, so calling it
        /// changes no state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 安全允许代码调用控件_注释码()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void nmwt匿名委托_注释码(this wchsx无参函数型 函数名)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdwc启动无参_关闭线程再运行(Thread 线程对象, wchsx无参函数型 函数名, ThreadPriority 优先级)
        {
            // 线程还在运行就先停掉，再在新线程上运行
            if (线程对象 != null && 线程对象.IsAlive)
            {
                线程对象.tz2停止_捕_线();
            }
            启动(new Thread(new ThreadStart(函数名)), 优先级, ApartmentState.MTA, null);
        }

        /// <summary>
        /// Starts the routine on a new background thread with the argument, and returns the thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Thread qdyc启动有参(this ychsx有参函数型_参数为object 函数名_参数为object类型, object 参数_实参)
        {
            有参线程包装 包装 = new 有参线程包装 { 函数名_参数为object类型 = 函数名_参数为object类型 };
            return 启动(new Thread(new ParameterizedThreadStart(包装.运行)), ThreadPriority.Normal, ApartmentState.MTA, 参数_实参);
        }

        /// <summary>
        /// Starts the routine on a new background thread through Action线程包装 with the given
        /// priority and apartment, and returns the thread. With a message, an error in the routine
        /// shows that message instead of ending the program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Thread qdaction启动Action(this Action 无参函数型, ThreadPriority 线程优先级 = ThreadPriority.Normal, ApartmentState 模式 = ApartmentState.MTA, string 线程内出错提示 = null)
        {
            Action线程包装 包装 = new Action线程包装 { 无参函数型 = 无参函数型, 线程内出错提示 = 线程内出错提示 };
            return 启动(new Thread(new ParameterizedThreadStart(包装.运行)), 线程优先级, 模式, null);
        }

        /// <summary>
        /// Like the overload above, through 无参线程包装: once the routine ends, the callback runs on
        /// the UI thread of the main form (程序.this程序).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Thread qd1启动_无参(this Action 无参函数型, Action 回调函数_线程安全 = null, ThreadPriority 线程优先级 = ThreadPriority.Normal, ApartmentState 模式 = ApartmentState.MTA, string 线程内出错提示 = null)
        {
            无参线程包装 包装 = new 无参线程包装 { 无参函数型 = 无参函数型, 回调函数_线程安全 = 回调函数_线程安全, 线程内出错提示 = 线程内出错提示 };
            return 启动(new Thread(new ParameterizedThreadStart(包装.运行)), 线程优先级, 模式, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Thread qdaction启动Action_控件安全(this Action 无参函数型, ThreadPriority 线程优先级 = ThreadPriority.Normal, ApartmentState 模式 = ApartmentState.MTA)
        {
            控件安全线程包装 包装 = new 控件安全线程包装 { 无参函数型 = 无参函数型 };
            return 启动(new Thread(new ThreadStart(包装.运行)), 线程优先级, 模式, null);
        }

        /// <summary>
        /// 设好优先级、模式，作为后台线程启动（有参数时交给有参的线程入口），返回该线程
        /// </summary>
        private static Thread 启动(Thread 线程, ThreadPriority 优先级, ApartmentState 模式, object 参数)
        {
            线程.IsBackground = true;
            线程.Priority = 优先级;
            线程.SetApartmentState(模式);
            if (参数 == null)
            {
                线程.Start();
            }
            else
            {
                线程.Start(参数);
            }
            return 线程;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdyc启动有参_关闭同名线程_注释码(
          Thread 线程名,
          ychsx有参函数型_参数为object 函数名,
          object 参数)
        {
        }

        /// <summary>
        /// Stop flag: a routine reads it to learn that stop was pressed. It starts false and keeps
        /// what is written.
        /// </summary>
        public static bool tzsfbax停止是否被按下
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 停止是否被按下;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                停止是否被按下 = value;
            }
        }

        /// <summary>
        /// 每个整数参数一个线程，都记入我的线程池
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdwdxcc启动我的线程池_obj参(
          ychsx有参函数型_参数为object 有参函数型,
          int[] 整数型参数数组)
        {
            foreach (int 参数 in 整数型参数数组)
            {
                线程池列表.Add(有参函数型.qdyc启动有参(参数));
            }
        }

        /// <summary>
        /// 每个函数一个线程；同时只有一个这样的线程池，结束它（jswdxcc结束我的线程池_线程）之前再启动不做事
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdwdxcc启动我的线程池_无参_限1(Action[] 无参函数型数组)
        {
            if (线程池已启动)
            {
                return;
            }
            线程池已启动 = true;
            foreach (Action 无参函数型 in 无参函数型数组)
            {
                线程池列表.Add(无参函数型.qdaction启动Action());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qd1启动_有返回值_注释码<T>(Action 无参函数)
        {
        }

        /// <summary>
        /// 停掉我的线程池里的线程并清空，再在新线程上运行结束后的程序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jswdxcc结束我的线程池_线程(wchsx无参函数型 结束完线程运行的程序 = null)
        {
            foreach (Thread 线程 in 线程池列表)
            {
                线程.tz2停止_捕_线(null, true);
            }
            线程池列表.Clear();
            线程池已启动 = false;
            if (结束完线程运行的程序 != null)
            {
                结束线程池包装 包装 = new 结束线程池包装 { 结束完线程运行的程序 = 结束完线程运行的程序 };
                启动(new Thread(new ThreadStart(包装.执行结束程序)), ThreadPriority.Normal, ApartmentState.MTA, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void zt暂停(this Thread 线程)
        {
            线程.Suspend();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jx继续(this Thread 线程)
        {
            线程.Resume();
        }

        /// <summary>
        /// Stops the thread through 停止线程包装.停止 on a new thread, so the caller does not wait while
        /// the thread is stuck in a web access; the follow-up then runs on that new thread, not on
        /// the UI thread. Errors while stopping are caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tz1停止_捕_网页访问会卡(
          this Thread 线程对象,
          Action 结束完执行_需要安 = null,
          bool 是否可能被暂停 = false)
        {
            停止线程包装 包装 = new 停止线程包装 { 线程对象 = 线程对象, 结束完执行_需要安 = 结束完执行_需要安, 是否可能被暂停 = 是否可能被暂停 };
            启动(new Thread(() => 停止_捕(包装)), ThreadPriority.Normal, ApartmentState.MTA, null);
        }

        /// <summary>
        /// Stops the thread through 停止线程包装.停止 on the calling thread, which waits until the thread
        /// has ended; the follow-up then runs on the calling thread. Errors while stopping are caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tz2停止_捕_线(
          this Thread 线程对象,
          Action 结束完执行_需要安 = null,
          bool 是否可能被暂停 = false)
        {
            停止_捕(new 停止线程包装 { 线程对象 = 线程对象, 结束完执行_需要安 = 结束完执行_需要安, 是否可能被暂停 = 是否可能被暂停 });
        }

        private static void 停止_捕(停止线程包装 包装)
        {
            try
            {
                包装.停止();
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void qdxcc启动线程池(WaitCallback 函数名_参数为object类型, object 参数)
        {
            ThreadPool.QueueUserWorkItem(函数名_参数为object类型, 参数);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void 空方法()
        {
        }

        /// <summary>
        /// Runs the routine once after the delay, on a new thread through 延时运行包装.运行, so the
        /// caller does not wait.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxyc运行一次_不阻塞主窗体(Action 无参函数, int 延时毫秒)
        {
            延时运行包装 包装 = new 延时运行包装 { 无参函数 = 无参函数, 延时毫秒 = 延时毫秒 };
            启动(new Thread(new ThreadStart(包装.运行)), ThreadPriority.Normal, ApartmentState.MTA, null);
        }

        /// <summary>
        /// The static constructor runs once, before first use of any member of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static dxc1多线程()
        {
            // The external initializer call comes first. Next comes 初始化前置, which runs every time
            // here because 初始化检查 always returns true. Only after both does the pool state below
            // get set.
            pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
            if (初始化检查())
            {
                初始化前置();
            }
            // Resets the pool state: the flag becomes false and the thread list starts empty.
            线程池已启动 = false;
            线程池列表 = new List<Thread>();
        }

        /// <summary>
        /// Helper stubs. Each one ignores its arguments and returns a constant or nothing, except
        /// 在界面线程运行. For example, 允许设置控件检查 always returns true and 取对象状态 returns the
        /// default ThreadState.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查整数(int a) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查对象(object a) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 设置对象标志(object a, bool b) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 设置对象优先级(object a, ThreadPriority b) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理对象1(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理对象2(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 初始化检查() => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 允许设置控件检查() => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理两对象(object a, object b) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 设置对象模式(object a, ApartmentState b) { }
        /// <summary>
        /// 在目标控件的界面线程上运行委托（目标为 null 时用主窗体 程序.this程序），返回委托的返回值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 在界面线程运行(object a, object b) => ((Control)a ?? 程序.this程序).Invoke((Delegate)b);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理对象3(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理对象4(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 处理对象5(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ThreadState 取对象状态(object a) => default(ThreadState);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 比较两对象1(object a, object b) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 比较两对象2(object a, object b) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 初始化前置() { }

        /// <summary>
        /// Holds a delegate that takes one object, so its 运行 method fits the parameterized
        /// thread-start shape.
        /// </summary>
        private sealed class 有参线程包装
        {
            public ychsx有参函数型_参数为object 函数名_参数为object类型;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 有参线程包装() { }

            /// <summary>
            /// Forwards the thread argument unchanged to the stored delegate. If the field was
            /// never set, this throws a NullReferenceException on the worker thread.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 运行(object 参数_形参) => this.函数名_参数为object类型(参数_形参);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a, object b) { }
            static 有参线程包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holder for a plain Action, plus an optional message to show when the Action throws.
        /// </summary>
        private sealed class Action线程包装
        {
            public Action 无参函数型;
            public string 线程内出错提示;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Action线程包装() { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 运行(object 收到的参数)
            {
                // This branch always runs because 允许设置控件检查 always returns true.
                if (dxc1多线程.允许设置控件检查())
                {
                    // Switches off the Windows Forms illegal cross-thread call check so the
                    // routine may touch controls from this worker thread. The setting is static,
                    // so it stays off for every thread after this point.
                    Form.CheckForIllegalCrossThreadCalls = false;
                }
                // When the message is null, nothing catches an exception from the routine. It
                // escapes the thread body, and on .NET Framework 4.0 an unhandled thread exception
                // ends the process.
                if (this.线程内出错提示 == null)
                {
                    this.无参函数型();
                }
                else
                {
                    try
                    {
                        this.无参函数型();
                    }
                    catch (Exception)
                    {
                        // The exception itself is discarded. Only the fixed message appears, as a
                        // modal box on the worker thread, and the thread ends normally after the
                        // user clicks OK.
                        MessageBox.Show(this.线程内出错提示, "线程内出错提示", MessageBoxButtons.OK);
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查3(int a) => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查4() => true;
            static Action线程包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holder for a routine, an optional error message and an optional follow-up that runs
        /// after the routine.
        /// </summary>
        private sealed class 无参线程包装
        {
            public Action 无参函数型;
            /// <summary>
            /// Optional follow-up. When it is null, 运行 skips the callback step entirely.
            /// </summary>
            public Action 回调函数_线程安全;
            public string 线程内出错提示;
            /// <summary>
            /// Keeps the Action built from 执行回调, so the delegate passed to 在界面线程运行 stays reachable
            /// from the holder.
            /// </summary>
            public Action 回调委托;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 无参线程包装() { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 运行(object 收到的参数)
            {
                dxc1多线程.非安全允许代码调用控件_注释码();
                // Error handling works as in Action线程包装: with a null message the exception
                // escapes, and otherwise it becomes a message box. This holder never changes
                // CheckForIllegalCrossThreadCalls.
                if (this.线程内出错提示 == null)
                {
                    this.无参函数型();
                }
                else
                {
                    try
                    {
                        this.无参函数型();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(this.线程内出错提示, "线程内出错提示", MessageBoxButtons.OK);
                    }
                }
                // The follow-up step comes after the routine, whether the routine succeeded or its
                // exception was caught. If the routine threw with no message set, this step is
                // never reached.
                if (this.回调函数_线程安全 != null)
                {
                    this.回调委托 = new Action(this.执行回调);
                    // The follow-up is wrapped in an Action bound to 执行回调 and passed to 在界面线程运行,
                    // which runs it on the main form's UI thread and waits for it.
                    dxc1多线程.在界面线程运行(null, this.回调委托);
                }
                dxc1多线程.安全允许代码调用控件_注释码();
            }

            /// <summary>
            /// Calls the stored follow-up directly on the current thread. It throws if the field is
            /// null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 执行回调()
            {
                this.回调函数_线程安全();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查3(int a) => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作4(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查4() => true;
            static 无参线程包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holder that runs a routine and then prepares a delegate meant to turn the cross-thread
        /// control check back on.
        /// </summary>
        private sealed class 控件安全线程包装
        {
            public Action 无参函数型;
            public Action 恢复委托;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 控件安全线程包装() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 运行()
            {
                dxc1多线程.非安全允许代码调用控件_注释码();
                // Nothing wraps this call, so an exception from the routine leaves 运行 before the
                // restore delegate is built.
                this.无参函数型();
                // The restore step goes through 在界面线程运行, which runs 恢复检查 on the main form's UI
                // thread, so the cross-thread call check is on again once the routine has ended.
                this.恢复委托 = new Action(this.恢复检查);
                dxc1多线程.在界面线程运行(null, this.恢复委托);
                dxc1多线程.非安全允许代码调用控件_注释码();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 恢复检查()
            {
                // This turns the cross-thread call check back on for all threads.
                Form.CheckForIllegalCrossThreadCalls = true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作4(object a) { }
            static 控件安全线程包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holds a finishing routine. Both methods below invoke the same delegate, and both throw
        /// if it is null.
        /// </summary>
        private sealed class 结束线程池包装
        {
            public wchsx无参函数型 结束完线程运行的程序;
            public Action 结束委托;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 结束线程池包装() { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 执行结束程序()
            {
                this.结束完线程运行的程序();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 执行结束程序2()
            {
                this.结束完线程运行的程序();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查3(int a) => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查4(object a) => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int 取值1(object a) => 0;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作4() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作5(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作6(object a) { }
            static 结束线程池包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holds a thread to stop and an optional action to run once that thread has ended.
        /// </summary>
        private sealed class 停止线程包装
        {
            public Thread 线程对象;
            public Action 结束完执行_需要安;
            public bool 是否可能被暂停;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 停止线程包装() { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 停止()
            {
                // 可能被暂停时先让它继续：暂停着的线程要继续后才收得到 Abort
                if (this.是否可能被暂停 && (this.线程对象.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                {
                    this.线程对象.Resume();
                }
                // Abort raises a ThreadAbortException inside the target thread. If the target is
                // blocked in unmanaged code, such as a network call, the abort waits until that
                // call returns. Aborting the calling thread itself ends this method right here.
                this.线程对象.Abort();
                // Join blocks the caller until the target has fully ended. The follow-up action
                // therefore never overlaps the dying thread, but a long wait for a blocked thread
                // also stalls the caller.
                this.线程对象.Join();
                // The action is optional. When it is present, it runs on the thread that called
                // 停止, not on the stopped thread.
                if (this.结束完执行_需要安 != null)
                {
                    this.结束完执行_需要安();
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            static 停止线程包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }

        /// <summary>
        /// Holder for a delayed one-shot run: a delay in milliseconds and the routine to call.
        /// </summary>
        private sealed class 延时运行包装
        {
            public int 延时毫秒;
            public Action 无参函数;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public 延时运行包装() { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void 运行()
            {
                // Blocks whichever thread runs this method. For example, a value of 500 waits half
                // a second and then calls the routine, and 0 only yields the time slice. Passing
                // -1 (Timeout.Infinite) waits forever, and any other negative value throws
                // ArgumentOutOfRangeException.
                Thread.Sleep(this.延时毫秒);
                this.无参函数();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作1() { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作2(object a) { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查1() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool 检查2() => true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void 空操作3(object a) { }
            static 延时运行包装() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
        }
    }

    /// <summary>
    /// Contains only a static constructor, which makes the same initializer call as the other
    /// classes.
    /// </summary>
    public static class dxc2多线程
    {
        static dxc2多线程() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
    }

    /// <summary>
    /// Two protection checks that end the program (Application.Exit) when they find tampering.
    /// Its internal helpers return constants and are not used by the checks.
    /// </summary>
    public static class fpj1防破解
    {
        /// <summary>
        /// Ends the program when the system's hosts file (System32\drivers\etc\hosts, /etc/hosts
        /// under Mono on Linux) maps the service's host name, the host of the endpoint address in the
        /// running program's config. No hosts file, no mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jchost检测host()
        {
            string 主机名 = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.Host;
            string hosts文件 = Environment.OSVersion.Platform == PlatformID.Unix ? "/etc/hosts" : Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts");
            if (!File.Exists(hosts文件))
            {
                return;
            }
            foreach (string 行 in File.ReadAllLines(hosts文件))
            {
                // 一行：IP 主机名…，# 之后是注释
                string[] 项 = 行.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (项.Skip(1).Contains(主机名, StringComparer.OrdinalIgnoreCase))
                {
                    Application.Exit();
                    return;
                }
            }
        }

        /// <summary>
        /// The default argument is text that a configuration file must contain. Ends the program
        /// when the running program's config file lacks it (or is missing).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void jcpzwj检测配置文件(string 必须包含文本 = "<endpoint address=\"http://www.service.example/WebService1.asmx\"")
        {
            string 配置文件 = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (!File.Exists(配置文件) || !File.ReadAllText(配置文件).Contains(必须包含文本))
            {
                Application.Exit();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查1(int a) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值1(int a) => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 空操作1(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值2() => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值3(object a) => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值4() => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void 空操作2() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查2() => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查3() => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值5() => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查4(object a) => true;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object 取值6(object a, object b) => null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool 检查5(object a, object b) => true;
        static fpj1防破解() => pCnNbMRPx8kW5v2KX5.JC1Hs5LcwkA1MMM4Ur.EmaYgSsdfh();
    }
}
