/*
 * Builds SQL statement text for updates, deletes and inserts by concatenation and returns it
 * without running it. Each value is converted to a string, wrapped in single quotes and has its
 * own single quotes doubled, so it stays one literal. The array overloads pair columns with values
 * by index and remove a leading separator with Substring, so an empty column array throws.
 */
using System;
using System.Data;
using System.Linq;

namespace mokuai
{
    public class sql1
    {
        /// <summary>
        /// Example: ("T", 5, "Name", "it's") gives Update T set Name='it''s' where ID='5'; the ID
        /// is quoted as text as well.
        /// </summary>
        public static string gx更新(string 表名, object id, string 列标题, object 待更新数据)
        {
            return "Update " + 表名 + " set " + 列标题 +"='" + Convert.ToString(待更新数据).Replace("'", "''") + "' where ID='" + Convert.ToString(id).Replace("'", "''") + "'";
        }


        public static string gx更新(string 表名,object id, string[] 列标题数组,string[] 待更新数据数组)
        {
            string 临时sql="";
            for (int i=0;i<列标题数组.Length;i++)
            {
                // Each pair adds a leading comma and a null value becomes ''. Columns {A,B},
                // values {"1",null} and id 7 give Update T set A='1',B='' where ID='7'.
                临时sql = 临时sql + ","+ 列标题数组[i] + "='" + (待更新数据数组[i] ?? "").Replace("'", "''") + "'";
            }
            return "Update " + 表名 + " set "+ 临时sql.Substring(1) +" where ID='" + Convert.ToString(id).Replace("'", "''") + "'";
        }

        #region 删除

        #region 一对象，


        public static string s1删(string 表名,string 列标题, object 被删除的项的值)
        {
            return "Delete from " + 表名 + " where " + 列标题 + " = '" + Convert.ToString(被删除的项的值).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds an IN list from each element's ToString, so {1,2} gives Delete from T where id in
        /// ('1','2'). A null element throws, and an empty array gives in ().
        /// </summary>
        public static string s1删_in<T>(string 表名, T[] 被删除的项的值, string 列标题= "id")
        {
            var strs = 被删除的项的值.Select(i => "'" + i.ToString().Replace("'", "''") + "'");

            return "Delete from " + 表名 + " where " + 列标题 + " in (" + string.Join(",", strs) + ")";
        }


        /// <summary>
        /// Produces the same text as s1删_in.
        /// </summary>
        public static string s1删<T>(string 表名, T[] 被删除的项的值, string 列标题 = "id")
        {
            var strs = 被删除的项的值.Select(i =>"'"+ i.ToString().Replace("'", "''")+"'");

            return "Delete from " + 表名 + " where " + 列标题 + " in (" + string.Join(",", strs) + ")";
        }
       

        #endregion

        public static string s1删_and(string 表名, string[] 列标题数组, string[] 被删除项的文本_数组)
        {
            string 临时text = "";
            for (int i=0;i< 列标题数组.Length;i++)
            {
                临时text = 临时text + " and " + 列标题数组[i] + "=\'" + (被删除项的文本_数组[i] ?? "").Replace("'", "''") + "\'";
            }
            // Each condition starts with " and ", and Substring(4) removes " and", which leaves
            // one space before the first column.
            return "Delete from " + 表名 + " where " + 临时text.Substring(4);
        }

        #endregion

        #region 增

      

            public class z1增
        {


            public static string sz1数组_返回id(string 表名, string[] 列标题数组, string[] 待加数据_数组,bool 是否sqlite数据库=true,bool 是否返回id=true)
            {

                string 临时列标题 = "";
                string 临时值 = "";
                for (int i = 0; i < 列标题数组.Length; i++)
                {
                    临时列标题 = 临时列标题 + "," + 列标题数组[i];

                    临时值 = 临时值 + "," + "'"  +  (待加数据_数组[i] ?? "").Replace("'", "''") + "'";
                }
                临时列标题 = "(" + 临时列标题.Substring(1) + ")";
                临时值 = "(" + 临时值.Substring(1) + ")";

                // When 是否sqlite数据库 is false, SELECT LAST_INSERT_ID() is appended whatever 是否返回id
                // says; otherwise LAST_INSERT_ROWID() is appended only when 是否返回id is true.
                if (是否sqlite数据库==false)
                {
                    临时值 = 临时值 + ";SELECT LAST_INSERT_ID();";
                }
                else
                {
                    if (是否返回id == true)
                    {
                        临时值 = 临时值 + ";SELECT LAST_INSERT_ROWID();";
                    }
                }
                临时值=" INSERT INTO " + 表名 + " " + 临时列标题 + " VALUES" + 临时值;
                return 临时值;
            }

            public static string dx1对象_不返回id<行_类>(string 表名, 行_类 对象, string id列标题_排除列标题 = "id",bool 是否返回id = false)
            {
                // GetProperties runs once here, so both joins below walk the same array in the
                // same order and the columns line up with the values. The name match is
                // case-sensitive, and a null property value becomes ''.
                var 过滤对象 = 对象.GetType().GetProperties().Where(i => i.Name != id列标题_排除列标题);
                string 列标题组 = string.Join(",", 过滤对象.Select(i => i.Name));
                string 数据组 = string.Join(",", 过滤对象.Select(i => "'" + Convert.ToString(i.GetValue(对象, null)).Replace("'", "''") + "'"));

                if (是否返回id == true)
                {

                    return " INSERT INTO " + 表名 + "(" + 列标题组 + ") VALUES" + "(" + 数据组 + ");SELECT LAST_INSERT_ROWID();";
                }
                else
                {
                    return " INSERT INTO " + 表名 + "(" + 列标题组 + ") VALUES" + "(" + 数据组 + ");";

                }
            }

        }
        #endregion

    }
}
