/*
 * Form subclass that sets the shared flag zyone数据.i是否取消消息的使用或执行 each time it is activated, by
 * comparing the handle from API.ck窗口.GetForegroundWindow with its own handle. It also declares
 * imm32.dll input-method entry points; ImmGetContext returns the input-context handle that the
 * other calls take.
 */
using mokuai;
using System;

using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace mokuai
{
    public class srfck输入法窗口 : Form
    {
        [DllImport("imm32.dll", EntryPoint = "ImmGetContext")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);
        [DllImport("imm32.dll", EntryPoint = "ImmGetOpenStatus")]
        public static extern bool ImmGetOpenStatus(IntPtr himc);
        [DllImport("imm32.dll", EntryPoint = "ImmSetOpenStatus")]
        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);
        [DllImport("imm32.dll", EntryPoint = "ImmGetConversionStatus")]
        public static extern bool ImmGetConversionStatus(IntPtr himc, ref Int32 lpdw, ref Int32 lpdw2);
        [DllImport("imm32.dll", EntryPoint = "ImmSimulateHotKey")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, Int32 lngHotkey);
        protected override void OnActivated(EventArgs e)
        {
                base.OnActivated(e);
                // Sets the flag to true when the returned handle is not this form's handle.
                if (API.ck窗口.GetForegroundWindow() != this.Handle)
                {
                    zyone数据.i是否取消消息的使用或执行 = true;


                }
                else
                {
                    zyone数据.i是否取消消息的使用或执行 = false;


                }
            {
                // Whichever branch ran above, the flag leaves this method as false.
                if (zyone数据.i是否取消消息的使用或执行 == false)
                {

                }
                else
                {
                    zyone数据.i是否取消消息的使用或执行 = false;

                }
            }
        }

      
    }
}
