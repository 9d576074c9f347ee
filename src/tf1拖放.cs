/*
 * Tells a drag handler whether the dragged data offers the FileDrop format, which carries a list
 * of file paths.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mokuai
{
    /// <summary>
    /// 拖放操作的实用方法。
    /// </summary>
    public class tf1拖放
    {
        //判断拖入的是否是文件
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool sftrwj是否拖入文件(DragEventArgs e)
        {
            return e.Data.GetDataPresent(DataFormats.FileDrop);
        }

    }
}
