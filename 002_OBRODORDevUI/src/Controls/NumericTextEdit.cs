using System.Globalization;
using DevExpress.XtraEditors;
using OBRODOR.Dev.UI.Localization;

namespace OBRODOR.Dev.UI.Controls
{
    /// <summary>
    /// A text box for an amount: Value follows the text, written the Polish way ("0,00").
    /// </summary>
    public class NumericTextEdit : TextEdit
    {
        /// <summary>
        /// The typed amount; 0 while the text is not a number.
        /// </summary>
        public decimal Value
        {
            get
            {
                decimal value;

                if(decimal.TryParse(Text, NumberStyles.Number, PolishCulture.Info, out value))
                    return value;

                return 0m;
            }
            set { EditValue = value.ToString("0.00", PolishCulture.Info); }
        }
    }
}
