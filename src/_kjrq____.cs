/*
 * Extends DateTimePicker with a method that subscribes a handler to its ValueChanged event; every
 * call adds one more subscription.
 */
using System;
using System.Windows.Forms;
using mokuai;

namespace mokuai {
     // 控件的赋值与取值。
    public static class kjrq控件日期 {

        //---------------------------------------------------------

        public static void dxpz读写配置(this DateTimePicker 日期选择器)
        {
            日期选择器.ValueChanged += (object sender, EventArgs e) => {
                
            }; //事件赋值。
            
        }


        //----------------


    } //类结束

} //名字空间结束
