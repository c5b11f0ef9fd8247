/*
 * Runs a four-page wizard whose state lives in GlobalVars. The constructor reads the command line
 * into GlobalVars and opens a named mutex. InitializeComponent builds one panel per step, and
 * ShowStep shows the panel whose index equals GlobalVars.current_step. Step 1 connects through
 * UDP_Interface and copies the controller's identity into GlobalVars and the step 2 boxes; step 2
 * validates typed settings and sends each one, reporting the answer in Settings_label. Step 3
 * checks a firmware file, reads the controller's firmware report and sends the image in fragments
 * of the size that report gives; the handlers are internal so the test assembly named in
 * InternalsVisibleTo can call them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("PririZa.Tests")]

namespace PririZa
{
    /// <summary>
    /// The main window: a wizard whose page follows GlobalVars.current_step. Step 1 finds and
    /// connects to a controller, step 2 changes its settings and step 3 updates its firmware.
    /// </summary>
    public class ZPUdateForm : Form
    {
        /// <summary>
        /// One panel per step, indexed by the STEP_ constants; all share the same bounds and
        /// ShowStep keeps only one of them visible.
        /// </summary>
        internal Panel[] pages;
        private Button Back_button, Next_button, Close_button;

        internal Label Identity_label;
        internal TextBox Name_textBox, IP_textBox, Netmask_textBox, Gateway_textBox, Mac_textBox;
        internal RadioButton DHCP_radioButton, StaticIP_radioButton;
        internal NumericUpDown RFMode_numeric, ProgMode_numeric;
        internal Label Settings_label;

        internal TextBox FirmwareFile_textBox;
        internal Label FirmwareFile_label, CurrentFirmware_label, Update_label;
        internal ProgressBar Update_progressBar;

        /// <summary>
        /// Drops the executable path that GetCommandLineArgs puts first, so args[0] is the first
        /// real argument.
        /// </summary>
        public ZPUdateForm() : this(Environment.GetCommandLineArgs().Skip(1).ToArray())
        {
        }

        //================================================================================================
        // args: the launching application's name, then the KA mutex name; "debug" anywhere sets
        // DEBUG_Mode
        //================================================================================================
        public ZPUdateForm(string[] args)
        {
            // who_started_me changes only when the first argument is one of the two known names;
            // otherwise it keeps whatever GlobalVars already holds.
            if (args.Length > 0 && (args[0] == GlobalVars.ID_STRING_NAME || args[0] == GlobalVars.PC_STRING_NAME))
                GlobalVars.who_started_me = args[0];
            GlobalVars.DEBUG_Mode = args.Contains("debug");
            // A second argument names the mutex unless it is the debug flag. Example: {name,
            // "debug"} and {"debug"} both give the default name, while {name, "M1"} gives M1.
            GlobalVars.mutexId = (args.Length > 1 && args[1] != "debug") ? args[1] : "PririZa_KA_Mutex";
            // Created with initiallyOwned false, so building the form takes no ownership; any
            // process opening the same name gets the same mutex.
            GlobalVars.KA_Mutex = new Mutex(false, GlobalVars.mutexId);
            // -1 means no adapter chosen yet; Find_button_Click connects only after the search
            // leaves it at 0 or more.
            GlobalVars.adapter_inuse = -1;
            Support.Start_ZWPseqno();

            InitializeComponent();
            // ShowStep must follow InitializeComponent, since it uses the pages and buttons built
            // there.
            GlobalVars.current_step = GlobalVars.STEP_WELCOME;
            ShowStep();
        }

        private void ShowStep()
        {
            // Relies on the STEP_ constants being the page indexes 0 to 3; a step outside that
            // range would hide every page.
            for (int i = 0; i < pages.Length; i++)
                pages[i].Visible = (i == GlobalVars.current_step);
            Back_button.Enabled = GlobalVars.current_step > GlobalVars.STEP_WELCOME;
            // Leaving step 1 forward needs connectedtoController, and on the last step Next is
            // always disabled.
            Next_button.Enabled = GlobalVars.current_step < GlobalVars.STEP_STEP3 &&
                (GlobalVars.current_step != GlobalVars.STEP_STEP1 || GlobalVars.connectedtoController);
        }

        private void Back_button_Click(object sender, EventArgs e)
        {
            // No bound check here: ShowStep disables Back on the welcome page and Next on step 3,
            // which keeps current_step within 0 to 3.
            GlobalVars.current_step--;
            ShowStep();
        }

        private void Next_button_Click(object sender, EventArgs e)
        {
            // Hidden pages keep their controls' contents, so moving back and forth shows what was
            // typed before.
            GlobalVars.current_step++;
            ShowStep();
        }

        //================================================================================================
        // Step 1: find a controller and connect to it
        //================================================================================================
        private void Find_button_Click(object sender, EventArgs e)
        {
            using (DeviceOnNetwork dialog = new DeviceOnNetwork(this))
            {
                // The search closed the socket: after Close, a connection that was open is made again.
                if ((dialog.ShowDialog(this) == DialogResult.Yes || GlobalVars.connectedtoController) && GlobalVars.adapter_inuse >= 0)
                    ConnectToController();
            }
        }

        /// <summary>
        /// The search closes the shared socket and puts Controller_NodeID back, so the connection
        /// opens its own socket and asks for the node id before anything else.
        /// </summary>
        public bool ConnectToController()
        {
            // Values kept when a query is skipped: device type 0, an empty name and a MAC of six
            // zero bytes.
            byte nodeID = 0, devtype = 0;
            string devname = "";
            byte[] mac = new byte[6];

            // Cleared first so any failure below leaves the wizard disconnected and Next disabled
            // on step 1.
            GlobalVars.connectedtoController = false;
            // If the socket does not open or the node id does not come back, nothing else is
            // asked.
            if (UDP_Interface.UDP_OpenSocket(true) && UDP_Interface.UDP_getManufacturerProprietaryGetNodeID(ref nodeID, 3))
            {
                GlobalVars.Controller_NodeID = nodeID;
                // The version checks below read the version GlobalVars holds once this call
                // succeeds.
                if (UDP_Interface.UDP_getControllerFirmwareInfo(0))
                {
                    byte ver = GlobalVars.Controller_version, subver = GlobalVars.Controller_subversion, rev = GlobalVars.Controller_revision;
                    // Device type from 1.0.18 on, name from 1.0.30 on; what is not read stays 0 or empty
                    if (UDP_Interface.version_at_least(1, 0, 18, ver, subver, rev))
                        UDP_Interface.UDP_getManufacturerProprietaryGetDeviceType(ref devtype);
                    // Example: version 1.0.25 reads the device type but not the name, so the name
                    // stays empty.
                    if (UDP_Interface.version_at_least(1, 0, 30, ver, subver, rev))
                        UDP_Interface.UDP_getManufacturerProprietaryDeviceName(ref devname);
                    UDP_Interface.UDP_getManufacturerProprietaryGetMac(ref mac);
                    GlobalVars.Controller_Type = devtype;
                    GlobalVars.devicename = devname;
                    // Upper-case hex pairs joined by '-', the same form SetMac_button_Click parses
                    // back.
                    GlobalVars.ZW_MAC = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", mac[0], mac[1], mac[2], mac[3], mac[4], mac[5]);
                    // Indexes network_adapters with adapter_inuse, so an adapter must already be
                    // chosen; Find_button_Click checks it is not negative before calling.
                    GlobalVars.Controller_IP = GlobalVars.network_adapters[GlobalVars.adapter_inuse].ZWdeviceIP;
                    // Set only when the firmware info answered; the results of the type, name and
                    // MAC queries do not affect it.
                    GlobalVars.connectedtoController = true;
                }
            }

            if (GlobalVars.connectedtoController)
            {
                Identity_label.Text = string.Format("IP: {0}\nMAC: {1}\nNode ID: {2}\nVersion: {3}.{4}.{5}\nDevice type: {6}\nName: {7}",
                    GlobalVars.Controller_IP, GlobalVars.ZW_MAC, GlobalVars.Controller_NodeID, GlobalVars.Controller_version,
                    GlobalVars.Controller_subversion, GlobalVars.Controller_revision, DeviceTypeName(GlobalVars.Controller_Type), GlobalVars.devicename);
                // Fills the step 2 boxes so the settings page starts from the controller's current
                // name and MAC.
                Name_textBox.Text = GlobalVars.devicename;
                Mac_textBox.Text = GlobalVars.ZW_MAC;
            }
            else
            {
                // The socket opened above is closed on failure, so no socket stays open without a
                // connection.
                UDP_Interface.UDP_CloseSocket();
                Identity_label.Text = "Not connected.";
                MessageBox.Show(this, "The controller did not answer.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Refreshes the buttons, since Next on step 1 depends on the flag just set.
            ShowStep();
            return GlobalVars.connectedtoController;
        }

        /// <summary>
        /// The names DeviceOnNetwork shows for each device type.
        /// </summary>
        private static string DeviceTypeName(byte devtype)
        {
            // Any type not listed, including 0 when the type was not read, shows as Unknown
            // Device.
            switch (devtype)
            {
                case RENLAREX_classcmd.ZW9_DEVICE:
                    return "ZW-9";
                case RENLAREX_classcmd.PROZWI_DEVICE:
                    return "Prozwi";
                case RENLAREX_classcmd.PROLINK_Z2_DEVICE:
                    return "ProLink Z2";
                default:
                    return "Unknown Device";
            }
        }

        //================================================================================================
        // Step 2: the controller's settings
        //================================================================================================
        private void ShowResult(string what, bool taken)
        {
            // Each setting replaces the text, so only the latest result shows.
            Settings_label.Text = what + (taken ? ": done." : ": the controller did not take it.");
        }

        internal void SetName_button_Click(object sender, EventArgs e)
        {
            ShowResult("Device name", UDP_Interface.UDP_setManufacturerProprietaryDeviceName(Name_textBox.Text));
        }

        /// <summary>
        /// Four dotted numbers, each 0 to 255; anything else gives null.
        /// </summary>
        private static byte[] ParseIPv4(string text)
        {
            IPAddress address;
            if (text.Split('.').Length != 4 || !IPAddress.TryParse(text, out address) || address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return null;
            return address.GetAddressBytes();
        }

        internal void ApplyNetwork_button_Click(object sender, EventArgs e)
        {
            // DHCP sends no addresses, so the three boxes are not checked in this case.
            if (DHCP_radioButton.Checked)
            {
                GlobalVars.useStaticIP = false;
                ShowResult("DHCP", UDP_Interface.UDP_setManufacturerProprietarySetDHCP());
                return;
            }
            byte[] ip = ParseIPv4(IP_textBox.Text), nm = ParseIPv4(Netmask_textBox.Text), gw = ParseIPv4(Gateway_textBox.Text);
            // One bad field sends nothing and leaves useStaticIP and the stored bytes as they
            // were.
            if (ip == null || nm == null || gw == null)
            {
                MessageBox.Show(this, "IP address, mask and gateway must each be four numbers from 0 to 255, as 192.168.1.20.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GlobalVars.useStaticIP = true;
            GlobalVars.staticIP_3 = ip[0]; GlobalVars.staticIP_2 = ip[1]; GlobalVars.staticIP_1 = ip[2]; GlobalVars.staticIP_0 = ip[3];
            GlobalVars.netmask_3 = nm[0]; GlobalVars.netmask_2 = nm[1]; GlobalVars.netmask_1 = nm[2]; GlobalVars.netmask_0 = nm[3];
            GlobalVars.gateway_3 = gw[0]; GlobalVars.gateway_2 = gw[1]; GlobalVars.gateway_1 = gw[2]; GlobalVars.gateway_0 = gw[3];
            // Twelve bytes in the order address, mask, gateway, each in dotted order.
            byte[] settings = ip.Concat(nm).Concat(gw).ToArray();
            ShowResult("Static IP", UDP_Interface.UDP_setManufacturerProprietarySetStaticIP(settings));
        }

        internal void SetMac_button_Click(object sender, EventArgs e)
        {
            // Either '-' or ':' separates the bytes, even mixed in one address; only the whole
            // text is trimmed, so spaces around a single byte make it fail.
            string[] parts = Mac_textBox.Text.Trim().Split('-', ':');
            byte[] mac = new byte[6];
            bool valid = parts.Length == 6;
            // Having valid in the loop condition stops at the first bad part; each part must be
            // exactly two hex digits, in either case. Example: "00-1A-2B-3C-4D-5E" gives {0x00,
            // 0x1A, 0x2B, 0x3C, 0x4D, 0x5E}, while "0-1A-2B-3C-4D-5E" fails on its first part.
            for (int i = 0; valid && i < 6; i++)
                valid = parts[i].Length == 2 && byte.TryParse(parts[i], System.Globalization.NumberStyles.HexNumber, null, out mac[i]);
            if (!valid)
            {
                MessageBox.Show(this, "The MAC address must be six hex bytes, as 00-1A-2B-3C-4D-5E.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowResult("MAC address", UDP_Interface.UDP_setManufacturerProprietarySetMac(mac));
        }

        /// <summary>
        /// The number the box shows. Mono's NumericUpDown can leave Value behind the text typed into
        /// it, so the text is taken in as the box itself takes it: kept within its range, and the
        /// last value kept when the text is no number.
        /// </summary>
        private static byte ShownValue(NumericUpDown numeric)
        {
            decimal typed;
            // With the range AddNumeric sets, 0 to 255: "300" stores 255, "-4" stores 0, and "abc"
            // leaves Value as it was.
            if (decimal.TryParse(numeric.Text, out typed))
                numeric.Value = Math.Min(Math.Max(typed, numeric.Minimum), numeric.Maximum);
            // The decimal to byte cast truncates, so a typed "3.7" sends 3; the clamp keeps the
            // value within a byte.
            return (byte)numeric.Value;
        }

        internal void SetRFMode_button_Click(object sender, EventArgs e)
        {
            ShowResult("RF mode", UDP_Interface.UDP_ManufacturerProprietarySetRFMode(ShownValue(RFMode_numeric)));
        }

        internal void SetProgMode_button_Click(object sender, EventArgs e)
        {
            ShowResult("Programming mode", UDP_Interface.UDP_ManufacturerProprietarySetProgMode(ShownValue(ProgMode_numeric)));
        }

        internal void Reboot_button_Click(object sender, EventArgs e)
        {
            ShowResult("Reboot", UDP_Interface.UDP_setManufacturerProprietaryReboot());
        }

        //================================================================================================
        // Step 3: firmware update
        //================================================================================================
        private void Browse_button_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                FirmwareFile_textBox.Text = dialog.FileName;
            }
            int totalsize = 0;
            // totalsize comes back through the ref argument; the label below treats 0 as a file
            // that cannot be read.
            ushort crc = Support.calCRC_File(FirmwareFile_textBox.Text, ref totalsize);
            // The checksum shows as four hex digits, as calCRC_File returns a ushort.
            FirmwareFile_label.Text = totalsize == 0 ? "The file cannot be read." : string.Format("{0} bytes, checksum 0x{1:X4}", totalsize, crc);
        }

        /// <summary>
        /// Used by the Read current button, which ignores the result, and by Update_button_Click,
        /// which stops when cmdClass is 0.
        /// </summary>
        internal _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ ReadFirmware()
        {
            _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ report = UDP_Interface.UDP_getFirmware();
            // A cmdClass of 0 is taken as no report. The fragment size joins maxFragmentSize1 as
            // the high byte with maxFragmentSize2, so 0x00 and 0x28 show as 40.
            if (report.cmdClass == 0)
                CurrentFirmware_label.Text = "The controller did not report its firmware.";
            else
                CurrentFirmware_label.Text = string.Format("Manufacturer 0x{0:X2}{1:X2}, firmware id 0x{2:X2}{3:X2}, checksum 0x{4:X2}{5:X2}, max fragment {6} bytes",
                    report.manufacturerId1, report.manufacturerId2, report.firmware0Id1, report.firmware0Id2,
                    report.firmware0Checksum1, report.firmware0Checksum2, (report.maxFragmentSize1 << 8) | report.maxFragmentSize2);
            return report;
        }

        internal void Update_button_Click(object sender, EventArgs e)
        {
            int totalsize = 0;
            string filename = FirmwareFile_textBox.Text;
            // An empty path skips the file read and leaves totalsize 0, so the check below covers
            // both no file and an unreadable one.
            ushort crc = filename.Length == 0 ? (ushort)0 : Support.calCRC_File(filename, ref totalsize);
            if (totalsize == 0)
            {
                MessageBox.Show(this, "Choose a firmware file that can be read.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // When the report is missing, ReadFirmware has already put the reason on its label, so
            // this returns without a message.
            _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ report = ReadFirmware();
            if (report.cmdClass == 0)
                return;

            // The whole image is held in memory: its CRC32 goes into the start request and its
            // bytes are then sent in fragments.
            byte[] image = File.ReadAllBytes(filename);
            // Same high-byte-first join that ReadFirmware shows.
            ushort fragmentsize = (ushort)((report.maxFragmentSize1 << 8) | report.maxFragmentSize2);
            // The request carries the 16-bit file checksum, the fragment size, 0, the current
            // firmware id bytes and the image's CRC32.
            _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_ request = UDP_Interface.UDP_startFirmwareUpgrade(crc, fragmentsize, 0,
                report.firmware0Id1, report.firmware0Id2, Support.calCRC32(image));
            // Fragments are sent only after a status of 0xFF; any other value stops here and is
            // shown in hex.
            if (request.status != 0xFF)
            {
                Update_label.Text = string.Format("The controller refused the update (status 0x{0:X2}).", request.status);
                return;
            }

            // The bar counts bytes: the callback sets Value to the count sent so far, which must
            // stay between 0 and Maximum or ProgressBar throws.
            Update_progressBar.Maximum = image.Length;
            Update_progressBar.Value = 0;
            // Refresh repaints the bar at once for each callback.
            byte status = UDP_Interface.UDP_sendFirmwareFragments(image, fragmentsize, sent =>
            {
                Update_progressBar.Value = sent;
                Update_progressBar.Refresh();
            });
            // 0xFF, 0xFE and 0xFD are all reported as success; any other final status is shown in
            // hex as a failure.
            if (status == 0xFF || status == 0xFE || status == 0xFD)
                Update_label.Text = string.Format("Firmware updated: {0} bytes sent.", image.Length);
            else
                Update_label.Text = string.Format("The firmware update failed (status 0x{0:X2}).", status);
        }

        //================================================================================================
        // Layout
        //================================================================================================
        private static Button AddButton(Control parent, string text, int x, int y, EventHandler click)
        {
            // Every button is 110 by 26 at the given point; callers change Width afterwards where
            // the text needs more room.
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, y, 110, 26);
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Height is fixed at 22; AddLabel changes it afterwards for multi-line labels.
        /// </summary>
        private static T AddControl<T>(Control parent, string text, int x, int y, int width) where T : Control, new()
        {
            T control = new T();
            // null leaves the control's own default text, as the NumericUpDown boxes need.
            if (text != null)
                control.Text = text;
            control.SetBounds(x, y, width, 22);
            parent.Controls.Add(control);
            return control;
        }

        private static Label AddLabel(Control parent, string text, int x, int y, int width, int height)
        {
            Label label = AddControl<Label>(parent, text, x, y, width);
            label.Height = height;
            return label;
        }

        private static NumericUpDown AddNumeric(Control parent, int x, int y)
        {
            NumericUpDown numeric = AddControl<NumericUpDown>(parent, null, x, y, 60);
            // Minimum stays at the default 0, so the range is exactly that of a byte, which
            // ShownValue's cast relies on.
            numeric.Maximum = 255;
            return numeric;
        }

        /// <summary>
        /// Builds four panels at one place and fills each page by its STEP_ index, then adds Back,
        /// Next and Close to the form itself below the 350-pixel panels so they show on every page.
        /// The two radio buttons share a panel, so checking one clears the other; DHCP starts
        /// checked and the mask starts at 255.255.255.0. The firmware path box is read-only, so
        /// only Browse_button_Click fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Text = string.Format("PririZa {0}.{1}.{2}", GlobalVars.CURRENT_VERSION, GlobalVars.CURRENT_SUBVERSION, GlobalVars.CURRENT_REVISION);
            this.ClientSize = new Size(560, 400);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            pages = new Panel[4];
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i] = new Panel();
                pages[i].SetBounds(0, 0, 560, 350);
                this.Controls.Add(pages[i]);
            }

            // Welcome
            AddLabel(pages[GlobalVars.STEP_WELCOME], "Welcome.\n\nThis wizard finds a Z-Wave IP controller on your network (step 1), changes its settings (step 2) and updates its firmware (step 3).\n\nPress Next to begin.", 20, 20, 520, 160);

            // Step 1
            Panel page = pages[GlobalVars.STEP_STEP1];
            AddLabel(page, "Step 1: find a controller on the network and connect to it.", 20, 20, 520, 22);
            AddButton(page, "Find controller...", 20, 50, Find_button_Click).Width = 140;
            Identity_label = AddLabel(page, "Not connected.", 20, 90, 520, 120);

            // Step 2
            page = pages[GlobalVars.STEP_STEP2];
            AddLabel(page, "Step 2: the controller's settings.", 20, 10, 520, 22);
            AddLabel(page, "Device name:", 20, 42, 125, 22);
            Name_textBox = AddControl<TextBox>(page, "", 150, 40, 240);
            Name_textBox.MaxLength = 32;
            AddButton(page, "Set name", 410, 38, SetName_button_Click);
            DHCP_radioButton = AddControl<RadioButton>(page, "DHCP", 20, 74, 80);
            DHCP_radioButton.Checked = true;
            StaticIP_radioButton = AddControl<RadioButton>(page, "Static IP", 110, 74, 100);
            AddLabel(page, "IP / mask / gateway:", 20, 106, 125, 22);
            IP_textBox = AddControl<TextBox>(page, "", 150, 104, 82);
            Netmask_textBox = AddControl<TextBox>(page, "255.255.255.0", 236, 104, 82);
            Gateway_textBox = AddControl<TextBox>(page, "", 322, 104, 82);
            AddButton(page, "Apply", 410, 102, ApplyNetwork_button_Click);
            AddLabel(page, "MAC address:", 20, 142, 125, 22);
            Mac_textBox = AddControl<TextBox>(page, "", 150, 140, 240);
            AddButton(page, "Set MAC", 410, 138, SetMac_button_Click);
            AddLabel(page, "RF mode:", 20, 178, 125, 22);
            RFMode_numeric = AddNumeric(page, 150, 176);
            AddButton(page, "Set RF mode", 410, 174, SetRFMode_button_Click);
            AddLabel(page, "Programming mode:", 20, 214, 125, 22);
            ProgMode_numeric = AddNumeric(page, 150, 212);
            AddButton(page, "Set prog. mode", 410, 210, SetProgMode_button_Click);
            AddButton(page, "Reboot", 410, 246, Reboot_button_Click);
            Settings_label = AddLabel(page, "", 20, 290, 520, 40);

            // Step 3
            page = pages[GlobalVars.STEP_STEP3];
            AddLabel(page, "Step 3: update the controller's firmware from a file.", 20, 10, 520, 22);
            FirmwareFile_textBox = AddControl<TextBox>(page, "", 20, 42, 380);
            FirmwareFile_textBox.ReadOnly = true;
            AddButton(page, "Choose file...", 410, 40, Browse_button_Click);
            FirmwareFile_label = AddLabel(page, "", 20, 72, 520, 22);
            AddButton(page, "Read current", 20, 102, (s, e) => ReadFirmware());
            CurrentFirmware_label = AddLabel(page, "", 20, 134, 520, 40);
            AddButton(page, "Update", 20, 180, Update_button_Click);
            Update_progressBar = AddControl<ProgressBar>(page, "", 20, 216, 520);
            Update_label = AddLabel(page, "", 20, 248, 520, 40);

            Back_button = AddButton(this, "< Back", 200, 362, Back_button_Click);
            Next_button = AddButton(this, "Next >", 320, 362, Next_button_Click);
            Close_button = AddButton(this, "Close", 440, 362, (s, e) => Close());
            this.ResumeLayout(false);
        }
    }
}
