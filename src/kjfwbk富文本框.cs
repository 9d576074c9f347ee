/*
 * Saves and reloads a rich text box's content as an .rtf or .txt file in a shared directory, and
 * extracts embedded pictures by hex-decoding the picture groups in its RTF. bc保存 and zrsj载入数据
 * build paths the same way from bcml保存目录_带斜, and dxnr读写内容 ties them to a form's closing.
 * fstwhbdjd1 loads a saved file into a hidden box and replays it into whatever window has focus:
 * it writes the text and each picture to the clipboard on an STA thread, then sends Ctrl+V. The
 * remaining helpers resize the selected font, test for pictures or red text, grow the box with its
 * content and attach an edit menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

// 能容纳　红字　图文混编  图部分是真的图片  字部分是带颜色的

namespace mokuai
{
	public static partial class kjfwbk富文本框
	{
		#region  基础变量字段

		/// <summary>
		/// Must be set to a non-empty string before qwb is called, because string.Replace throws on
		/// a null or empty old value.
		/// </summary>
		public static string tpzwf图片占位符
		{

			get;

			set;

		}
		/// <summary>
		/// Used only by the height-tracking handler, which passes zero for both message arguments.
		/// </summary>
		[DllImport("User32.dll", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, string lParam);
		#endregion  基础变量字段

		#region crwb插入文本
		/// <summary>
		/// Replaces the current selection, or inserts at the caret when the selection is empty.
		/// </summary>
		public static void crwb插入文本(RichTextBox 超级编辑框, string 待插入的文本)
		{
			超级编辑框.SelectedText = 待插入的文本;
		}

		public static void xscrdsj显示插入的数据(RichTextBox 超级编辑框)
		{
			超级编辑框.Focus();
			超级编辑框.ScrollToCaret();
		}
		#endregion crwb插入文本

		#region 保存
		// 保存在保存目录下按名称，有图片或红字rtf后缀  否则txt后缀
		/// <summary>
		/// 保存文件到 保存目录+文件名+".rtf" 或者 保存目录+文件名+".txt"，文件被占用时不保存
		/// </summary>
		/// <param name="保存文件名_不带路径_不带扩展名"></param>
		public static void bc保存_被占用不会保存(this RichTextBox 富文本框, string 保存文件名_不带路径_不带扩展名)
		{
			// The directory must end with a separator, because the file name is appended directly;
			// when it is null or empty, the startup path plus a backslash is used.
			string 目录 = string.IsNullOrEmpty(bcml保存目录_带斜) ? Application.StartupPath + "\\" : bcml保存目录_带斜;
			// Creating a directory that already exists does nothing, and this call sits outside
			// the try, so its failures reach the caller.
			Directory.CreateDirectory(目录);
			try
			{
				// A picture or red text forces RTF so that the formatting survives; anything else
				// is written as plain text and loses its formatting. The file of the other format
				// is removed, so a later load cannot pick up the older content.
				if (富文本框.sfbhtp是否包含图片_正则() || 富文本框.sfbhhz是否包含红字_正则())
				{
					富文本框.SaveFile(目录 + 保存文件名_不带路径_不带扩展名 + ".rtf", RichTextBoxStreamType.RichText);
					File.Delete(目录 + 保存文件名_不带路径_不带扩展名 + ".txt");
				}
				else
				{

					// 纯文本按系统默认编码写，与 LoadFile 读纯文本一致（Mono 的 SaveFile 会把中文写成 ?）
					File.WriteAllText(目录 + 保存文件名_不带路径_不带扩展名 + ".txt", 富文本框.Text, System.Text.Encoding.Default);
					File.Delete(目录 + 保存文件名_不带路径_不带扩展名 + ".rtf");
				}
			}
			catch (IOException)
			{
			}

		}
		#endregion 保存
		#region 读写内容_load内
		/// <summary>
		/// 载入文件内容到文本框，文件名为空时显示纯文本内容；窗口关闭时如内容有改动则保存
		/// </summary>
		/// <param name="显示的纯文本内容"></param>
		/// <param name="文件名_不带路径_不带扩展名_为空载入文本"></param>
		/// <param name="关闭后保存内容的窗口"></param>
		public static void dxnr读写内容_load内(this RichTextBox 富文本框, string 显示的纯文本内容, string 文件名_不带路径_不带扩展名_为空载入文本, Form 关闭后保存内容的窗口, bool 不包含图片是否保存到rtf = false, Action 函数_包含图片或红字 = null, Action 函数_不包含图片或红字 = null, bool 是否包含图片 = false, string 提示信息_文件不存在 = null)
		{
			// Falls back to the given plain text when no file name is passed or neither file
			// exists.
			if (string.IsNullOrEmpty(文件名_不带路径_不带扩展名_为空载入文本) || !富文本框.zrsj载入数据(文件名_不带路径_不带扩展名_为空载入文本, 是否包含图片, 提示信息_文件不存在))
			{
				富文本框.Text = 显示的纯文本内容;
			}
			// Only Text is compared at closing, so a change that only affects colour or font does
			// not count as an edit.
			string 原始内容 = 富文本框.Text;
			关闭后保存内容的窗口.FormClosing += delegate (object sender, FormClosingEventArgs e)
			{
				if (!string.IsNullOrEmpty(文件名_不带路径_不带扩展名_为空载入文本) && 富文本框.Text != 原始内容)
				{
					bool 包含图片 = 富文本框.sfbhtp是否包含图片_正则();
					// With no picture and the flag unset, nothing is saved; bc保存 can still write a
					// .txt file when red text exists, because it checks for red text too.
					if (包含图片 || 不包含图片是否保存到rtf)
					{
						富文本框.bc保存_被占用不会保存(文件名_不带路径_不带扩展名_为空载入文本);
					}
					// The callbacks depend only on the picture test, so red text alone runs the
					// second callback.
					if (包含图片)
					{
						if (函数_包含图片或红字 != null)
						{
							函数_包含图片或红字.Invoke();
						}
					}
					else
					{
						if (函数_不包含图片或红字 != null)
						{
							函数_不包含图片或红字.Invoke();
						}
					}
				}
				// Clears any cancel set by an earlier handler, so the form always closes.
				e.Cancel = false;
			};
		}
		#endregion 读写内容_load内

		#region 发送图文混编rtf
		/// <summary>
		/// 发送图文混编到焦点
		/// </summary>
		/// <param name="文件名_不带路径_不带扩展名"></param>
		/// <param name="待弹起的键代码"></param>
		/// <param name="功能键代码_1alt_2ctrl_4shift"></param>
		/// <param name="是否清空原有内容"></param>
		/// <param name="前方追加文本"></param>
		/// <param name="后方追加文本"></param>
		/// <param name="回调函数_替换自定义内容"></param>
		/// <param name="是否还原原剪贴板文本"></param>
		/// <param name="原剪贴板内容"></param>
		/// <returns></returns>
		public static bool fstwhbdjd1发送图文混编到焦点(object 文件名_不带路径_不带扩展名, short 待弹起的键代码 = 0, short 功能键代码_1alt_2ctrl_4shift = 0, bool 是否清空原有内容 = false, string 前方追加文本 = "", string 后方追加文本 = "", Func<string, string> 回调函数_替换自定义内容 = null, bool 是否还原原剪贴板文本 = false, string 原剪贴板内容 = null)
		{
			RichTextBox r富文本框 = new RichTextBox();
			// Passing true makes the .rtf file win whenever it exists, so that pictures are
			// available.
			if (!r富文本框.zrsj载入数据(Convert.ToString(文件名_不带路径_不带扩展名), true))
			{
				r富文本框.Dispose();
				return false;
			}
			List<Image> r图片列表 = qtp1取图片_所有(r富文本框.Rtf);

			#region 发送
			// A caller-supplied clipboard value is kept; the clipboard is read only when none was
			// given.
			if (是否还原原剪贴板文本 && 原剪贴板内容 == null)
			{
				原剪贴板内容 = Clipboard.GetText();
			}
			if (是否清空原有内容)
			{
				SendKeys.SendWait("^a");
			}
			string 文本 = 前方追加文本 + r富文本框.Text + 后方追加文本;
			r富文本框.Dispose();
			if (回调函数_替换自定义内容 != null)
			{
				文本 = 回调函数_替换自定义内容(文本);
			}
			if (!string.IsNullOrEmpty(文本))
			{
				粘贴到焦点(文本, 0, 0);
			}

			// Pictures are pasted after all the text, each with key code 0 so that no key is sent,
			// and the final key press is sent once at the end.
			逐张粘贴图片(r图片列表, 0, 0, 0);
			粘贴到焦点(null, 待弹起的键代码, 功能键代码_1alt_2ctrl_4shift);

			if (是否还原原剪贴板文本)
			{
				// The pause gives the target window time to read the last paste before the
				// clipboard is overwritten.
				Thread.Sleep(500);
				线程写入剪贴板(原剪贴板内容);
			}
			#endregion
			return true;
		}


		private static int 逐张粘贴图片(List<Image> 图片列表, int 起始索引, short 待弹起的键代码, short 功能键代码_1alt_2ctrl_4shift, bool 粘贴后等待 = false)
		{

			for (int index = 起始索引; index < 图片列表.Count; index++)
			{
				粘贴到焦点(图片列表[index], 待弹起的键代码, 功能键代码_1alt_2ctrl_4shift, 粘贴后等待);
				Thread.Sleep(500);
			}

			return 图片列表.Count;
		}

		internal static void 线程写入剪贴板(object 内容)
		{
			// The clipboard needs a single-threaded apartment, and Join blocks the caller until
			// the write has finished.
			Thread t = new Thread(写入剪贴板);
			t.SetApartmentState(ApartmentState.STA);
			t.IsBackground = true; t.Start(内容);
			t.Join();
		}

		#region 剪贴板写入放在STA线程内执行

		internal static void 粘贴到焦点(object 内容, short 待弹起的键代码, short 功能键代码_1alt_2ctrl_4shift, bool 粘贴后等待 = false)
		{
			// With null content only the key press is sent.
			if (内容 != null)
			{
				线程写入剪贴板(内容);
				SendKeys.SendWait("^v");
				if (粘贴后等待)
				{
					Thread.Sleep(500);
				}
			}

			if (待弹起的键代码 > 0)
			{
				// Flags combine: for example, key code 13 (Keys.Enter) with flags 2 produces
				// "^{ENTER}", Keys.Tab with flags 5 produces "%+{tab}", and a letter goes without
				// braces (Keys.C with flags 2 gives "^c", which Mono's SendKeys needs); a key code of
				// 0 sends nothing.
				string 前缀 = "";
				if ((功能键代码_1alt_2ctrl_4shift & 1) != 0) 前缀 += "%";
				if ((功能键代码_1alt_2ctrl_4shift & 2) != 0) 前缀 += "^";
				if ((功能键代码_1alt_2ctrl_4shift & 4) != 0) 前缀 += "+";
				Keys 键 = (Keys)待弹起的键代码;
				string 键名 = 键 == Keys.Enter ? "ENTER" : 键.ToString().ToLower();
				SendKeys.SendWait(前缀 + (键名.Length == 1 ? 键名 : "{" + 键名 + "}"));
			}
		}

		private static void 写入剪贴板(object 内容)
		{
			Image 图片 = 内容 as Image;
			if (图片 != null)
			{
				Clipboard.SetImage(图片);
			}
			else if (!string.IsNullOrEmpty(内容 as string))
			{
				Clipboard.SetText((string)内容);
			}
		}

		#endregion 剪贴板写入放在STA线程内执行
		#endregion 发送图文混编rtf


		#region 缩小  放大 改变字体

		public static void jxzt减小字体_选中(this RichTextBox 富文本框)
		{
			Font 字体 = 富文本框.SelectionFont;
			// SelectionFont is null when the selection mixes fonts; sizes stop at 1, so a size of
			// 2 becomes 1 and a size of 1 stays.
			if (字体 != null && 字体.Size > 1)
			{
				富文本框.SelectionFont = new Font(字体.FontFamily, 字体.Size - 1, 字体.Style);
			}
		}
		public static Color qxzszys取选中首字颜色(this RichTextBox 富文本框)
		{
			return 富文本框.SelectionColor;
		}
		public static System.Drawing.Font qxzszzt取选中首字字体(this RichTextBox 富文本框)
		{
			return 富文本框.SelectionFont;
		}
		#endregion 缩小  放大 改变字体

		#region 取图片方法

		public static List<Image> qtp1取图片_所有(string rtf文本_多图)
		{
			List<Image> 图片列表 = new List<Image>();

			// Round-tripping through a box normalizes the RTF before the regex runs.
			RichTextBox rtb = new RichTextBox { BackColor = Color.FromArgb(255, 255, 255), Rtf = rtf文本_多图 };


			// Group 2 holds the hex picture data that follows the control words of each {\pict
			// group.
			var result = Regex.Matches(rtb.Rtf, @"{\\pict[\s\S]+?\\bin(.*?)[ \t\{\}\\\n\r\f]*\s{0,}(.*?)}");
			rtb.Dispose();
			foreach (Match match in result)
			{
				string 十六进制 = match.Groups[2].Value.Replace(" ", "").Replace("\t", "").Replace("\n", "").Replace("\r", "").Replace("}", "");
				// An odd count of hex digits drops the last digit: "0A1B2" gives 2 bytes. A
				// non-hex character makes Convert.ToByte throw.
				byte[] 字节 = new byte[十六进制.Length / 2];
				for (int f = 0; f < 字节.Length; f++)
				{
					字节[f] = Convert.ToByte(十六进制.Substring(f * 2, 2), 16);
				}

				MemoryStream ms = new MemoryStream(字节);

				// The stream stays open because the returned image reads from it; data that is not
				// a picture makes FromStream throw.
				图片列表.Add(Image.FromStream(ms, true, true));
			}

			return 图片列表;
		}
		#region 获取剪贴板中rtf格式的图片

		/// <summary>
		/// 获取剪贴板中rtf格式的图片
		/// </summary>
		/// <returns></returns>
		public static Image qtp2取图片_限1张_剪贴板中rtf格式的图片()
		{
			// Returns null when the clipboard holds no RTF, and also when the RTF has no picture.
			// It must be called on an STA thread.
			if (!Clipboard.ContainsText(TextDataFormat.Rtf))
			{
				return null;
			}
			return 取首张图片(Clipboard.GetText(TextDataFormat.Rtf));
		}



		private static Image 取首张图片(string rtf文本)
		{

			return qtp1取图片_所有(rtf文本).FirstOrDefault();

		}
		#endregion 获取剪贴板中rtf格式的图片

		#endregion 取图片方法

		#region sfbh是否包含正则进行文本分析
		#region 图片

		public static bool sfbhhz是否包含红字_正则(this RichTextBox 富文本框)
		{


			// A match at index 0 is not counted.
			return 富文本框.Rtf.IndexOf(红字标记(), StringComparison.InvariantCultureIgnoreCase) > 0;

		}

		public static bool sfbhtp是否包含图片_正则(this RichTextBox 富文本框)
		{


			return 富文本框.Rtf.IndexOf(图片标记(), StringComparison.InvariantCultureIgnoreCase) > 0;

		}
		/// <summary>
		/// RTF 颜色表里的红色
		/// </summary>
		private static string 红字标记() => @"\red255\green0\blue0";

		/// <summary>
		/// RTF 里图片组的开头
		/// </summary>
		private static string 图片标记() => @"{\pict";
		#endregion 图片
		/// <summary>
		/// 	要全选一次再判断选中类型，会导致闪烁
		/// </summary>
		/// <returns></returns>
		public static bool sfcwb是否纯文本_要选中一次会导致闪烁(this RichTextBox 富文本框)
		{
			int 起点 = 富文本框.SelectionStart;
			int 长度 = 富文本框.SelectionLength;
			// Selecting everything and then restoring the old start and length is what causes the
			// flicker.
			富文本框.Select(0, 富文本框.TextLength);
			// Any embedded object makes the type differ from Text alone; more than one character
			// adds the MultiChar flag, which does not count.
			bool 结果 = (富文本框.SelectionType & ~RichTextBoxSelectionTypes.MultiChar) == RichTextBoxSelectionTypes.Text;
			富文本框.Select(起点, 长度);
			return 结果;
		}

		#endregion sfbh是否包含正则进行文本分析

		#region sjsywb事件适应文本高度
		/// <summary>
		/// 文本框高度随着文本高度变化
		/// </summary>
		public static void sjsywbgd事件适应文本高度(this RichTextBox 富文本框)
		{
			富文本框.ContentsResized += delegate (object sender, ContentsResizedEventArgs e)
			{
				((RichTextBox)sender).Height = e.NewRectangle.Height + 10; // 随着文本高度变化而RTB高度更改
				// The message is sent after each resize, with zero arguments.
				SendMessage(富文本框.Handle, 0xB6, new IntPtr(0), null);
			};
			// The extra 10 pixels match the margin added in the handler.
			富文本框.Height += 10; // +10以解决多行后文字动的问题

		}

		#endregion sjsywb事件适应文本高度

		#region tjmrcd添加默认菜单
		public static void tjmrcd添加默认菜单(this RichTextBox 富文本框)
		{
			// Calling this again replaces the previous menu.
			富文本框.CausesValidation = true;

			#region 添加文本框右键复制剪切功能

			ContextMenuStrip popupMenu = new System.Windows.Forms.ContextMenuStrip();
			ToolStripMenuItem 剪切ToolStripMenuItem = new ToolStripMenuItem("剪切");
			ToolStripMenuItem 复制ToolStripMenuItem = new ToolStripMenuItem("复制");
			ToolStripMenuItem 粘贴ToolStripMenuItem = new ToolStripMenuItem("粘贴");
			ToolStripMenuItem 全选ToolStripMenuItem = new ToolStripMenuItem("全选");

			popupMenu.Opening += delegate (object sender, CancelEventArgs e)
			{
				// Enabled state is recomputed at each opening; paste and select-all always stay
				// enabled.
				bool 有选中 = !string.IsNullOrEmpty(富文本框.SelectedText);
				剪切ToolStripMenuItem.Enabled = 有选中;
				复制ToolStripMenuItem.Enabled = 有选中;
			};

			剪切ToolStripMenuItem.Click += delegate (object sender, EventArgs e)
			{
				富文本框.Cut();
			};
			复制ToolStripMenuItem.Click += delegate (object sender, EventArgs e)
			{
				富文本框.Copy();
			};
			粘贴ToolStripMenuItem.Click += delegate (object sender, EventArgs e)
			{
				富文本框.Paste();
			};
			全选ToolStripMenuItem.Click += delegate (object sender, EventArgs e)
			{
				富文本框.SelectAll();
			};

			popupMenu.Items.Add(剪切ToolStripMenuItem);
			popupMenu.Items.Add(复制ToolStripMenuItem);
			popupMenu.Items.Add(粘贴ToolStripMenuItem);
			popupMenu.Items.Add(全选ToolStripMenuItem);
			富文本框.ContextMenuStrip = popupMenu;

			#endregion 添加文本框右键复制剪切功能
		}

		#endregion tjmrcd添加默认菜单

		#region qhtp取混排图片

		/// <summary>
		///   取文本，图片占位符替换为指定文本
		/// </summary>
		/// <returns></returns>
		public static string qwb取文本_替换图片占位符_问题空格也替换了(this RichTextBox 富文本框, string 替换文本 = "【图片】")
		{

			return 富文本框.Text.Replace(tpzwf图片占位符, 替换文本);
		}

		public static bool zrsj载入数据(this RichTextBox 富文本框, string 保存文件名_不带路径_不带扩展名, bool 是否包含图片 = false, string 提示信息_文件不存在 = null)
		{
			string 目录 = string.IsNullOrEmpty(bcml保存目录_带斜) ? Application.StartupPath + "\\" : bcml保存目录_带斜;
			string 路径_RTF = 目录 + 保存文件名_不带路径_不带扩展名 + ".rtf";
			string 路径_txt = 目录 + 保存文件名_不带路径_不带扩展名 + ".txt";

			#region 书写目的 先判断文件类型  再载入
			// For example, when both files exist and 是否包含图片 is false, the .txt file is loaded; the
			// .rtf file is used only when a picture is requested or no .txt exists.
			if (File.Exists(路径_RTF) && (是否包含图片 || !File.Exists(路径_txt)))
			{
				富文本框.LoadFile(路径_RTF, RichTextBoxStreamType.RichText);

			}
			else if (File.Exists(路径_txt))
			{
				富文本框.LoadFile(路径_txt, RichTextBoxStreamType.PlainText);

			}
			else
			{
				// A null message loads nothing silently and shows no dialog.
				if (提示信息_文件不存在 != null)
				{
					MessageBox.Show(提示信息_文件不存在);
				}
				return false;
			}
			#endregion 书写目的 先判断文件类型  再载入
			return true;
		}

		#region 增大字体
		public static void zdzt增大字体_选中(this RichTextBox 富文本框)
		{
			// There is no upper bound on the size; a mixed selection (null font) is left
			// unchanged.
			Font 字体 = 富文本框.SelectionFont;
			if (字体 != null)
			{
				富文本框.SelectionFont = new Font(字体.FontFamily, 字体.Size + 1, 字体.Style);
			}
		}


		#endregion 增大字体
		#endregion qhtp取混排图片

		/// <summary>
		/// Shared by both save and load, so changing it moves where both look.
		/// </summary>
		public static string bcml保存目录_带斜
		{


			get; set;
		}
		public static string bclj保存路径
		{
			get;
			set;
		}
	}
}
