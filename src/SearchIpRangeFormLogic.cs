/*
 * Drives a camera search dialog through the ISearchIpRangeForm interface, so the form only shows
 * values and reports events. Initialize fills in default ports, a start and end address that keep
 * the machine's first three octets with a last octet of 0 and 255, and the brand list from the
 * ICameraModelReader. A brand change resets the model list to a lone auto-detect entry, and
 * entering the model box while auto-detect is selected loads that brand's models. Octet edits on
 * one end of the range copy or clamp the matching octet of the other end. Search tidies the
 * credentials and closes with OK only when a brand is chosen.
 */
namespace IpCameraSearcher
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Cameras.Settings.IPCameraModels;

    using SMPCustomControls.IPAddressControl;
    using Cameras.FrameGrabber;

    using MessageBox = System.Windows.Forms.MessageBox;

    #endregion

    public struct SearchIpRangeFormDefaultValues
    {
        #region Properties

        public string BrandName { get; set; }

        public string ModelName { get; set; }

        #endregion
    }

    public sealed class SearchIpRangeFormLogic
    {
        #region Fields

        private readonly ISearchIpRangeForm _ui;
        private readonly ICameraModelReader _cameraModelReader;
        /// <summary>
        /// Dotted address text that is split on '.' to build the default range, so it needs at
        /// least four parts or SetDefaultValues throws IndexOutOfRangeException.
        /// </summary>
        private readonly string _machineIpAddress;

        #endregion

        #region Constructors and Destructors

        public SearchIpRangeFormLogic(ISearchIpRangeForm ui, ICameraModelReader cameraModelReader, string machineIpAddress)
        {
            _ui = ui;
            _cameraModelReader = cameraModelReader;
            _machineIpAddress = machineIpAddress;
        }

        #endregion

        #region Public Methods and Operators

        public void Initialize()
        {
            SetDefaultValues(_ui);
        }

        /// <summary>
        /// Any models loaded earlier are discarded, and only auto-detect remains until
        /// OnCboCameraModelEnter refills the list for the new brand.
        /// </summary>
        public void SelectedBrandChanged()
        {
            _ui.HideErrorProvider();
            UpdateUIForNonGenericCamera();
            _ui.ClearCameraModels();
            _ui.AddAutoDetectInModelsComboBox();
            _ui.SelectAutoDetectInModelsComboBox();
        }

        /// <summary>
        /// With no model selected the RTSP port is always shown; with one, it is shown only if that
        /// model supports MPEG4 or H264.
        /// </summary>
        public void SelectedModelChanged()
        {
            if (_ui.IsModelSelected)
            {
                SetRtspPortTextBoxVisibility(GetIpCameraModel());
            }
            else
            {
                _ui.RtspPortVisible = true;
            }
        }

        public void Search()
        {
            // A username of only spaces becomes empty, which turns authentication off and clears
            // the password, so the dialog never keeps a password without a username.
            _ui.UserName = _ui.UserName.Trim();
            if (string.IsNullOrEmpty(_ui.UserName))
            {
                _ui.IsAuthenticationRequired = false;
                _ui.Password = string.Empty;
            }

            // Only a brand is required, and the model may stay on auto-detect; without a brand the
            // dialog stays open and shows an error.
            if (_ui.IsBrandSelected)
            {
                _ui.Close(System.Windows.Forms.DialogResult.OK);
            }
            else
            {
                _ui.ShowBrandNotSelectedError();
            }
        }

        public void ImageUrlChanged()
        {
            _ui.HideErrorProvider();
        }

        /// <summary>
        /// A start octet edit is pushed onto the end address; the end edit below does the reverse.
        /// </summary>
        public void StartIpAddressChanged(ValueChangedEventArgs valueChangedEventArgs)
        {
            AdjustEndIpAddress(valueChangedEventArgs);
        }

        public void EndIpAddressChanged(ValueChangedEventArgs valueChangedEventArgs)
        {
            AdjustStartIpAddress(valueChangedEventArgs);
        }

        public void Close()
        {
            _ui.HideErrorProvider();
        }

        #endregion

        #region Methods

        private void UpdateUIForNonGenericCamera()
        {
            _ui.ModelsComboxVisible = true;
            _ui.ShowModelLabel();
        }

        /// <summary>
        /// Flag test that is true when the H264 bit is set, whatever other format bits are also
        /// set.
        /// </summary>
        private static bool IsH264StreamSupported(IIPCameraModel ipCameraModel)
        {
            return (ipCameraModel.SupportedVideoFormats & SupportedVideoFormats.H264) == SupportedVideoFormats.H264;
        }

        private static bool IsMpeg4StreamSupported(IIPCameraModel ipCameraModel)
        {
            return (ipCameraModel.SupportedVideoFormats & SupportedVideoFormats.MPEG4) == SupportedVideoFormats.MPEG4;
        }

        private void SetDefaultValues(ISearchIpRangeForm searchIpRangeForm)
        {
            // Defaults are HTTP port 80 and RTSP port 554, the standard ports for those protocols;
            // the RTSP port stays hidden until a model with a streaming format is chosen.
            searchIpRangeForm.PortNumber = 80;
            searchIpRangeForm.RtspPortNumber = 554;
            searchIpRangeForm.RtspPortVisible = false;
            searchIpRangeForm.StartIpAddress = GetSubnetStartIpAddress(_machineIpAddress);
            searchIpRangeForm.EndIpAddress = GetSubnetEndIpAddress(_machineIpAddress);
            searchIpRangeForm.AddCameraBrands(_cameraModelReader.GetBrandNames().ToArray());
        }

        private static string GetSubnetEndIpAddress(string machineIpAddress)
        {
            string[] octets = GetOctets(machineIpAddress);
            octets[3] = "255";
            return CreateIpAddress(octets);
        }

        private static string GetSubnetStartIpAddress(string machineIpAddress)
        {
            string[] octets = GetOctets(machineIpAddress);
            octets[3] = "0";
            return CreateIpAddress(octets);
        }

        private static string CreateIpAddress(IList<string> octets)
        {
            return string.Format("{0}.{1}.{2}.{3}", octets[0], octets[1], octets[2], octets[3]);
        }

        private IIPCameraModel GetIpCameraModel()
        {
            return _cameraModelReader.GetModel(_ui.SelectedBrand, _ui.SelectedModel);
        }

        private void SetRtspPortTextBoxVisibility(IIPCameraModel ipCameraModel)
        {
            _ui.RtspPortVisible = (IsMpeg4StreamSupported(ipCameraModel) || IsH264StreamSupported(ipCameraModel));
        }

        /// <summary>
        /// Runs when an end octet changes. For the first three octets the start copies the end's
        /// value, so both addresses share a prefix. The fourth octet is only clamped: the start is
        /// lowered to the end when it is larger, so start 200 and end 50 gives start 50. Values
        /// above 255 are never copied.
        /// </summary>
        private void AdjustStartIpAddress(ValueChangedEventArgs valueChangedEventArgs)
        {
            switch (valueChangedEventArgs.Octet)
            {
                case Octet.First:
                    if (IsInvalidOctet(_ui.EndIPAddressFirstOctetText))
                    {
                        break;
                    }

                    _ui.StartIPAddressFirstOctetText = _ui.EndIPAddressFirstOctetText;
                    break;
                case Octet.Second:
                    if (IsInvalidOctet(_ui.EndIPAddressSecondOctetText))
                    {
                        break;
                    }

                    _ui.StartIPAddressSecondOctetText = _ui.EndIPAddressSecondOctetText;
                    break;
                case Octet.Third:
                    if (IsInvalidOctet(_ui.EndIPAddressThirdOctetText))
                    {
                        break;
                    }

                    _ui.StartIPAddressThirdOctetText = _ui.EndIPAddressThirdOctetText;
                    break;
                case Octet.Fourth:
                    if (IsInvalidOctet(_ui.EndIPAddressFourthOctetText))
                    {
                        break;
                    }

                    // The fourth octets are compared as numbers, and Convert.ToInt16 throws
                    // FormatException on an empty string, so an empty side skips the clamp.
                    if (string.IsNullOrEmpty(_ui.StartIPAddressFourthOctetText) ||
                        string.IsNullOrEmpty(_ui.EndIPAddressFourthOctetText))
                    {
                        break;
                    }

                    if (Convert.ToInt16(_ui.StartIPAddressFourthOctetText) > 
                        Convert.ToInt16(_ui.EndIPAddressFourthOctetText))
                    {
                        _ui.StartIPAddressFourthOctetText = _ui.EndIPAddressFourthOctetText;
                    }

                    break;
            }
        }

        /// <summary>
        /// Mirrors AdjustStartIpAddress. Start edits copy the first three octets onto the end, and
        /// the end's fourth octet is raised to the start's when it is smaller, so start 100 and end
        /// 20 gives end 100. The break when start &lt;= end leaves a valid range as it is.
        /// </summary>
        private void AdjustEndIpAddress(ValueChangedEventArgs valueChangedEventArgs)
        {
            switch (valueChangedEventArgs.Octet)
            {
                case Octet.First:
                    if (IsInvalidOctet(_ui.StartIPAddressFirstOctetText))
                    {
                        break;
                    }

                    _ui.EndIPAddressFirstOctetText = _ui.StartIPAddressFirstOctetText;
                    break;
                case Octet.Second:
                    if (IsInvalidOctet(_ui.StartIPAddressSecondOctetText))
                    {
                        break;
                    }

                    _ui.EndIPAddressSecondOctetText = _ui.StartIPAddressSecondOctetText;
                    break;
                case Octet.Third:
                    if (IsInvalidOctet(_ui.StartIPAddressThirdOctetText))
                    {
                        break;
                    }

                    _ui.EndIPAddressThirdOctetText = _ui.StartIPAddressThirdOctetText;
                    break;
                case Octet.Fourth:
                    if (IsInvalidOctet(_ui.StartIPAddressFourthOctetText))
                    {
                        break;
                    }

                    if (string.IsNullOrEmpty(_ui.StartIPAddressFourthOctetText) ||
                        string.IsNullOrEmpty(_ui.EndIPAddressFourthOctetText))
                    {
                        break;
                    }

                    if (Convert.ToInt16(_ui.StartIPAddressFourthOctetText) <=
                        Convert.ToInt16(_ui.EndIPAddressFourthOctetText))
                    {
                        break;
                    }

                    _ui.EndIPAddressFourthOctetText = _ui.StartIPAddressFourthOctetText;
                    break;
            }
        }

        /// <summary>
        /// Empty text counts as valid, so an empty octet can still be copied across. Only values
        /// above 255 are rejected: "300" is invalid, while "255" and "" are not.
        /// </summary>
        private static bool IsInvalidOctet(string octetText)
        {
            return !string.IsNullOrEmpty(octetText) && Convert.ToInt16(octetText) > 255;
        }

        /// <summary>
        /// Returns the dot-separated parts without checking how many there are or what they
        /// contain.
        /// </summary>
        private static string[] GetOctets(string ipAddress)
        {
            return ipAddress.Split('.');
        }

        #endregion

        /// <summary>
        /// Focus goes to the brand list, the one field Search requires.
        /// </summary>
        public void Load()
        {
            _ui.FocusCameraBrandDropDown();
        }
        /// <summary>
        /// Models are loaded only while auto-detect is selected. The list is rebuilt as all of the
        /// brand's models followed by auto-detect, and auto-detect is selected again.
        /// </summary>
        public void OnCboCameraModelEnter()
        {
            if (_ui.IsAutoDetectSelected)
            {
                _ui.ClearCameraModels();
                _ui.AddCameraModels(GetAllModelNames(_ui.SelectedBrand));
                _ui.AddAutoDetectInModelsComboBox();
                _ui.SelectAutoDetectInModelsComboBox();
            }
        }

        private string[] GetAllModelNames(string selectedBrand)
        {
            return _cameraModelReader.GetAllModelNames(selectedBrand).ToArray();
        }
    }
}
