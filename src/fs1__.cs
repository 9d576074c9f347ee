/*
 * Groups reflection helpers that read or set an object's properties by name and list a generic
 * type's property or field names. As shown, every lookup returns null and every setter leaves the
 * object unchanged, so callers must check the returned arrays for null before iterating.
 */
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

        public static object sfczx是否长整型(object 待判断类型的)
        {
            return null;
        }

        public static object mqsxz名取属性值<类名>(类名 对象实例, string 属性名)
        {
            return null;
        }







        /// <summary>
        /// 通过反射设置属性值
        /// </summary>
        /// <param name="对象实例">类名 实例名=new 类名（）或是 public  类名 实例名=[当前页 as 类名];</param>
        public static void mzsxz名置属性值<T>(T 对象实例, System.Collections.ArrayList 值_数组)
        {
        }

        /// <summary>
        /// 
        /// 通过反射设置属性值
        /// </summary>
        /// <param name="对象实例">类名 实例名=new 类名（）或是 public  类名 实例名=[当前页 as 类名];</param>
        /// <param name="属性名">所在类中，被选中的项</param>
        public static void mzsxz名置属性值<T>(T 对象实例, string 属性名, object 值)
        {
        }




        /// <summary>
        /// 通过反射获得某个类的属性列表名  （用类名获得）类中只有构造函数，才能调用这个方法
        /// 列标题排除了id
        /// </summary>
        public static string[] blsxm遍历属性名<T>()
        {
            return null;
        }





        /// <summary>
        /// 通过反射获得某个类的字段列表名  （用类名获得）类中只有构造函数，才能调用这个方法
        /// </summary>
        public static string[] blzdm遍历字段名<T>()
        {
            return null;
        }



        /// <summary>
        /// 两个数组都都没有包含"id"，属性值需要加"，"               属性值关系源数据库
        /// </summary>
        public static string[] blsxm遍历属性名<类名>(object 对象, out string[] 属性值, string 排除列标题 = "id", bool 真为1 = true, bool sqlite日期时间格式 = true)
        {
            // C# requires the out parameter to be assigned on every return path, so it is set to
            // null before returning, and callers get null for both the names and the values.
            属性值 = null;
            return null;


        }
    }
}
