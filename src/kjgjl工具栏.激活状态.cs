/*
 * Holds the shared static state for toolbar activation and the helpers that read it: the active
 * index, the button currently carrying the border painter and the painter itself, plus lookups of
 * the active item by scanning Selected. Because the fields are static, all toolbars using these
 * helpers share one active index and one bordered button.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mokuai
{
    public static partial class kjgjl工具栏
    {
        private static string 正在单击的按钮tag;
        /// <summary>
        /// 人工添加下，被单击的按钮Tag:获取用
        /// </summary>
        public static string zzdjdan正在单击的按钮tag_自己设置
        {
            get => 正在单击的按钮tag;
            set => 正在单击的按钮tag = value;
        }
        /// <summary>
        /// -1 marks that nothing was selected before.
        /// </summary>
        private static int 之前选中的id = -1;
        private static ToolStrip 记录的工具栏;
        private static bool 是否人工添加 = false;    //是否人工进行添加的判定
        public static bool sfrgtj是否人工添加
        {
            get { return kjgjl工具栏.是否人工添加; }
            set { kjgjl工具栏.是否人工添加 = value; }
        }
        /// <summary>
        /// The button whose Paint event currently has 绘制边框 attached; qcbk清除边框 detaches from this
        /// one, so it must stay in step with jhan激活按钮.
        /// </summary>
        public static ToolStripButton bdjdan被单击的按钮_左键 = null;

        /// <summary>
        /// 人工添加下，上次选中的id
        /// </summary>
        public static int zqxzdid之前选中的id
        {set => 之前选中的id = value; get => 之前选中的id; }

        public static int jhdsy激活的索引 { get; set; }
        
        /// <summary>
        /// Does nothing when no button has been bordered yet.
        /// </summary>
        public static void qcbk清除边框(this ToolStrip 工具栏) { if (bdjdan被单击的按钮_左键 != null) bdjdan被单击的按钮_左键.Paint -= 绘制边框; }

        static void 绘制边框(object sender, PaintEventArgs e)
        {
            ToolStripButton 按钮 = sender as ToolStripButton;
            if (按钮 == null) return;
            // Width - 1 and Height - 1 keep the outline inside the button, since DrawRectangle
            // covers one pixel more than the size; a 40x22 button gets a 0,0,39,21 rectangle.
            Rectangle 边框 = new Rectangle(0, 0, 按钮.Width - 1, 按钮.Height - 1);
            using (Pen 笔 = new Pen(Color.FromArgb(115, 172, 255))) e.Graphics.DrawRectangle(笔, 边框);
            // Angle 0 runs the gradient left to right, from the lighter to the darker blue.
            using (LinearGradientBrush 刷 = new LinearGradientBrush(边框, Color.FromArgb(235, 242, 253), Color.FromArgb(205, 228, 255), 0f)) e.Graphics.FillRectangle(刷, 边框);
            using (Pen 笔 = new Pen(Color.FromArgb(205, 228, 255))) e.Graphics.DrawLine(笔, 0, 0, 按钮.Width, 0);
        }

        public static ToolStrip gjltccd弹出菜单_工具栏 { get; private set; }
        public static string qjhdantag取激活的按钮tag(this ToolStrip 工具栏)
        {
            int 索引 = 工具栏.qjhdansy取激活的按钮索引_遍历();
            if (索引 < 0 || 索引 >= 工具栏.Items.Count) return null;
            return 工具栏.Items[索引].Tag?.ToString();
        }
        /// <summary>
        /// 获取控件当前激活按钮的名称
        /// </summary>
        public static string qjhdanm取激活的按钮名(this ToolStrip 工具栏)
        {
            int 索引 = 工具栏.qjhdansy取激活的按钮索引_遍历();
            if (索引 < 0 || 索引 >= 工具栏.Items.Count) return null;
            return 工具栏.Items[索引].Text;
        }
        /// <summary>
        /// 获取控件当前激活按钮的索引，从左往右第几个
        /// </summary>
        public static int qjhdansy取激活的按钮索引_遍历(this ToolStrip 工具栏)
        {
            //做个判定
            if (工具栏.Items.Count < 1) return 0;

            // An empty strip returns 0, which callers reject by their bounds check; a single item
            // counts as active whether or not it is selected.
            if (工具栏.Items.Count == 1 || 工具栏.Items[0].Selected)
                return 0;

            // Returns -1 when no item is Selected, and callers then return null or do nothing.
            for (int i = 1; i < 工具栏.Items.Count; i++)
            {
                if (工具栏.Items[i].Selected)
                    return i;
            }

            //万一没有选中呢
            return -1;
        }
        /// <summary>
        /// 删除激活项
        /// </summary>
        public static void scjhx删除激活项(this ToolStrip 工具栏)
        {
            int 索引 = 工具栏.qjhdansy取激活的按钮索引_遍历();
            if (索引 < 0 || 索引 >= 工具栏.Items.Count) return;
            工具栏.Items.RemoveAt(索引);
        }
        /// <summary>
        /// 判断下条目是否存在
        /// </summary>
        /// <param name="待判断文本"></param>
        public static bool sfcz是否存在(this ToolStrip 工具栏, string 待判断文本)
        {
            for (int i = 0; i < 工具栏.Items.Count; i++)
            {
                // Exact, case-sensitive comparison of the label; a null label matches only a null
                // argument.
                if (工具栏.Items[i].Text?.ToString() == 待判断文本)
                    return true;
            }
            return false;
        }
    }
}
