/*
 * Groups the program's error, debug and clipboard helpers as static methods, most of them
 * extension methods on Exception, object or string, so callers write value.method(). Every method
 * here returns at once without reading its arguments, showing a window, writing a file or touching
 * the two static fields. Each call therefore has no effect for any input, including null receivers
 * and empty strings, and no call order matters.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace mokuai
{
	// Token: 0x020000DD RID: 221
	public static class bc1报错
	{
		/// <summary>
		/// Public, writable text shared across the process; no method in this class reads or
		/// assigns it, so it stays null until other code sets it.
		/// </summary>
		public static string fkts反馈提示_前方带两个换行;

		/// <summary>
		/// Like the field above, it is null by default and no method here consults it.
		/// </summary>
		public static string ycts异常提示_检测更新失败;

		/// <summary>
		///更新提示_链接窗口 版本窗口
		/// </summary>
		/// <param name="提示内容"></param>
		// Token: 0x06000C34 RID: 3124 RVA: 0x00081F40 File Offset: 0x00080140
		public static void gxts更新提示_链接窗口(string 提示内容)
		{
			return;
		}

		/// <summary>
		/// 输出调试内容
		/// </summary>
		/// <param name="提示文本"></param>
		/// <param name="追加提示_无换行"></param>
		// Token: 0x06000C35 RID: 3125 RVA: 0x00081F64 File Offset: 0x00080164
		public static void tstc调试弹窗(this object 提示文本, object 追加提示_无换行 = null)
		{
			// Because this is an extension method on object, calling it on a null value does not
			// throw, since the body never dereferences either argument.
			return;
		}

		/// <summary>
		/// 输出调试内容．例:这个分割中发生了什么.tssc调试输出()
		/// </summary>
		/// <param name="提示内容"></param>
		/// <param name="前方提示内容"></param>
		/// <param name="自带中括号的提示内容"></param>
		// Token: 0x06000C36 RID: 3126 RVA: 0x00081F6C File Offset: 0x0008016C
		public static void tssc调试输出(this object 提示内容, object 前方提示内容 = null, object 自带中括号的提示内容 = null)
		{
			return;
		}

		// Token: 0x06000C37 RID: 3127 RVA: 0x00081F70 File Offset: 0x00080170
		public static void tsxwb调试写文本(this string 提示文本)
		{
			return;
		}

		// Token: 0x06000C38 RID: 3128 RVA: 0x00081F94 File Offset: 0x00080194
		public static void tszjqbtc调试置剪切板弹窗(this string 需置剪贴板的文本, string 错误提示 = null)
		{
			// Returns without touching the clipboard, so whatever the clipboard held before the
			// call is still there afterwards.
			return;
		}

		// Token: 0x06000C3A RID: 3130 RVA: 0x00081FB8 File Offset: 0x000801B8
		public static void wjxts五角星调试()
		{
			return;
		}

		// Token: 0x06000C3B RID: 3131 RVA: 0x00081FBC File Offset: 0x000801BC
		public static void cjrzwjj创建日志文件夹()
		{
			return;
		}



		// Token: 0x06000C3E RID: 3134 RVA: 0x00081FE4 File Offset: 0x000801E4
		public static void fxctc非线程弹窗(this Exception ex, string 文本_消息堆栈后_反馈前 = "", bool 调试模式才提示 = false)
		{
			// Both optional arguments are ignored, so debug and normal runs behave the same.
			return;
		}


		// Token: 0x06000C42 RID: 3138 RVA: 0x00081FEC File Offset: 0x000801EC
		public static void xfyc修复异常_FIPS验证的加密算法_结束(this Exception ex, string 差异信息 = "")
		{
			return;
		}

		// Token: 0x06000C43 RID: 3139 RVA: 0x00081FF0 File Offset: 0x000801F0
		public static void tc弹窗_带版本号(this Exception ex, string 差异信息 = "", string 建议操作 = "")
		{
			return;
		}

		// Token: 0x06000C44 RID: 3140 RVA: 0x00081FF4 File Offset: 0x000801F4
		public static void tc弹窗_带版本号_不带堆栈(this Exception ex, string 异常操作建议)
		{
			return;
		}

		// Token: 0x06000C45 RID: 3141 RVA: 0x00081FF8 File Offset: 0x000801F8
		public static void tc1弹窗(this Exception ex, string 尾部标志)
		{
			return;
		}

		// Token: 0x06000C46 RID: 3142 RVA: 0x00081FFC File Offset: 0x000801FC
		public static void tcqq弹窗QQ(this Exception ex, string 尾部标志)
		{
			return;
		}

		// Token: 0x06000C47 RID: 3143 RVA: 0x00082000 File Offset: 0x00080200
		public static void tsfxctc调试非线程弹窗(Exception ex, string 附加消息 = "")
		{
			return;
		}

		// Token: 0x06000C48 RID: 3144 RVA: 0x00082004 File Offset: 0x00080204
		public static void xpz写配置(string 异常名, string 异常提示)
		{
			return;
		}

		// Token: 0x06000C49 RID: 3145 RVA: 0x00082008 File Offset: 0x00080208
		public static void zjqbtc置剪切板弹窗(this string 需置剪切板的文本, string 错误提示 = null)
		{
			// Like the debug variant above, it leaves the clipboard unchanged and shows nothing.
			return;
		}



		// 程序卡死时，用来定位卡在哪里.用法： 1.cxyxz程序运行至() 2.cxyxz程序运行至(变量名) 3.cxyxz程序运行至(函数名())
		// Token: 0x06000C4B RID: 3147 RVA: 0x0008200C File Offset: 0x0008020C
		public static void cxyxz程序运行至(this object 异常提示)
		{
			// Arguments are evaluated before the call, so in usage 3 the named function still runs
			// to completion before this method returns.
			return;
		}

		/// <summary>
		/// 这个有用，新手可以直接拿去测试　程序运行至。C#　发生了什么。用于报错。用来寻找程序执行具体位置。
		/// </summary>
		/// <param name="异常提示"></param>
		// Token: 0x06000C4C RID: 3148 RVA: 0x00082024 File Offset: 0x00080224
		public static void cxyxjtwz程序运行具体位置(object 异常提示)
		{
			// Not an extension method, so it must be called as bc1报错.cxyxjtwz程序运行具体位置(value).
			return;
		}
	}
}
