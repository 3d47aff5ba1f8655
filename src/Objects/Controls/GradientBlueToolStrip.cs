using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// A status strip painted with a blue gradient.
    /// </summary>
    public class GradientBlueToolStrip : StatusStrip
    {
        /// <summary>
        /// Paints the background in place of the base painting, AliceBlue at the top to SteelBlue
        /// at the bottom.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.AliceBlue, Color.SteelBlue, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
    }
}
