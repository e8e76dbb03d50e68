using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 基础文本框
    /// </summary>
    public class baseTextBox : System.Windows.Forms.TextBox
    {
    }
}
