/*
 * Extensions that bind a list box to a data source, and that wire a form so files dropped on it
 * replace the items of the list box wired with that form by their paths.
 */
using System.Windows.Forms;

namespace mokuai
{
	public static class kjlbk列表框
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void bdsj绑定数据(this ListBox 列表框, object 数据源, string 显示标题,string 值标题="id")
        {

            列表框.DataSource = 数据源;

            列表框.DisplayMember = 显示标题;

            列表框.ValueMember = 值标题;

        }


        /// <summary>
        /// The list box of the last call to the method below; each form's drop fills the list box
        /// wired with it.
        /// </summary>
        static   ListBox 拖放列表框;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void hqtrdwjm获取拖入的文件名(Form this窗口,ListBox 列表框 )
		{
		

            拖放列表框 = 列表框;


            列表框.ItemHeight=20;



            列表框.HorizontalScrollbar = true;


            this窗口.AllowDrop = true;

           

            this窗口.DragEnter += delegate(object sender, DragEventArgs e)
            {
			
			// Only file-drop data gets a Link effect; None keeps DragDrop from firing for other
			// data.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                 //允许拖放
                 e.Effect = DragDropEffects.Link;
            }
            else
            {
                //禁止拖放
                 e.Effect = DragDropEffects.None;
				return;
			}
			



            };



            this窗口.DragDrop += delegate(object sender, DragEventArgs e)
            {








                //   触发文件拖放事件,获取拖入的文件名

				列表框.Items.Clear();



                // 遍历所有拖入的文件并添加到ListBox的子项中.

                foreach (string 一个文件 in (string[])e.Data.GetData(DataFormats.FileDrop))


                    列表框.Items.Add(一个文件);

									
								


            };




		}
	}


}
