using Mdn32ConfigInf;
using Brarenix.Musketeer.Shared.CommonHelpers;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    partial class frmTcpipConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTcpipConfig));
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdItemsFound = new System.Windows.Forms.DataGridView();
            this.colMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.chkDHCP = new System.Windows.Forms.CheckBox();
            this.grpNetworkMode = new System.Windows.Forms.GroupBox();
            this.rbServerMode = new System.Windows.Forms.RadioButton();
            this.rbClientMode = new System.Windows.Forms.RadioButton();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.ipcServerIp = new IPAddressControlLib.IPAddressControl();
            this.lblServerIP = new System.Windows.Forms.Label();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.lblLocalIp = new System.Windows.Forms.Label();
            this.ipcGateway = new IPAddressControlLib.IPAddressControl();
            this.ipcSubnet = new IPAddressControlLib.IPAddressControl();
            this.ipcLocalIp = new IPAddressControlLib.IPAddressControl();
            this.rbMixedMode = new System.Windows.Forms.RadioButton();
            this.btnAbout = new System.Windows.Forms.Button();
            this.compositeObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eSerialSpeedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.cmbStopBit = new System.Windows.Forms.ComboBox();
            this.lblSerialSpeed = new System.Windows.Forms.Label();
            this.cmbSpeed = new System.Windows.Forms.ComboBox();
            this.lblDataBit = new System.Windows.Forms.Label();
            this.cmbDataBit = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.grpOption = new System.Windows.Forms.GroupBox();
            this.grpDataPacking = new System.Windows.Forms.GroupBox();
            this.chkDataPackingSize = new System.Windows.Forms.CheckBox();
            this.numDataPackingSize = new System.Windows.Forms.NumericUpDown();
            this.lblByte = new System.Windows.Forms.Label();
            this.numDataPackingTime = new System.Windows.Forms.NumericUpDown();
            this.lblMS = new System.Windows.Forms.Label();
            this.lblDataPackingSize = new System.Windows.Forms.Label();
            this.lblDataPackingTime = new System.Windows.Forms.Label();
            this.lblSec = new System.Windows.Forms.Label();
            this.lblInactivityTime = new System.Windows.Forms.Label();
            this.numInactivity = new System.Windows.Forms.NumericUpDown();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tmrEnable = new System.Windows.Forms.Timer(this.components);
            this.grpDevice = new System.Windows.Forms.GroupBox();
            this.lblFlow = new System.Windows.Forms.Label();
            this.cmbFlow = new System.Windows.Forms.ComboBox();
            this.chkInactivityEnabled = new System.Windows.Forms.CheckBox();
            this.txtServerPort = new NumericTextBox();
            this.txtLocalPort = new NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemsFound)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.grpNetworkMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compositeObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eSerialSpeedBindingSource)).BeginInit();
            this.grpSerial.SuspendLayout();
            this.grpOption.SuspendLayout();
            this.grpDataPacking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataPackingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataPackingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInactivity)).BeginInit();
            this.grpStatus.SuspendLayout();
            this.grpDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabStop = false;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdItemsFound
            // 
            this.grdItemsFound.AllowUserToAddRows = false;
            this.grdItemsFound.AllowUserToDeleteRows = false;
            this.grdItemsFound.AllowUserToResizeColumns = false;
            this.grdItemsFound.AllowUserToResizeRows = false;
            this.grdItemsFound.BackgroundColor = System.Drawing.Color.White;
            this.grdItemsFound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemsFound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMac,
            this.colVersion});
            resources.ApplyResources(this.grdItemsFound, "grdItemsFound");
            this.grdItemsFound.MultiSelect = false;
            this.grdItemsFound.Name = "grdItemsFound";
            this.grdItemsFound.RowHeadersVisible = false;
            this.grdItemsFound.RowTemplate.Height = 18;
            this.grdItemsFound.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemsFound.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemsFound_RowEnter);
            // 
            // colMac
            // 
            this.colMac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMac.FillWeight = 169.5432F;
            resources.ApplyResources(this.colMac, "colMac");
            this.colMac.Name = "colMac";
            this.colMac.ReadOnly = true;
            this.colMac.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colVersion
            // 
            this.colVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colVersion.FillWeight = 30.45686F;
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            this.colVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.txtServerPort);
            this.grpConfiguration.Controls.Add(this.txtLocalPort);
            this.grpConfiguration.Controls.Add(this.chkDHCP);
            this.grpConfiguration.Controls.Add(this.grpNetworkMode);
            this.grpConfiguration.Controls.Add(this.lblServerPort);
            this.grpConfiguration.Controls.Add(this.ipcServerIp);
            this.grpConfiguration.Controls.Add(this.lblServerIP);
            this.grpConfiguration.Controls.Add(this.lblLocalPort);
            this.grpConfiguration.Controls.Add(this.lblGateway);
            this.grpConfiguration.Controls.Add(this.lblSubnet);
            this.grpConfiguration.Controls.Add(this.lblLocalIp);
            this.grpConfiguration.Controls.Add(this.ipcGateway);
            this.grpConfiguration.Controls.Add(this.ipcSubnet);
            this.grpConfiguration.Controls.Add(this.ipcLocalIp);
            resources.ApplyResources(this.grpConfiguration, "grpConfiguration");
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.TabStop = false;
            // 
            // chkDHCP
            // 
            resources.ApplyResources(this.chkDHCP, "chkDHCP");
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.UseVisualStyleBackColor = true;
            this.chkDHCP.CheckedChanged += new System.EventHandler(this.chkDHCP_CheckedChanged);
            // 
            // grpNetworkMode
            // 
            this.grpNetworkMode.Controls.Add(this.rbServerMode);
            this.grpNetworkMode.Controls.Add(this.rbClientMode);
            this.grpNetworkMode.Controls.Add(this.rbMixedMode);
            resources.ApplyResources(this.grpNetworkMode, "grpNetworkMode");
            this.grpNetworkMode.Name = "grpNetworkMode";
            this.grpNetworkMode.TabStop = false;
            // 
            // rbServerMode
            // 
            resources.ApplyResources(this.rbServerMode, "rbServerMode");
            this.rbServerMode.Name = "rbServerMode";
            this.rbServerMode.TabStop = true;
            this.rbServerMode.Tag = "2";
            this.rbServerMode.UseVisualStyleBackColor = true;
            // 
            // rbClientMode
            // 
            resources.ApplyResources(this.rbClientMode, "rbClientMode");
            this.rbClientMode.Name = "rbClientMode";
            this.rbClientMode.TabStop = true;
            this.rbClientMode.Tag = "0";
            this.rbClientMode.UseVisualStyleBackColor = true;
            // 
            // lblServerPort
            // 
            resources.ApplyResources(this.lblServerPort, "lblServerPort");
            this.lblServerPort.Name = "lblServerPort";
            // 
            // ipcServerIp
            // 
            this.ipcServerIp.AllowInternalTab = false;
            this.ipcServerIp.AutoHeight = true;
            this.ipcServerIp.BackColor = System.Drawing.SystemColors.Window;
            this.ipcServerIp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipcServerIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipcServerIp, "ipcServerIp");
            this.ipcServerIp.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipcServerIp.Name = "ipcServerIp";
            this.ipcServerIp.ReadOnly = false;
            // 
            // lblServerIP
            // 
            resources.ApplyResources(this.lblServerIP, "lblServerIP");
            this.lblServerIP.Name = "lblServerIP";
            // 
            // lblLocalPort
            // 
            resources.ApplyResources(this.lblLocalPort, "lblLocalPort");
            this.lblLocalPort.Name = "lblLocalPort";
            // 
            // lblGateway
            // 
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.Name = "lblGateway";
            // 
            // lblSubnet
            // 
            resources.ApplyResources(this.lblSubnet, "lblSubnet");
            this.lblSubnet.Name = "lblSubnet";
            // 
            // lblLocalIp
            // 
            resources.ApplyResources(this.lblLocalIp, "lblLocalIp");
            this.lblLocalIp.Name = "lblLocalIp";
            // 
            // ipcGateway
            // 
            this.ipcGateway.AllowInternalTab = false;
            this.ipcGateway.AutoHeight = true;
            this.ipcGateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipcGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipcGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipcGateway, "ipcGateway");
            this.ipcGateway.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipcGateway.Name = "ipcGateway";
            this.ipcGateway.ReadOnly = false;
            // 
            // ipcSubnet
            // 
            this.ipcSubnet.AllowInternalTab = false;
            this.ipcSubnet.AutoHeight = true;
            this.ipcSubnet.BackColor = System.Drawing.SystemColors.Window;
            this.ipcSubnet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipcSubnet.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipcSubnet, "ipcSubnet");
            this.ipcSubnet.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipcSubnet.Name = "ipcSubnet";
            this.ipcSubnet.ReadOnly = false;
            // 
            // ipcLocalIp
            // 
            this.ipcLocalIp.AllowInternalTab = false;
            this.ipcLocalIp.AutoHeight = true;
            this.ipcLocalIp.BackColor = System.Drawing.SystemColors.Window;
            this.ipcLocalIp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipcLocalIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.ipcLocalIp, "ipcLocalIp");
            this.ipcLocalIp.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipcLocalIp.Name = "ipcLocalIp";
            this.ipcLocalIp.ReadOnly = false;
            // 
            // rbMixedMode
            // 
            resources.ApplyResources(this.rbMixedMode, "rbMixedMode");
            this.rbMixedMode.Name = "rbMixedMode";
            this.rbMixedMode.TabStop = true;
            this.rbMixedMode.Tag = "1";
            this.rbMixedMode.UseVisualStyleBackColor = true;
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // compositeObjectBindingSource
            // 
            this.compositeObjectBindingSource.DataSource = typeof(Brarenix.Musketeer.Shared.CommonHelpers.CompositeObject);
            // 
            // eSerialSpeedBindingSource
            // 
            this.eSerialSpeedBindingSource.DataSource = typeof(Consts.eSerialSpeed);
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.lblStopBit);
            this.grpSerial.Controls.Add(this.cmbStopBit);
            this.grpSerial.Controls.Add(this.lblSerialSpeed);
            this.grpSerial.Controls.Add(this.cmbSpeed);
            this.grpSerial.Controls.Add(this.lblDataBit);
            this.grpSerial.Controls.Add(this.cmbDataBit);
            resources.ApplyResources(this.grpSerial, "grpSerial");
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.TabStop = false;
            // 
            // lblStopBit
            // 
            resources.ApplyResources(this.lblStopBit, "lblStopBit");
            this.lblStopBit.Name = "lblStopBit";
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.DisplayMember = "Object";
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbStopBit, "cmbStopBit");
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            resources.GetString("cmbStopBit.Items")});
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.ValueMember = "Object";
            // 
            // lblSerialSpeed
            // 
            resources.ApplyResources(this.lblSerialSpeed, "lblSerialSpeed");
            this.lblSerialSpeed.Name = "lblSerialSpeed";
            // 
            // cmbSpeed
            // 
            this.cmbSpeed.DisplayMember = "Object";
            this.cmbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeed.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSpeed, "cmbSpeed");
            this.cmbSpeed.Name = "cmbSpeed";
            this.cmbSpeed.ValueMember = "Object";
            // 
            // lblDataBit
            // 
            resources.ApplyResources(this.lblDataBit, "lblDataBit");
            this.lblDataBit.Name = "lblDataBit";
            // 
            // cmbDataBit
            // 
            this.cmbDataBit.DisplayMember = "Object";
            this.cmbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBit.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDataBit, "cmbDataBit");
            this.cmbDataBit.Name = "cmbDataBit";
            this.cmbDataBit.ValueMember = "Object";
            // 
            // lblParity
            // 
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.Name = "lblParity";
            // 
            // cmbParity
            // 
            this.cmbParity.DisplayMember = "Object";
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbParity, "cmbParity");
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.ValueMember = "Object";
            // 
            // grpOption
            // 
            this.grpOption.Controls.Add(this.chkInactivityEnabled);
            this.grpOption.Controls.Add(this.grpDataPacking);
            this.grpOption.Controls.Add(this.lblSec);
            this.grpOption.Controls.Add(this.lblInactivityTime);
            this.grpOption.Controls.Add(this.numInactivity);
            resources.ApplyResources(this.grpOption, "grpOption");
            this.grpOption.Name = "grpOption";
            this.grpOption.TabStop = false;
            // 
            // grpDataPacking
            // 
            this.grpDataPacking.Controls.Add(this.chkDataPackingSize);
            this.grpDataPacking.Controls.Add(this.numDataPackingSize);
            this.grpDataPacking.Controls.Add(this.lblByte);
            this.grpDataPacking.Controls.Add(this.numDataPackingTime);
            this.grpDataPacking.Controls.Add(this.lblMS);
            this.grpDataPacking.Controls.Add(this.lblDataPackingSize);
            this.grpDataPacking.Controls.Add(this.lblDataPackingTime);
            resources.ApplyResources(this.grpDataPacking, "grpDataPacking");
            this.grpDataPacking.Name = "grpDataPacking";
            this.grpDataPacking.TabStop = false;
            // 
            // chkDataPackingSize
            // 
            resources.ApplyResources(this.chkDataPackingSize, "chkDataPackingSize");
            this.chkDataPackingSize.Name = "chkDataPackingSize";
            this.chkDataPackingSize.UseVisualStyleBackColor = true;
            this.chkDataPackingSize.CheckedChanged += new System.EventHandler(this.chkDataPackingSize_CheckedChanged);
            // 
            // numDataPackingSize
            // 
            resources.ApplyResources(this.numDataPackingSize, "numDataPackingSize");
            this.numDataPackingSize.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDataPackingSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDataPackingSize.Name = "numDataPackingSize";
            this.numDataPackingSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblByte
            // 
            resources.ApplyResources(this.lblByte, "lblByte");
            this.lblByte.Name = "lblByte";
            // 
            // numDataPackingTime
            // 
            resources.ApplyResources(this.numDataPackingTime, "numDataPackingTime");
            this.numDataPackingTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numDataPackingTime.Name = "numDataPackingTime";
            // 
            // lblMS
            // 
            resources.ApplyResources(this.lblMS, "lblMS");
            this.lblMS.Name = "lblMS";
            // 
            // lblDataPackingSize
            // 
            resources.ApplyResources(this.lblDataPackingSize, "lblDataPackingSize");
            this.lblDataPackingSize.Name = "lblDataPackingSize";
            // 
            // lblDataPackingTime
            // 
            resources.ApplyResources(this.lblDataPackingTime, "lblDataPackingTime");
            this.lblDataPackingTime.Name = "lblDataPackingTime";
            // 
            // lblSec
            // 
            resources.ApplyResources(this.lblSec, "lblSec");
            this.lblSec.Name = "lblSec";
            // 
            // lblInactivityTime
            // 
            resources.ApplyResources(this.lblInactivityTime, "lblInactivityTime");
            this.lblInactivityTime.Name = "lblInactivityTime";
            // 
            // numInactivity
            // 
            resources.ApplyResources(this.numInactivity, "numInactivity");
            this.numInactivity.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numInactivity.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numInactivity.Name = "numInactivity";
            this.numInactivity.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numInactivity.ValueChanged += new System.EventHandler(this.numInactivity_ValueChanged);
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.lblStatus);
            resources.ApplyResources(this.grpStatus, "grpStatus");
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabStop = false;
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // tmrEnable
            // 
            this.tmrEnable.Interval = 1500;
            this.tmrEnable.Tick += new System.EventHandler(this.tmrEnable_Tick);
            // 
            // grpDevice
            // 
            this.grpDevice.Controls.Add(this.lblFlow);
            this.grpDevice.Controls.Add(this.cmbFlow);
            resources.ApplyResources(this.grpDevice, "grpDevice");
            this.grpDevice.Name = "grpDevice";
            this.grpDevice.TabStop = false;
            // 
            // lblFlow
            // 
            resources.ApplyResources(this.lblFlow, "lblFlow");
            this.lblFlow.Name = "lblFlow";
            // 
            // cmbFlow
            // 
            this.cmbFlow.DisplayMember = "Object";
            this.cmbFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlow.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFlow, "cmbFlow");
            this.cmbFlow.Name = "cmbFlow";
            this.cmbFlow.ValueMember = "Object";
            // 
            // chkInactivityEnabled
            // 
            resources.ApplyResources(this.chkInactivityEnabled, "chkInactivityEnabled");
            this.chkInactivityEnabled.Name = "chkInactivityEnabled";
            this.chkInactivityEnabled.UseVisualStyleBackColor = true;
            this.chkInactivityEnabled.CheckedChanged += new System.EventHandler(this.chkInactivityEnabled_CheckedChanged);
            // 
            // txtServerPort
            // 
            resources.ApplyResources(this.txtServerPort, "txtServerPort");
            this.txtServerPort.MaxNumber = 65534;
            this.txtServerPort.Name = "txtServerPort";
            // 
            // txtLocalPort
            // 
            resources.ApplyResources(this.txtLocalPort, "txtLocalPort");
            this.txtLocalPort.MaxNumber = 65534;
            this.txtLocalPort.Name = "txtLocalPort";
            // 
            // frmTcpipConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDevice);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.grpOption);
            this.Controls.Add(this.grpSerial);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.grpConfiguration);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grdItemsFound);
            this.Controls.Add(this.btnSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTcpipConfig";
            ((System.ComponentModel.ISupportInitialize)(this.grdItemsFound)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.grpConfiguration.PerformLayout();
            this.grpNetworkMode.ResumeLayout(false);
            this.grpNetworkMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compositeObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eSerialSpeedBindingSource)).EndInit();
            this.grpSerial.ResumeLayout(false);
            this.grpSerial.PerformLayout();
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.grpDataPacking.ResumeLayout(false);
            this.grpDataPacking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataPackingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataPackingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInactivity)).EndInit();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.grpDevice.ResumeLayout(false);
            this.grpDevice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdItemsFound;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblSubnet;
        private System.Windows.Forms.Label lblLocalIp;
        private IPAddressControlLib.IPAddressControl ipcGateway;
        private IPAddressControlLib.IPAddressControl ipcSubnet;
        private IPAddressControlLib.IPAddressControl ipcLocalIp;
        private System.Windows.Forms.Label lblLocalPort;
        private System.Windows.Forms.BindingSource compositeObjectBindingSource;
        private System.Windows.Forms.BindingSource eSerialSpeedBindingSource;
        private System.Windows.Forms.Label lblServerIP;
        private System.Windows.Forms.Label lblServerPort;
        private IPAddressControlLib.IPAddressControl ipcServerIp;
        private System.Windows.Forms.GroupBox grpNetworkMode;
        private System.Windows.Forms.RadioButton rbClientMode;
        private System.Windows.Forms.RadioButton rbServerMode;
        private System.Windows.Forms.RadioButton rbMixedMode;
        private NumericTextBox txtLocalPort;
        private NumericTextBox txtServerPort;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.GroupBox grpSerial;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.ComboBox cmbStopBit;
        private System.Windows.Forms.Label lblSerialSpeed;
        private System.Windows.Forms.ComboBox cmbSpeed;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lblDataBit;
        private System.Windows.Forms.ComboBox cmbDataBit;
        private System.Windows.Forms.GroupBox grpOption;
        private System.Windows.Forms.Label lblInactivityTime;
        private System.Windows.Forms.CheckBox chkDHCP;
        private System.Windows.Forms.GroupBox grpDataPacking;
        private System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.Label lblDataPackingTime;
        private System.Windows.Forms.Label lblDataPackingSize;
        private System.Windows.Forms.NumericUpDown numInactivity;
        private System.Windows.Forms.Label lblMS;
        private System.Windows.Forms.NumericUpDown numDataPackingTime;
        private System.Windows.Forms.NumericUpDown numDataPackingSize;
        private System.Windows.Forms.Label lblByte;
        private System.Windows.Forms.CheckBox chkDataPackingSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMac;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer tmrEnable;
        private System.Windows.Forms.GroupBox grpDevice;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.ComboBox cmbFlow;
        private System.Windows.Forms.CheckBox chkInactivityEnabled;
    }
}
