using System.Drawing;
using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Saves a form's position, size and window state by name in the data folder and restores them.
    /// </summary>
    public static class LayoutManager
    {
        public static void LoadFormLayout(string name, Form form)
        {
            FormLayout layout = DataFolder.Load<FormLayout>(FileName(name));
            if (layout == null)
            {
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle(layout.X, layout.Y, layout.Width, layout.Height);
            form.WindowState = layout.WindowState;
        }

        /// <summary>
        /// A minimized form is saved as normal, so it does not come back minimized.
        /// </summary>
        public static void SaveFormLayout(string name, Form form)
        {
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            DataFolder.Save(FileName(name), new FormLayout
            {
                X = bounds.X,
                Y = bounds.Y,
                Width = bounds.Width,
                Height = bounds.Height,
                WindowState = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState
            });
        }

        private static string FileName(string name)
        {
            return "layout-" + name + ".xml";
        }
    }

    /// <summary>
    /// What the data folder keeps of a form's layout.
    /// </summary>
    public class FormLayout
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public FormWindowState WindowState { get; set; }
    }
}
