/*
 * An information icon that shows its tip text while the pointer rests on it.
 */
namespace DSUtilities.Controls
{
    #region Using Directives

    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public class InfoTip : PictureBox
    {
        #region Fields

        /// <summary>
        /// The ToolTip belongs to this control and is keyed by it, so TipText reads and writes only
        /// the tip registered for this icon.
        /// </summary>
        private readonly ToolTip _toolTip = new ToolTip();

        #endregion

        #region Constructors and Destructors

        public InfoTip()
        {
            Image = SystemIcons.Information.ToBitmap();
            // Zoom scales the information icon to the control's size and keeps its proportions.
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        #endregion

        #region Public Properties

        public string TipText
        {
            get { return _toolTip.GetToolTip(this); }
            set { _toolTip.SetToolTip(this, value); }
        }

        #endregion
    }
}
