/*
 * Wraps a private native entry point from without.dll behind a public static integer getter, qz取值.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace mokuai32
{
    public class yl32音量
    {
        /// <summary>
        /// 取音量值
        /// </summary>
        [DllImport("without.dll")]
        private static extern int getvolumn();
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int qz取值()
        {
            return getvolumn();
        }
    }
}
