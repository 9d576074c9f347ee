/*
 * Extension methods for both ToolStripProgressBar and ProgressBar that reset a bar to zero with a
 * new maximum, set its value directly, or advance it by a step capped at the maximum. Each pair
 * has the same body for the two control types.
 */
using System.Windows.Forms;

namespace mokuai
{
    public static class kjjdt进度条
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void csh初始化_安(this ToolStripProgressBar 进度条, int 最大值)
        {


            // Maximum is set before Value, so the reset to zero always lands inside the new range.
            进度条.Maximum = 最大值;



            进度条.Value = 0;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void csh初始化_安(this ProgressBar 进度条, int 最大值)
        {


            进度条.Maximum = 最大值;



            进度条.Value = 0;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void zjd1置进度_安(this ToolStripProgressBar 进度条, int 值)
        {


            // There is no clamping here: a value outside Minimum to Maximum makes the control
            // throw.
            进度条.Value = 值;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void zjd1置进度_安(this ProgressBar 进度条, int 值)
        {



            进度条.Value = 值;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void zjd2置进度_加1_安(this ToolStripProgressBar 进度条, int 前进数 = 1)
        {


            // Example: with Value 8, Maximum 10 and step 5 the sum is 13, which is over the cap,
            // so the else branch sets Value to 10.
            if (进度条.Value + 前进数 <= 进度条.Maximum)

            {

                进度条.Value = 进度条.Value + 前进数;

            }


            else
            {


                进度条.Value = 进度条.Maximum;

            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void zjd2置进度_加1_安(this ProgressBar 进度条, int 前进数 = 1)
        {


            if (进度条.Value + 前进数 <= 进度条.Maximum)

            {

                进度条.Value = 进度条.Value + 前进数;

            }


            else
            {

                进度条.Value = 进度条.Maximum;

            }
        }
    }







}
