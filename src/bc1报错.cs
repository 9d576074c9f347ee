/*
 * Groups the program's error, debug and clipboard helpers as static methods, most of them
 * extension methods on Exception, object or string, so callers write value.method(). The pop-ups
 * are message boxes on the calling thread; the debug output goes to System.Diagnostics.Debug, the
 * debug text to the log file in the program folder's log folder, and the exception settings to
 * 配置\异常提示.txt (a 申配置节 file). "Debug mode" means a debugger is attached to the program.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace mokuai
{
	public static class bc1报错
	{
		/// <summary>
		/// Feedback line the exception pop-ups append after their text, starting with its own two
		/// line breaks. It stays null (nothing appended) until the program sets it.
		/// </summary>
		public static string fkts反馈提示_前方带两个换行;

		/// <summary>
		/// Text the program shows where an update check fails: the update notice shows it when it is
		/// given no text. It is null until the program sets it.
		/// </summary>
		public static string ycts异常提示_检测更新失败;

		/// <summary>
		///更新提示_链接窗口 版本窗口
		/// </summary>
		/// <param name="提示内容"></param>
		public static void gxts更新提示_链接窗口(string 提示内容)
		{
			// 链接到购买链接（代理配置），标题为版本号；没有提示内容即检测更新失败；关闭后程序照常运行
			kj1控件.ljtsk2链接提示框(string.IsNullOrEmpty(提示内容) ? ycts异常提示_检测更新失败 : 提示内容, dl1代理.gmlj购买链接, "", false);
		}

		/// <summary>
		/// 输出调试内容
		/// </summary>
		/// <param name="提示文本"></param>
		/// <param name="追加提示_无换行"></param>
		public static void tstc调试弹窗(this object 提示文本, object 追加提示_无换行 = null)
		{
			// Because this is an extension method on object, calling it on a null value does not
			// throw: null texts show as empty.
			MessageBox.Show(提示文本 + "" + 追加提示_无换行, "调试弹窗");
		}

		/// <summary>
		/// 输出调试内容．例:这个分割中发生了什么.tssc调试输出()
		/// </summary>
		/// <param name="提示内容"></param>
		/// <param name="前方提示内容"></param>
		/// <param name="自带中括号的提示内容"></param>
		public static void tssc调试输出(this object 提示内容, object 前方提示内容 = null, object 自带中括号的提示内容 = null)
		{
			// 例：前方提示内容[自带中括号的提示内容]提示内容；没有中括号内容时不加中括号
			Debug.WriteLine(前方提示内容 + (自带中括号的提示内容 == null ? "" : "[" + 自带中括号的提示内容 + "]") + 提示内容);
		}

		/// <summary>
		/// 调试文本加上时间，追加到日志文件夹里的 调试.txt
		/// </summary>
		public static void tsxwb调试写文本(this string 提示文本)
		{
			cjrzwjj创建日志文件夹();
			File.AppendAllText(Path.Combine(Application.StartupPath, "log", "调试.txt"), DateTime.Now + " " + 提示文本 + Environment.NewLine);
		}

		public static void tszjqbtc调试置剪切板弹窗(this string 需置剪贴板的文本, string 错误提示 = null)
		{
			try
			{
				Clipboard.SetText(需置剪贴板的文本);
				MessageBox.Show(需置剪贴板的文本, "调试：已置剪切板");
			}
			catch (Exception ex)
			{
				MessageBox.Show(错误提示 ?? ex.Message, "调试：置剪切板失败");
			}
		}

		/// <summary>
		/// 调试输出一行五角星，在输出里好找
		/// </summary>
		public static void wjxts五角星调试()
		{
			"★★★★★★★★★★".tssc调试输出();
		}

		/// <summary>
		/// 程序所在文件夹下的 log 文件夹，已有时不做事
		/// </summary>
		public static void cjrzwjj创建日志文件夹()
		{
			Directory.CreateDirectory(Path.Combine(Application.StartupPath, "log"));
		}



		public static void fxctc非线程弹窗(this Exception ex, string 文本_消息堆栈后_反馈前 = "", bool 调试模式才提示 = false)
		{
			// 调试模式：程序挂着调试器
			if (调试模式才提示 && !Debugger.IsAttached)
			{
				return;
			}
			MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace + 文本_消息堆栈后_反馈前 + fkts反馈提示_前方带两个换行, "异常");
		}


		/// <summary>
		/// 关掉系统的 FIPS 算法策略（注册表 Lsa\FipsAlgorithmPolicy 的 Enabled 置 0），提示后结束程序
		/// </summary>
		public static void xfyc修复异常_FIPS验证的加密算法_结束(this Exception ex, string 差异信息 = "")
		{
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy", "Enabled", 0, RegistryValueKind.DWord);
			ex.tc弹窗_带版本号(差异信息, "已关闭系统的 FIPS 验证的加密算法策略，请重新打开程序。");
			Application.Exit();
		}

		/// <summary>
		/// 标题为程序的版本号；内容为差异信息、异常消息、堆栈、建议操作和反馈提示
		/// </summary>
		public static void tc弹窗_带版本号(this Exception ex, string 差异信息 = "", string 建议操作 = "")
		{
			MessageBox.Show(差异信息 + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + 建议操作 + fkts反馈提示_前方带两个换行, "版本 " + Application.ProductVersion);
		}

		public static void tc弹窗_带版本号_不带堆栈(this Exception ex, string 异常操作建议)
		{
			MessageBox.Show(ex.Message + "\r\n" + 异常操作建议 + fkts反馈提示_前方带两个换行, "版本 " + Application.ProductVersion);
		}

		public static void tc1弹窗(this Exception ex, string 尾部标志)
		{
			MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace + 尾部标志 + fkts反馈提示_前方带两个换行, "异常");
		}

		/// <summary>
		/// 同 tc1弹窗，反馈一行为反馈QQ（bc2报错.fkqq反馈QQ_直接设值）
		/// </summary>
		public static void tcqq弹窗QQ(this Exception ex, string 尾部标志)
		{
			MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace + 尾部标志 + "\r\n\r\n反馈QQ：" + bc2报错.fkqq反馈QQ_直接设值, "异常");
		}

		/// <summary>
		/// 调试用：弹出异常的全部内容（类型、消息、内部异常、堆栈）和附加消息
		/// </summary>
		public static void tsfxctc调试非线程弹窗(Exception ex, string 附加消息 = "")
		{
			MessageBox.Show(ex + "\r\n" + 附加消息 + fkts反馈提示_前方带两个换行, "调试：异常");
		}

		/// <summary>
		/// 异常名=异常提示，写入 配置\异常提示.txt（申配置节，保留已有的项）
		/// </summary>
		public static void xpz写配置(string 异常名, string 异常提示)
		{
			string 路径 = kjtpk图片框.查得读写配置文件的全路径("异常提示", "txt");
			申配置节 节 = new 申配置节();
			节.读配置文件(路径);
			节.添加参数(异常名, 异常提示);
			节.写入到配置文件(路径);
		}

		public static void zjqbtc置剪切板弹窗(this string 需置剪切板的文本, string 错误提示 = null)
		{
			// Like the debug variant above, but the pop-up only says the text was set.
			try
			{
				Clipboard.SetText(需置剪切板的文本);
				MessageBox.Show("已复制到剪切板：\r\n" + 需置剪切板的文本, "提示");
			}
			catch (Exception ex)
			{
				MessageBox.Show(错误提示 ?? ex.Message, "置剪切板失败");
			}
		}



		// 程序卡死时，用来定位卡在哪里.用法： 1.cxyxz程序运行至() 2.cxyxz程序运行至(变量名) 3.cxyxz程序运行至(函数名())
		public static void cxyxz程序运行至(this object 异常提示)
		{
			// Arguments are evaluated before the call, so in usage 3 the named function still runs
			// to completion before this method returns. 调试输出：程序运行至[调用者]异常提示
			异常提示.tssc调试输出("程序运行至", new StackFrame(1).GetMethod().Name);
		}

		/// <summary>
		/// 这个有用，新手可以直接拿去测试　程序运行至。C#　发生了什么。用于报错。用来寻找程序执行具体位置。
		/// </summary>
		/// <param name="异常提示"></param>
		public static void cxyxjtwz程序运行具体位置(object 异常提示)
		{
			// Not an extension method, so it must be called as bc1报错.cxyxjtwz程序运行具体位置(value).
			// 弹窗：调用者的类.方法、文件和行号，再加异常提示
			StackFrame 位置 = new StackFrame(1, true);
			("程序运行至 " + 位置.GetMethod().DeclaringType + "." + 位置.GetMethod().Name + " " + 位置.GetFileName() + ":" + 位置.GetFileLineNumber() + "\r\n").tstc调试弹窗(异常提示);
		}
	}
}
