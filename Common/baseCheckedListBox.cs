/*
 * Checked list box that turns its checked items into strings and back, using the '、' character as
 * separator. It also builds a quoted, comma-separated form of the checked items for use in a SQL
 * IN list.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 基础多选复选框
    /// </summary>
    public class baseCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        private System.ComponentModel.IContainer components = null;//必需的设计器变量  
        /// <summary>
        /// 初始化
        /// </summary>
        public baseCheckedListBox()
        {
            //该调用是设计器所必需的。
            InitializeComponent();
        }
        /// <summary>
        /// 设置多选框的选中状态
        /// </summary>
        /// <param name="strValue">选中的项，格式如,选项1、选项2</param>
        public void SetCheckedItems(string strValue) 
        {
            // Only items whose text matches a part exactly get checked. Unmatched parts are
            // ignored, and items already checked stay checked. A null argument throws.
            string[] arrString = strValue.Split('、');
            for (int i = 0; i < arrString.Length; i++)
            {
                // FindStringExact ignores case and returns -1 when no item matches.
                int iIndex=this.FindStringExact(arrString[i]);
                if(iIndex>-1)
                    this.SetItemChecked(iIndex,true);
            }
        }
        /// <summary>
        /// 获得多选框选中项，格式如,选项1、选项2
        /// </summary>
        /// <returns></returns>
        public string GetCheckedItems() 
        {
            // Checked items "A" and "B" give "A、B"; nothing checked gives an empty string.
            string strValue = "";
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.GetItemChecked(i))
                    strValue += Items[i] + "、";
            }
            if(strValue != "")
                strValue = strValue.TrimEnd('、');
            return strValue;
        }
        /// <summary>
        /// 获得多选框选中项
        /// </summary>
        /// <returns></returns>
        public string GetCheckedItemsForIn()
        {
            // Checked items "A" and "O'B" give 'A','O''B': each value is wrapped in single quotes
            // with embedded quotes doubled, and the last comma is trimmed.
            string strValue = "";
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.GetItemChecked(i))
                    strValue += "'" + Convert.ToString(Items[i]).Replace("'", "''") + "',";
            }
            // Without the check, an empty result would still be returned as an empty string, so
            // nothing checked yields "".
            if (strValue != "")
                strValue = strValue.TrimEnd(',');
            return strValue;
        }
        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FormattingEnabled = true;
            this.ResumeLayout(false);
        }
        #endregion       
    }}
