/*
 * Three named values with fixed integer codes 1, 3 and 6.
 */
using System.Windows.Forms;
using System.Management;

namespace Common
{
    public enum UDParams
    { 
        软行天下 = 1,
        淘宝网 = 3,
        银行汇款 = 6
    }


}
