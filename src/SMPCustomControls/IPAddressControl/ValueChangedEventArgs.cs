/*
 * Tells which octet of an IPAddressTextBox changed.
 */
namespace SMPCustomControls.IPAddressControl
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// Carries only which octet's box changed, not its text. A handler reads the new text through
    /// the matching octet property of the sender.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        #region Fields

        private readonly Octet _octet;

        #endregion

        #region Constructors and Destructors

        public ValueChangedEventArgs(Octet octet)
        {
            // Set once here; the octet cannot change after construction.
            _octet = octet;
        }

        #endregion

        #region Public Properties

        public Octet Octet
        {
            get { return _octet; }
        }

        #endregion
    }
}
