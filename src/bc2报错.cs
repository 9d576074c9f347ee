/*
 * Holds the feedback QQ, set directly by the program and read back by the QQ pop-up (bc1报错.tcqq弹窗QQ).
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace mokuai
{
	public static class bc2报错
	{
		public static string fkqq反馈QQ_直接设值
		{
			get
			{
				return 反馈QQ;
			}
			set
			{
				反馈QQ = value;
			}
		}

		private static string 反馈QQ;
	}
}
