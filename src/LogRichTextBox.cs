/*
 * Moves AppendText from other threads onto the UI thread through a blocking Invoke; it is declared
 * new rather than override, so it only applies when called through a LogRichTextBox reference.
 */
using System;
using System.Windows.Forms;

namespace EvdaNex
{
    /// <summary>
    /// 日志文本框: 其他线程的追加转到界面线程执行 (Mono下跨线程追加并滚动会卡死界面)
    /// </summary>
    public class LogRichTextBox : RichTextBox
    {
        public new void AppendText(string text)
        {
            if (InvokeRequired)
                Invoke(new Action(() => base.AppendText(text)));
            else
                base.AppendText(text);
        }
    }
}
