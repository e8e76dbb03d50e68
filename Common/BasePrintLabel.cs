/*
 * Label that can re-wrap its own text by byte width. Setting CharsPerLine strips any existing line
 * breaks and measures each character with the system default encoding. It inserts a line break
 * whenever the running byte count reaches the line limit, then writes the result back through the
 * Text override, which replaces an empty value with two spaces.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace Common
{
    public class BasePrintLabel : System.Windows.Forms.Label
    {

        private int iCharsPerLine;
        /// <summary>
        /// Byte budget per line, always twice CharsPerLine, so a character counted as two bytes
        /// uses two of the line's slots.
        /// </summary>
        private int iBytesPerLine;
        private System.ComponentModel.IContainer components = null;//必需的设计器变量  



        public BasePrintLabel()
        {
            //该调用是设计器所必需的。
            InitializeComponent();
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        public int LineSpacing { get; set; }

        public int CharsPerLine
        {
            get { return iCharsPerLine; }
            set
            {
                // Assigning the current value again leaves the text alone, so text set later is
                // not re-wrapped unless the value changes.
                if (iCharsPerLine == value) return;
                iCharsPerLine = value;
                iBytesPerLine = 2 * value;

                string strSourceText = this.Text.Replace( System.Environment.NewLine,"");

                int iSourceBytes = System.Text.Encoding.Default.GetByteCount(strSourceText); 
                // Text shorter than one line keeps its existing line breaks, because the stripped
                // copy is discarded here.
                if (iSourceBytes < iBytesPerLine) return;

                string strNewText = "";
                int iBytesCount = 0;

                for (int i = 0; i < strSourceText.Length; i++)
                {

                    strNewText += strSourceText.Substring(i, 1); 
                    
                    iBytesCount +=System.Text.Encoding.Default.GetByteCount(strSourceText.Substring(i,1));

                    // With CharsPerLine 5 the limit is 10 bytes: five 2-byte characters reach 10,
                    // remainder 0, and break. 1-byte characters break at 9, where the IEEE
                    // remainder is -1. A count of 1 never breaks.
                    if (System.Math.Abs(System.Math.IEEERemainder(iBytesCount, iBytesPerLine)) <= 1
                        && iBytesCount>1)
                    {
                        strNewText += System.Environment.NewLine;
                        // Restarting at zero makes each line measured on its own, so the remainder
                        // test only fires once per line.
                        iBytesCount = 0;
                    }
                }
                this.Text = strNewText;
            }
        }

        /// <summary>
        /// Override Text property
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                //Cannot render empty label
                if (string.IsNullOrEmpty(value)) base.Text = "  ";
                else base.Text = value;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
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
            this.ResumeLayout(false);
        }
        #endregion    
    }
}
