/*
 * Reads the camera brands, their model names and each model's settings.
 */
namespace Cameras.Settings.IPCameraModels
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public interface ICameraModelReader
    {
        #region Public Methods and Operators

        IEnumerable<string> GetBrandNames();

        IEnumerable<string> GetAllModelNames(string brandName);

        IIPCameraModel GetModel(string brandName, string modelName);

        #endregion
    }
}
