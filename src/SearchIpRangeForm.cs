/*
 * Runs the IP range search dialog as a passive view: the constructor wraps this form and a camera
 * model reader in a SearchIpRangeFormLogic. The logic then drives the controls through the
 * ISearchIpRangeForm members, filling the brand and model lists, setting addresses and ports, and
 * showing errors. Control events flow the other way, and each handler forwards to one logic method
 * such as SelectedBrandChanged, Search or Close. The only state kept here is the logic instance
 * and the help page link, so property reads always reflect what is on screen.
 */
using System;
using System.Windows.Forms;

using SMPCustomControls.IPAddressControl;

using DSUtilities;
using DSUtilities.Templates;

using Cameras.Settings;
using Cameras.Settings.IPCameraModels;

using IpCameraSearcher.StringResource;

namespace IpCameraSearcher
{
    public partial class SearchIpRangeForm : ThemedFormTemplate, ISearchIpRangeForm
    {
        /// <summary>
        /// Created once in the constructor and shared by every event handler; it holds the search
        /// rules, while this class only maps them onto controls.
        /// </summary>
        private readonly SearchIpRangeFormLogic _logic;

        public SearchIpRangeForm(string machineIpAddress)
        {
            // Must run before the logic is built, since Initialize works through this form's
            // controls and they are null until this call.
            InitializeComponent();

            _logic = new SearchIpRangeFormLogic(this, CreateIPCameraModelReader(), machineIpAddress);
            // Runs inside the constructor, before the Load event, which later calls _logic.Load.
            _logic.Initialize();
            cboCameraBrand.ShowCueBanner = true;
            cboCameraModel.ShowCueBanner = true;

            // Relative help page that ShowHelp passes on for both the Help button and F1.
            HelpFileLink = "adding-ip-camera.htm#search-ip-range";
        }

        public int PortNumber
        {
            // The setter writes invariant-culture digits, so a number set there parses back
            // unchanged; text typed by the user is parsed with the current culture.
            get { return int.Parse(tbxPort.Text); }
            set { tbxPort.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }

        public int RtspPortNumber
        {
            get { return int.Parse(tbxRtspPort.Text); }
            set { tbxRtspPort.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }

        public bool RtspPortVisible
        {
            // True only when both the box and its label are visible; Control.Visible also reads
            // false while the form itself is hidden, so this can read false after being set true
            // but before the dialog is shown.
            get { return tbxRtspPort.Visible && lblRtspPort.Visible; }
            set
            {
                tbxRtspPort.Visible = value;
                lblRtspPort.Visible = value;
            }
        }

        public bool ModelsComboxVisible
        {
            get { return cboCameraModel.Visible; }
            set
            {
                cboCameraModel.Visible = value;
            }
        }

        public string SelectedModel
        {
            // Needs a selected item: SelectedItem is null when nothing is chosen, and ToString on
            // it would throw.
            get { return cboCameraModel.SelectedItem.ToString(); }
            set
            {
                cboCameraModel.Select();// To change model text box and trigger Enter event, we require text box to focus.
                // Assigning an item that is in the list raises SelectedIndexChanged and so
                // SelectedModelChanged, after the Enter handler has already run from Select.
                cboCameraModel.SelectedItem = value;
            }
        }

        public string StartIpAddress
        {
            get { return tbxStartIPAddress.Value; }
            set
            {
                tbxStartIPAddress.Value = value;
            }
        }

        public string EndIpAddress
        {
            get { return tbxEndIPAddress.Value; }
            set
            {
                tbxEndIPAddress.Value = value;
            }
        }

        public string SelectedBrand
        {
            get { return cboCameraBrand.SelectedItem.ToString(); }
            set
            {
                // Raises SelectedIndexChanged, and so SelectedBrandChanged, when the new item
                // differs from the current one.
                cboCameraBrand.SelectedItem = value;
            }
        }

        public bool IsAuthenticationRequired
        {
            get { return cbxAuthentication.Checked; }
            set
            {
                // A change of value raises CheckedChanged, which enables or disables the
                // credential boxes to match.
                cbxAuthentication.Checked = value;
            }
        }

        public string UserName
        {
            get { return tbxUserName.Text; }
            set
            {
                tbxUserName.Text = value;
            }
        }

        public string Password
        {
            get { return tbxPassword.Text; }
            set
            {
                tbxPassword.Text = value;
            }
        }

        public bool IsBrandSelected
        {
            // A brand counts as chosen once the cue banner entry, which AddCameraBrands selects,
            // is no longer the current item.
            get { return cboCameraBrand.IsCueBannerSelected == false; }
        }

        public bool IsModelSelected
        {
            // Exact complement of IsAutoDetectSelected: any model item other than the localized
            // auto-detect string counts as chosen, and both need a selected item.
            get { return cboCameraModel.SelectedItem.Equals(Strings.SearchIPRangeForm_Auto_Detect) == false; }
        }

        /// <summary>
        /// The octet properties pass single fields of the two address boxes through, so the logic
        /// can read or rewrite one part of an address without parsing the whole value.
        /// </summary>
        public string StartIPAddressFirstOctetText
        {
            get { return tbxStartIPAddress.FirstOctetText; }
            set
            {
                tbxStartIPAddress.FirstOctetText = value;
            }
        }

        public string EndIPAddressFirstOctetText
        {
            get { return tbxEndIPAddress.FirstOctetText; }
            set { tbxEndIPAddress.FirstOctetText = value; }
        }

        public string StartIPAddressSecondOctetText
        {
            get { return tbxStartIPAddress.SecondOctetText; }
            set
            {
                tbxStartIPAddress.SecondOctetText = value;
            }
        }

        public string EndIPAddressSecondOctetText
        {
            get { return tbxEndIPAddress.SecondOctetText; }
            set { tbxEndIPAddress.SecondOctetText = value; }
        }

        public string StartIPAddressThirdOctetText
        {
            get { return tbxStartIPAddress.ThirdOctetText; }
            set
            {
                tbxStartIPAddress.ThirdOctetText = value;
            }
        }

        public string EndIPAddressThirdOctetText
        {
            get { return tbxEndIPAddress.ThirdOctetText; }
            set { tbxEndIPAddress.ThirdOctetText = value; }
        }

        public string StartIPAddressFourthOctetText
        {
            get { return tbxStartIPAddress.FourthOctetText; }
            set
            {
                tbxStartIPAddress.FourthOctetText = value;
            }
        }

        public string EndIPAddressFourthOctetText
        {
            get { return tbxEndIPAddress.FourthOctetText; }
            set { tbxEndIPAddress.FourthOctetText = value; }
        }

        public string HelpFileLink { get; set; }

        public bool IsAutoDetectSelected
        {
            get { return cboCameraModel.SelectedItem.Equals(Strings.SearchIPRangeForm_Auto_Detect); }
        }

        #region ISearchIpRangeForm Implementation

        /// <summary>
        /// The brand list is Sorted, so brands appear alphabetically whatever the array order;
        /// selecting the cue banner text afterward leaves no real brand chosen, which
        /// IsBrandSelected reports as false.
        /// </summary>
        public void AddCameraBrands(string[] brands)
        {
            cboCameraBrand.Items.AddRange(brands);
            cboCameraBrand.SelectedItem = cboCameraBrand.CueBannerText;
        }

        public void AddCameraModels(string[] models)
        {
            cboCameraModel.Items.AddRange(models);
        }

        public void ClearCameraModels()
        {
            cboCameraModel.Items.Clear();
        }

        public void ShowBrandNotSelectedError()
        {
            errorProvider.SetError(cboCameraBrand, Strings.ErrMessagePleaseselectcamerabrand);
        }

        public void AddAutoDetectInModelsComboBox()
        {
            // Because the model list is Sorted, this entry is placed alphabetically among the
            // models, not at the top; its text must match the string that the selection method and
            // both checks compare against.
            cboCameraModel.Items.Add(Strings.SearchIPRangeForm_Auto_Detect);
        }

        public void SelectAutoDetectInModelsComboBox()
        {
            cboCameraModel.SelectedItem = Strings.SearchIPRangeForm_Auto_Detect;
        }

        DialogResult ISearchIpRangeForm.ShowDialog(IWin32Window parent)
        {
            return ShowDialog(parent);
        }

        /// <summary>
        /// On a modal form, any value other than None closes it and makes ShowDialog return that
        /// value, which also raises FormClosing and so _logic.Close.
        /// </summary>
        void ISearchIpRangeForm.Close(DialogResult dialogResult)
        {
            DialogResult = dialogResult;
        }

        public void ShowModelLabel()
        {
            lblModel.Text = Strings.ModelLabelText;
        }

        public void FocusCameraBrandDropDown()
        {
            cboCameraBrand.Select();
        }

        public void HideErrorProvider()
        {
            // Clear removes every error icon on the form, not only the one set by
            // ShowBrandNotSelectedError.
            errorProvider.Clear();
        }

        #endregion

        private void ShowHelp()
        {
            ProductServices.Instance.ShowHelpGuide(HelpFileLink);
        }

        private static ICameraModelReader CreateIPCameraModelReader()
        {
            // Static because it runs as a constructor argument before _logic exists; the reader is
            // given the XML file name and the camera settings folder.
            return SettingsFactory.Instance.CreateIPCameraModelReader("CameraBrandAndModels.xml", StringConstants.CameraSettingsPath);
        }

        #region Event handlers

        private void cboCameraModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            _logic.SelectedModelChanged();
        }

        private void cboCameraBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            _logic.SelectedBrandChanged();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void SearchIPRangeForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // HelpRequested fires on F1, so the key and the Help button open the same page.
            ShowHelp();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _logic.Search();
        }

        private void tbxCameraUrl_TextChanged(object sender, EventArgs e)
        {
            _logic.ImageUrlChanged();
        }

        private void tbxStartIPAddress_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            _logic.StartIpAddressChanged(valueChangedEventArgs);
        }

        private void tbxEndIPAddress_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            _logic.EndIpAddressChanged(valueChangedEventArgs);
        }

        private void SearchIPRangeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including Cancel, Escape through CancelButton and the window's
            // close box, as well as closes started by the logic.
            _logic.Close();
        }

        private void SearchIPRangeForm_Load(object sender, EventArgs e)
        {
            _logic.Load();
        }

        private void cbxAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes follow the checkbox, so credentials can be typed only while it is
            // checked.
            tbxUserName.Enabled = tbxPassword.Enabled = cbxAuthentication.Checked;
        }

        private void cboCameraModel_Enter(object sender, EventArgs e)
        {
            // Closes the brand list if it is still open when focus moves to the model list, before
            // the logic reacts to the Enter.
            cboCameraBrand.DroppedDown = false;
            _logic.OnCboCameraModelEnter();
        }

        #endregion

    }
}
