/*
 * Countdowns and timers built on the Windows Forms Timer, so ticks run on the UI thread through
 * the message loop. Both countdowns store the remaining count as the label's text, read and
 * rewrite it each tick, and stop the timer at zero before running the end action. The remaining
 * methods attach a handler only once and enable the timer, or start a timer that fires repeatedly
 * or just once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace mokuai
{
    /// <summary>
    /// 倒计时和定时运行的时钟方法。
    /// </summary>
    public static class sz1时钟
    {
        /// <summary>
        /// （时间间隔单位，毫秒）
        /// </summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void djs1倒计时_新窗体(int 时间间隔_毫秒 = 3, Action 函数_倒计时开始 = null, Action 函数_倒计时结束 = null, Action 函数_强行退出 = null)
        {
            // The start action runs before the timer, label or window exist.
            函数_倒计时开始?.yx();

            var  时钟 = new Timer();
            {
                时钟.Interval = 时间间隔_毫秒;
            }

            var  标签 = new Label();
            {
                // The count starts at the interval value, so 3 means three ticks 3 ms apart.
                标签.Text = 时间间隔_毫秒.ToString();
                标签.AutoSize = false;
                标签.TextAlign = ContentAlignment.MiddleCenter;
                标签.Dock = DockStyle.Fill;
            }

            var  窗体 = new Form();
            {
                窗体.FormBorderStyle = FormBorderStyle.None;
                窗体.StartPosition = FormStartPosition.CenterScreen;
                窗体.Controls.Add(标签);
                窗体.TopMost = true;
            }

            var  是否强行退出了 = false;

            //添加强行退出事件
            窗体.FormClosing += (sender, e) =>
            {
                // Normal completion disables the timer before closing, so this returns early. The
                // forced-exit action runs only when the window is closed while counting.
                if (时钟.Enabled == false) return;

                是否强行退出了 = true;

                时钟.Enabled = false;

                函数_强行退出?.yx();
            };

            时钟.Tick += (sender, e) =>
            {
                // The count is parsed back from the label each tick, so any other change to the
                // label's text changes the countdown. Non-numeric text throws FormatException.
                var 剩余时间 = Convert.ToInt32(标签.Text);

                剩余时间 -= 1;

                if (剩余时间 == 0)
                {
                    窗体.Text = "再等" + (时间间隔_毫秒 / 1000).ToString() + "秒";

                    // Disabling before Close is what makes the closing handler skip the
                    // forced-exit path.
                    时钟.Enabled = false;

                    函数_倒计时结束?.yx();

                    窗体.Close();
                }

                标签.Text = 剩余时间.ToString();
            };

            // Show is non-modal, so this returns at once and counting happens on later ticks.
            窗体.Show();

            if (是否强行退出了 == false)
            {
                时钟.Enabled = true;
            } 
        }

        /// <summary>
        /// 使用前，获取一个标签。并在运行窗体上添加了这个标签。（时间间隔单位，毫秒）
        /// </summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void djs2倒计时(Label 标签, int 时间间隔_毫秒 = 3, Action 函数_开始 = null, Action 函数_结束 = null)
        {
            函数_开始?.yx();

            var  时钟 = new Timer();
            {
                时钟.Interval = 时间间隔_毫秒;
            }

            {
                标签.Text = 时间间隔_毫秒.ToString(); 
                标签.AutoSize = false;
                标签.TextAlign = ContentAlignment.MiddleCenter; 
                标签.Dock = DockStyle.Fill;
            }

            // The timer is not returned, so the label's Tag is the only way to reach it from
            // outside.
            标签.Tag = 时钟;
            时钟.Tick += (sender, e) =>
            {
                var 剩余时间 = Convert.ToInt32(标签.Text);

                剩余时间 -= 1;

                if (剩余时间 == 0)
                {
                    时钟.Enabled = false;

                    函数_结束?.yx();
                }

                标签.Text = 剩余时间.ToString();
            };

            时钟.Enabled = true;


        }

        /// <summary>
        /// 运行这个函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yx(this Action 函数)
        {
            函数();
        }

        private static Timer 备用时钟;
        public static  System.Windows.Forms.Timer szdjs倒计时_时钟;


        /// <summary>
        /// 给时钟添加事件并启用。第一次添加事件，第二次不添加事件，只启用。
        /// </summary>
        /// <param name="时钟对象"></param>
        /// <param name="时钟事件函数"></param>
        /// <param name="时间间隔_毫秒"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void tjsjyc添加事件_一次_第二次不添加事件_只启用_aba_a会重复添加(this  Timer 时钟对象, EventHandler 时钟事件函数, int 时间间隔_毫秒)
        {
            // The Tag holding true marks that a handler is attached. A second call, even with a
            // different handler, only resets the interval and enables the timer.
            if (Equals (时钟对象.Tag, true) == false)
            {
                时钟对象.Tick += 时钟事件函数;
                时钟对象.Tag = true;
            }

            时钟对象.Interval = 时间间隔_毫秒; 
            时钟对象.Enabled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxdc运行多次(this  Action 时钟事件函数, int 时间间隔_毫秒)
        {
            var 时钟对象 = new Timer()
            {
                Interval = 时间间隔_毫秒
            };
            // The timer is kept only by this closure and no code here disables it, so it fires
            // every interval.
            时钟对象.Tick += (sender, e) =>
            {
                时钟事件函数.yx();
            };
            时钟对象.Enabled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void yxyc运行一次(this Action 时钟事件函数, int 时间间隔_毫秒)
        {
            var 时钟对象 = new  Timer()
            {
                Interval = 时间间隔_毫秒
            };
            时钟对象.Tick += (sender, e) =>
            {
                (sender as Timer).Enabled = false;
                时钟事件函数.yx();
            };
            时钟对象.Enabled = true;
        }

    }

}
