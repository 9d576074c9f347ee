/*
 * Groups reflection helpers that read or set an object's properties by name and list a generic
 * type's property or field names, or its property names with their values as text ready for SQL.
 */
using System;
using System.Linq;
using System.Collections;
using System.Reflection;  //2009-10-14增加引用
using System.Data;  //2009-10-14增加引用
using System.Windows.Forms;
using System.Web.Services;  //消息发送组件要求
using System.Net.Mail;
using System.ServiceModel;


namespace mokuai
{
    public static class fs1反射
    {

        /// <summary>
        /// 值是否为 long，返回装箱的 bool
        /// </summary>
        public static object sfczx是否长整型(object 待判断类型的)
        {
            return 待判断类型的 is long;
        }

        public static object mqsxz名取属性值<类名>(类名 对象实例, string 属性名)
        {
            return 对象实例.GetType().GetProperty(属性名).GetValue(对象实例, null);
        }







        /// <summary>
        /// 通过反射设置属性值
        /// </summary>
        /// <param name="对象实例">类名 实例名=new 类名（）或是 public  类名 实例名=[当前页 as 类名];</param>
        /// <param name="值_数组">按属性声明的顺序依次赋值</param>
        public static void mzsxz名置属性值<T>(T 对象实例, System.Collections.ArrayList 值_数组)
        {
            PropertyInfo[] 属性组 = 对象实例.GetType().GetProperties();
            for (int i = 0; i < 值_数组.Count; i++)
            {
                属性组[i].SetValue(对象实例, 值_数组[i], null);
            }
        }

        /// <summary>
        /// 
        /// 通过反射设置属性值
        /// </summary>
        /// <param name="对象实例">类名 实例名=new 类名（）或是 public  类名 实例名=[当前页 as 类名];</param>
        /// <param name="属性名">所在类中，被选中的项</param>
        public static void mzsxz名置属性值<T>(T 对象实例, string 属性名, object 值)
        {
            对象实例.GetType().GetProperty(属性名).SetValue(对象实例, 值, null);
        }




        /// <summary>
        /// 通过反射获得某个类的属性列表名  （用类名获得）类中只有构造函数，才能调用这个方法
        /// 列标题排除了id
        /// </summary>
        public static string[] blsxm遍历属性名<T>()
        {
            return typeof(T).GetProperties().Select(i => i.Name).Where(i => i != "id").ToArray();
        }





        /// <summary>
        /// 通过反射获得某个类的字段列表名  （用类名获得）类中只有构造函数，才能调用这个方法
        /// </summary>
        public static string[] blzdm遍历字段名<T>()
        {
            return typeof(T).GetFields().Select(i => i.Name).ToArray();
        }



        /// <summary>
        /// 两个数组都都没有包含"id"，属性值需要加"，"               属性值关系源数据库
        /// </summary>
        public static string[] blsxm遍历属性名<类名>(object 对象, out string[] 属性值, string 排除列标题 = "id", bool 真为1 = true, bool sqlite日期时间格式 = true)
        {
            // 布尔值 真为1 时写 1/0，日期 sqlite日期时间格式 时写 yyyy-MM-dd HH:mm:ss，其余按文本
            var 属性组 = typeof(类名).GetProperties().Where(i => i.Name != 排除列标题).ToArray();
            属性值 = 属性组.Select(i => i.GetValue(对象, null)).Select(值 =>
                值 is bool && 真为1 ? ((bool)值 ? "1" : "0") :
                值 is DateTime && sqlite日期时间格式 ? ((DateTime)值).ToString("yyyy-MM-dd HH:mm:ss") :
                Convert.ToString(值)).ToArray();
            return 属性组.Select(i => i.Name).ToArray();


        }
    }
}
