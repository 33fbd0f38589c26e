// Stand-in for Telerik UI for WinForms: buttons, labels, text/masked/spin editors, check and radio boxes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    /// <summary>
    /// These args carry no data in this stub, unlike Telerik's, which give the new ToggleState.
    /// </summary>
    public class StateChangedEventArgs : EventArgs { }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBoxControl : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum MaskType { None, Standard, Numeric }

    /// Numeric mode: Value is a decimal shown with Mask as a .NET number format (e.g. "n2"); typing is limited to numbers.
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        public MaskType MaskType { get; set; }
        /// <summary>
        /// Mask is used only as a number format in Numeric mode; with Standard it is ignored and
        /// typing is not restricted, unlike Telerik, which applies a Standard mask to the input as
        /// MaskedTextBox does.
        /// </summary>
        public string Mask { get; set; }

        public object Value
        {
            get
            {
                if (MaskType != MaskType.Numeric) return Text;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : 0m;
            }
            set => Text = MaskType == MaskType.Numeric ? Convert.ToDecimal(value).ToString(string.IsNullOrEmpty(Mask) ? "G" : Mask, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var nf = NumberFormatInfo.CurrentInfo;
            if (MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar.ToString() != nf.NumberDecimalSeparator && e.KeyChar.ToString() != nf.NegativeSign)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (MaskType == MaskType.Numeric) Value = Value;
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadSpinEditor : NumericUpDown
    {
        public new decimal Value { get => base.Value; set => base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox() { AutoSize = true; }
        public bool IsChecked { get => Checked; set => Checked = value; }
        public event StateChangedEventHandler ToggleStateChanged;

        // Mono raises only CheckedChanged when Checked is set from code, so the event follows it.
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton() { AutoSize = true; }
        public bool IsChecked { get => Checked; set => Checked = value; }
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
