/*
 * Base form of the themed dialogs: a control area that fills the form with a heading at its top,
 * and a command area docked at the bottom for the dialog's buttons.
 */
namespace DSUtilities.Templates
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    public class ThemedFormTemplate : Form
    {
        #region Fields

        protected Panel pnlControlArea;
        protected Label lblHeading;
        protected Panel pnlCommandArea;

        #endregion

        #region Constructors and Destructors

        public ThemedFormTemplate()
        {
            pnlControlArea = new Panel { Name = "pnlControlArea", Dock = DockStyle.Fill };
            lblHeading = new Label { Name = "lblHeading", Dock = DockStyle.Top, Height = 40 };
            pnlCommandArea = new Panel { Name = "pnlCommandArea", Dock = DockStyle.Bottom, Height = 40 };

            // The last control added is docked first, so the command area keeps its height and
            // the control area fills what is left.
            pnlControlArea.Controls.Add(lblHeading);
            Controls.Add(pnlControlArea);
            Controls.Add(pnlCommandArea);
        }

        #endregion
    }
}
