using System.Drawing;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    /// <summary>
    /// A colour kept as its ARGB value, so XML keeps it.
    /// </summary>
    public class PrememberColor
    {
        public int Argb { get; set; }

        public PrememberColor()
        {
        }

        public PrememberColor(Color color)
        {
            this.Argb = color.ToArgb();
        }

        public Color GetColor()
        {
            return Color.FromArgb(this.Argb);
        }

        public override string ToString()
        {
            Color color = this.GetColor();
            return color.IsKnownColor ? color.Name : "#" + (this.Argb & 0xFFFFFF).ToString("X6");
        }
    }
}
