/*
 * Services of the product that its dialogs share: opening a page of the help guide, which lies in a
 * Help folder beside the running executable, in the user's browser.
 */
namespace DSUtilities
{
    #region Using Directives

    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    #endregion

    public sealed class ProductServices
    {
        #region Static Fields

        private static readonly ProductServices _instance = new ProductServices();

        #endregion

        #region Public Properties

        public static ProductServices Instance
        {
            get { return _instance; }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Opens the page that helpLink names ("page.htm#anchor") at its anchor. Mono from 6.6 on
        /// hands no address given to Process.Start to the desktop on Linux, so there xdg-open is
        /// started with it.
        /// </summary>
        public void ShowHelpGuide(string helpLink)
        {
            string[] parts = helpLink.Split('#');
            string address = new Uri(Path.Combine(Application.StartupPath, "Help", parts[0])).AbsoluteUri;
            if (parts.Length > 1)
            {
                address += "#" + parts[1];
            }

            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", address);
            }
            else
            {
                Process.Start(address);
            }
        }

        #endregion
    }
}
