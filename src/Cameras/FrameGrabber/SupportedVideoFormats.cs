/*
 * The video stream formats that a camera model can deliver, as flags.
 */
namespace Cameras.FrameGrabber
{
    #region Using Directives

    using System;

    #endregion

    [Flags]
    public enum SupportedVideoFormats
    {
        MPEG4 = 1,
        H264 = 2
    }
}
