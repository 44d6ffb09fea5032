/*
 * Thin wrappers over MessageBox with fixed captions and icons, plus an append-only text writer.
 * The question boxes fold their answers into OK or No, so callers test a single value.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WMS.Common
{
    /// <summary>
    /// 系统公共方法：提示框、写文件
    /// </summary>
    public class SystemCommon
    {
        #region 提示框
        public static void ShowInfoMessageBox(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowErrorMessageBox(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 是/否询问：是返回OK，否返回No
        /// </summary>
        public static DialogResult ShowMessageBoxResult(string msg)
        {
            // Callers must compare the result with DialogResult.OK, not with Yes.
            return MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? DialogResult.OK : DialogResult.No;
        }

        /// <summary>
        /// 是/否/取消询问：是返回OK，否或取消返回No
        /// </summary>
        public static DialogResult ShowMessageBoxResultCancel(string msg)
        {
            DialogResult result = MessageBox.Show(msg, "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return result == DialogResult.Yes ? DialogResult.OK : DialogResult.No;
        }
        #endregion

        /// <summary>
        /// 写文本文件（目录不存在时创建）
        /// </summary>
        public static void WriteFile(string path, string text)
        {
            // A bare file name gives an empty directory. In that case nothing is created and the
            // file is written to the current directory.
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Text is appended as UTF-8 and never replaces existing content.
            File.AppendAllText(path, text, Encoding.UTF8);
        }
    }
}
