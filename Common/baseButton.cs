using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 基础按钮
    /// </summary>
    public class baseButton : System.Windows.Forms.Button
    {
    }
}
