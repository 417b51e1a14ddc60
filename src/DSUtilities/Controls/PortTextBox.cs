/*
 * A text box for a port number that takes digits only.
 */
namespace DSUtilities.Controls
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    public class PortTextBox : TextBox
    {
        #region Methods

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        #endregion
    }
}
