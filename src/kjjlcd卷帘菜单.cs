/*
 * Declares an empty public class in mokuai with no members.
 */
using System.Windows.Forms;

namespace mokuai
{
    public class kjjlcd卷帘菜单
    {

    }
}
