/*
 * Drives the program end to end through its main window, calling private handlers by name on the
 * window's thread and reading private controls by reflection. Each test then checks both what the
 * window shows and what the fixtures hold, read back over RDM. All tests of the collection share
 * one running program and one rig, so state left by one test is seen by the next. DisplayTextTests
 * needs no window and checks the code-to-text conversions of Functions alone.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DMX_;
using DMX_.GUI;
using DMX_.RDM_Protocol;
using Xunit;

namespace DMX.Tests
{
    /// <summary>
    /// One test a job of the program, driven through the main window against the stand-in rig:
    /// 455300000101 (two personalities, boot loader, parameters 0x8003 40..100 and 0x8006 of 4 bytes,
    /// a second sensor ranging -40..120),
    /// 455300000102 (lamp-on mode On, boot loader) and the controller 455300000103 (no boot loader).
    /// </summary>
    [Collection("program")]
    public class JobTests
    {
        /// <summary>
        /// UIDs of the rig's fixtures as DeviceId and each tree node's first child show them; as
        /// strings they already sort in this order.
        /// </summary>
        const string Wash = "455300000101", Cove = "455300000102", Controller = "455300000103";
        readonly ProgramFixture p;

        public JobTests(ProgramFixture p)
        {
            this.p = p;
        }

        /// <summary>
        /// Reads a value from the fixture itself, through the program's own GET.
        /// </summary>
        static int Read(Dispositivo device, int pid, int pdl)
        {
            // The PID goes out as "0x" and four upper-case hex digits: 0x8003 gives "0x8003" and
            // 0xF0 gives "0x00F0".
            Parameters myParameter = new Parameters { Pid = "0x" + pid.ToString("X4") };
            myParameter.SetPdlSize(pdl);
            // The reply text is parsed as a decimal int, so a non-numeric reply throws and fails
            // the test.
            return int.Parse(new RdmFunctions().GetParameterValue(device, myParameter));
        }

        /// <summary>
        /// Unlike Read, the PID and size are passed as bare text, e.g. "F0" and "2"; the value goes
        /// straight to the fixture, bypassing the window.
        /// </summary>
        static void Write(Dispositivo device, string pid, string pdl, string value) =>
            new RdmFunctions().SetParameterValue(device.DevId, value, pid, pdl, "0", "65535");

        string Text(string control) => p.OnUi(() => p.Control<Control>(control).Text.TrimEnd('\0'));

        [Fact]
        public void DiscoveryListsEveryFixtureOfTheRig()
        {
            // With no extra arguments the handler gets a null sender and EventArgs.Empty, as a
            // click would give it.
            p.Call("ButtonStartDiscoveryClick");
            // Discovery runs on its own thread; joining it before reading the tree keeps the
            // assertions from racing it.
            p.JoinInformations();

            string[] uids = p.OnUi(() => p.Control<TreeView>("treeViewDeviceList").Nodes.Cast<TreeNode>()
                .Select(n => n.Nodes[0].Text).OrderBy(t => t).ToArray());
            Assert.Equal(new[] { Wash, Cove, Controller }, uids);
            Assert.Contains("Found 3 devices", p.LogLines());
            Assert.Equal("Device List: 3 devices", Text("label21"));
            Assert.StartsWith("Start Address: ", p.DeviceNode(Cove).Nodes[2].Text);
        }

        [Fact]
        public void SelectingAFixtureShowsItsInformation()
        {
            p.SelectDevice(Cove);

            Assert.Equal(Cove, Text("DeviceID"));
            Assert.Equal("Linear cove light", Text("DeviceModelDescription"));
            Assert.Equal("0100", Text("RDMprotocolVersion"));
            Assert.Equal("V 1.2", Text("SoftwareVersion"));
            Assert.Equal("Lighting Vendor", Text("ManufacturerLabel"));
            Assert.Equal("On", Text("LampMode"));
            Assert.Equal(new[] { "1 channel", "3 channels" }, p.OnUi(() => p.Control<ComboBox>("PersonalityBox").Items
                .Cast<object>().Select(o => o.ToString().TrimEnd('\0')).ToArray()));
        }

        [Fact]
        public void RefreshInformationReadsTheFixturesAgain()
        {
            // Sets the start address (PID F0, 2 bytes) at the fixture behind the window's back, so
            // only a fresh read can show 123.
            Write(p.Device(Controller), "F0", "2", "123");

            p.Call("ButtonGetInfoClick");
            p.JoinInformations();

            Assert.Equal(123, p.Device(Controller).DmxStartAddress);
            Assert.Equal("Start Address: 123", p.DeviceNode(Controller).Nodes[2].Text);
        }

        [Fact]
        public void SaveChangesStoresLabelAddressAndPersonalityInTheFixture()
        {
            p.SelectDevice(Wash);
            // The tick-based suffix makes the label differ from one left in the rig by an earlier
            // run, so an unchanged label cannot pass.
            string label = "Saved " + DateTime.Now.Ticks % 100000;
            p.OnUi(() =>
            {
                p.Control<TextBox>("DeviceLabel").Text = label;
                p.Control<NumericUpDown>("DMXstartAddress").Value = 77;
                // Index 1 is the second entry, so the fixture should then report personality
                // number 2.
                p.Control<ComboBox>("PersonalityBox").SelectedIndex = 1;
            });

            p.Call("ButtonSaveChangesClick");
            Assert.Equal("Start Address: 77", p.DeviceNode(Wash).Nodes[2].Text);
            // Re-reading the device from the fixture makes the asserts below check what was
            // stored, not what the controls hold.
            p.Call("UpdateDeviceToolStripMenuItem_Click");

            Dispositivo wash = p.Device(Wash);
            Assert.Equal(label, wash.DeviceLabel.TrimEnd('\0'));
            Assert.Equal(77, wash.DmxStartAddress);
            Assert.Equal(2, wash.PersonalityNumber);
        }

        [Fact]
        public void IdentifyTogglesTheFixtureAndShowsIt()
        {
            p.SelectDevice(Controller);
            // Identify (PID 0x1000, 1 byte) may be left on by an earlier test, so the current
            // state decides which way the toggle must go.
            bool wasOn = Read(p.Device(Controller), 0x1000, 1) == 1;

            p.Call("ButtonIdentifyDeviceClick");

            // The change shows asynchronously, so WaitFor polls until the label and the node
            // colour, red for on and black for off, both match.
            ProgramFixture.WaitFor(() => Text("IdentifyLabel") == (wasOn ? "Identify Off" : "Identify On")
                && p.OnUi(() => p.DeviceNode(Controller).Nodes[0].ForeColor) == (wasOn ? Color.Black : Color.Red));
            Assert.Equal(wasOn ? 0 : 1, Read(p.Device(Controller), 0x1000, 1));
        }

        [Fact]
        public void ResetRestartsTheFixture()
        {
            Dispositivo cove = p.Device(Cove);
            Write(cove, "1000", "1", "1");
            // The 4-byte value at 0x0405 must go up by exactly one across the reset, and identify,
            // turned on just before, must drop back to 0.
            int powerCycles = Read(cove, 0x0405, 4);
            p.SelectDevice(Cove);

            p.Call("ResetToolStripMenuItem_Click");

            Assert.Equal(powerCycles + 1, Read(cove, 0x0405, 4));
            Assert.Equal(0, Read(cove, 0x1000, 1));
        }

        [Fact]
        public unsafe void UpdateDeviceReadsThatFixtureAgain()
        {
            byte[] label = Encoding.ASCII.GetBytes("Changed at the fixture");
            // fixed pins the UID array so SetDeviceLabel can take its address, which is why the
            // test is unsafe.
            fixed (byte* uid = p.Device(Controller).DevId)
                new RdmFunctions().SetDeviceLabel(uid, new byte[150], label, (byte)label.Length);
            p.SelectDevice(Controller);

            p.Call("UpdateDeviceToolStripMenuItem_Click");

            Assert.Equal("Changed at the fixture", p.Device(Controller).DeviceLabel.TrimEnd('\0'));
            Assert.Equal("Changed at the fixture", Text("DeviceLabel"));
        }

        [Fact]
        public void OrderBySortsTheDeviceTree()
        {
            // A child index below zero returns the root texts, the model descriptions; otherwise
            // the text of that child of each root.
            Func<int, string[]> order = child => p.OnUi(() => p.Control<TreeView>("treeViewDeviceList").Nodes
                .Cast<TreeNode>().Select(n => child < 0 ? n.Text : n.Nodes[child].Text).ToArray());

            p.OnUi(() => p.Control<ComboBox>("comboBoxOrderBy").SelectedIndex = 1);
            Assert.Equal(new[] { Wash, Cove, Controller }, order(0));

            p.OnUi(() => p.Control<ComboBox>("comboBoxOrderBy").SelectedIndex = 0);
            Assert.Equal(new[] { "Linear cove light", "Pixel controller", "RGBW wash 4 channels" },
                order(-1).Select(t => t.TrimEnd('\0')).ToArray());
        }

        void SelectParameter(string text) => p.OnUi(() =>
        {
            TreeView parameters = p.Control<TreeView>("treeViewParameters");
            parameters.SelectedNode = parameters.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(text));
            p.Control<ComboBox>("comboBox2").SelectedIndex = 0;
        });

        [Fact]
        public void ParameterGetAndSetAndAValueOutOfRangeIsNotSent()
        {
            p.Call("ButtonSelectDeviceParamAndSensorPageClick");
            p.SelectDevice(Wash);
            // Get before any parameter is chosen does nothing.
            p.OnUi(() => p.Control<TreeView>("treeViewParameters").SelectedNode = null);
            p.Call("GetParameterValue");
            SelectParameter("Overheat limit");
            Assert.Equal("40", Text("ParamMinValueText"));
            Assert.Equal("100", Text("ParamMaxValueText"));
            TextBox value = p.Control<TextBox>("ParamSetGetValue");

            // 95 lies within 40..100 and is sent; 150 lies above 100 and must not be sent.
            p.OnUi(() => value.Text = "95");
            p.Call("SetButtonClick");
            p.OnUi(() => value.Text = "150");
            p.Call("SetButtonClick");
            // The box is emptied before Get, so "95" afterwards can only come from the fixture,
            // and proves 150 never reached it.
            p.OnUi(() => value.Text = "");
            p.Call("GetParameterValue");

            Assert.Equal("95", Text("ParamSetGetValue"));
            Assert.Equal(95, Read(p.Device(Wash), 0x8003, 2));

            // A 4-byte parameter is sent whole.
            SelectParameter("Fan run time");
            // 70000 is above 65535, so it reads back whole only if all 4 bytes were sent.
            p.OnUi(() => value.Text = "70000");
            p.Call("SetButtonClick");
            Assert.Equal(70000, Read(p.Device(Wash), 0x8006, 4));
        }

        [Fact]
        public void SelectingAFixtureOnTheSensorPageShowsItsSensor()
        {
            p.Call("ButtonSelectDeviceParamAndSensorPageClick");
            p.SelectDevice(Controller);
            // Selecting a device starts the sensor thread; joining it lets the tree and labels
            // settle before they are read.
            p.Control<Thread>("mySensorThread").Join();

            string[] sensor = p.OnUi(() => p.Control<TreeView>("treeViewSensors").Nodes[0].Nodes.Cast<TreeNode>()
                .Select(n => n.Text).ToArray());
            Assert.Contains("Type: Voltage", sensor);
            Assert.Contains("Unit: Volts DC", sensor);
            Assert.Contains("Range Max Value: 50", sensor);
            Assert.StartsWith("Supply voltage", p.OnUi(() => p.Control<TreeView>("treeViewSensors").Nodes[0].Text));
            // The reading is live, so only a range is checked, after stripping the "Current Value:
            // " prefix.
            int current = int.Parse(Text("label28").Substring("Current Value: ".Length));
            Assert.InRange(current, 11, 13);
            Assert.Equal(current, p.OnUi(() => p.Control<ProgressBar>("progressBar1").Value));

            // A sensor whose range starts below zero: the bar runs from -40 to 120.
            p.SelectDevice(Wash);
            p.Control<Thread>("mySensorThread").Join();
            p.OnUi(() =>
            {
                TreeView sensors = p.Control<TreeView>("treeViewSensors");
                sensors.SelectedNode = sensors.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("Outdoor temperature"));
            });
            p.Control<Thread>("mySensorThread").Join();
            Assert.Equal("Min: -40", Text("label26"));
            current = int.Parse(Text("label28").Substring("Current Value: ".Length));
            Assert.InRange(current, -10, 30);
            // The bar is shifted by the range's minimum: a reading of 20 shows as 60, and its
            // maximum is 120 - (-40) = 160.
            Assert.Equal(current + 40, p.OnUi(() => p.Control<ProgressBar>("progressBar1").Value));
            Assert.Equal(160, p.OnUi(() => p.Control<ProgressBar>("progressBar1").Maximum));
        }

        [Fact]
        public void SettingsChangeTheTimingAndSetEveryStartAddress()
        {
            p.Call("ButtonThreadSelectDelaysClick");
            FormSettings settings = p.Control<FormSettings>("mySettingsForm");
            try
            {
                TrackBar mainThread = ProgramFixture.Field<TrackBar>(settings, "trackMainThread");
                p.OnUi(() => mainThread.Value = 20);
                // Setting Value in code raises no Scroll event, so the handler is called by hand
                // with the track bar as sender.
                p.Call("TrackMainThread_Scroll_1", settings, mainThread, EventArgs.Empty);
                Assert.Equal(20, StaticConstants.MainThreadSleepTime);

                p.OnUi(() => ProgramFixture.Field<NumericUpDown>(settings, "numericUpDownAllAddressesTarget").Value = 33);
                p.Call("buttonSetallAddresses_Click", settings);

                // PID 0x00F0 is the start address that Write("F0") also sets, so every fixture
                // must now read 33.
                Assert.All(p.Devices, d => Assert.Equal(33, Read(d, 0x00F0, 2)));
            }
            finally
            {
                // Runs even when an assert fails, putting the sleep time back to 10 and closing
                // the window, since later tests share the program.
                StaticConstants.MainThreadSleepTime = 10;
                p.OnUi(() => settings.Close());
            }
        }

        [Fact]
        public void UpgradeFirmwareFlashesTheCheckedFixture()
        {
            // Built on the window's thread, as a form must be; the controller has no boot loader,
            // so only two rows are listed.
            FirmwareCheckForm check = p.OnUi(() => new FirmwareCheckForm(p.Devices, p.Main));
            ListView rows = ProgramFixture.Field<ListView>(check, "listViewDevices");
            Assert.Equal(new[] { Wash, Cove }, p.OnUi(() => rows.Items.Cast<ListViewItem>()
                .Select(r => r.SubItems[1].Text).OrderBy(t => t).ToArray()));
            // The log is shared, so the test counts earlier "Flashed" lines and waits for that
            // count to grow.
            int flashed = p.LogLines().Count(l => l.StartsWith("Flashed "));

            p.OnUi(() =>
            {
                rows.Items.Cast<ListViewItem>().First(r => r.SubItems[1].Text == Cove).Checked = true;
                // These four calls do what the flash button does after its file dialog, in the
                // same order.
                p.Main.SetMyPathToHexFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "firmware.hex"));
                p.Main.SetListView(rows);
                p.Main.SetNumberOfDevicesToFlash(1);
                p.Main.StartFirmwareUpgrade();
                check.Dispose();
            });

            ProgramFixture.WaitFor(() => p.LogLines().Count(l => l.StartsWith("Flashed ")) > flashed);
            // 20 program pages: 19 / 16 KB, the fraction kept.
            Assert.Contains("Flashed " + 19 / 16f + " KB", p.LogLines().Last(l => l.StartsWith("Flashed ")));
            Assert.DoesNotContain(p.LogLines(), l => l.StartsWith("Something Wrong"));
            Assert.Equal(0, Read(p.Device(Cove), 0xFFDF, 1));
        }

        [Fact]
        public void AHexFileWithAWrongChecksumIsRefused()
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "firmware.hex"));
            // Replaces the last byte of the third record, its Intel HEX checksum, with 00 so the
            // sum no longer checks.
            lines[2] = lines[2].Substring(0, lines[2].Length - 2) + "00";
            string corrupt = Path.GetTempFileName();
            File.WriteAllLines(corrupt, lines);

            // ReadFileHex must throw ArgumentException rather than accept the record; 64 is the
            // page size, as the next test shows.
            Assert.Throws<ArgumentException>(() => new ManageHexFile(p.Main).ReadFileHex(corrupt, 64));
        }

        [Fact]
        public void ARecordRunningPastAPageGoesOnIntoTheNext()
        {
            string hex = Path.GetTempFileName();
            File.WriteAllLines(hex, new[] { ":100038000102030405060708090A0B0C0D0E0F1030", ":00000001FF" });

            var pages = new ManageHexFile(p.Main).ReadFileHex(hex, 64);

            Assert.Equal(2, pages.Count);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, pages[0].GetData().Skip(56));
            // The record starts at address 0x0038 (56): bytes 1..8 fill offsets 56..63 of page 0
            // and 9..16 start page 1, whose next byte, never written, reads 0xFF.
            Assert.Equal(new byte[] { 9, 10, 11, 12, 13, 14, 15, 16, 0xFF }, pages[1].GetData().Take(9));
        }

        [Fact]
        public void TheDmxWindowSendsItsLevelsAndClosingGivesTheInterfaceBack()
        {
            string levels = Path.GetTempFileName();
            // The test points DMX_LEVELS at a temp file and then waits for a 512-byte frame to
            // appear in it.
            Environment.SetEnvironmentVariable("DMX_LEVELS", levels);
            NumericUpDown channel = ProgramFixture.Field<NumericUpDown>(p.Dmx, "numericUpDownChannel");
            TrackBar level = ProgramFixture.Field<TrackBar>(p.Dmx, "trackBarLevel");
            p.OnUi(() =>
            {
                channel.Value = 7;
                level.Value = 200;
            });
            p.Call("TrackBarLevelScroll", p.Dmx, level, EventArgs.Empty);

            p.Call("ButtonStartDmxClick");

            // Channel 7 is index 6 of the 512-byte frame, since channels count from 1.
            ProgramFixture.WaitFor(() => File.ReadAllBytes(levels).Length == 512 && File.ReadAllBytes(levels)[6] == 200);
            // After Close the window object is still readable: it is hidden, reports output off,
            // and the main window stays shown.
            p.OnUi(() => p.Dmx.Close());
            Assert.False(p.OnUi(() => p.Dmx.Visible));
            Assert.Equal("DMX output off", p.OnUi(() => ProgramFixture.Field<Label>(p.Dmx, "labelState").Text));
            Assert.True(p.OnUi(() => p.Main.Visible));
        }
    }

    /// <summary>
    /// The codes of a fixture's replies, turned into the texts the windows show.
    /// </summary>
    public class DisplayTextTests
    {
        /// <summary>
        /// Codes outside each table fall back: 9 and 0x7F give "", 0x0B and 0 give "Unknown", and
        /// data type 9 gives "Not Defined".
        /// </summary>
        [Fact]
        public void CodesBecomeTheirTexts()
        {
            Functions myFun = new Functions();
            Assert.Equal(new[] { "Off", "DMX", "On", "After Calibration", "" },
                new[] { 0, 1, 2, 3, 9 }.Select(myFun.LampOnMode).ToArray());
            Assert.Equal(new[] { "None", "Volts DC", "%", "‰", "" },
                new[] { 0x00, 0x02, 0x80, 0x81, 0x7F }.Select(myFun.UnitOfMeasure).ToArray());
            Assert.Equal(new[] { "None", "Deci", "Femto", "Deca", "Tera", "Yotta", "Unknown" },
                new[] { 0x00, 0x01, 0x07, 0x11, 0x16, 0x1A, 0x0B }.Select(myFun.ConvertToPrefix).ToArray());
            Assert.Equal(new[] { "Get", "Set", "Get/Set", "Unknown" },
                new[] { 1, 2, 3, 0 }.Select(myFun.ConvertToCommandClass).ToArray());
            Assert.Equal(new[] { "Array of Unsigned 16-bit Words", "Array of Signed 16-bit Words",
                "Array of Unsigned 32-bit Words", "Array of Signed 32-bit Words", "Not Defined" },
                new[] { 5, 6, 7, 8, 9 }.Select(myFun.DataType).ToArray());
        }
    }
}
