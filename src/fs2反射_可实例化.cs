/*
 * Declares a generic lookup, limited by where T : new() to types with a public parameterless
 * constructor, that reads the rows of a table whose column holds an integer value into new T
 * objects, each property filled from the column of its name.
 */
using System.Collections.Generic;
using System.Reflection;  //2009-10-14增加引用
using System.Data;  //2009-10-14增加引用
using System.Windows.Forms;
using System.ServiceModel;
namespace mokuai
{   
    /// <summary>
    /// 反射-可实例化
    /// 
    /// where T : new() 告诉编译器，可以假定T类型具有公共的无参构造函数。 
    /// </summary>
    public static class fs2反射_可实例化<T> where T : new()   //T1范型，且具有构造函数（编译器可以假定T类型具有公共的无参构造函数。）、创建实例
    {


        /// <summary>
        /// 将数据表的数据，存放到类中
        /// </summary>
        /// <returns>一个类中属性项的集合</returns>
        public static List<T> czsj查找数据_返回一个对象_数列(string 表名, string 查找的列名, int 查找的值)
        {
            return sjksql1数据库.zx执行("SELECT * FROM " + 表名 + " WHERE " + 查找的列名 + " = @p0", 命令 =>
            {
                var 数列 = new List<T>();
                using (var 读取器 = 命令.ExecuteReader())
                {
                    while (读取器.Read())
                    {
                        T 对象 = new T();
                        foreach (PropertyInfo 属性 in typeof(T).GetProperties())
                        {
                            // 空值按默认值；sqlite 的整数是 long，转为属性的类型
                            object 值 = 读取器[属性.Name];
                            属性.SetValue(对象, 值 is System.DBNull ? null : System.Convert.ChangeType(值, 属性.PropertyType), null);
                        }
                        数列.Add(对象);
                    }
                }
                return 数列;
            }, 查找的值);

        }
    }
}
