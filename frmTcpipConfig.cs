/*
 * Searches the network for devices, lists each reply in a grid, shows the selected device's
 * settings in the form's controls, and sends edited settings back to that device. Each search or
 * apply runs as a BaseOperation started with RunOperationThread, which raises ReceiveEvent for
 * each reply and FinishEvent at the end. Because those events can arrive off the UI thread, the
 * handlers put the reply in the packetArg field and run the matching UI method through Invoke. The
 * incoming list, the grid rows, operation, packetArg and fStatus are shared between the click
 * handlers and these callbacks, and tmrEnable re-enables the controls once an operation has
 * finished.
 */
using Mdn32ConfigInf;
using Brarenix.Musketeer.Shared.CommonHelpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public partial class frmTcpipConfig : Form
    {
        //*****************************Variables************************************//

        List<BasePacket> incoming = new List<BasePacket>();
        /// <summary>
        /// The search or apply operation started most recently. Both finish handlers unsubscribe
        /// from whatever this field holds at that moment, and Search and Apply stay disabled until
        /// tmrEnable fires, so a new operation does not replace it while events are still being
        /// wired.
        /// </summary>
        BaseOperation operation;
        /// <summary>
        /// Carries the newest reply from the event thread to SearchReceive or ApplyReceive, because
        /// MainHelper.FormDelegate passes only the form.
        /// </summary>
        PacketArg packetArg;
        /// <summary>
        /// The progress window for the running operation. A new one is created on each click, and
        /// SearchFinish or ApplyFinish closes it.
        /// </summary>
        frmStatus fStatus;

        //******************************Methods*************************************//

        public frmTcpipConfig()
        {
            // Each combo item pairs its display text with the enum's byte as Index. FillGui picks
            // the selection by matching that Index, so only values added here can be shown as
            // selected.
            InitializeComponent();
            cmbSpeed.Items.Add(new CompositeObject("1200", (byte)Consts.eSerialSpeed.Speed1200));
            cmbSpeed.Items.Add(new CompositeObject("2400", (byte)Consts.eSerialSpeed.Speed2400));
            cmbSpeed.Items.Add(new CompositeObject("4800", (byte)Consts.eSerialSpeed.Speed4800));
            cmbSpeed.Items.Add(new CompositeObject("9600", (byte)Consts.eSerialSpeed.Speed9600));
            cmbSpeed.Items.Add(new CompositeObject("19200", (byte)Consts.eSerialSpeed.Speed19200));
            cmbSpeed.Items.Add(new CompositeObject("38400", (byte)Consts.eSerialSpeed.Speed38400));
            cmbSpeed.Items.Add(new CompositeObject("57600", (byte)Consts.eSerialSpeed.Speed57600));
            cmbSpeed.Items.Add(new CompositeObject("115200", (byte)Consts.eSerialSpeed.Speed115200));
            // The data bit and parity combos each get a single choice. btnApply_Click does not
            // read them and always sends 8-bit and no parity.
            cmbDataBit.Items.Add(new CompositeObject("8", (byte)Consts.eSerialDataSize.Size8Bit));
            cmbParity.Items.Add(new CompositeObject(ResourceStr.strNone, (byte)Consts.eParity.No));
            cmbFlow.Items.Add(new CompositeObject("MD-N32", (byte)Consts.eFlowControl.MDN32));
            cmbFlow.Items.Add(new CompositeObject("MD-IP32 " + ResourceStr.strOnBoard, (byte)Consts.eFlowControl.MDIP32));
            MainHelper.SetToolTip(btnSearch, ResourceStr.strSearch);
            MainHelper.SetToolTip(btnApply, ResourceStr.strApply);
            MainHelper.SetToolTip(btnAbout, ResourceStr.strAbout);
            MainHelper.SetToolTip(btnExit, ResourceStr.strExit);
            // Appends the application's product version to the caption loaded from resources.
            this.Text = this.Text + " " + Application.ProductVersion;
        }
        /// <summary>
        /// Resets every field to its default, clears earlier results, and locks the groups and
        /// buttons before starting the search. tmrEnable unlocks them after the search finishes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            fStatus = new frmStatus();
            // Centres the status window horizontally on this form, with its top edge at the form's
            // vertical midpoint. For example, a form at X=100 with width 600 and a status window
            // of width 200 puts it at X = 100 + 300 - 100 = 300.
            fStatus.Location = new System.Drawing.Point(this.Location.X + this.Size.Width / 2 - fStatus.Size.Width / 2, this.Location.Y + this.Size.Height / 2);
            fStatus.Show();
            operation = new SearchOperation();
            // The handlers are attached before RunOperationThread is called, so no reply can be
            // raised before they are in place.
            operation.ReceiveEvent += new BaseOperation.ReceiveEventDelegate(SearchReceiveEventHandler);
            operation.FinishEvent += new EventHandler(SearchFinishEventHandler);
            txtLocalPort.Text = "";
            txtServerPort.Text = "";
            ipcGateway.Text = "";
            ipcLocalIp.Text = "";
            ipcServerIp.Text = "";
            ipcSubnet.Text = "";
            lblStatus.Text = "";
            numDataPackingSize.Value = numDataPackingSize.Minimum;
            numDataPackingTime.Value = numDataPackingTime.Minimum;
            chkInactivityEnabled.Checked = false;
            numInactivity.Enabled = false;
            numInactivity.Value = numInactivity.Minimum;
            chkDataPackingSize.Checked = false;
            chkDHCP.Checked = false;
            rbClientMode.Checked = false;
            rbMixedMode.Checked = false;
            rbServerMode.Checked = false;
            // The grid and incoming are cleared together because SearchReceive appends to both in
            // step, and grdItemsFound_RowEnter relies on the last incoming entry matching the
            // newest row.
            grdItemsFound.Rows.Clear();
            incoming.Clear();
            btnApply.Enabled = false;
            btnSearch.Enabled = false;
            grpConfiguration.Enabled = false;
            grpStatus.Enabled = false;
            grpOption.Enabled = false;
            grpSerial.Enabled = false;
            grpDevice.Enabled = false;
            operation.RunOperationThread();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The && chain stops at the first failed check, so only one message box appears, for
            // the local port, the server port or the mode, in that order.
            bool flag = ValidPort(txtLocalPort) && ValidPort(txtServerPort) && ValidServerClient();
            if (flag)
            {
                btnApply.Enabled = false;
                btnSearch.Enabled = false;
                // The combo Index holds the eSerialSpeed byte.
                Consts.eSerialSpeed serialSpeed = (Consts.eSerialSpeed)((CompositeObject)cmbSpeed.SelectedItem).Index;
                Consts.eMode mode = MainHelper.GetMode(grpNetworkMode);
                // Zero means the inactivity timeout is off. FillGui reads a zero back as an
                // unchecked box, while a checked box sends the spinner value, which is 30 to
                // 65535.
                int delimiterIdleTime = 0;
                if (chkInactivityEnabled.Checked)
                {
                    delimiterIdleTime = Int32.Parse(numInactivity.Value.ToString());
                }
                // The packing time is always sent, even though no checkbox guards it. Its spinner
                // allows 0 to 10000.
                int delimiterTime = Int32.Parse(numDataPackingTime.Value.ToString());
                // Zero is sent when packing by size is unchecked. A checked value is limited to 10
                // to 255 by the spinner, so it always fits in a byte.
                byte delimiterSize = 0;
                if (chkDataPackingSize.Checked)
                {
                    delimiterSize = Byte.Parse(numDataPackingSize.Value.ToString());
                }
                // DHCP, parity and data size are fixed values here and are not read from any
                // control.
                Consts.eDhcpOption dhcpOption = Consts.eDhcpOption.Off;
                Consts.eFlowControl Flow = (Consts.eFlowControl)((CompositeObject)cmbFlow.SelectedItem).Index;
                Consts.eParity parity = Consts.eParity.No;
                Consts.eSerialDataSize serialData = Consts.eSerialDataSize.Size8Bit;
                // The stop bit is parsed from the text of the selected item. The combo's only item
                // comes from the form's resources.
                byte stopBit = Byte.Parse(cmbStopBit.SelectedItem.ToString());
                fStatus = new frmStatus();
                fStatus.Location = new System.Drawing.Point(this.Location.X + this.Size.Width / 2 - fStatus.Size.Width / 2, this.Location.Y + this.Size.Height / 2);
                fStatus.Show();
                // The target device is the selected grid row. Its Tag holds the BasePacket
                // received during the search, and that packet's Buffer is passed on. tmrEnable
                // enables Apply only when incoming is not empty.
                operation = new ApplyOperation(((BasePacket)grdItemsFound.SelectedRows[0].Tag).Buffer, ipcLocalIp.Text, ipcSubnet.Text, ipcGateway.Text, Convert.ToInt32(txtLocalPort.Text), ipcServerIp.Text, Convert.ToInt32(txtServerPort.Text), serialSpeed, mode, delimiterIdleTime, delimiterTime, dhcpOption, Flow, serialData, stopBit, parity, delimiterSize);
                operation.ReceiveEvent += new BaseOperation.ReceiveEventDelegate(ApplyReceiveEventHandler);
                operation.FinishEvent += new EventHandler(ApplyFinishEventHandler);
                operation.RunOperationThread();
            }
        }
        /// <summary>
        /// Runs on the UI thread through Invoke. It starts the one-shot timer, which re-enables the
        /// controls 1500 ms later.
        /// </summary>
        private void SearchFinish(Form form)
        {
            fStatus.Close();
            tmrEnable.Enabled = true;
        }
        /// <summary>
        /// The same as SearchFinish, for an apply operation.
        /// </summary>
        private void ApplyFinish(Form form)
        {
            tmrEnable.Enabled = true;
            fStatus.Close();
        }
        /// <summary>
        /// Replies with the IMAV command are skipped. Every other reply is added to incoming as a
        /// FullPacket before its grid row is created, and the row's Tag keeps the original
        /// BasePacket for btnApply_Click. The version cell joins major and minor with a dot, so 2
        /// and 5 show as "2.5".
        /// </summary>
        private void SearchReceive(Form form)
        {
            if (packetArg.basePacket.Command != "IMAV")
            {
                incoming.Add(new FullPacket(packetArg.basePacket.Buffer));
                grdItemsFound.Rows.Add();
                grdItemsFound.Rows[grdItemsFound.Rows.Count - 1].Tag = packetArg.basePacket;
                grdItemsFound.Rows[grdItemsFound.Rows.Count - 1].Cells["colMac"].Value = ((FullPacket)incoming[incoming.Count - 1]).MacAddress;
                grdItemsFound.Rows[grdItemsFound.Rows.Count - 1].Cells["colVersion"].Value = ((FullPacket)incoming[incoming.Count - 1]).SoftwareMajorVersion + "." + ((FullPacket)incoming[incoming.Count - 1]).SoftwareMinorVersion;
            }
        }
        /// <summary>
        /// The device's reply after an apply is parsed and shown again, so the form shows the
        /// settings the device now reports, not the ones that were typed in.
        /// </summary>
        private void ApplyReceive(Form form)
        {
            bool nonConfig = false;
            FullPacket fullPacket = new FullPacket(packetArg.basePacket.Buffer);
            FillGui(fullPacket, ref nonConfig);
            lblStatus.Text = nonConfig ? ResourceStr.strNotconfigured : ResourceStr.strConfigured;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Invoke blocks until SearchFinish has run on the UI thread. The handlers are then
        /// removed, so the finished operation no longer calls into this form.
        /// </summary>
        private void SearchFinishEventHandler(object source, EventArgs e)
        {
            MainHelper.FormDelegate d = new MainHelper.FormDelegate(SearchFinish);
            this.Invoke(d, new object[] { this });
            operation.ReceiveEvent -= new BaseOperation.ReceiveEventDelegate(SearchReceiveEventHandler);
            operation.FinishEvent -= new EventHandler(SearchFinishEventHandler);
        }
        private void ApplyFinishEventHandler(object source, EventArgs e)
        {
            MainHelper.FormDelegate d = new MainHelper.FormDelegate(ApplyFinish);
            this.Invoke(d, new object[] { this });
            operation.ReceiveEvent -= new BaseOperation.ReceiveEventDelegate(ApplyReceiveEventHandler);
            operation.FinishEvent -= new EventHandler(ApplyFinishEventHandler);
        }
        private void SearchReceiveEventHandler(object source, PacketArg packetArg)
        {
            // The packet goes through a field because the delegate takes only the form. Replies
            // can arrive on several threads at once, so the lock holds the next packet back until
            // the synchronous Invoke has read the field on the UI thread.
            lock (this)
            {
                this.packetArg = packetArg;
                MainHelper.FormDelegate d = new MainHelper.FormDelegate(SearchReceive);
                this.Invoke(d, new object[] { this });
            }
        }
        /// <summary>
        /// Unlike the search handler, this one takes no lock. Any exception raised through Invoke
        /// is shown in a message box.
        /// </summary>
        private void ApplyReceiveEventHandler(object source, PacketArg packetArg)
        {
            try
            {
                this.packetArg = packetArg;
                MainHelper.FormDelegate d = new MainHelper.FormDelegate(ApplyReceive);
                this.Invoke(d, new object[] { this });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows the settings of the row just entered. A row entered before SearchReceive has set
        /// its Tag falls back to the newest incoming packet, which SearchReceive adds before it
        /// creates the row.
        /// </summary>
        private void grdItemsFound_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            bool nonConfig = false;
            try
            {
                if (grdItemsFound.Rows[e.RowIndex].Tag != null)
                {
                    FullPacket fullPacket = new FullPacket(((BasePacket)grdItemsFound.Rows[e.RowIndex].Tag).Buffer);
                    FillGui(fullPacket, ref nonConfig);
                }
                else
                {
                    FullPacket fullPacket = new FullPacket(incoming[incoming.Count - 1].Buffer);
                    FillGui(fullPacket, ref nonConfig);
                }
                lblStatus.Text = nonConfig ? ResourceStr.strNotconfigured : ResourceStr.strConfigured;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout fa = new frmAbout();
            fa.Show();
        }
        /// <summary>
        /// The size spinner is editable only while packing by size is checked. The same check
        /// decides whether btnApply_Click sends the spinner value or 0.
        /// </summary>
        private void chkDataPackingSize_CheckedChanged(object sender, EventArgs e)
        {
            numDataPackingSize.Enabled = chkDataPackingSize.Checked;
        }
        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// One-shot: the timer turns itself off. The groups and Apply are enabled only if at least
        /// one device was found, and Search is always enabled again.
        /// </summary>
        private void tmrEnable_Tick(object sender, EventArgs e)
        {
            tmrEnable.Enabled = false;
            grpStatus.Enabled = incoming.Count > 0;
            grpOption.Enabled = grpStatus.Enabled;
            grpSerial.Enabled = grpStatus.Enabled;
            grpConfiguration.Enabled = grpStatus.Enabled;
            grpDevice.Enabled = grpStatus.Enabled;
            btnApply.Enabled = grpStatus.Enabled;
            btnSearch.Enabled = true;
        }
        private void chkInactivityEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the inactivity spinner editable only while the timeout is enabled.
            // btnApply_Click reads the same checkbox to choose between 0 and the spinner value.
            numInactivity.Enabled = chkInactivityEnabled.Checked;
        }
        private void numInactivity_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each field is set in its own try block, so one bad field does not stop the rest from
        /// being filled. Any exception or unsupported value sets nonConfig to true, and nothing
        /// here sets it back to false, so callers pass in false.
        /// </summary>
        private void FillGui(FullPacket fullPacket, ref bool nonConfig)
        {
            try
            {
                ipcLocalIp.Text = fullPacket.IpAddress;
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                ipcSubnet.Text = fullPacket.SubnetMask;
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                ipcGateway.Text = fullPacket.GatewayAddress;
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                cmbSpeed.SelectedItem = MainHelper.FindObjectByField(new ArrayList(cmbSpeed.Items).ToArray(), "Index", ((byte)fullPacket.SerialSpeed).ToString());
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                txtLocalPort.Text = fullPacket.Port.ToString();
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                ipcServerIp.Text = fullPacket.ServerAddress;
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                txtServerPort.Text = fullPacket.ServerPort.ToString();
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // Tags are Client "0", Mixed "1" and Server "2". All three buttons are set
                // explicitly, so a mode matching none of the tags leaves none checked.
                int fullMode = (int)fullPacket.Mode;
                rbClientMode.Checked = (Convert.ToInt32(rbClientMode.Tag) == fullMode);
                rbServerMode.Checked = (Convert.ToInt32(rbServerMode.Tag) == fullMode);
                rbMixedMode.Checked = (Convert.ToInt32(rbMixedMode.Tag) == fullMode);
                // Only Client and Server count as configured. Mixed is still shown checked but is
                // flagged, and ValidServerClient rejects it at apply time as well.
                if ((!rbClientMode.Checked) && (!rbServerMode.Checked))
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                cmbDataBit.SelectedItem = MainHelper.FindObjectByField(new ArrayList(cmbDataBit.Items).ToArray(), "Index", ((byte)fullPacket.SerialDataSize).ToString());
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                cmbFlow.SelectedItem = MainHelper.FindObjectByField(new ArrayList(cmbFlow.Items).ToArray(), "Index", ((byte)fullPacket.FlowControl).ToString());
            }
            catch
            {
                nonConfig = true;
                // When no flow control item can be matched, the first item, MD-N32, is selected.
                cmbFlow.SelectedIndex = 0;
            }
            try
            {
                // The parity combo has one item, so index 0 is always shown. The packet's parity
                // is only compared against No.
                cmbParity.SelectedIndex = 0;
                if (fullPacket.Parity != Consts.eParity.No)
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // The stop bit combo likewise shows its only item, and the packet value is only
                // compared against Consts.STOP_BIT.
                cmbStopBit.SelectedIndex = 0;
                if (fullPacket.StopBit != Consts.STOP_BIT)
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // 30 to 65535 enables the timeout and shows the value, and 0 means off. Anything
                // else matches neither branch, so flag stays false; for example, 15 is flagged as
                // not configured.
                decimal dec = fullPacket.DelimiterIdleTime;
                bool flag = false;
                if ((dec >= numInactivity.Minimum) && (dec <= numInactivity.Maximum))
                {
                    numInactivity.Value = dec;
                    numInactivity.Enabled = true;
                    chkInactivityEnabled.Checked = true;
                    flag = true;
                }
                if (dec == 0)
                {
                    numInactivity.Value = numInactivity.Minimum;
                    numInactivity.Enabled = false;
                    chkInactivityEnabled.Checked = false;
                    flag = true;
                }
                if (!flag)
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // A value outside 0 to 10000 makes the NumericUpDown setter throw, and the catch
                // flags it.
                numDataPackingTime.Value = fullPacket.DelimiterTime;
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                chkDataPackingSize.Checked = false;
                numDataPackingSize.Enabled = false;
                // 0 leaves the box unchecked without a flag, and 10 to 255 checks it and shows the
                // value. For example, 5 (between 1 and 9) or 300 (above 255) leaves the box
                // unchecked and is flagged.
                decimal dec = fullPacket.DelimiterSize;
                if ((dec >= numDataPackingSize.Minimum) && (dec <= numDataPackingSize.Maximum))
                {
                    chkDataPackingSize.Checked = true;
                    numDataPackingSize.Enabled = true;
                    numDataPackingSize.Value = dec;
                }
                if ((dec < numDataPackingSize.Minimum) && (dec > 0))
                {
                    nonConfig = true;
                }
                if (dec > numDataPackingSize.Maximum)
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // Apply always writes DHCP Off, so a unit reporting DHCP On is flagged as
                // not configured.
                if (fullPacket.DhcpOption == Consts.eDhcpOption.On)
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
            try
            {
                // Any debug code other than On, or a nonzero delimiter character, counts as
                // a setting this tool does not support. The form cannot edit either of them.
                if ((fullPacket.DebugCode != Consts.eDebugCode.On) || (fullPacket.DelimiterChar != Consts.DELIMITER_CHAR) || (fullPacket.StopBit != Consts.STOP_BIT))
                {
                    nonConfig = true;
                }
            }
            catch
            {
                nonConfig = true;
            }
        }
        /// <summary>
        /// Empty or non-numeric text makes the parse throw, which leaves flag false, and so does
        /// zero or a negative number. On failure the box gets focus after the message.
        /// </summary>
        private bool ValidPort(NumericTextBox numericTextBox)
        {
            bool flag = false;
            try
            {
                Int32 num = Int32.Parse(numericTextBox.Text);
                flag = num > 0;
            }
            catch
            {
            }
            if (!flag)
            {
                MessageBox.Show(ResourceStr.strWrongvalue);
                numericTextBox.Select();
                numericTextBox.Focus();
            }
            return flag;
        }
        /// <summary>
        /// Accepts only Client or Server mode. Mixed mode, or no mode at all, shows the message and
        /// moves focus to the Server button.
        /// </summary>
        private bool ValidServerClient()
        {
            bool flag = false;
            try
            {
                if (rbClientMode.Checked || rbServerMode.Checked)
                {
                    flag = true;
                }
            }
            catch
            {
            }
            if (!flag)
            {
                MessageBox.Show(ResourceStr.strYoumustselectServerorClientMode);
                rbServerMode.Select();
                rbServerMode.Focus();
            }
            return flag;
        }
    }
}
