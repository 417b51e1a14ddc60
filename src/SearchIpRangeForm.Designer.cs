using DSUtilities.Controls;

using IpCameraSearcher.StringResource;

namespace IpCameraSearcher
{
    partial class SearchIpRangeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblIpAddressRange;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblEndIpAddress;
        private System.Windows.Forms.Label lblStartIpAddress;
        private SMPCustomControls.IPAddressControl.IPAddressTextBox tbxStartIPAddress;
        private SMPCustomControls.IPAddressControl.IPAddressTextBox tbxEndIPAddress;
        private DSUtilities.Controls.PortTextBox tbxPort;
        private DSUtilities.Controls.PortTextBox tbxRtspPort;
        private System.Windows.Forms.Label lblRtspPort;
        private CueComboBox cboCameraModel;
        private CueComboBox cboCameraBrand;
        private System.Windows.Forms.ErrorProvider errorProvider;
        internal System.Windows.Forms.Label lblPassword;
        internal System.Windows.Forms.TextBox tbxUserName;
        internal System.Windows.Forms.Label lblUserName;
        internal System.Windows.Forms.CheckBox cbxAuthentication;
        internal System.Windows.Forms.TextBox tbxPassword;
        internal DSUtilities.Controls.InfoTip infoTipRtspPort;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchIpRangeForm));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblIpAddressRange = new System.Windows.Forms.Label();
            this.lblStartIpAddress = new System.Windows.Forms.Label();
            this.lblEndIpAddress = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.tbxPort = new DSUtilities.Controls.PortTextBox();
            this.tbxRtspPort = new DSUtilities.Controls.PortTextBox();
            this.lblRtspPort = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cboCameraBrand = new CueComboBox();
            this.cboCameraModel = new CueComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbxUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.cbxAuthentication = new System.Windows.Forms.CheckBox();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.infoTipRtspPort = new DSUtilities.Controls.InfoTip();
            this.tbxEndIPAddress = new SMPCustomControls.IPAddressControl.IPAddressTextBox();
            this.tbxStartIPAddress = new SMPCustomControls.IPAddressControl.IPAddressTextBox();
            this.pnlCommandArea.SuspendLayout();
            this.pnlControlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTipRtspPort)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblHeading, "lblHeading");
            this.errorProvider.SetError(this.lblHeading, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblHeading, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblHeading.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblHeading, ((int)(resources.GetObject("lblHeading.IconPadding"))));
            this.lblHeading.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            // 
            // pnlCommandArea
            // 
            resources.ApplyResources(this.pnlCommandArea, "pnlCommandArea");
            this.pnlCommandArea.Controls.Add(this.btnCancel);
            this.pnlCommandArea.Controls.Add(this.btnSearch);
            this.pnlCommandArea.Controls.Add(this.btnHelp);
            this.errorProvider.SetError(this.pnlCommandArea, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.pnlCommandArea, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlCommandArea.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.pnlCommandArea, ((int)(resources.GetObject("pnlCommandArea.IconPadding"))));
            // 
            // pnlControlArea
            // 
            resources.ApplyResources(this.pnlControlArea, "pnlControlArea");
            this.pnlControlArea.Controls.Add(this.infoTipRtspPort);
            this.pnlControlArea.Controls.Add(this.lblPassword);
            this.pnlControlArea.Controls.Add(this.tbxUserName);
            this.pnlControlArea.Controls.Add(this.lblUserName);
            this.pnlControlArea.Controls.Add(this.cbxAuthentication);
            this.pnlControlArea.Controls.Add(this.tbxPassword);
            this.pnlControlArea.Controls.Add(this.cboCameraBrand);
            this.pnlControlArea.Controls.Add(this.tbxRtspPort);
            this.pnlControlArea.Controls.Add(this.tbxPort);
            this.pnlControlArea.Controls.Add(this.tbxEndIPAddress);
            this.pnlControlArea.Controls.Add(this.tbxStartIPAddress);
            this.pnlControlArea.Controls.Add(this.lblRtspPort);
            this.pnlControlArea.Controls.Add(this.lblPort);
            this.pnlControlArea.Controls.Add(this.lblEndIpAddress);
            this.pnlControlArea.Controls.Add(this.lblStartIpAddress);
            this.pnlControlArea.Controls.Add(this.lblIpAddressRange);
            this.pnlControlArea.Controls.Add(this.lblBrand);
            this.pnlControlArea.Controls.Add(this.cboCameraModel);
            this.pnlControlArea.Controls.Add(this.lblModel);
            this.errorProvider.SetError(this.pnlControlArea, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.pnlControlArea, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlControlArea.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.pnlControlArea, ((int)(resources.GetObject("pnlControlArea.IconPadding"))));
            this.pnlControlArea.Controls.SetChildIndex(this.lblModel, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.cboCameraModel, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblBrand, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblIpAddressRange, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblStartIpAddress, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblEndIpAddress, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblPort, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblRtspPort, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxStartIPAddress, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxEndIPAddress, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxPort, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxRtspPort, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.cboCameraBrand, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblHeading, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxPassword, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.cbxAuthentication, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblUserName, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.tbxUserName, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.lblPassword, 0);
            this.pnlControlArea.Controls.SetChildIndex(this.infoTipRtspPort, 0);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.errorProvider.SetError(this.btnHelp, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.btnHelp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnHelp.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.btnHelp, ((int)(resources.GetObject("btnHelp.IconPadding"))));
            this.btnHelp.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.errorProvider.SetError(this.btnSearch, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.btnSearch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnSearch.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.btnSearch, ((int)(resources.GetObject("btnSearch.IconPadding"))));
            this.btnSearch.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider.SetError(this.btnCancel, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.btnCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnCancel.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.btnCancel, ((int)(resources.GetObject("btnCancel.IconPadding"))));
            this.btnCancel.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblBrand
            // 
            resources.ApplyResources(this.lblBrand, "lblBrand");
            this.errorProvider.SetError(this.lblBrand, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblBrand, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblBrand.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblBrand, ((int)(resources.GetObject("lblBrand.IconPadding"))));
            this.lblBrand.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblBrand.Name = "lblBrand";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.errorProvider.SetError(this.lblModel, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblModel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblModel.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblModel, ((int)(resources.GetObject("lblModel.IconPadding"))));
            this.lblModel.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblModel.Name = "lblModel";
            // 
            // lblIpAddressRange
            // 
            resources.ApplyResources(this.lblIpAddressRange, "lblIpAddressRange");
            this.errorProvider.SetError(this.lblIpAddressRange, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblIpAddressRange, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIpAddressRange.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblIpAddressRange, ((int)(resources.GetObject("lblIpAddressRange.IconPadding"))));
            this.lblIpAddressRange.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblIpAddressRange.Name = "lblIpAddressRange";
            // 
            // lblStartIpAddress
            // 
            resources.ApplyResources(this.lblStartIpAddress, "lblStartIpAddress");
            this.errorProvider.SetError(this.lblStartIpAddress, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblStartIpAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblStartIpAddress.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblStartIpAddress, ((int)(resources.GetObject("lblStartIpAddress.IconPadding"))));
            this.lblStartIpAddress.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblStartIpAddress.Name = "lblStartIpAddress";
            // 
            // lblEndIpAddress
            // 
            resources.ApplyResources(this.lblEndIpAddress, "lblEndIpAddress");
            this.errorProvider.SetError(this.lblEndIpAddress, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblEndIpAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblEndIpAddress.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblEndIpAddress, ((int)(resources.GetObject("lblEndIpAddress.IconPadding"))));
            this.lblEndIpAddress.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblEndIpAddress.Name = "lblEndIpAddress";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.errorProvider.SetError(this.lblPort, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPort.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblPort, ((int)(resources.GetObject("lblPort.IconPadding"))));
            this.lblPort.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblPort.Name = "lblPort";
            // 
            // tbxPort
            // 
            resources.ApplyResources(this.tbxPort, "tbxPort");
            this.errorProvider.SetError(this.tbxPort, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.tbxPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxPort.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxPort, ((int)(resources.GetObject("tbxPort.IconPadding"))));
            this.tbxPort.Name = "tbxPort";
            // 
            // tbxRtspPort
            // 
            resources.ApplyResources(this.tbxRtspPort, "tbxRtspPort");
            this.errorProvider.SetError(this.tbxRtspPort, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.tbxRtspPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxRtspPort.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxRtspPort, ((int)(resources.GetObject("tbxRtspPort.IconPadding"))));
            this.tbxRtspPort.Name = "tbxRtspPort";
            // 
            // lblRtspPort
            // 
            resources.ApplyResources(this.lblRtspPort, "lblRtspPort");
            this.errorProvider.SetError(this.lblRtspPort, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblRtspPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblRtspPort.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblRtspPort, ((int)(resources.GetObject("lblRtspPort.IconPadding"))));
            this.lblRtspPort.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblRtspPort.Name = "lblRtspPort";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, "errorProvider");
            // 
            // cboCameraBrand
            // 
            resources.ApplyResources(this.cboCameraBrand, "cboCameraBrand");
            this.cboCameraBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCameraBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCameraBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.cboCameraBrand, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.cboCameraBrand.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.cboCameraBrand, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboCameraBrand.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.cboCameraBrand, ((int)(resources.GetObject("cboCameraBrand.IconPadding"))));
            this.cboCameraBrand.Name = "cboCameraBrand";
            this.cboCameraBrand.ShowCueBanner = true;
            this.cboCameraBrand.Sorted = true;
            this.cboCameraBrand.SelectedIndexChanged += new System.EventHandler(this.cboCameraBrand_SelectedIndexChanged);
            // 
            // cboCameraModel
            // 
            resources.ApplyResources(this.cboCameraModel, "cboCameraModel");
            this.cboCameraModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboCameraModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCameraModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.cboCameraModel, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.cboCameraModel.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.cboCameraModel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboCameraModel.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.cboCameraModel, ((int)(resources.GetObject("cboCameraModel.IconPadding"))));
            this.cboCameraModel.Name = "cboCameraModel";
            this.cboCameraModel.ShowCueBanner = true;
            this.cboCameraModel.Sorted = true;
            this.cboCameraModel.SelectedIndexChanged += new System.EventHandler(this.cboCameraModel_SelectedIndexChanged);
            this.cboCameraModel.Enter += new System.EventHandler(this.cboCameraModel_Enter);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.errorProvider.SetError(this.lblPassword, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPassword.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblPassword, ((int)(resources.GetObject("lblPassword.IconPadding"))));
            this.lblPassword.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblPassword.Name = "lblPassword";
            // 
            // tbxUserName
            // 
            resources.ApplyResources(this.tbxUserName, "tbxUserName");
            this.errorProvider.SetError(this.tbxUserName, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.tbxUserName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxUserName.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxUserName, ((int)(resources.GetObject("tbxUserName.IconPadding"))));
            this.tbxUserName.Name = "tbxUserName";
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.errorProvider.SetError(this.lblUserName, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.lblUserName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblUserName.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.lblUserName, ((int)(resources.GetObject("lblUserName.IconPadding"))));
            this.lblUserName.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.lblUserName.Name = "lblUserName";
            // 
            // cbxAuthentication
            // 
            resources.ApplyResources(this.cbxAuthentication, "cbxAuthentication");
            this.errorProvider.SetError(this.cbxAuthentication, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.cbxAuthentication, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbxAuthentication.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.cbxAuthentication, ((int)(resources.GetObject("cbxAuthentication.IconPadding"))));
            this.cbxAuthentication.ImageKey = global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description;
            this.cbxAuthentication.Name = "cbxAuthentication";
            this.cbxAuthentication.UseVisualStyleBackColor = true;
            this.cbxAuthentication.CheckedChanged += new System.EventHandler(this.cbxAuthentication_CheckedChanged);
            // 
            // tbxPassword
            // 
            resources.ApplyResources(this.tbxPassword, "tbxPassword");
            this.errorProvider.SetError(this.tbxPassword, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.tbxPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxPassword.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxPassword, ((int)(resources.GetObject("tbxPassword.IconPadding"))));
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.UseSystemPasswordChar = true;
            // 
            // infoTipRtspPort
            // 
            resources.ApplyResources(this.infoTipRtspPort, "infoTipRtspPort");
            this.errorProvider.SetError(this.infoTipRtspPort, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.errorProvider.SetIconAlignment(this.infoTipRtspPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("infoTipRtspPort.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.infoTipRtspPort, ((int)(resources.GetObject("infoTipRtspPort.IconPadding"))));
            this.infoTipRtspPort.Name = "infoTipRtspPort";
            this.infoTipRtspPort.TabStop = false;
            // 
            // tbxEndIPAddress
            // 
            resources.ApplyResources(this.tbxEndIPAddress, "tbxEndIPAddress");
            ((System.Windows.Forms.ContainerControl)(this.tbxEndIPAddress)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.tbxEndIPAddress.BackColor = System.Drawing.Color.White;
            this.tbxEndIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.errorProvider.SetError(this.tbxEndIPAddress, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.tbxEndIPAddress.FirstOctetSelectionStartIndex = 0;
            this.tbxEndIPAddress.FourthOctetSelectionStartIndex = 0;
            this.errorProvider.SetIconAlignment(this.tbxEndIPAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxEndIPAddress.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxEndIPAddress, ((int)(resources.GetObject("tbxEndIPAddress.IconPadding"))));
            this.tbxEndIPAddress.Name = "tbxEndIPAddress";
            this.tbxEndIPAddress.SecondOctetSelectionStartIndex = 0;
            this.tbxEndIPAddress.ThirdOctetSelectionStartIndex = 0;
            this.tbxEndIPAddress.Value = "...";
            this.tbxEndIPAddress.ValueChanged += new System.EventHandler<SMPCustomControls.IPAddressControl.ValueChangedEventArgs>(this.tbxEndIPAddress_ValueChanged);
            // 
            // tbxStartIPAddress
            // 
            resources.ApplyResources(this.tbxStartIPAddress, "tbxStartIPAddress");
            ((System.Windows.Forms.ContainerControl)(this.tbxStartIPAddress)).AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.tbxStartIPAddress.BackColor = System.Drawing.Color.White;
            this.tbxStartIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.errorProvider.SetError(this.tbxStartIPAddress, global::IpCameraSearcher.StringResource.Strings.AddEditCamera_Configure_Actions_StartFolder_Description);
            this.tbxStartIPAddress.FirstOctetSelectionStartIndex = 0;
            this.tbxStartIPAddress.FourthOctetSelectionStartIndex = 0;
            this.errorProvider.SetIconAlignment(this.tbxStartIPAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbxStartIPAddress.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.tbxStartIPAddress, ((int)(resources.GetObject("tbxStartIPAddress.IconPadding"))));
            this.tbxStartIPAddress.Name = "tbxStartIPAddress";
            this.tbxStartIPAddress.SecondOctetSelectionStartIndex = 0;
            this.tbxStartIPAddress.ThirdOctetSelectionStartIndex = 0;
            this.tbxStartIPAddress.Value = "...";
            this.tbxStartIPAddress.ValueChanged += new System.EventHandler<SMPCustomControls.IPAddressControl.ValueChangedEventArgs>(this.tbxStartIPAddress_ValueChanged);
            // 
            // SearchIpRangeForm
            // 
            this.AcceptButton = this.btnSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Name = "SearchIpRangeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchIPRangeForm_FormClosing);
            this.Load += new System.EventHandler(this.SearchIPRangeForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SearchIPRangeForm_HelpRequested);
            this.pnlCommandArea.ResumeLayout(false);
            this.pnlControlArea.ResumeLayout(false);
            this.pnlControlArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTipRtspPort)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
