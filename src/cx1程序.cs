using System.Configuration;

namespace mokuai
{
    /// <summary>
    /// 程序
    /// </summary>
    public static class cx1程序
    {
        /// <summary>
        /// 读运行中程序配置文件 appSettings 的配置项，没有时返回默认值
        /// </summary>
        public static string dpzxpz1读配置项_配置(string 配置名, string 默认值)
        {
            return ConfigurationManager.AppSettings[配置名] ?? 默认值;
        }
    }
}
