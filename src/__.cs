/*
 * Holds a text property that always reads null and discards assignments.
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
				return null;
			}
			set
			{
			}
		}
	}
}
