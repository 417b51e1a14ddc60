/*
 * An IPv4 address box: four octet boxes of up to three digits each, separated by dots. Value joins
 * and splits the dotted address, the octet properties reach one octet at a time, and ValueChanged
 * tells which octet's text changed.
 */
namespace SMPCustomControls.IPAddressControl
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    #endregion

    public class IPAddressTextBox : UserControl
    {
        #region Fields

        /// <summary>
        /// Indexes 0 to 3 match Octet.First to Octet.Fourth, and each octet property reads or
        /// writes one fixed box.
        /// </summary>
        private readonly TextBox[] _octetBoxes = new TextBox[4];

        #endregion

        #region Constructors and Destructors

        public IPAddressTextBox()
        {
            for (int index = 0; index < _octetBoxes.Length; index++)
            {
                // A fresh local on each pass of the loop. The TextChanged lambda captures it, so
                // each box reports its own octet. Capturing the for variable instead would share
                // one variable, which ends at 4.
                Octet octet = (Octet)index;
                // The boxes sit 30 pixels apart, at left 2, 32, 62 and 92, and each is 24 wide.
                // That leaves a 6-pixel gap before each following box for its dot.
                TextBox octetBox = new TextBox { BorderStyle = BorderStyle.None, MaxLength = 3, TextAlign = HorizontalAlignment.Center, Left = 2 + (index * 30), Top = 2, Width = 24 };
                // Only digits and control keys such as Backspace are accepted from the keyboard.
                // Text set in code is not checked, so the properties can still store "300" or
                // letters.
                octetBox.KeyPress += (sender, e) => e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
                // Raised by typing and by the octet setters. The Value setter writes the boxes one
                // at a time, so a handler can see the new first octet next to the three old ones.
                octetBox.TextChanged += (sender, e) => OnValueChanged(new ValueChangedEventArgs(octet));
                _octetBoxes[index] = octetBox;
                Controls.Add(octetBox);
                if (index > 0)
                {
                    // For index 1 the dot spans 26 to 32, between the end of box 0 (2 + 24) and
                    // the start of box 1. Three dots are added for the four boxes.
                    Controls.Add(new Label { Text = ".", Left = (index * 30) - 4, Top = 2, Width = 6 });
                }
            }
        }

        #endregion

        #region Public Events

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        #endregion

        #region Public Properties

        public string Value
        {
            // Empty octets are joined as well: with the fourth box blank the result is
            // "192.168.10.", with no check that it is a valid address.
            get { return string.Join(".", FirstOctetText, SecondOctetText, ThirdOctetText, FourthOctetText); }
            set
            {
                // At least four dot-separated parts are needed. "10.1" writes the first two
                // octets, then throws IndexOutOfRangeException at octets[2]. Parts after the
                // fourth are ignored, and null throws.
                string[] octets = value.Split('.');
                FirstOctetText = octets[0];
                SecondOctetText = octets[1];
                ThirdOctetText = octets[2];
                FourthOctetText = octets[3];
            }
        }

        public string FirstOctetText
        {
            get { return _octetBoxes[0].Text; }
            set { _octetBoxes[0].Text = value; }
        }

        public string SecondOctetText
        {
            get { return _octetBoxes[1].Text; }
            set { _octetBoxes[1].Text = value; }
        }

        public string ThirdOctetText
        {
            get { return _octetBoxes[2].Text; }
            set { _octetBoxes[2].Text = value; }
        }

        public string FourthOctetText
        {
            get { return _octetBoxes[3].Text; }
            set { _octetBoxes[3].Text = value; }
        }

        /// <summary>
        /// These expose the caret position inside each octet box.
        /// </summary>
        public int FirstOctetSelectionStartIndex
        {
            get { return _octetBoxes[0].SelectionStart; }
            set { _octetBoxes[0].SelectionStart = value; }
        }

        public int SecondOctetSelectionStartIndex
        {
            get { return _octetBoxes[1].SelectionStart; }
            set { _octetBoxes[1].SelectionStart = value; }
        }

        public int ThirdOctetSelectionStartIndex
        {
            get { return _octetBoxes[2].SelectionStart; }
            set { _octetBoxes[2].SelectionStart = value; }
        }

        public int FourthOctetSelectionStartIndex
        {
            get { return _octetBoxes[3].SelectionStart; }
            set { _octetBoxes[3].SelectionStart = value; }
        }

        #endregion

        #region Methods

        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a call through null.
            EventHandler<ValueChangedEventArgs> handler = ValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
    }
}
