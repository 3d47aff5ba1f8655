using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Window helpers done with WinForms' own means.
    /// </summary>
    public static class WindowsInteraction
    {
        public static void SuspendDrawing(Control control)
        {
            control.SuspendLayout();
        }

        public static void ResumeDrawing(Control control)
        {
            control.ResumeLayout(true);
            control.Refresh();
        }

        /// <summary>
        /// The title of the active window as WinForms reports it: the active form's text, or an
        /// empty string when none of the program's forms is active.
        /// </summary>
        public static string GetActiveWindowTitle()
        {
            Form form = Form.ActiveForm;
            return form == null ? "" : form.Text;
        }
    }
}
