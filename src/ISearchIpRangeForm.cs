/*
 * The view that SearchIpRangeFormLogic drives: the values and commands of the IP range search
 * dialog, and the results that a caller reads after the dialog closes with OK.
 */
namespace IpCameraSearcher
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    public interface ISearchIpRangeForm
    {
        #region Public Properties

        string StartIpAddress { get; set; }

        string EndIpAddress { get; set; }

        int PortNumber { get; set; }

        int RtspPortNumber { get; set; }

        /// <summary>
        /// The two set-only properties are commands to show or hide the RTSP port and the model
        /// list. Nothing reads them back.
        /// </summary>
        bool RtspPortVisible { set; }

        bool ModelsComboxVisible { set; }

        string SelectedBrand { get; }

        string SelectedModel { get; }

        /// <summary>
        /// Per the tests, IsBrandSelected is false until a brand is chosen, and
        /// IsAutoDetectSelected is true while the auto-detect entry is the chosen model.
        /// </summary>
        bool IsBrandSelected { get; }

        bool IsModelSelected { get; }

        bool IsAutoDetectSelected { get; }

        bool IsAuthenticationRequired { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        /// <summary>
        /// These reach one octet box each. Per the tests, editing a start octet copies it to the
        /// end address or raises the end octet, and editing an end octet copies it to the start
        /// address or lowers the start octet. Emptying an octet leaves the other address as it was.
        /// </summary>
        string StartIPAddressFirstOctetText { get; set; }

        string StartIPAddressSecondOctetText { get; set; }

        string StartIPAddressThirdOctetText { get; set; }

        string StartIPAddressFourthOctetText { get; set; }

        string EndIPAddressFirstOctetText { get; set; }

        string EndIPAddressSecondOctetText { get; set; }

        string EndIPAddressThirdOctetText { get; set; }

        string EndIPAddressFourthOctetText { get; set; }

        #endregion

        #region Public Methods and Operators

        DialogResult ShowDialog(IWin32Window parent);

        /// <summary>
        /// Ends the dialog with the given result, which ShowDialog then returns.
        /// </summary>
        void Close(DialogResult dialogResult);

        void AddCameraBrands(string[] brands);

        void AddCameraModels(string[] models);

        void ClearCameraModels();

        /// <summary>
        /// Per the tests, right after a brand is chosen the model list holds only the auto-detect
        /// entry, and it stays selected once the brand's models are loaded.
        /// </summary>
        void AddAutoDetectInModelsComboBox();

        void SelectAutoDetectInModelsComboBox();

        void ShowModelLabel();

        void ShowBrandNotSelectedError();

        /// <summary>
        /// Per the tests, the brand error is cleared once a brand is chosen and on every way of
        /// closing.
        /// </summary>
        void HideErrorProvider();

        void FocusCameraBrandDropDown();

        #endregion
    }
}
