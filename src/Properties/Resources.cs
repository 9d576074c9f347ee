/*
 * Each property read looks up a manifest resource of this assembly by name and builds a new Bitmap
 * from that stream.
 */
using System.Drawing;

namespace mokuai.Properties
{
    /// <summary>
    /// 库自带的图片资源（16×16 空白占位图）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap 文件夹16 => 取图片("文件夹16.png");

        internal static Bitmap 笔记本16 => 取图片("笔记本16.png");

        static Bitmap 取图片(string 资源名) => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(资源名));
    }
}
