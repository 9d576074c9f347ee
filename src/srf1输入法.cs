/*
 * Makes the installed keyboard layout named 美式键盘 the current input language, if such a layout is
 * installed.
 */
using System.Windows.Forms;

namespace mokuai
{
    public static class srf1输入法
    {
        public static void zmrsrf置默认输入法()
        {

            InputLanguageCollection installedInputLanguages = InputLanguage.InstalledInputLanguages;


            foreach (InputLanguage item in installedInputLanguages)
            {
                // If several layouts match, the last one wins; if none match, the current language
                // stays as it was.
                if (item.LayoutName == "美式键盘")
                {
                    InputLanguage.CurrentInputLanguage = item;

                }
            }

        }
    }





}
