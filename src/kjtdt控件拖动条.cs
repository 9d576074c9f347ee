/*
 * Extends TrackBar with a position setter that caps at Maximum, and a way to run a callback once
 * per drag: a flag that two handlers share is cleared on mouse press and set by the first value
 * change.
 */
using System;
using System.Windows.Forms;
using mokuai;

namespace mokuai {
     // 控件的赋值与取值。
    public static class kjtdt控件拖动条 {

        //---------------------------------------------------------

        public static void zwz置位置_超出置最大(this TrackBar tdt拖动条, int 拖动条位置)
        {
            // Only the upper bound is capped, so 150 with Maximum 100 becomes 100, while a value
            // below Minimum still goes to the Value setter, which throws
            // ArgumentOutOfRangeException.
            if (拖动条位置 >tdt拖动条.Maximum ) 拖动条位置 =tdt拖动条.Maximum ;
            tdt拖动条.Value =拖动条位置;  
        }

       
        public static void sjtdh事件拖动后(this TrackBar 拖动条, wchsx无参函数型 无参函数)
        {
            // Each call has its own flag, which both lambdas below capture.
            bool 值是否修改 =false;
            拖动条.MouseDown +=(object sender, MouseEventArgs e) => {
                值是否修改 =false;
            };
            拖动条.ValueChanged +=(object sender, EventArgs e) => {
                // After the first change, later changes are ignored until the next MouseDown, so
                // keyboard changes without a mouse press fire nothing more.
                if (值是否修改 == true)
                return ;
                值是否修改 =true;

                if (无参函数 == null) {
                    return;
                }
                无参函数 ();
            };
        
        }


    } //类结束

} //名字空间结束
