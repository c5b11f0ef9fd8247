using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PririZa;
using Xunit;

namespace PririZa.Tests
{
    /// <summary>
    /// These tests share GlobalVars and the single window behind Network.Form, so each one puts
    /// back any global it changes.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowTakesItsLauncherFromTheCommandLineAndOpensOnWelcome()
        {
            // The constructor overwrites who_started_me from the first argument, so the old value
            // is kept to restore at the end.
            string oldLauncher = GlobalVars.who_started_me;
            using (ZPUdateForm form = new ZPUdateForm(new[] { GlobalVars.PC_STRING_NAME, "TestMutex", "debug" }))
            {
                Assert.Equal(GlobalVars.PC_STRING_NAME, GlobalVars.who_started_me);
                Assert.True(GlobalVars.DEBUG_Mode);
                Assert.Equal("TestMutex", GlobalVars.mutexId);
                // WaitOne(0) must succeed without waiting. What it took is released at once so no
                // later test finds the mutex held.
                Assert.True(GlobalVars.KA_Mutex.WaitOne(0));
                GlobalVars.KA_Mutex.ReleaseMutex();
                form.Show();
                // After Show only the first of the four pages is visible.
                Assert.Equal(new[] { true, false, false, false }, form.pages.Select(p => p.Visible));
                Assert.Contains("1.1.1", form.Text);
            }
            // Back to the state the other tests start from
            using (new ZPUdateForm(new[] { GlobalVars.ID_STRING_NAME }))
                Assert.False(GlobalVars.DEBUG_Mode);
            // Restores the launcher and the connection flag so later tests see the state they
            // start from.
            GlobalVars.who_started_me = oldLauncher;
            GlobalVars.connectedtoController = false;
        }
    }

    public class Step1Tests
    {
        [Fact]
        public void SearchListsTheStandInAndRefreshFillsTheListAfresh()
        {
            ListView list;
            using (DeviceOnNetwork dialog = Network.OpenSearch(out list))
            {
                Assert.Single(list.Items);
                ListViewItem row = list.Items[0];
                Assert.Equal(new[] { "Ethernet", Network.ControllerIP, Network.ControllerMac, "ZW-9 Stand-in" },
                    row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                // Refresh clears the list at once and refills it later, so the list is empty right
                // after the click and must be pumped to fill again.
                Network.Find<Button>(dialog, "Refresh_button").PerformClick();
                Assert.Empty(list.Items);
                Network.Pump(() => list.Items.Count > 0, 30);
                Assert.Single(list.Items);

                list.Items[0].Selected = true;
                Network.Find<Button>(dialog, "ConnectToDevice_button").PerformClick();
                // Connecting with a row selected closes with Yes and selects the first adapter,
                // index 0.
                Assert.Equal(DialogResult.Yes, dialog.DialogResult);
                Assert.Equal(0, GlobalVars.adapter_inuse);
            }
        }

        [Fact]
        public void TheListShowsOnlyTheLaunchersDeviceTypeUnlessDebugging()
        {
            GlobalVars.who_started_me = GlobalVars.PC_STRING_NAME;
            using (DeviceOnNetwork dialog = new DeviceOnNetwork(Network.Form))
            {
                dialog.Show();
                ListView list = Network.Find<ListView>(dialog, "Devices_listView");
                Network.Find<Button>(dialog, "Refresh_button").PerformClick();
                // The filtered list stays empty, so its item count can't signal that the search
                // ended; num_ni can.
                Network.Pump(() => GlobalVars.num_ni > 0, 30);
                Assert.Equal(1, GlobalVars.num_ni);
                Assert.Empty(list.Items);

                GlobalVars.DEBUG_Mode = true;
                Network.Find<Button>(dialog, "Refresh_button").PerformClick();
                Network.Pump(() => list.Items.Count > 0, 30);
                Assert.Single(list.Items);
                dialog.Close();
            }
            // Restores the launcher and debug flag so later searches list the device again.
            GlobalVars.who_started_me = GlobalVars.ID_STRING_NAME;
            GlobalVars.DEBUG_Mode = false;
        }

        [Fact]
        public void ConnectingReadsTheControllersIdentity()
        {
            GlobalVars.connectedtoController = false;
            ZPUdateForm form = Network.Connected();
            Assert.Equal(Network.ControllerIP, GlobalVars.Controller_IP);
            Assert.Equal(1, GlobalVars.Controller_NodeID);
            // Version, subversion and revision, in that order.
            Assert.Equal(new byte[] { 1, 0, 30 }, new[] { GlobalVars.Controller_version, GlobalVars.Controller_subversion, GlobalVars.Controller_revision });
            Assert.Equal(1, GlobalVars.Controller_Type);
            Assert.Equal("Stand-in", GlobalVars.devicename);
            Assert.Equal(Network.ControllerMac, GlobalVars.ZW_MAC);
            Assert.Contains("Device type: ZW-9", form.Identity_label.Text);
        }

        [Fact]
        public void AControllerThatDoesNotAnswerLeavesTheWindowDisconnected()
        {
            ZPUdateForm form = Network.Connected();
            GlobalVars.network_adapters[GlobalVars.adapter_inuse].ZWdeviceIP = Network.AbsentIP;
            // Starts true so the assertion proves the call wrote false.
            bool connected = true;
            // An unanswered connect shows exactly one message box, returns false and leaves no
            // socket.
            Assert.Equal(1, Network.MessageBoxesShownBy(() => connected = form.ConnectToController()));
            Assert.False(connected);
            Assert.False(GlobalVars.connectedtoController);
            Assert.Null(GlobalVars.UDP_socket);
            Assert.Equal("Not connected.", form.Identity_label.Text);
            // Puts the adapter's device address back so later connections reach the controller.
            GlobalVars.network_adapters[GlobalVars.adapter_inuse].ZWdeviceIP = Network.ControllerIP;
        }
    }

    public class Step2Tests
    {
        [Fact]
        public void RenamingTheController()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.Name_textBox.Text = "Kitchen";
            form.SetName_button_Click(null, EventArgs.Empty);
            Assert.Contains("device name set: 'Kitchen'", Network.SaidSince(mark, "device name set"));
            Assert.Equal("Device name: done.", form.Settings_label.Text);
            string name = "";
            Assert.True(UDP_Interface.UDP_getManufacturerProprietaryDeviceName(ref name));
            Assert.Equal("Kitchen", name);
            // Restores the name that ConnectingReadsTheControllersIdentity expects.
            Assert.True(UDP_Interface.UDP_setManufacturerProprietaryDeviceName("Stand-in"));
        }

        [Fact]
        public void DhcpOrStaticAddressesAreSentAndKept()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.DHCP_radioButton.Checked = true;
            form.ApplyNetwork_button_Click(null, EventArgs.Empty);
            Assert.Contains("DHCP set", Network.SaidSince(mark, "DHCP set"));
            Assert.False(GlobalVars.useStaticIP);

            form.StaticIP_radioButton.Checked = true;
            form.IP_textBox.Text = "192.168.4.20";
            form.Netmask_textBox.Text = "255.255.252.0";
            form.Gateway_textBox.Text = "192.168.4.1";
            form.ApplyNetwork_button_Click(null, EventArgs.Empty);
            Assert.Contains("static IP set: ip 192.168.4.20 mask 255.255.252.0 gateway 192.168.4.1", Network.SaidSince(mark, "static IP set"));
            Assert.True(GlobalVars.useStaticIP);
            Assert.Equal(new byte[] { 192, 168, 4, 20, 255, 255, 252, 0, 192, 168, 4, 1 }, new[] {
                GlobalVars.staticIP_3, GlobalVars.staticIP_2, GlobalVars.staticIP_1, GlobalVars.staticIP_0,
                GlobalVars.netmask_3, GlobalVars.netmask_2, GlobalVars.netmask_1, GlobalVars.netmask_0,
                GlobalVars.gateway_3, GlobalVars.gateway_2, GlobalVars.gateway_1, GlobalVars.gateway_0 });
        }

        [Fact]
        public void MalformedAddressesAreRefusedAndNothingIsSent()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.StaticIP_radioButton.Checked = true;
            // 300 is out of octet range and "192.168.4" has only three octets; one box is shown
            // per button.
            form.IP_textBox.Text = "192.168.4.300";
            form.Netmask_textBox.Text = "255.255.255.0";
            form.Gateway_textBox.Text = "192.168.4";
            Assert.Equal(1, Network.MessageBoxesShownBy(() => form.ApplyNetwork_button_Click(null, EventArgs.Empty)));
            // Five groups instead of six.
            form.Mac_textBox.Text = "02-11-22-33-44";
            Assert.Equal(1, Network.MessageBoxesShownBy(() => form.SetMac_button_Click(null, EventArgs.Empty)));
            // Nothing may be sent for either refused input.
            Assert.Empty(Network.SaidSince(mark));
        }

        [Fact]
        public void SettingTheMacAddress()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.Mac_textBox.Text = "02:11:22:33:44:55";
            form.SetMac_button_Click(null, EventArgs.Empty);
            // Colon-separated input is accepted; the controller logs it with dashes.
            Assert.Contains("MAC set: 02-11-22-33-44-55", Network.SaidSince(mark, "MAC set"));
            byte[] mac = new byte[6];
            Assert.True(UDP_Interface.UDP_getManufacturerProprietaryGetMac(ref mac));
            Assert.Equal(new byte[] { 0x02, 0x11, 0x22, 0x33, 0x44, 0x55 }, mac);
            // Restores the address that ConnectingReadsTheControllersIdentity compares against
            // ZW_MAC.
            form.Mac_textBox.Text = Network.ControllerMac;
            form.SetMac_button_Click(null, EventArgs.Empty);
        }

        [Fact]
        public void SettingRfAndProgrammingModes()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            // Typed into each box's own text box, as a user does
            form.RFMode_numeric.Controls.OfType<TextBox>().Single().Text = "2";
            form.SetRFMode_button_Click(null, EventArgs.Empty);
            form.ProgMode_numeric.Controls.OfType<TextBox>().Single().Text = "1";
            form.SetProgMode_button_Click(null, EventArgs.Empty);
            // Waits for the programming mode line only, because it is sent after the RF mode line.
            var said = Network.SaidSince(mark, "programming mode set");
            Assert.Contains("RF mode set: 2", said);
            Assert.Contains("programming mode set: 1", said);
        }

        [Fact]
        public void RebootingTheController()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.Reboot_button_Click(null, EventArgs.Empty);
            Assert.Contains("reboot", Network.SaidSince(mark, "reboot"));
            Assert.Equal("Reboot: done.", form.Settings_label.Text);
        }
    }

    public class Step3Tests
    {
        [Fact]
        public void UpdatingTheFirmwareFromAFile()
        {
            ZPUdateForm form = Network.Connected();
            string file = Path.GetTempFileName();
            byte[] image = new byte[3001];
            // A fixed seed makes the image, and so its checksums, the same on every run.
            new Random(9).NextBytes(image);
            File.WriteAllBytes(file, image);
            int size = 0;
            ushort checksum = Support.calCRC_File(file, ref size);

            int mark = Network.Mark();
            form.FirmwareFile_textBox.Text = file;
            form.Update_button_Click(null, EventArgs.Empty);
            Assert.Equal("Firmware updated: 3001 bytes sent.", form.Update_label.Text);
            // The progress bar counts bytes, so it ends at the file's length.
            Assert.Equal(3001, form.Update_progressBar.Value);
            Assert.Contains(Network.SaidSince(mark, "firmware received"), l => l.StartsWith(
                string.Format("firmware received 3001 bytes in 76 fragments, checksum 0x{0:X4} matches, crc32 0x{1:X8} matches -> status 0xFF", checksum, Support.calCRC32(image))));

            _ZW_FIRMWARE_MD_REPORT_4byte_V4_FRAME_ report = form.ReadFirmware();
            // The report carries the 16-bit checksum as two bytes, high first: 0xABCD gives
            // Checksum1=0xAB, Checksum2=0xCD.
            Assert.Equal(checksum, (report.firmware0Checksum1 << 8) | report.firmware0Checksum2);
            File.Delete(file);
        }

        [Fact]
        public void ARefusedRequestSendsNoFragments()
        {
            Network.Connected();
            int mark = Network.Mark();
            _ZW_FIRMWARE_UPDATE_MD_REQUEST_REPORT_V4_FRAME_ refused = UDP_Interface.UDP_startFirmwareUpgrade(0x1234, 41, 0, 0x00, 0x01, 0);
            Assert.Equal(0x7A, refused.cmdClass);
            Assert.Equal(0x02, refused.status);
            // After a refused request, neither fragments nor a completion line may appear.
            Assert.DoesNotContain(Network.SaidSince(mark), l => l.StartsWith("fragment") || l.StartsWith("firmware received"));
        }

        [Fact]
        public void NoFileOrAnUnreadableOneIsRefusedAndNothingIsSent()
        {
            ZPUdateForm form = Network.Connected();
            int mark = Network.Mark();
            form.FirmwareFile_textBox.Text = "";
            // An empty path and a missing file each give one message box.
            Assert.Equal(1, Network.MessageBoxesShownBy(() => form.Update_button_Click(null, EventArgs.Empty)));
            form.FirmwareFile_textBox.Text = Path.Combine(Path.GetTempPath(), "no-such-firmware.bin");
            Assert.Equal(1, Network.MessageBoxesShownBy(() => form.Update_button_Click(null, EventArgs.Empty)));
            Assert.Empty(Network.SaidSince(mark));
        }
    }
}
