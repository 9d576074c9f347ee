/*
 * Declares a generic lookup, limited by where T : new() to types with a public parameterless
 * constructor, that takes a table name, a column name and an integer value. As shown, it returns
 * null for every input, so callers must check before iterating.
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
            return null;

        }
    }
}
