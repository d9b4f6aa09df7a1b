/*
 * A TextBox for numbers. Key presses are limited to digits, the current culture's decimal and
 * group separators, its negative sign and backspace. When the box is validated, text that does not
 * parse as a float is cleared, and a value outside Min..Max is replaced by the nearer bound.
 * Leaving both bounds at 0 turns the range check off.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Polyworks {
    class NumericTextBox : TextBox {
        private int m_max;
        private int m_min;

        /// <summary>
        /// Checks only each typed key, not the resulting text, so input such as 1.2.3 or 5- passes
        /// here and is dealt with in OnValidated.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            // we want to allow multiple decimals, negatives, and numbers
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;
            string keyInput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar)) {
                // Digits are OK
            } else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator)) {
                // Decimal separator is OK
            } else if (keyInput.Equals(negativeSign)) {
                // Negative sign is OK
            } else if (e.KeyChar == '\b') {
                // Backspace key is OK
            } else {
                // Swallow this invalid key
                e.Handled = true;
            }
        }

        protected override void OnValidated(EventArgs e) {
            float val;
            if (Text.Length <= 0) {

            } else if (!float.TryParse(Text, out val)) {
                // text that is no number, such as a lone minus sign, is cleared as if left empty
                Text = "";
            } else {
                // Both bounds at 0 means no range. With Min -10 and Max 100, 250 becomes 100, but
                // a range of exactly 0 to 0 cannot be set.
                if (m_min != 0 || m_max != 0) {
                    if (val < m_min) {
                        Text = m_min.ToString();
                    } else if (val > m_max) {
                        Text = m_max.ToString();
                    }
                }
            }
            base.OnValidated(e);
        }

        /// <summary>
        /// int.Parse throws on empty text and on text with a decimal part such as 1.5.
        /// </summary>
        public int IntValue {
            get {
                return int.Parse(Text);
            }
        }

        public float FloatValue {
            get {
                return float.Parse(Text);
            }
        }
        public int Min {
            get {
                return m_min;
            }
            set {
                m_min = value;
            }
        }

        public int Max {
            get {
                return m_max;
            }
            set {
                m_max = value;
            }
        }

        /// <summary>
        /// Unlike OnValidated, this clamps even when both bounds are 0, so in that case every value
        /// returns 0. Empty or non-numeric text throws.
        /// </summary>
        public float GetConstrainedF() {
            float val = float.Parse(Text);
            if(val < m_min) {
                return m_min;
            } else if ( val > m_max ) {
                return m_max;
            } else {
                return val;
            }
        }
    }
}
