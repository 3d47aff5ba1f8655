using System.Drawing;

namespace CompanyName1.ProgramName1.Objects.Controls.RFCalendar
{
    /// <summary>
    /// Paints one task block of a calendar: filled, outlined and with its text, in the colours of
    /// the task's category. Shared by the week calendar and the week view.
    /// </summary>
    public static class TaskBlockPainter
    {
        public static void Paint(Graphics graphics, Rectangle bounds, string text, Color lineColor, Color fillColor, Color textColor)
        {
            using (SolidBrush fill = new SolidBrush(fillColor))
            using (Pen line = new Pen(lineColor))
            using (SolidBrush textBrush = new SolidBrush(textColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                graphics.FillRectangle(fill, bounds);
                graphics.DrawRectangle(line, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                graphics.DrawString(text ?? "", font, textBrush, new RectangleF(bounds.X + 2, bounds.Y + 1, bounds.Width - 4, bounds.Height - 2));
            }
        }
    }
}
