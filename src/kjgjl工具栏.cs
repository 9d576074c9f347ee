/*
 * Sets up a ToolStrip as a row of category buttons built from a list, restores saved choices into
 * controls on the main form, and keeps one button marked as active. bdsj绑定数据 is the entry point:
 * it styles the strip, wires the click handlers through bzh标准化_单击高亮, adds one text button per data
 * item, then restores settings and activates the saved button. Every change of the active button
 * goes through jhan激活按钮, which updates the shared static index and moves the border painter from
 * the previous button to the new one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace mokuai
{
    public static partial class kjgjl工具栏
    {
        /// <summary>
        /// 绑定软件第一个控件限用一次
        /// </summary>
        public static void bdsj绑定数据_一个控件限用一次<T>(
            this ToolStrip 工具栏, List<T> 数据源, ContextMenuStrip 快捷菜单,
            Image 图片_文件夹 = null, Image 图片_笔记本 = null, Action 事件_修改所有排序 = null, Action<ToolStripButton> 事件_左键单击 = null,
            Func<T, string> 方法_设置气泡提示 = null)
        {
            工具栏.ImageScalingSize = new Size(18, 14);
            工具栏.BackColor = Color.Transparent;
            工具栏.GripStyle = ToolStripGripStyle.Hidden;
            // Wired before any button exists, so the activation inside it meets an empty strip and
            // returns at the bounds check; the real activation happens at the end of this method.
            工具栏.bzh标准化_单击高亮(快捷菜单);
            // Draws a one-pixel line along the bottom edge on every repaint, using Height - 1 so
            // it lands on the last visible row.
            工具栏.Paint += (sender, e) => { using (Pen 笔 = new Pen(Color.FromArgb(158, 167, 177))) e.Graphics.DrawLine(笔, 0, 工具栏.Height - 1, 工具栏.Width, 工具栏.Height - 1); };
            // A null argument falls back to the built-in resource image.
            图片_文件夹 = 图片_文件夹 == null ? Properties.Resources.文件夹16 : 图片_文件夹;
            图片_笔记本 = 图片_笔记本 == null ? Properties.Resources.笔记本16 : 图片_笔记本;

            if (数据源 != null)
            {
                //设置菜单名称
                for (int i = 0; i < 数据源.Count; i++)
                {
                    // Adds to the end so button order matches list order; the data item itself
                    // becomes the Tag, which the ItemClicked handler needs before it will activate
                    // a button.
                    工具栏.tjan添加按钮_文本(数据源[i]?.ToString(), 方法_设置气泡提示?.Invoke(数据源[i]), false, 快捷菜单, 图片_笔记本, 数据源[i], 事件_左键单击);
                }
            }

            //按钮变动时通知修改排序
            工具栏.ItemAdded += (sender, e) => 事件_修改所有排序?.Invoke();

            // Items[4] must exist or this throws; if the fifth menu item does not host a
            // CheckedListBox the cast gives null and the checkbox restore is skipped.
            工具栏.dxpz读写配置_load内_选择列表框(程序.this程序, (快捷菜单.Items[4] as ToolStripControlHost)?.Control as CheckedListBox);
            // Now that buttons exist, the saved toolbar index can select a real button; an
            // out-of-range value is ignored by jhan激活按钮.
            工具栏.jhan激活按钮(工具栏.直接转为_byte空判断(Datas.E2B主软件配置[jlzhStrings.I12工具栏存储.ToString()]));
        }

        /// <summary>
        ///标准化_单击高亮
        /// </summary>
        public static void bzh标准化_单击高亮(this ToolStrip 工具栏, ContextMenuStrip 右键菜单_非项目区域)
        {
            工具栏.jhan激活按钮(jhdsy激活的索引);
            工具栏.dxpz读写配置_load内_选择列表框(程序.this程序, (右键菜单_非项目区域.Items[4] as ToolStripControlHost)?.Control as CheckedListBox);
            // On left release, clears the Checked state of the button under the cursor, so only
            // the drawn border marks the active button.
            工具栏.MouseUp += (sender, e) =>
            {
                //非左键，跳出
                if (e.Button != MouseButtons.Left) return;
                //取消右键高亮(左键其实也一样)
                if (工具栏.GetItemAt(e.Location) is ToolStripButton 按钮) 按钮.Checked = false;
            };

            // Only tagged items become active: icon buttons from tjan添加按钮 have a null Tag and are
            // skipped here.
            工具栏.ItemClicked += (sender, e) =>
            {
                //为了防止刚添加的时候Tag不存
                if (e.ClickedItem?.Tag == null) return;

                工具栏.jhan激活按钮(工具栏.Items.IndexOf(e.ClickedItem));  //设置选中
                jhdsy激活的索引 = 工具栏.Items.IndexOf(e.ClickedItem);
            };
        }

        #region 读写设置

        /// <summary>
        /// 在load里读取当前配置信息
        /// </summary>
        public static void dxpz读写配置_load内_选择列表框(this ToolStrip 工具栏, Form this窗口, CheckedListBox 选择列表框)
        {
            //对系统声音进行判断并启动
            int 系统声音 = this窗口.F2findControl找控件(jlzhStrings.C系统声音.ToString()).直接转为_byte空判断(Datas.E2B主软件配置[jlzhStrings.I12系统声音.ToString()]);
            // An odd stored value turns the sound control on: 1 or 3 gives true, 0 or 2 gives
            // false.
            this窗口.F2findControl找控件(jlzhStrings.C系统声音.ToString()).F3value值((系统声音 % 2 == 1));


            //27210002种子资源：是否自动定位到序列号
            int 种子链接关键词 = this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString()).直接转为_byte空判断(Datas.E2B主软件配置[jlzhStrings.I12种子链接关键词.ToString()]);
            // Value 1 selects the scroll-to-sequence option and 2 the custom position; any other
            // value leaves all four controls as they are. Both branches set the start and end
            // boxes to numeric input.
            if (种子链接关键词 == 1)
            {
                //滚动到序列
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_checkbox_radiobox").F3value值(true);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_checkbox_customchecked").F3value值(false);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_数值_start").FadvControlf(允许输入的字符.数值);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_数值_end").FadvControlf(允许输入的字符.数值);
            }
            else if (种子链接关键词 == 2)
            {
                //滚动到指定位置
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_checkbox_radiobox").F3value值(false);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_checkbox_customchecked").F3value值(true);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_数值_start").FadvControlf(允许输入的字符.数值);
                this窗口.F2findControl找控件(jlzhStrings.C种子链接关键词.ToString() + "_数值_end").FadvControlf(允许输入的字符.数值);
            }

            // Skipped on an empty strip, as happens when this runs during setup before buttons are
            // added.
            if (工具栏.Items.Count > 0)
                工具栏.jhan激活按钮(工具栏.直接转为_byte空判断(Datas.E2B主软件配置[jlzhStrings.I12工具栏存储.ToString()]));
            //进行选中框判断并启动
            if (选择列表框 != null)
            {
                for (int i = 0; i < 选择列表框.Items.Count; i++)
                {
                    // Shift binds tighter than &, so this tests bit i: a stored 5 (binary 101)
                    // checks items 0 and 2 and unchecks item 1.
                    选择列表框.SetItemChecked(i, (工具栏.直接转为_byte空判断(Datas.E2B主软件配置[jlzhStrings.I12预设数据库.ToString()]) & 1 << i) != 0);
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Adds an icon-only button at the end. The toolbar's ImageList is replaced on every call,
        /// and the key is looked up in whichever list the toolbar holds when the button paints.
        /// </summary>
        public static void tjan添加按钮(this ToolStrip 工具栏, string 提示文本, ImageList 图片集, string 图标key)
        {
            //实例化一个对象
            ToolStripButton 按钮 = new ToolStripButton();
            按钮.Tag = null;    //防止clear后重载数据显示不出
            按钮.ToolTipText = 提示文本;    //对应标题
            按钮.Checked = false;   //对应选中
            工具栏.ImageList = 图片集;
            按钮.ImageKey = 图标key;    //对应图片
            按钮.DisplayStyle = ToolStripItemDisplayStyle.Image;
            按钮.TextAlign = ContentAlignment.MiddleLeft;
            工具栏.Items.Add(按钮);
        }


        /// <summary>
        /// Adds a labelled button with its picture on the left; the default places it first, which
        /// shifts the index of every existing item by one.
        /// </summary>
        public static void tjan添加按钮_文本(this ToolStrip 工具栏, string 文本, string 提示文本, bool 插入到首位_假为末位 = true, ContextMenuStrip 快捷菜单 = null, Image 图片 = null, object tag = null, Action<ToolStripButton> 事件_左键单击 = null)
        {
            //实例化一个对象
            ToolStripButton 按钮 = new ToolStripButton();
            按钮.Tag = tag;    //防止clear后重载数据显示不出
            按钮.ToolTipText = 提示文本;    //对应标题
            按钮.Checked = false;   //对应选中
            按钮.Image = 图片;
            按钮.Text = 文本;    //对应文本
            按钮.TextAlign = ContentAlignment.MiddleRight;
            按钮.ImageAlign = ContentAlignment.MiddleLeft;
            // Click comes when the mouse button is already up; Windows raises it for the left button
            // only, with no mouse data, and Mono for any button, with it.
            按钮.Click += (sender, e) =>
            {
                //表示点击按钮是左键
                if (!(e is MouseEventArgs 鼠标) || 鼠标.Button == MouseButtons.Left)
                {
                    工具栏.jhan激活按钮(工具栏.Items.IndexOf(按钮));  //设置选中
                    (按钮.GetCurrentParent() as ToolStrip).Select();  //设置选中(不加判定的话会影响到radiobox)
                    事件_左键单击?.Invoke(按钮);    //执行左键时的方法
                }
            };
            按钮.MouseUp += (sender, e) =>
            {
                // Opens the menu only on a right release over a button that is Selected, and only
                // when a menu was supplied.
                if (MouseButtons.Right == e.Button && 快捷菜单 != null && 按钮.Selected)
                    快捷菜单.Show(Control.MousePosition);//打开右键菜单
            };

            if (插入到首位_假为末位)
                工具栏.Items.Insert(0, 按钮);
            else
                工具栏.Items.Add(按钮);
        }
        public static void tjan1添加按钮_文本(this ToolStrip 工具栏, string 文本, string 提示文本, bool 插入到首位_假为末位 = true,
            ContextMenuStrip 快捷菜单 = null, Func<Image> 获取图片_函数 = null, object tag = null,
            Action<ToolStripButton> 事件_左键单击 = null)
        {
            //实例化一个对象
            ToolStripButton 按钮 = new ToolStripButton();
            按钮.Tag = tag;    //防止clear后重载数据显示不出
            按钮.ToolTipText = 提示文本;    //对应标题
            按钮.Checked = false;   //对应选中
            // The factory runs once, when the button is created; a null factory leaves the button
            // without an image.
            按钮.Image = 获取图片_函数?.Invoke();
            按钮.Text = 文本;    //对应文本
            按钮.TextAlign = ContentAlignment.MiddleRight;
            按钮.ImageAlign = ContentAlignment.MiddleLeft;
            按钮.Click += (sender, e) =>
            {
                //表示点击按钮是左键
                if (!(e is MouseEventArgs 鼠标) || 鼠标.Button == MouseButtons.Left)
                {
                    工具栏.jhan激活按钮(工具栏.Items.IndexOf(按钮));  //设置选中
                    (按钮.GetCurrentParent() as ToolStrip).Select();  //设置选中(不加判定的话会影响到radiobox)
                    事件_左键单击?.Invoke(按钮);    //执行左键时的方法
                }
            };
            按钮.MouseUp += (sender, e) =>
            {
                if (MouseButtons.Right == e.Button && 快捷菜单 != null && 按钮.Selected)
                    快捷菜单.Show(Control.MousePosition);//打开右键菜单
            };

            if (插入到首位_假为末位)
                工具栏.Items.Insert(0, 按钮);
            else
                工具栏.Items.Add(按钮);
        }
        /// <summary>
        /// Out-of-range indexes return before any state changes. Removing the painter from the
        /// previous button before adding it to the new one keeps at most one bordered button, and
        /// reactivating the same button leaves it with a single subscription. Items that are not a
        /// ToolStripButton still update the index and selection but get no border.
        /// </summary>
        public static void jhan激活按钮(this ToolStrip 工具栏, int 待激活按钮索引)
        {
            //做个判定
            if (待激活按钮索引 < 0 || 待激活按钮索引 >= 工具栏.Items.Count) return;
            //显示按钮打开了没
            jhdsy激活的索引 = 待激活按钮索引;
            // Selecting the item lets qjhdansy取激活的按钮索引_遍历 find it later by scanning Selected.
            工具栏.Items[待激活按钮索引].Select();  //选择工具栏。
            //去掉之前设置的按钮的边框
            工具栏.qcbk清除边框();
            //设置之前设置的按钮
            bdjdan被单击的按钮_左键 = 工具栏.Items[待激活按钮索引] as ToolStripButton;
            //放最后覆盖
            if (bdjdan被单击的按钮_左键 != null)
                bdjdan被单击的按钮_左键.Paint += 绘制边框;
        }
        #endregion
    }
}
