using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;


namespace PririZa
{
    /// <summary>
    /// Lists known and newly found controllers and writes the chosen adapter index to
    /// GlobalVars.adapter_inuse. The result is DialogResult.Yes to connect or Cancel to keep the
    /// previous choice.
    /// </summary>
    public class DeviceOnNetwork : Form
    {
        private static ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();

        private ZPUdateForm mainform;
        /// <summary>
        /// -1 means no adapter chosen. Otherwise it is an index into GlobalVars.network_adapters.
        /// </summary>
        public int new_adapter = -1;

        public int org_adapter;
        public byte org_NodeID;
        private FindControllersThread    findControllersThdObj;
        private Thread                    findControllersThd;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private ListView Devices_listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button Close_button;
        private Button ConnectToDevice_button;
        private Button Refresh_button;
        private ColumnHeader columnHeader4;
        private Label Scanning_label;

        //================================================================================================
        // disply devices on the network
        //================================================================================================
        public DeviceOnNetwork(ZPUdateForm mf)
        {
            mainform = mf;
            InitializeComponent();

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSorter = new ListViewColumnSorter();
            Devices_listView.ListViewItemSorter = lvwColumnSorter;
            // Text mode makes every column sort by text, or as numbers when both cells are
            // numeric.
            lvwColumnSorter._SortModifier = ListViewColumnSorter.SortModifiers.SortByText;
        }

        //================================================================================================
        // Create ListView values
        //================================================================================================
        private void displayDevices()
        {
            string devicetype;
            string[] values = new string[4];
            Devices_listView.Items.Clear();

            for (int i = 0; i < GlobalVars.num_ni; i++)
            {
                if (GlobalVars.network_adapters[i].adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    // Show only the device type that belongs to the launching application (all devices in debug mode)
                    if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.PROZWI_DEVICE ||
                        (GlobalVars.who_started_me.Equals(GlobalVars.ID_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.ZW9_DEVICE) || GlobalVars.DEBUG_Mode)
                    {
                        // This label is matched by text in Devices_listView_SelectedIndexChanged
                        // to map a row back to its adapter. "Ethernet", "Wireless" and "Other"
                        // must stay in step in both places.
                        values[0] = "Ethernet";
                        values[1] = GlobalVars.network_adapters[i].ZWdeviceIP;
                        values[2] = GlobalVars.network_adapters[i].ZW_MAC_address;
                        switch (GlobalVars.network_adapters[i].RENLAREX_DeviceType)
                        {
                            case RENLAREX_classcmd.ZW9_DEVICE:
                                devicetype = "ZW-9";
                                break;
                            case RENLAREX_classcmd.PROZWI_DEVICE:
                                devicetype = "Prozwi";
                                break;
                            case RENLAREX_classcmd.PROLINK_Z2_DEVICE:
                                devicetype = "ProLink Z2";
                                break;
                            default:
                                devicetype = "Unknown Device";
                                break;
                        }
                        if (string.IsNullOrEmpty((GlobalVars.network_adapters[i].RENLAREX_DeviceName)))
                        {
                            values[3] = devicetype;
                        }
                        else
                        {
                            values[3] = devicetype + " " + GlobalVars.network_adapters[i].RENLAREX_DeviceName;
                        }
                        // The values array is reused on every row. The ListViewItem constructor
                        // builds its own subitems from it, and the columns are 0 = connection, 1 =
                        // IP, 2 = MAC, 3 = type and name.
                        ListViewItem item1 = new ListViewItem(values);
                        // Highlight the device to which we're currently connected in a color. (LightGreen)
                        if (GlobalVars.connectedtoController)
                            if (GlobalVars.network_adapters[i].ZWdeviceIP == GlobalVars.Controller_IP && GlobalVars.adapter_inuse == i)
                            {
                                item1.BackColor = System.Drawing.Color.LightGreen;
                            }
                        Devices_listView.Items.Add(item1);
                    }
                }
                else if (GlobalVars.network_adapters[i].adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211)
                {
                    // Show only the device type that belongs to the launching application (all devices in debug mode)
                    if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.PROZWI_DEVICE ||
                        (GlobalVars.who_started_me.Equals(GlobalVars.ID_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.ZW9_DEVICE) || GlobalVars.DEBUG_Mode)
                    {
                        values[0] = "Wireless";
                        values[1] = GlobalVars.network_adapters[i].ZWdeviceIP;
                        values[2] = GlobalVars.network_adapters[i].ZW_MAC_address;
                        switch (GlobalVars.network_adapters[i].RENLAREX_DeviceType)
                        {
                            case RENLAREX_classcmd.ZW9_DEVICE:
                                devicetype = "ZW-9";
                                break;
                            case RENLAREX_classcmd.PROZWI_DEVICE:
                                devicetype = "Prozwi";
                                break;
                            case RENLAREX_classcmd.PROLINK_Z2_DEVICE:
                                devicetype = "ProLink Z2";
                                break;
                            default:
                                devicetype = "Unknown Device";
                                break;
                        }
                        if (string.IsNullOrEmpty((GlobalVars.network_adapters[i].RENLAREX_DeviceName)))
                        {
                            values[3] = devicetype;
                        }
                        else
                        {
                            values[3] = devicetype + " " + GlobalVars.network_adapters[i].RENLAREX_DeviceName;
                        }
                        ListViewItem item1 = new ListViewItem(values);
                        // Highlight the device to which we're currently connected in a color. (LightGreen)
                        if (GlobalVars.connectedtoController)
                            if (GlobalVars.network_adapters[i].ZWdeviceIP == GlobalVars.Controller_IP && GlobalVars.adapter_inuse == i)
                            {
                                item1.BackColor = System.Drawing.Color.LightGreen;
                            }
                        Devices_listView.Items.Add(item1);
                    }
                }
                else
                {
                    // Show only the device type that belongs to the launching application (all devices in debug mode)
                    if (GlobalVars.who_started_me.Equals(GlobalVars.PC_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.PROZWI_DEVICE ||
                        (GlobalVars.who_started_me.Equals(GlobalVars.ID_STRING_NAME) && GlobalVars.network_adapters[i].RENLAREX_DeviceType == RENLAREX_classcmd.ZW9_DEVICE) || GlobalVars.DEBUG_Mode)
                    {
                        values[0] = "Other";
                        values[1] = GlobalVars.network_adapters[i].ZWdeviceIP;
                        values[2] = GlobalVars.network_adapters[i].ZW_MAC_address;
                        switch (GlobalVars.network_adapters[i].RENLAREX_DeviceType)
                        {
                            case RENLAREX_classcmd.ZW9_DEVICE:
                                devicetype = "ZW-9";
                                break;
                            case RENLAREX_classcmd.PROZWI_DEVICE:
                                devicetype = "Prozwi";
                                break;
                            case RENLAREX_classcmd.PROLINK_Z2_DEVICE:
                                devicetype = "ProLink Z2";
                                break;
                            default:
                                devicetype = "Unknown Device";
                                break;
                        }
                        if (string.IsNullOrEmpty((GlobalVars.network_adapters[i].RENLAREX_DeviceName)))
                        {
                            values[3] = devicetype;
                        }
                        else
                        {
                            values[3] = devicetype + " " + GlobalVars.network_adapters[i].RENLAREX_DeviceName;
                        }
                        ListViewItem item1 = new ListViewItem(values);
                        // Highlight the device to which we're currently connected in a color. (LightGreen)
                        if (GlobalVars.connectedtoController)
                            if (GlobalVars.network_adapters[i].ZWdeviceIP == GlobalVars.Controller_IP && GlobalVars.adapter_inuse == i)
                            {
                                item1.BackColor = System.Drawing.Color.LightGreen;
                            }
                        Devices_listView.Items.Add(item1);
                    }
                }
            }

        }

        //================================================================================================
        // Display the devices on the Network
        //================================================================================================
        private void DeviceOnNetwork_Load(object sender, EventArgs e)
        {
            // Captured before anything changes so that Cancel can put both values back.
            org_adapter         = GlobalVars.adapter_inuse;
            org_NodeID          = GlobalVars.Controller_NodeID;

            displayDevices();

            new_adapter = -1;            
            // An adapter_inuse of -1, or num_ni or more (past the last entry), is treated as no
            // adapter. Otherwise it becomes the preselected choice.
            if (GlobalVars.adapter_inuse == -1 || GlobalVars.adapter_inuse >= GlobalVars.num_ni)
            {
                GlobalVars.adapter_inuse = -1;
            }
            else
            {
                new_adapter = GlobalVars.adapter_inuse;
            }

            // With exactly one row it is preselected and Connect is enabled. With none or several,
            // the user has to pick a row first.
            if (Devices_listView.Items.Count == 1)
            {
                Devices_listView.Items[0].Focused = true;
                Devices_listView.Items[0].Selected = true;
                ConnectToDevice_button.Enabled = true;
            }
            else
            {
                ConnectToDevice_button.Enabled = false;
            }

            //Start the search thread
            findControllersThdObj    = new FindControllersThread();
            // Subscribe before Start so that no status from the first search pass is missed.
            findControllersThdObj.ControllerFound += OnControllerFound;
            findControllersThd        = new Thread(findControllersThdObj.FindControllersWorker);
            // As a background thread it cannot keep the process alive if the dialog goes away
            // without FormClosing.
            findControllersThd.IsBackground = true;
            findControllersThd.Start();
        }


        //================================================================================================
        // Sorting for the clumn values
        //================================================================================================
        //
        // Name           : Devices_listView_ColumnClick(object sender, ColumnClickEventArgs e)
        // Description : Need to sort the device from the column values
        // Parameter   : Column Click event
        private void Devices_listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.ColumnToSort)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.OrderOfSort == SortOrder.Ascending)
                {
                    lvwColumnSorter.OrderOfSort = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.OrderOfSort = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.ColumnToSort = e.Column;
                lvwColumnSorter.OrderOfSort = SortOrder.Ascending;
            }

            // Every header is refreshed: the sort column gets its arrow and all others are
            // cleared, so only one arrow is ever shown.
            for (int i = 0; i < Devices_listView.Columns.Count; i++)
            {
                ListViewColumnHeaderHelper.SetColumnHeaderSortIcon(Devices_listView, i, (i == lvwColumnSorter.SortColumn) ? lvwColumnSorter.OrderOfSort : SortOrder.None);
            }

            // Perform the sort with these new sort options.
            Devices_listView.Sort();
        }


        //===========================================================================================
        // User Interactions
        //===========================================================================================

        private void Devices_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            string macaddr, ipaddr, type;
            int i, j;

            if (Devices_listView.SelectedIndices.Count > 0)
            {
                i = Devices_listView.SelectedIndices[0];
                if (i >= 0)
                {
                    ListViewItem item = Devices_listView.SelectedItems[0];
                    macaddr = item.SubItems[2].Text;
                    ipaddr = item.SubItems[1].Text;
                    type = item.SubItems[0].Text;
                    for (j = 0; j < GlobalVars.num_ni; j++)
                    {
                        // Entries with no MAC or IP are skipped, and the first entry whose MAC, IP
                        // and connection label all agree wins. An "Other" row accepts the first
                        // entry with the same MAC and IP, whatever its interface type.
                        if (GlobalVars.network_adapters[j].ZW_MAC_address != null)
                            if (GlobalVars.network_adapters[j].ZWdeviceIP != null)
                                if (GlobalVars.network_adapters[j].ZW_MAC_address.CompareTo(macaddr) == 0 && GlobalVars.network_adapters[j].ZWdeviceIP.CompareTo(ipaddr) == 0)
                                {
                                    if ((GlobalVars.network_adapters[j].adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet && type.CompareTo("Ethernet") == 0))
                                    {
                                        new_adapter = j;
                                        break;
                                    }
                                    if((GlobalVars.network_adapters[j].adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211 && type.CompareTo("Wireless") == 0))
                                    {
                                        new_adapter = j;
                                        break;
                                    }
                                    if(type.CompareTo("Other") == 0)
                                    {
                                        new_adapter = j;
                                        break;
                                    }     
                                }
                    }
                    ConnectToDevice_button.Enabled = true;
                }
                else
                {
                    ConnectToDevice_button.Enabled = false;
                }
            }
            else
            {
                ConnectToDevice_button.Enabled = false;
            }
        }

        private void Refresh_button_Click(object sender, EventArgs e)
        {
            // Emptied here, the list is filled afresh by the search thread's next scan.
            GlobalVars.num_ni = 0;
            displayDevices();
        }

        private void DeviceOnNetwork_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (findControllersThdObj != null)
            {
                // RequestStop asks the worker to end by itself, and the 500 ms sleep gives it
                // time. Interrupt then wakes it from any Sleep, Wait or Join, and if it has still
                // not ended within 10 ms it is aborted. This blocks the UI thread for roughly half
                // a second while closing.
                findControllersThdObj.RequestStop();
                Thread.Sleep(500);

                if (findControllersThd != null)
                {
                    findControllersThd.Interrupt();

                    if (!findControllersThd.Join(10))//Wait 10 ms.
                    {
                        findControllersThd.Abort();
                    }
                }
            }
        }

        //Handles the status updates from the thread.
        //
        //Delegate events whishes to be notified of control changes have this same signature.
        private void OnControllerFound(object sender, ControllerFoundArgs e)
        {
            if (this.InvokeRequired)
            {//Not the same thread which created the Windows form, marshal the call to the correct thread.
                    // ControllerFound is raised on the search thread. BeginInvoke queues the call
                    // on the UI thread and returns at once, so the search thread never waits for
                    // the UI.
                    this.BeginInvoke(new MethodInvoker(delegate { OnControllerFound(sender, e); }));
                return;
            }

            //Controller cmdstate possible values
            //0 : Stop Searching  CONTROLLER_SEARCH_STOP
            //1 : Searching CONTROLLER_SEARCH_START
            //2 : Controller found CONTROLLER_FOUND
            switch (e.CmdState)
            {
                case 0: // CONTROLLER_SEARCH_STOP
                    Scanning_label.Visible = false;
                    break;
                case 1: // CONTROLLER_SEARCH_START
                    Scanning_label.Visible = true;
                    break;
                case 2: // CONTROLLER_FOUND
                    var controllerinfo    = e.ControllerInfo;
                    // The found controller is appended at index num_ni, so network_adapters must
                    // already have a slot there. num_ni is raised only after every field is
                    // filled, so displayDevices never reads a half-filled entry.
                    GlobalVars.network_adapters[GlobalVars.num_ni].Name                    = controllerinfo.adapter.Description;
                    GlobalVars.network_adapters[GlobalVars.num_ni].AdapterIP            = controllerinfo.AdapterIP;
                    GlobalVars.network_adapters[GlobalVars.num_ni].ZWdeviceIP            = controllerinfo.ZWdeviceIP;
                    GlobalVars.network_adapters[GlobalVars.num_ni].IP_Family            = controllerinfo.IP_Family;
                    GlobalVars.network_adapters[GlobalVars.num_ni].IP_info                = controllerinfo.IP_info;
                    GlobalVars.network_adapters[GlobalVars.num_ni].adapter                = controllerinfo.adapter;
                    GlobalVars.network_adapters[GlobalVars.num_ni].MAC_address            = controllerinfo.MAC_address;
                    GlobalVars.network_adapters[GlobalVars.num_ni].ZW_MAC_address        = controllerinfo.ZW_MAC_address;
                    GlobalVars.network_adapters[GlobalVars.num_ni].RENLAREX_DeviceType        = controllerinfo.RENLAREX_DeviceType;
                    GlobalVars.network_adapters[GlobalVars.num_ni].RENLAREX_DeviceName        = controllerinfo.RENLAREX_DeviceName;
                    GlobalVars.num_ni++;
                    // The whole list is rebuilt from network_adapters, which drops the current
                    // selection.
                    displayDevices();
                    break;
                default:
                    break;
            }
        }

        private void Devices_listView_DoubleClick(object sender, EventArgs e)
        {
            Close();
            // Controller_NodeID is restored to its value from Load even on Connect. adapter_inuse
            // takes new_adapter, which is -1 when no adapter was chosen.
            this.DialogResult = DialogResult.Yes;    // Connect
            GlobalVars.adapter_inuse = new_adapter;
            GlobalVars.Controller_NodeID = org_NodeID;
        }

        private void ConnectToDevice_button_Click(object sender, EventArgs e)
        {
            Close();
            this.DialogResult = DialogResult.Yes;    // Connect
            GlobalVars.adapter_inuse = new_adapter;
            GlobalVars.Controller_NodeID = org_NodeID;
        }

        private void Close_button_Click(object sender, EventArgs e)
        {
            Close();
            this.DialogResult = DialogResult.Cancel;    // Close w/o connect
            // Cancel puts back the adapter that was in use when the dialog opened and makes
            // new_adapter agree with it.
            GlobalVars.adapter_inuse = org_adapter;
            new_adapter = org_adapter;
            GlobalVars.Controller_NodeID = org_NodeID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceOnNetwork));
            this.label1 = new Label();
            this.Devices_listView = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.Close_button = new Button();
            this.ConnectToDevice_button = new Button();
            this.Refresh_button = new Button();
            this.Scanning_label = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Devices_listView
            // 
            resources.ApplyResources(this.Devices_listView, "Devices_listView");
            this.Devices_listView.BorderStyle = BorderStyle.FixedSingle;
            this.Devices_listView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.Devices_listView.FullRowSelect = true;
            this.Devices_listView.GridLines = true;
            this.Devices_listView.HideSelection = false;
            this.Devices_listView.MultiSelect = false;
            this.Devices_listView.Name = "Devices_listView";
            this.Devices_listView.Sorting = SortOrder.Ascending;
            this.Devices_listView.UseCompatibleStateImageBehavior = false;
            this.Devices_listView.View = View.Details;
            this.Devices_listView.ColumnClick += new ColumnClickEventHandler(this.Devices_listView_ColumnClick);
            this.Devices_listView.SelectedIndexChanged += new EventHandler(this.Devices_listView_SelectedIndexChanged);
            this.Devices_listView.DoubleClick += new EventHandler(this.Devices_listView_DoubleClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // Close_button
            // 
            this.Close_button.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.Close_button, "Close_button");
            this.Close_button.Name = "Close_button";
            this.Close_button.UseVisualStyleBackColor = true;
            this.Close_button.Click += new EventHandler(this.Close_button_Click);
            // 
            // ConnectToDevice_button
            // 
            this.ConnectToDevice_button.DialogResult = DialogResult.Yes;
            resources.ApplyResources(this.ConnectToDevice_button, "ConnectToDevice_button");
            this.ConnectToDevice_button.Name = "ConnectToDevice_button";
            this.ConnectToDevice_button.UseVisualStyleBackColor = true;
            this.ConnectToDevice_button.Click += new EventHandler(this.ConnectToDevice_button_Click);
            // 
            // Refresh_button
            // 
            resources.ApplyResources(this.Refresh_button, "Refresh_button");
            this.Refresh_button.Name = "Refresh_button";
            this.Refresh_button.UseVisualStyleBackColor = true;
            this.Refresh_button.Click += new EventHandler(this.Refresh_button_Click);
            // 
            // Scanning_label
            // 
            resources.ApplyResources(this.Scanning_label, "Scanning_label");
            this.Scanning_label.Name = "Scanning_label";
            // 
            // DeviceOnNetwork
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Scanning_label);
            this.Controls.Add(this.Refresh_button);
            this.Controls.Add(this.ConnectToDevice_button);
            this.Controls.Add(this.Close_button);
            this.Controls.Add(this.Devices_listView);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceOnNetwork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.DeviceOnNetwork_FormClosing);
            this.Load += new EventHandler(this.DeviceOnNetwork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private class ListViewColumnHeaderHelper
        {
            #region Native Methods

            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            private static extern IntPtr SendMessageITEM(IntPtr Handle, int msg, IntPtr wParam, ref HDITEM lParam);

            #endregion

            #region Constants

            private const int HDI_FORMAT = 0x0004;

            private const int HDF_LEFT = 0x0000;
            private const int HDF_STRING = 0x4000;
            private const int HDF_SORTUP = 0x0400;
            private const int HDF_SORTDOWN = 0x0200;


            /// <summary>
            /// LVM_FIRST (0x1000) + 31, and below it HDM_FIRST (0x1200) + 11 and + 12, as defined
            /// by the Win32 list-view and header controls.
            /// </summary>
            private const int LVM_GETHEADER = 0x1000 + 31;

            private const int HDM_GETITEM = 0x1200 + 11;
            private const int HDM_SETITEM = 0x1200 + 12;
            #endregion

            public static void SetColumnHeaderSortIcon(ListView listView, int colIndex, SortOrder order)
            {
                IntPtr columnHeader = SendMessage(listView.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);

                HDITEM hditem = new HDITEM();

                IntPtr columnPtr = new IntPtr(colIndex);

                //Get
                hditem.mask = HDI_FORMAT;
                // With mask set to HDI_FORMAT only fmt is read and written back. Alignment and
                // other format flags survive, and only the sort bits change.
                SendMessageITEM(columnHeader, HDM_GETITEM, columnPtr, ref hditem);

                //Update
                if (order == SortOrder.Ascending)
                {
                    // The opposite arrow bit is cleared first so that up and down are never set
                    // together.
                    hditem.fmt &= ~HDF_SORTDOWN;
                    hditem.fmt |= HDF_SORTUP;
                }
                else if (order == SortOrder.Descending)
                {
                    hditem.fmt &= ~HDF_SORTUP;
                    hditem.fmt |= HDF_SORTDOWN;
                }
                else if (order == SortOrder.None)
                {
                    hditem.fmt &= ~HDF_SORTDOWN;
                    hditem.fmt &= ~HDF_SORTUP;
                }

                //Set
                SendMessageITEM(columnHeader, HDM_SETITEM, columnPtr, ref hditem);
            }

            /// <summary>
            /// Field order follows the native header item that HDM_GETITEM and HDM_SETITEM fill
            /// through the ref parameter. Only mask and fmt are used here.
            /// </summary>
            public struct HDITEM
            {
                public int mask;
                public int cxy;
                [MarshalAs(UnmanagedType.LPTStr)]
                public string pszText;
                public IntPtr hbm;
                public int cchTextMax;
                public int fmt;
                public int lParam;
                public int iImage;
                public int iOrder;
            }
        }

        /// <summary>
        /// This class is an implementation of the 'IComparer' interface.
        /// </summary>
        public class ListViewColumnSorter : IComparer
        {
            #region Attributes

            /// <summary>
            /// Specifies the column to be sorted
            /// </summary>
            public int ColumnToSort;

            /// <summary>
            /// Specifies the order in which to sort (i.e. 'Ascending').
            /// </summary>
            public SortOrder OrderOfSort;

            /// <summary>
            /// Case must be ignored when comparing strings.
            /// </summary>
            private NumberCaseInsensitiveComparer ObjectCompare;

            private ImageTextComparer ImageTextCompare;
            private CheckboxTextComparer CheckboxTextCompare;

            /// <summary>
            /// Specifies how to sort when user clicks on a column header.
            /// </summary>
            private SortModifiers mySortModifier = SortModifiers.SortByText;
            #endregion

            #region Public Properties

            /// <summary>
            /// Gets or sets indication of how items on a view are sorted.
            /// </summary>
            /// <example>This example illustrates how user can specify how grid is sorted.
            /// <code>
            /// this.listView1._SortModifier = 
            /// ListViewColumnSorter.SortModifiers.SortByCheckbox
            /// </code>
            /// </example>
            public SortModifiers _SortModifier
            {
                set { mySortModifier = value; }
                get { return mySortModifier; }
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Class constructor. Initializes various elements
            /// </summary>
            public ListViewColumnSorter()
            {
                // Initialize the column to '0'.
                ColumnToSort = 0;

                ObjectCompare = new NumberCaseInsensitiveComparer();
                ImageTextCompare = new ImageTextComparer();
                CheckboxTextCompare = new CheckboxTextComparer();
            }
            #endregion

            #region IComparer Members

            /// <summary>
            /// Compares the two rows in the grid.
            /// </summary>
            /// <param name="x">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <param name="y">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <returns>An integer value representing comparison result.</returns>
            /// <remarks>It is used to sort the grid according to the contents 
            /// of the cells of arbitrary row.</remarks>
            public int Compare(object x, object y)
            {
                int compareResult = 0;
                ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = (ListViewItem)x;
                listviewY = (ListViewItem)y;

                ListView focusedlistView = listviewX.ListView;

                // Compare needs both items to belong to a ListView. While that ListView's Sorting
                // is None, every pair compares equal. Sorting is set to Ascending in
                // InitializeComponent, so this sorter is used.
                if (focusedlistView.Sorting != SortOrder.Ascending && focusedlistView.Sorting != SortOrder.Descending)
                    return compareResult;

                // Specifying Sorting manners
                if (mySortModifier.Equals(SortModifiers.SortByText) || ColumnToSort > 0)
                {
                    // Compare the two items
                    if (listviewX.SubItems.Count <= ColumnToSort && listviewY.SubItems.Count <= ColumnToSort)
                        compareResult = ObjectCompare.Compare(null, null);
                    else if (listviewX.SubItems.Count <= ColumnToSort && listviewY.SubItems.Count > ColumnToSort)
                        compareResult = ObjectCompare.Compare(null, listviewY.SubItems[ColumnToSort].Text.Trim());
                    else if (listviewX.SubItems.Count > ColumnToSort && listviewY.SubItems.Count <= ColumnToSort)
                        compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text.Trim(), null);
                    else
                        compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text.Trim(), listviewY.SubItems[ColumnToSort].Text.Trim());
                }
                else
                {
                    // Specify type for super cast further based on property value
                    switch (mySortModifier)
                    {
                        case SortModifiers.SortByImage:
                            compareResult = ImageTextCompare.Compare(x, y);
                            break;
                        case SortModifiers.SortByCheckbox:
                            compareResult = CheckboxTextCompare.Compare(x, y);
                            break;
                        default:
                            compareResult = ImageTextCompare.Compare(x, y);
                            break;
                    }
                }

                // Calculate correct return value based on object comparison
                if (OrderOfSort == SortOrder.Ascending)
                {
                    // Ascending sort is selected, return normal result of compare operation
                    return compareResult;
                }
                else if (OrderOfSort == SortOrder.Descending)
                {
                    // Descending sort is selected, return negative result of compare operation
                    return(-compareResult);
                }
                else
                {
                    // Return '0' to indicate they are equal
                    return 0;
                }
            }
            #endregion

            #region Public Properties

            /// <summary>
            /// Gets or sets the number of the column to which to apply the sorting 
            /// operation (Defaults to '0').
            /// </summary>
            public int SortColumn
            {
                set
                {
                    ColumnToSort = value;
                }
                get
                {
                    return ColumnToSort;
                }
            }

            /// <summary>
            /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
            /// </summary>
            public SortOrder Order
            {
                set
                {
                    OrderOfSort = value;
                }
                get
                {
                    return OrderOfSort;
                }
            }
            #endregion

            /// <summary>
            /// This class specifies the manner in which to sort.
            /// </summary>
            public enum SortModifiers
            {
                /// <summary>
                /// Sort by Image Index
                /// </summary>
                SortByImage,

                /// <summary>
                /// Sort by CheckBox
                /// </summary>
                SortByCheckbox,

                /// <summary>
                /// Sort by Text (Default)
                /// </summary>
                SortByText
            }
        }

        /// <summary>
        /// Compares on the basis of ImageIndex then Text
        /// </summary>
        public class ImageTextComparer : IComparer
        {

            #region Attributes

            /// <summary>
            /// Compare two Strings without knowing the case of either.
            /// </summary>
            private NumberCaseInsensitiveComparer ObjectCompare;
            #endregion

            #region Constructor

            /// <summary>
            /// Class constructor. Initializes various elements
            /// </summary>
            public ImageTextComparer()
            {
                ObjectCompare = new NumberCaseInsensitiveComparer();
            }
            #endregion

            #region IComparer Members
            /// <summary>
            /// Compares on the basis of ImageIndex then Text.
            /// </summary>
            /// <param name="x">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <param name="y">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <returns>An integer value representing comparison result.</returns>
            /// <remarks>It is used to sort the grid according to the contents 
            /// of the cells of arbitrary row.</remarks>
            public int Compare(object x, object y)
            {
                int iCheckResult1, iCheckResult2;

                ListViewItem item = (ListViewItem)x;
                // ImageIndex is -1 for items without an image, so such items tie here and are
                // ordered by text.
                iCheckResult1 = item.ImageIndex;
                item = (ListViewItem)y;
                iCheckResult2 = item.ImageIndex;
                if (iCheckResult1 < iCheckResult2)
                    return -1;
                else if (iCheckResult1 == iCheckResult2)
                {
                    ListViewItem item1 = (ListViewItem)x;
                    ListViewItem item2 = (ListViewItem)y;
                    return ObjectCompare.Compare(item1.Text.Trim(), item2.Text.Trim());
                }
                else
                    return 1;
            }
            #endregion
        }

        /// <summary>
        /// Sort a listview on the basis of Checkbox and Text
        /// </summary>
        public class CheckboxTextComparer : IComparer
        {
            #region Attributes

            /// <summary>
            /// Compare two Strings without knowing the case of either.
            /// </summary>
            private NumberCaseInsensitiveComparer ObjectCompare;
            #endregion

            #region Constructor

            /// <summary>
            /// Class constructor. Initializes various elements
            /// </summary>
            public CheckboxTextComparer()
            {
                ObjectCompare = new NumberCaseInsensitiveComparer();
            }
            #endregion

            #region IComparer Members
            /// <summary>
            /// Compares on the basis of Checkbox then Text.
            /// </summary>
            /// <param name="x">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <param name="y">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <returns>An integer value representing comparison result.</returns>
            /// <remarks>It is used to sort the grid according to the contents 
            /// of the cells of arbitrary row.</remarks>
            public int Compare(object x, object y)
            {
                ListViewItem firstListViewRow = (ListViewItem)x;
                ListViewItem secondListViewRow = (ListViewItem)y;

                // Checked items come before unchecked ones, then lower ImageIndex, then text.
                if (firstListViewRow.Checked && !secondListViewRow.Checked)
                    return -1;
                else if (firstListViewRow.Checked.Equals(secondListViewRow.Checked))
                {
                    if (firstListViewRow.ImageIndex < secondListViewRow.ImageIndex)
                        return -1;
                    else if (firstListViewRow.ImageIndex == secondListViewRow.ImageIndex)
                    {
                        return ObjectCompare.Compare(firstListViewRow.Text.Trim(),
                            secondListViewRow.Text.Trim());
                    }
                    else
                        return 1;
                }
                else
                    return 1;
            }
            #endregion
        }

        /// <summary>
        /// Class specifies if string is a Number
        /// </summary>
        /// <seealso cref="IComparer"/>
        public class NumberCaseInsensitiveComparer : System.Collections.CaseInsensitiveComparer
        {

            #region Constructor

            /// <summary>
            /// Class constructor. Initializes various elements
            /// </summary>
            public NumberCaseInsensitiveComparer()
            {
            }
            #endregion

            #region IComparer Members
            /// <summary>
            /// Compares on the basis of String then Number.
            /// </summary>
            /// <param name="x">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <param name="y">An object representing 
            /// <see cref="ListViewItem"/></param>
            /// <returns>An integer value representing comparison result.</returns>
            /// <remarks>It is used to sort the grid according to the contents 
            /// of the cells of arbitrary row.</remarks>
            new public int Compare(object x, object y)
            {
                // Declared with new, not override, so only callers holding a
                // NumberCaseInsensitiveComparer reference reach this method. A call through
                // IComparer or the CaseInsensitiveComparer type goes to the plain case-insensitive
                // compare. The sorter and both item comparers declare their fields as this class,
                // so their calls land here. A null sorts before any non-null value.
                if (x == null && y == null)
                    return 0;
                if (x == null && y != null)
                    return -1;
                if (x != null && y == null)
                    return 1;
                // Only when both sides are numeric strings are they compared as decimals, so "9"
                // sorts before "10". In plain text comparison "10" would come first.
                if (x is string && IsDecimalNumber(((string)x)) && y is string && IsDecimalNumber(((string)y)))
                {
                    decimal a = 0;
                    decimal b = 0;
                    int iCheckResult;
                    try
                    {
                        a = Decimal.Parse(((string)x).Trim());
                        b = Decimal.Parse(((string)y).Trim());
                        iCheckResult = base.Compare(a, b);
                    }
                    catch
                    {
                        // The pattern accepts both ',' and '.' as separators, but Decimal.Parse
                        // uses the current culture. A string that passes the pattern yet fails to
                        // parse lands here, and x is then ranked before y.
                        iCheckResult = -1;
                    }
                    return iCheckResult;
                }
                else
                {
                    return base.Compare(x, y);
                }
            }
            #endregion

            /// <summary>
            /// Determines the current thread's value from which fractional values 
            /// are separated from whole numbers to display.
            /// </summary>
            /// <returns>Returns the separator to display as a string.</returns>
            private string GetNumberDecimalSeparator()
            {
                //Obtain the formatting informationor current culture 
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
                return culture.NumberFormat.NumberDecimalSeparator;
            }

            /// <summary>
            /// Verifies whether the parameter passed is decimal number or not.
            /// </summary>
            /// <param name="strNumber">The number to be verified</param>
            /// <returns>
            /// <para><b>true </b>Indicates if number is of type decimal</para>
            /// <para><b>false </b>Indicates if the number is anything
            /// but decimal</para>
            /// </returns>
            private Boolean IsDecimalNumber(string strNumber)
            {
                Regex objDecimalNumberPattern;
                // Accepts an optional minus sign, then either plain digits or 1-3 digits followed
                // by groups of exactly three after ',' or '.', then an optional fraction. For
                // example "-42", "1,234" and "1.234,5" match, while "12ab" and "1.2.3" do not.
                objDecimalNumberPattern = new Regex(@"^-?(\d+|(\d{1,3}((,|\.)\d{3})*))((,|\.)\d+)?$");
                return objDecimalNumberPattern.IsMatch(strNumber);
            }
        }

        /// <summary>
        /// Passes status messages 
        /// </summary>
        public class ControllerFoundArgs : EventArgs
        {
            /// <summary>
            /// 0 = search stopped, 1 = searching, 2 = controller found. ControllerInfo is read only
            /// for state 2. The private setters fix both values at construction.
            /// </summary>
            public int CmdState { get; private set; }
            public GlobalVars.interfaces ControllerInfo { get; private set; }

            public ControllerFoundArgs(int cmdstate, GlobalVars.interfaces controllerinfo)
            {
                CmdState   = cmdstate;
                ControllerInfo = controllerinfo;
            }
        }
    }
}
