/*
 * One IP camera model of the camera brand and model list.
 */
namespace Cameras.Settings.IPCameraModels
{
    #region Using Directives

    using Cameras.FrameGrabber;

    #endregion

    public interface IIPCameraModel
    {
        #region Public Properties

        SupportedVideoFormats SupportedVideoFormats { get; }

        #endregion
    }
}
