using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DMX_;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DMX.Tests
{
    /// <summary>
    /// Starts the program as Program.Main joins it, with its message loop on a thread of its own,
    /// against the interface stand-in and its rig, and waits for the discovery it runs at load.
    /// Handlers are called on the window's thread, as their events call them.
    /// </summary>
    public class ProgramFixture
    {
        public readonly RdmController Main;
        public readonly DmXcontrollerForm Dmx;

        public ProgramFixture()
        {
            ManualResetEventSlim myFormsShown = new ManualResetEventSlim();
            RdmController mainForm = null;
            DmXcontrollerForm dmxForm = null;
            Thread myUiThread = new Thread(() =>
            {
                ThreadManagement DLLManagement = new ThreadManagement();
                InitializeStructure initializeStructure = new InitializeStructure();
                byte[] currentReply = new byte[6];
                dmxForm = new DmXcontrollerForm(DLLManagement, initializeStructure, currentReply);
                mainForm = new RdmController(dmxForm, DLLManagement, initializeStructure, currentReply);
                MultiFormContext multiFormContext = new MultiFormContext(dmxForm, mainForm);
                myFormsShown.Set();
                Application.Run(multiFormContext);
            });
            myUiThread.SetApartmentState(ApartmentState.STA);
            myUiThread.IsBackground = true;
            myUiThread.Start();
            myFormsShown.Wait();
            Main = mainForm;
            Dmx = dmxForm;
            JoinInformations();
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public T Control<T>(string name) => Field<T>(Main, name);

        public T OnUi<T>(Func<T> function) => (T)Main.Invoke(function);

        public void OnUi(Action action) => Main.Invoke(action);

        /// <summary>
        /// Calls a handler or method of owner (the main window by default) on the window's thread.
        /// </summary>
        public void Call(string name, object owner = null, params object[] arguments)
        {
            owner = owner ?? Main;
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            OnUi(() => method.Invoke(owner, arguments.Length == 0 ? new object[] { null, EventArgs.Empty } : arguments));
        }

        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch myWatch = Stopwatch.StartNew();
            while (!condition())
            {
                if (myWatch.Elapsed > TimeSpan.FromSeconds(30))
                    throw new TimeoutException("condition not met in 30 s");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for the discovery or information thread that the last button started.
        /// </summary>
        public void JoinInformations() => Control<Thread>("myInformationsThread").Join();

        public List<Dispositivo> Devices => Control<List<Dispositivo>>("myListOfDevices");

        public Dispositivo Device(string uid) => Devices.First(d => d.DeviceId == uid);

        public TreeNode DeviceNode(string uid) =>
            OnUi(() => Control<TreeView>("treeViewDeviceList").Nodes.Cast<TreeNode>().First(n => n.Nodes[0].Text == uid));

        /// <summary>
        /// Selects the fixture in the device tree, as a click on it does.
        /// </summary>
        public void SelectDevice(string uid)
        {
            TreeNode myNode = DeviceNode(uid);
            OnUi(() =>
            {
                TreeView tree = Control<TreeView>("treeViewDeviceList");
                tree.SelectedNode = null;
                tree.SelectedNode = myNode;
            });
        }

        public string[] LogLines() =>
            OnUi(() => Control<ListBox>("listBox1").Items.Cast<object>().Select(o => o.ToString()).ToArray());
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
