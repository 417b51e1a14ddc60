/*
 * Creates the readers of the camera settings files.
 */
namespace Cameras.Settings
{
    #region Using Directives

    using System.IO;

    using Cameras.Settings.IPCameraModels;

    #endregion

    /// <summary>
    /// One shared instance, created by the static field initializer. It holds no state, so Instance
    /// is only a point of access.
    /// </summary>
    public sealed class SettingsFactory
    {
        #region Static Fields

        private static readonly SettingsFactory _instance = new SettingsFactory();

        #endregion

        #region Public Properties

        public static SettingsFactory Instance
        {
            get { return _instance; }
        }

        #endregion

        #region Public Methods and Operators

        public ICameraModelReader CreateIPCameraModelReader(string fileName, string folderPath)
        {
            // Path.Combine puts folderPath before fileName; a rooted fileName replaces folderPath.
            // The reader loads the file at once, so a missing file throws here.
            return new IPCameraModelReader(Path.Combine(folderPath, fileName));
        }

        #endregion
    }
}
