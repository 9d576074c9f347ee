using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace mokuai
{
    /// <summary>
    /// 一个配置节：先添加参数和默认值，再从配置文件读出或写入配置文件。
    /// 文件每行一个“名称=值”。
    /// </summary>
    public class 申配置节
    {
        private readonly Dictionary<string, string> 参数表 = new Dictionary<string, string>();

        public void 添加参数(string 名称, string 默认值)
        {
            参数表[名称] = 默认值;
        }

        /// <summary>
        /// 文件不存在时保留已添加的默认值
        /// </summary>
        public void 读配置文件(string 路径)
        {
            if (!File.Exists(路径)) return;
            foreach (string 行 in File.ReadAllLines(路径, Encoding.UTF8))
            {
                int 等号 = 行.IndexOf('=');
                if (等号 > 0) 参数表[行.Substring(0, 等号)] = 行.Substring(等号 + 1);
            }
        }

        public string 读参数(string 名称)
        {
            string 值;
            return 参数表.TryGetValue(名称, out 值) ? 值 : null;
        }

        public void 写入到配置文件(string 路径)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(路径));
            File.WriteAllLines(路径, 参数表.Select(参数 => 参数.Key + "=" + 参数.Value), Encoding.UTF8);
        }
    }
}
