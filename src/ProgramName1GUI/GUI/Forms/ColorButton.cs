using System;
using System.Windows.Forms;

namespace ProgramName1GUI.GUI.Forms
{
    /// <summary>
    /// The click of a colour button in the dialogs: picks a colour with a ColorDialog and shows it
    /// as the button's back colour, where the dialog reads it on OK.
    /// </summary>
    internal static class ColorButton
    {
        public static void Click(object sender, EventArgs e)
        {
            ColorDialog ColorDialog = new ColorDialog();

            ColorDialog.Color = (sender as Button).BackColor;
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                (sender as Button).BackColor = ColorDialog.Color;
            }
        }
    }
}
