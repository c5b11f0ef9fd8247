using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PririZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PririZa.Tests
{
    /// <summary>
    /// The test network that stubs/netns.sh sets up: the stand-in's address and MAC, what it printed,
    /// and a connection made as the program makes it.
    /// </summary>
    static class Network
    {
        public static string ControllerIP { get { return Environment.GetEnvironmentVariable("CONTROLLER_IP"); } }
        public static string ControllerMac { get { return Environment.GetEnvironmentVariable("CONTROLLER_MAC"); } }
        public static string AbsentIP { get { return Environment.GetEnvironmentVariable("ABSENT_IP"); } }

        private static ZPUdateForm form;

        public static ZPUdateForm Form
        {
            get
            {
                if (form == null)
                    form = new ZPUdateForm(new[] { GlobalVars.ID_STRING_NAME });
                return form;
            }
        }

        public static void Pump(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens the search dialog as step 1 does and waits for its list to show the stand-in.
        /// </summary>
        public static DeviceOnNetwork OpenSearch(out ListView list)
        {
            DeviceOnNetwork dialog = new DeviceOnNetwork(Form);
            dialog.Show();
            ListView shown = Find<ListView>(dialog, "Devices_listView");
            Pump(() => shown.Items.Count > 0, 30);
            list = shown;
            return dialog;
        }

        /// <summary>
        /// Picks the stand-in in the dialog, presses Connect and connects the main window to it.
        /// </summary>
        public static ZPUdateForm Connected()
        {
            if (GlobalVars.connectedtoController && GlobalVars.UDP_socket != null)
                return Form;
            ListView list;
            using (DeviceOnNetwork dialog = OpenSearch(out list))
            {
                list.Items[0].Selected = true;
                Find<Button>(dialog, "ConnectToDevice_button").PerformClick();
            }
            Assert.True(Form.ConnectToController());
            return Form;
        }

        /// <summary>
        /// Runs action and closes each message box it shows; gives the boxes' count.
        /// </summary>
        public static int MessageBoxesShownBy(Action action)
        {
            int shown = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        shown++;
                        open.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// The stand-in's printed lines, counted so that a test reads only what came after its mark.
        /// </summary>
        public static int Mark()
        {
            return StandInLines().Count;
        }

        public static List<string> StandInLines()
        {
            using (FileStream fs = new FileStream(Environment.GetEnvironmentVariable("STANDIN_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(fs))
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public static List<string> SaidSince(int mark, string text = null)
        {
            if (text != null)
                Pump(() => StandInLines().Skip(mark).Any(l => l.Contains(text)), 3);
            else
                Thread.Sleep(500);
            return StandInLines().Skip(mark).ToList();
        }
    }
}
