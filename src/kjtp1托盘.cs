/*
 * Makes a form live in the tray. A NotifyIcon shows or hides it on left click, a user close or a
 * minimize hides it instead, and the icon is removed when the form truly closes. A static field
 * keeps the window state from the moment of closing, so showing the form again restores it, for
 * example as maximized.
 */
using System;
using System.Windows.Forms;
using mokuai;

namespace mokuai {
     // 控件的赋值与取值。
    public static class kjtp1托盘 {

        //---------------------------------------------------------

        public static void bzh标准化(Form this窗口, ContextMenuStrip 快捷菜单控件=default(ContextMenuStrip), Control 要获取焦点的控件=default(Control))
        { 
            // The icon lives until the form truly closes: a close that is not the user's removes
            // it in FormClosing, and FormClosed removes it too.
            NotifyIcon 托盘图标控件 = new NotifyIcon();
            ztptb置托盘图标(this窗口, 托盘图标控件, 快捷菜单控件);

            Action 函数_获取焦点 = () => {
                if (要获取焦点的控件!=null)
                    要获取焦点的控件.Focus();
            };

            托盘图标控件.MouseClick+=(object sender, MouseEventArgs e) =>{
                if(e.Button ==MouseButtons.Left)
                {
                    // The focus callback runs only when this click shows the form, not when it
                    // hides it.
                    this窗口.xshycck显示或隐藏窗口_需要托盘标准化(函数_获取焦点);
                }

            };

            this窗口.FormClosing +=(object sender, FormClosingEventArgs e) =>{
                // Only closes made by the user are cancelled; any other reason closes the form, so
                // the icon goes here, as Mono's Application.Exit raises no FormClosed.
                if (e.CloseReason ==CloseReason.UserClosing)
                {
                    e.Cancel =true;
                    // The state is saved before hiding, because hiding sets the state to
                    // Minimized.
                    gbqckzt关闭前窗口状态_段 =this窗口.WindowState;
                    this窗口.ycck隐藏窗口_托盘显隐();
                }
                else
                {
                    托盘图标控件.Visible =false;
                    托盘图标控件.Dispose();
                }
            };

            this窗口.FormClosed +=(object sender, FormClosedEventArgs e) =>{
                托盘图标控件.Visible =false;
                托盘图标控件.Dispose();
            };

            // A minimize does not save the state, so restoring uses the last state saved on close,
            // Normal by default.
            this窗口.Resize +=(object sender, EventArgs e) =>{
                if (this窗口.WindowState ==FormWindowState.Minimized)
                    this窗口.ycck隐藏窗口_托盘显隐();
            };

        }



        /// <summary>
        /// This field is static and shared by every form set up this way.
        /// </summary>
        public static FormWindowState gbqckzt关闭前窗口状态_段=FormWindowState.Normal;
        public static void xshycck显示或隐藏窗口_需要托盘标准化(this Form this窗口, Action 函数_显示后执行=null)
        {

            if (this窗口.Visible ==false) 
            { 
                // Brings back the state saved at the last user close.
                this窗口.xsck显示窗口(gbqckzt关闭前窗口状态_段);
                if (函数_显示后执行!=null){
                    函数_显示后执行();
                }
            }
            else
            {
                this窗口.ycck隐藏窗口_托盘显隐();
            }

        }



        public static void sstpq刷新托盘区_注释码()
        {
        }

        public static void ztptb置托盘图标(Form this窗口, NotifyIcon 托盘图标控件, ContextMenuStrip 快捷菜单控件)
        {
            托盘图标控件.Icon =this窗口.Icon;
            托盘图标控件.Visible =true;

            托盘图标控件.ContextMenuStrip=快捷菜单控件 ;
        }


        public static void xsck显示窗口(this Form this窗口,FormWindowState 窗口状态=FormWindowState.Normal)
        {
            if (this窗口.Visible==false)
            this窗口.Visible =true; //The Visible property and the Show and Hide methods 这三个都需要隐藏时使用
            this窗口.Activate();
            this窗口.Focus();


            // The state is set after the form is made visible and activated.
            this窗口.WindowState=窗口状态;  
        }

        public static void ycck隐藏窗口_托盘显隐(this Form this窗口)
        {    
            // Setting Minimized raises Resize, which calls this method again while the form is
            // still visible.
            this窗口.WindowState =FormWindowState.Minimized;
            this窗口.Visible =false; //The Visible property and the Show and Hide methods 这三个都需要隐藏时使用
        }


    } //类结束

} //名字空间结束
