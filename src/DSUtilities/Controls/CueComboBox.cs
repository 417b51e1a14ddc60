/*
 * A combo box that shows a grey hint, its cue banner text, while no item is chosen. The hint is
 * not an item: selecting it chooses nothing. Windows draws it through CB_SETCUEBANNER; elsewhere
 * (Mono) OnPaint draws it.
 */
namespace DSUtilities.Controls
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    #endregion

    public class CueComboBox : ComboBox
    {
        #region Constants

        private const int CbSetCueBanner = 0x1703;

        #endregion

        #region Fields

        /// <summary>
        /// These start as false and null, so no hint shows until ShowCueBanner is set to true.
        /// </summary>
        private bool _showCueBanner;
        private string _cueBannerText;

        #endregion

        #region Public Properties

        public bool ShowCueBanner
        {
            get { return _showCueBanner; }
            set
            {
                _showCueBanner = value;
                // Each setter applies the change at once. Before the handle exists,
                // UpdateCueBanner only invalidates, and OnHandleCreated sends the setting later.
                UpdateCueBanner();
            }
        }

        public string CueBannerText
        {
            get { return _cueBannerText; }
            set
            {
                _cueBannerText = value;
                UpdateCueBanner();
            }
        }

        public bool IsCueBannerSelected
        {
            // True while SelectedIndex is -1, that is, while nothing is chosen, including right
            // after the item list is cleared.
            get { return SelectedIndex < 0; }
        }

        #endregion

        #region Methods

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The native setting lives on the window handle, so it is sent again each time a
            // handle is created. A handle created later would otherwise lose text that was set
            // before it.
            UpdateCueBanner();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCueBanner && IsCueBannerSelected)
            {
                // Drawn over the base painting in grey and centred vertically, only while a hint
                // is wanted and no item is selected.
                TextRenderer.DrawText(e.Graphics, CueBannerText, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.VerticalCenter);
            }
        }

        private void UpdateCueBanner()
        {
            // On Unix the message is skipped and OnPaint draws the hint instead. When
            // ShowCueBanner is false, null text is sent in place of CueBannerText.
            if (IsHandleCreated && Environment.OSVersion.Platform != PlatformID.Unix)
            {
                SendMessage(Handle, CbSetCueBanner, IntPtr.Zero, ShowCueBanner ? CueBannerText : null);
            }

            // Runs on every path, so the painted hint follows the new flag or text.
            Invalidate();
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        #endregion
    }
}
