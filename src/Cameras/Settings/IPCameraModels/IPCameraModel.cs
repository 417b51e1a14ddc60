/*
 * A camera model as the brand and model file describes it.
 */
namespace Cameras.Settings.IPCameraModels
{
    #region Using Directives

    using Cameras.FrameGrabber;

    #endregion

    /// <summary>
    /// Holds the formats fixed at construction. IPCameraModelReader passes 0, with no flag set, for
    /// a model listed without VideoFormats, so a caller tests the flags and never compares against
    /// a single value.
    /// </summary>
    public class IPCameraModel : IIPCameraModel
    {
        #region Fields

        private readonly SupportedVideoFormats _supportedVideoFormats;

        #endregion

        #region Constructors and Destructors

        public IPCameraModel(SupportedVideoFormats supportedVideoFormats)
        {
            _supportedVideoFormats = supportedVideoFormats;
        }

        #endregion

        #region Public Properties

        public SupportedVideoFormats SupportedVideoFormats
        {
            // A plain read of the stored flags; there is no setter, so the value cannot change
            // after construction.
            get { return _supportedVideoFormats; }
        }

        #endregion
    }
}
