/*
 * Exercises the data-bound control helpers against the temporary SQLite database. Rows appended to
 * a DataGridView get sequential ids and reach the table. An edit is saved back by list index, and
 * selected rows are deleted together with their rtf files. Other cases select a ComboBox item by
 * id, check CheckedListBox items whose gouxuan is true, and remove BindingList items by id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mokuai;
using Xunit;
using static mokuai.sjksql1数据库;

namespace mokuai.Tests
{
    public class DataControlTests
    {
        [Fact]
        public void 列表框_追加保存删除_前n行不删()
        {
            // Using 临时库 runs its static constructor, which moves the database into a fresh temp
            // folder before the first query.
            临时库.建表("t_grid");
            var 数据源 = new List<行>();
            // The folder is static and shared with other tests, so the finally block below puts
            // the old value back.
            string 原目录 = kjfwbk富文本框.bcml保存目录_带斜;
            using (var 窗体 = new Form())
            {
                var 列表框 = new DataGridView { SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false };
                窗体.Controls.Add(列表框);
                列表框.DataSource = 数据源;
                for (int i = 0; i < 3; i++)
                    sjxlbk数据_新列表框<行>.crh插入行_到末尾(列表框, "t_grid", 数据源, "mc", "r" + i);
                // The table is new, so ids start at 1, and the helper writes them into the list
                // items as well as the table.
                Assert.Equal(new long[] { 1, 2, 3 }, 数据源.Select(i => i.id));
                Assert.Equal(3, 列表框.Rows.Count);
                Assert.Equal(new[] { "r0", "r1", "r2" }, qzdlsj取指定列数据<string>("t_grid", "mc"));

                数据源[1].mc = "改";
                // Index 1 is the second item, whose id is 2; that is why the check queries WHERE
                // id = 2.
                sjxlbk数据_新列表框<行>.bchsj保存行数据(列表框, 1, "t_grid", 数据源);
                Assert.Equal("改", zxsj执行_返回指定列首行数据_文本("SELECT mc FROM t_grid WHERE id = 2", "mc"));

                try
                {
                    // The delete helper looks for rtf files under this folder, so it points at the
                    // temp folder only while the call runs.
                    kjfwbk富文本框.bcml保存目录_带斜 = 临时库.目录;
                    foreach (var id in new[] { 1, 2, 3 }) File.WriteAllText(临时库.目录 + "g" + id + ".rtf", "");
                    数据源[2].gouxuan = true;
                    列表框.SelectAll();
                    // Every row is selected, and the assertions expect ids 2 and 3 to go from the
                    // list, the grid and the table while id 1 stays.
                    sjxlbk数据_新列表框<行>.scsyxzh删除所有选中行(列表框, "t_grid", 数据源, 1, 2, "g");
                }
                finally { kjfwbk富文本框.bcml保存目录_带斜 = 原目录; }
                Assert.Equal(new long[] { 1 }, 数据源.Select(i => i.id));
                Assert.Equal(1, 列表框.Rows.Count);
                Assert.Equal(new long[] { 1 }, qzdlsj取指定列数据<long>("t_grid", "id"));
                // 只有 gouxuan 列为真的第 3 行有 rtf 文件
                Assert.Equal(new[] { true, true, false }, new[] { 1, 2, 3 }.Select(id => File.Exists(临时库.目录 + "g" + id + ".rtf")));
            }
        }

        [Fact]
        public void 组合框_按id置索引()
        {
            var 数据源 = new List<行> { new 行 { id = 5, mc = "a" }, new 行 { id = 8, mc = "b" } };
            using (var 窗体 = new Form())
            {
                var 组合框 = new ComboBox { DisplayMember = "mc" };
                窗体.Controls.Add(组合框);
                组合框.DataSource = 数据源;
                // The lookup goes by the item's id, not its position: id 8 sits at index 1.
                sjxzhk数据_组合框<行>.zsy置索引(组合框, "t", 数据源, 8);
                Assert.Equal(1, 组合框.SelectedIndex);
            }
        }

        [Fact]
        public void 选择列表框_按gouxuan勾选()
        {
            var 数据源 = new List<行> { new 行 { id = 1, mc = "a", gouxuan = true }, new 行 { id = 2, mc = "b" }, new 行 { id = 3, mc = "c", gouxuan = true } };
            using (var 窗体 = new Form())
            {
                var 选择列表框 = new CheckedListBox();
                窗体.Controls.Add(选择列表框);
                选择列表框.bdsj绑定数据(数据源, "mc");
                Assert.Equal(new[] { "a", "b", "c" }, 数据源.Select(i => 选择列表框.GetItemText(i)));
                Assert.Equal(new[] { 0, 2 }, 选择列表框.CheckedIndices.Cast<int>());
            }
        }

        [Fact]
        public void 绑定数列_按id删除()
        {
            var 数列 = new BindingList<行>(new[] { 1L, 2, 3, 4 }.Select(id => new 行 { id = id }).ToList());
            // Id 9 is not in the list, so only 2 and 4 go and the call is expected not to fail.
            数列.sc1删除_id列_标题为id(2, 4, 9);
            Assert.Equal(new long[] { 1, 3 }, 数列.Select(i => i.id));
        }
    }
}
