/*
 * Shows a double in a DevExpress text editor as currency or plain-number text for a chosen
 * culture, keeping the value only in the control's Text. getStringFormat builds a format such as
 * "c2" and renders it under _CultureInfo, while GetSingleNumber strips the currency symbol so
 * GetNumericText can parse the rest back. On entering an editable control the symbol is removed so
 * the user edits the bare number, and on leaving the text is parsed and reformatted, becoming zero
 * if parsing fails. Key presses are limited to digits, minus, backspace and separators, and Up,
 * Down or Enter move focus between controls.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.StaticClasses;


namespace IxnoVio
{
    public class CurrencyTextEdit : DevExpress.XtraEditors.TextEdit
    {

        /// <summary>
        /// Null until assigned, and the _CultureInfo getter then falls back to CurrentCulture.
        /// </summary>
        CultureInfo cultureInfo;
        /// <summary>
        /// Appended to the format letter, so the default 2 with "c" gives "c2".
        /// </summary>
        private int numberOfDigitAfterdoublePoint = 2;
        private string formatCharacter = "c";

        public int NumberOfDigitAfterdoublePoint
        {
            get
            {
                return numberOfDigitAfterdoublePoint;
            }

            set
            {
                numberOfDigitAfterdoublePoint = value;
            }
        }
        /// <summary>
        /// NumerFormatCharacter =C Para Birimi N = Number Rakam olarak yazar
        /// </summary>
        [System.ComponentModel.Description("c: Para birimi(TL, Dolar, Euro..), n: Sayı")]
        [System.ComponentModel.Category("Data")]
        public string FormatCharacter
        {
            get
            {
                return formatCharacter;
            }

            set
            {
                formatCharacter = value;
            }
        }
        /// <summary>
        /// Cultrue info ile Currency Symbole Se.. Tr-Tr TL 1000,00TL,  En-Gb 1000,00£ 
        /// </summary>
        public CultureInfo _CultureInfo
        {
            get
            {
                return cultureInfo == null ? CultureInfo.CurrentCulture : cultureInfo;
            }

            set
            {
                double number = GetNumericText();
                cultureInfo = value;
                // Reads the value under the old culture and rewrites it in the new culture.
                SetNumericText(number);
            }
        }

        public CurrencyTextEdit()
        {
            base.Text = getStringFormat(0);
            RightToLeft = RightToLeft.Yes;
        }

        string getStringFormat(double number)
        {
            // For example, FormatCharacter "n" and 3 digits give "n3", so 1234.5 is rendered with
            // three decimals and the culture's group separator.
            string formatCharacter = FormatCharacter + NumberOfDigitAfterdoublePoint.ToString();
            return number.ToString(formatCharacter, _CultureInfo);
        }
        public double GetNumericText()
        {
            try
            {
                // Any parse failure, such as leftover letters or empty text, returns 0, so invalid
                // text cannot be told apart from a real zero.
                return Convert.ToDouble((GetSingleNumber()), _CultureInfo);
            }
            catch
            {
                return 0;
            }
        }

        public void SetNumericText(double number)
        {
            try
            {
                base.Text = getStringFormat(number);
            }
            catch (Exception)
            {

                base.Text = getStringFormat(0);
            }
        }

        public string GetSingleNumber()
        {
            return base.Text.Replace(_CultureInfo.NumberFormat.CurrencySymbol, "").Trim();
        }
    
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Read-only editors keep their formatted text, currency symbol included.
            if (base.Properties.ReadOnly)
                return;

            try
            {

                base.Text = base.Text.Replace(_CultureInfo.NumberFormat.CurrencySymbol, "").Trim();
            }
            catch (Exception)
            {
                base.Text = getStringFormat(0);

            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (ReadOnly)
                return;

            try
            {
                // Parses the bare number and reformats it; anything unparsable replaces the user's
                // input with a formatted zero.
                base.Text = getStringFormat(Convert.ToDouble(GetSingleNumber(), _CultureInfo));
            }
            catch (Exception)
            {

                base.Text = getStringFormat(0);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                NumberFormatInfo nfi = _CultureInfo.NumberFormat;
                string decSeperator = nfi.NumberDecimalSeparator;
                string groupSeperator = nfi.NumberGroupSeparator;
                string negativeSymbol = nfi.NegativeSign;

                // A non-breaking space group separator is swapped for an ordinary space so that a
                // typed space is still recognised as a separator.
                if (groupSeperator == '\u00a0'.ToString()) //EN-GB DE GROUPSEP BOŞ SEÇMEDİM KERNELBASE FIRLATIYOR.
                    groupSeperator = " ";

                string seperator = e.KeyChar.ToString();
                
                // A minus key passes through unchanged.
                if (e.KeyChar != '-')
                {

                    if (!char.IsDigit(e.KeyChar))
                    {
                        // Either separator becomes the decimal separator: under a culture with a
                        // comma decimal and a dot group separator, pressing '.' enters ','.
                        // Backspace passes; every other non-digit is swallowed.
                        if (seperator.Equals(decSeperator) || seperator.Equals(groupSeperator))
                            e.KeyChar = Convert.ToChar(decSeperator);
                        else
                            if (e.KeyChar != (char)Keys.Back)
                            e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Down and Enter move forward in the tab order and Up moves backward; the key still
            // reaches the base handler afterwards.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                TopLevelControl.SelectNextControl(this, true, true, true, true);
            else if (e.KeyCode == Keys.Up)
                TopLevelControl.SelectNextControl(this, false, true, true, true);
            base.OnKeyDown(e);
        }
    }
}
