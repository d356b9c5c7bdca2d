using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DORVEVIA.Common
{
    public static class Win32Utility
    {
        private const int EM_SETCUEBANNER = 0x1501;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        /// <summary>
        /// 输入框的灰色提示文字
        /// </summary>
        public static void SetCueText(TextBox textBox, string text)
        {
            SendMessage(textBox.Handle, EM_SETCUEBANNER, IntPtr.Zero, text);
        }
    }
}
