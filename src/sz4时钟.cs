/*
 * Holds a Forms Timer together with the handler and interval it was set up with. The first
 * constructor builds a new timer, attaches the handler and leaves it off, so the caller must
 * enable szdx时钟对象. The second attaches the handler to a timer passed in and starts it at once.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace mokuai
{
    /// <summary>
    /// 包装一个时钟对象和它的事件。
    /// </summary>
    
    public class sz4时钟
    {
        public Timer szdx时钟对象;
        EventHandler 时钟事件;
        int 时间间隔;
        bool 已添加事件;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sz4时钟(EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
            时钟事件 = 时钟事件函数;
            时间间隔 = 时间间隔_毫秒;

            szdx时钟对象 = new Timer();

            szdx时钟对象.Interval = 时间间隔_毫秒;
            szdx时钟对象.Enabled = false;
            szdx时钟对象.Tick += 时钟事件函数;
            已添加事件 = true;
        }

        /// <summary>
        /// 使用传入的时钟对象，添加事件并启用。
        /// </summary>
        /// <param name="szdx时钟对象2"></param>
        /// <param name="时钟事件函数"></param>
        /// <param name="时间间隔_毫秒"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sz4时钟(Timer szdx时钟对象2, EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
            szdx时钟对象 = szdx时钟对象2;
            时钟事件 = 时钟事件函数;
            时间间隔 = 时间间隔_毫秒;

            // If this handler is already attached to the timer passed in, it is added again and
            // runs twice per tick.
            szdx时钟对象.Tick += 时钟事件函数;
            已添加事件 = true;

            szdx时钟对象.Interval = 时间间隔_毫秒;
            szdx时钟对象.Enabled = true;
        }

    }

}
