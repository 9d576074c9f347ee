/*
 * Extends DateTimePicker with a method that gives the picker its saved value (kept per control
 * Name through kj1控件's control settings) and then saves each change from its ValueChanged event;
 * every call adds one more subscription.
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
            // 没保存过(空文本)就不动
            DateTime 日期;
            if (DateTime.TryParse(日期选择器.dpz读配置(), out 日期)) 日期选择器.Value = 日期;
            日期选择器.ValueChanged += (object sender, EventArgs e) => {
                日期选择器.xpz写配置(日期选择器.Value.ToString("s"));
            }; //事件赋值。
            
        }


        //----------------


    } //类结束

} //名字空间结束
