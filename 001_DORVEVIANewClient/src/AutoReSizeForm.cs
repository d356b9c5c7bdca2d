using System.Drawing;
using System.Windows.Forms;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 按 1920x1080 设计的界面缩放到实际工作区
    /// </summary>
    public static class AutoReSizeForm
    {
        public static void SetFormSize(Form form)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.Scale(new SizeF(area.Width / 1920f, area.Height / 1080f));
        }
    }
}
