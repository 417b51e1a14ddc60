/*
 * Supplies the log file name and the camera settings folder, which is a Settings directory beside
 * the running executable.
 */
namespace IpCameraSearcher
{
    #region Using Directives

    using System.IO;
    using System.Windows.Forms;

    #endregion

    internal static class StringConstants
    {
        #region Constants

        public const string LogFileName = "SMPLog";

        #endregion

        #region Static Fields

        public static string CameraSettingsPath
        {
            get
            {
                return Path.Combine(Application.StartupPath, "Settings");
            }
        }

        #endregion
    }
}
