using System;
using System.Data;

namespace CompanyName1.ProgramName1.Objects.CustomProperties
{
    /// <summary>
    /// Computes arithmetic expressions such as "((3+7)*(13-3))".
    /// </summary>
    public class CustomPropCalculation
    {
        /// <summary>
        /// The text is evaluated as a DataTable expression; invalid text throws. "((3+7)*(13-3))"
        /// gives 100.
        /// </summary>
        public double GetCalculationFromText(string text)
        {
            return Convert.ToDouble(new DataTable().Compute(text, ""));
        }
    }
}
