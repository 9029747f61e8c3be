/*
 * Tests open the real CreateLINK form and drive it through its private controls, fields and
 * methods, found by reflection, then check what it shows and stores. Before each form is built,
 * the device list file that CREATELINK_USB_DEVICES names is written, so the stub DeviceScan sees
 * exactly the devices a test lists. A test can rewrite that file later to change what the next
 * scan sees. Message boxes are read and closed by a timer while the click that opened them waits,
 * and device changes are delivered by calling WndProc with a hand-built message. Tests run one at
 * a time, as the assembly attribute below sets, because the environment variable, PATH and the
 * files on disk are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CreateLINK.Tests
{
    /// <summary>
    /// Drives the real Form through its own handlers and controls, the way a user's clicks reach
    /// them. The attached USB devices are the list that CREATELINK_USB_DEVICES names.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The same device as the interface path sent in the device-change test, written in
        /// instance-id form; that test's status changes only if the form matches the two.
        /// </summary>
        private const string c_sPen = @"USB\VID_16DF&PID_1234\123456";
        /// <summary>
        /// GetTempFileName creates the file empty, so a form opened with no devices finds an empty
        /// list; xUnit builds a new instance for each test, so each test gets its own file.
        /// </summary>
        private readonly string sDeviceList = Path.GetTempFileName();
        private Form form;

        public FormTests()
        {
            // Set before any Form exists, because the stub DeviceScan reads the variable and the
            // file anew each time one is constructed.
            Environment.SetEnvironmentVariable("CREATELINK_USB_DEVICES", sDeviceList);
        }

        public void Dispose()
        {
            form?.Dispose();
            // Clearing the variable makes any later DeviceScan find no devices.
            Environment.SetEnvironmentVariable("CREATELINK_USB_DEVICES", null);
            File.Delete(sDeviceList);
        }

        #region Helpers

        private Form Open(params string[] devices)
        {
            // Written before the form is built so that its startup scan already sees these
            // devices; an empty string becomes a blank line, which DeviceScan skips.
            File.WriteAllLines(sDeviceList, devices);
            form = new Form();
            form.Show();
            return form;
        }

        private T Get<T>(string sName)
        {
            // Reads a private field of CreateLINK's Form by name; a misspelt name gives a null
            // FieldInfo and so a NullReferenceException.
            return (T)typeof(Form).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string sName, params object[] args)
        {
            // Picks the one non-public method with this name whose parameters accept the
            // arguments, a null argument matching any type; Single throws when none or several
            // match.
            MethodInfo method = typeof(Form).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == sName
                && m.GetParameters().Length == args.Length
                && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            return method.Invoke(form, args);
        }

        private void ChooseAndNext(string sProject, string sPublication, int iType)
        {
            // Order matters: the radio group has items only once the publication is chosen, and
            // the stub's SelectedIndex setter ignores an index it has no button for.
            Get<TextEdit>("tb_ProjectName").Text = sProject;
            Get<LookUpEdit>("dd_ChoosePublication").EditValue = sPublication;
            Get<RadioGroup>("radioGroup1").SelectedIndex = iType;
            Get<SimpleButton>("bt_Continue").PerformClick();
        }

        /// <summary>Clicks the button and returns the caption of the message box that it shows, closing it.</summary>
        private string ClickAndReadMessage(string sButton)
        {
            // Stays null if no modal form appears while the click runs.
            string sMessage = null;
            // A Windows Forms timer ticks on the UI thread, so it runs inside the box's modal loop
            // while PerformClick is still waiting for the box to close.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Spelled out because Form inside this namespace means CreateLINK.Form; the
                    // first modal form found is taken as the box, and ticks before it opens do
                    // nothing.
                    System.Windows.Forms.Form box = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    sMessage = box.Text;
                    box.Close();
                };
                timer.Start();
                Get<SimpleButton>(sButton).PerformClick();
            }
            return sMessage;
        }

        /// <summary>A device-change message as Windows sends it for a USB device interface.</summary>
        private void SendDeviceChange(int iEvent, string sDevicePath)
        {
            // UTF-16 with a terminating null character; a 3-character path gives 8 bytes.
            byte[] name = System.Text.Encoding.Unicode.GetBytes(sDevicePath + "\0");
            // Layout of DEV_BROADCAST_DEVICEINTERFACE: size, device type, reserved, class GUID at
            // offset 12, then the name at 28; with an 8-byte name the size is 36.
            IntPtr pBroadcast = Marshal.AllocHGlobal(28 + name.Length);
            Marshal.WriteInt32(pBroadcast, 0, 28 + name.Length);
            // 5 marks the broadcast as a device interface, the type whose GUID and name fields
            // follow.
            Marshal.WriteInt32(pBroadcast, 4, 5);
            Marshal.WriteInt32(pBroadcast, 8, 0);
            Marshal.Copy(Galvevik.Shared.General.Win32.GUID_DEVINTERFACE_USB_DEVICE.ToByteArray(), 0, pBroadcast + 12, 16);
            Marshal.Copy(name, 0, pBroadcast + 28, name.Length);
            // 0x0219 is WM_DEVICECHANGE; the event code goes in wParam and the broadcast pointer
            // in lParam, as Windows sends them.
            Message m = Message.Create(form.Handle, 0x0219, (IntPtr)iEvent, pBroadcast);
            Call("WndProc", m);
            // Freed only after WndProc returns, since calling it directly handles the message at
            // once rather than posting it.
            Marshal.FreeHGlobal(pBroadcast);
        }

        #endregion

        [Fact]
        public void Start_ShowsStartScreenWithEachPublicationOnce()
        {
            Open();
            // SET A has three title types, as the next test shows, yet it is listed once, so the
            // list holds publications rather than titles.
            Assert.Equal(new[] { "SET A", "SET B", "SET C", "My Talking PhotoBook" },
                (List<string>)Get<LookUpEdit>("dd_ChoosePublication").Properties.DataSource);
            Assert.Equal("CreateLINK v 1.0.0.0", Get<ToolStripStatusLabel>("toolStripVersion").Text);
            Assert.Equal("Pen Not Connected", Get<LabelControl>("lb_PenStatus").Text);
            // Start-screen size; the title screens are larger, and going back restores this size.
            Assert.Equal(new System.Drawing.Size(392, 442), form.Size);
        }

        [Fact]
        public void ChoosePublication_ShowsItsTypesAndRecordsTheChoice()
        {
            Open();
            Get<LookUpEdit>("dd_ChoosePublication").EditValue = "SET A";
            RadioGroup radioGroup = Get<RadioGroup>("radioGroup1");
            Assert.Equal(new[] { "Small Circles", "Large Circles", "Squares" }, radioGroup.Properties.Items.Select(i => i.ToString()));
            radioGroup.SelectedIndex = 2;
            Assert.Equal("Squares", Get<string>("s_ChoosenTitleType"));

            // Choosing another publication replaces the types instead of adding to them.
            Get<LookUpEdit>("dd_ChoosePublication").EditValue = "My Talking PhotoBook";
            Assert.Equal(new[] { "Book" }, radioGroup.Properties.Items.Select(i => i.ToString()));
        }

        [Fact]
        public void Next_LabelTitle_ListsItsLabelsWithHiddenNumbers()
        {
            Open();
            // Type index 2 of SET A is Squares, as the test above shows.
            ChooseAndNext("Trip", "SET A", 2);

            BindingList<TitleAp4File> files = Get<BindingList<TitleAp4File>>("_TitleFile");
            Assert.Equal(Enumerable.Range(1, 53).Select(i => "Label " + i), files.Select(f => f.SLabelName));
            // Squares runs from 31341 for 53 labels, to 31393; label names count from 1 while the
            // numbers keep their own range.
            Assert.Equal(Enumerable.Range(31341, 53), files.Select(f => f.SRcNumber));
            GridControl grid = Get<GridControl>("dg_FileSelection");
            Assert.Equal(53, grid.Rows.Count);
            // Only two columns show, so the number is kept in each row but its column is hidden.
            Assert.Equal(new[] { "Label Number", "Location" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("Trip", Get<LabelControl>("lb_ProjectName").Text);
            // The publication label shows the title type, not the publication name.
            Assert.Equal("Squares", Get<LabelControl>("lb_Publication").Text);
            Assert.Equal(new System.Drawing.Size(649, 544), form.Size);
        }

        [Fact]
        public void Next_BookTitle_ListsTwelveLabelsAPageUnderTheirPages()
        {
            Open();
            ChooseAndNext("Trip", "My Talking PhotoBook", 0);

            BindingList<BookAp4Files> files = Get<BindingList<BookAp4Files>>("_BookFiles");
            // 33801 to 33848 is 48 numbers, exactly four pages of 12.
            Assert.Equal(Enumerable.Range(33801, 48), files.Select(f => f.RcNumber));
            // Twelve labels a page: rows 0 to 11 are page 1, so row 16 is page 2 and label 16 - 12
            // + 1 = 5; label numbers restart on each page.
            Assert.Equal("Page 2", files[16].SPageLabelandNumber);
            Assert.Equal("Label 5", files[16].SLabelNameandNumber);
            GridControl grid = Get<GridControl>("dg_BookTitles");
            Assert.Equal(new[] { "Label", "Location" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // The row header shows the page, taken from the column the view groups by.
            Assert.Equal("Page 2", grid.Rows[16].HeaderCell.Value);
        }

        [Fact]
        public void Back_ReturnsToStartAndNextShowsTheOtherTitle()
        {
            Open();
            ChooseAndNext("Trip", "SET A", 0);
            Get<SimpleButton>("btGoBack").PerformClick();
            Assert.Equal(new System.Drawing.Size(392, 442), form.Size);
            // Still four publications, so going back does not add the list's entries again.
            Assert.Equal(4, ((List<string>)Get<LookUpEdit>("dd_ChoosePublication").Properties.DataSource).Count);

            ChooseAndNext("Trip", "SET B", 1);
            // Type 1 of SET B starts at 31674, so Next builds from the new choice and not from the
            // one before.
            Assert.Equal(31674, Get<BindingList<TitleAp4File>>("_TitleFile")[0].SRcNumber);
        }

        [Fact]
        public async System.Threading.Tasks.Task StructureRules_EmptyWhenEndNotAboveStart_BookFillsItsLastPage_EmptyWithNoLabelsPerPage()
        {
            Helper helper = new Helper();
            // First and last number both 5 gives no labels at all.
            Assert.Empty(helper.StructureMaker(new Titles("T", "", "Label", 5, 5, 1, 1, "Label", "X")));
            BindingList<BookAp4Files> book = helper.BookStructure(new Titles("B", "", 1, 14, 1, 13, "Label", "Book", 12, "Page", 2, "Book"));
            // Numbers 1 to 14 need two pages of 12, and the book fills its last page, numbering on
            // past the title's last number up to 24.
            Assert.Equal(24, book.Count);
            Assert.Equal("Page 2", book[23].SPageLabelandNumber);
            Assert.Equal(24, book[23].RcNumber);
            // Run on another task with a 5-second limit so that, with 0 labels a page, the test
            // fails rather than waits if the call does not return.
            var noLabels = System.Threading.Tasks.Task.Run(() => helper.BookStructure(new Titles("B", "", 1, 14, 1, 13, "Label", "Book", 0, "Page", 2, "Book")));
            Assert.Same(noLabels, await System.Threading.Tasks.Task.WhenAny(noLabels, System.Threading.Tasks.Task.Delay(5000)));
            Assert.Empty(await noLabels);
        }

        [Fact]
        public void AssignMp3_ReachesTheFocusedRowOfEitherGrid()
        {
            Open();
            ChooseAndNext("Trip", "SET A", 0);
            GridView gridView1 = Get<GridView>("gridView1");
            // The indexer takes column, then row: the Location column of row 2, the third label,
            // number 31001 + 2 = 31003.
            gridView1.GridControl.CurrentCell = gridView1.GridControl[1, 2];
            // AbsoluteIndex counts the hidden number column too, so the grid's second column is
            // index 2 in the view.
            Assert.Equal(2, gridView1.FocusedColumn.AbsoluteIndex);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn, "/music/three.mp3");
            BindingList<TitleAp4File> titleFiles = Get<BindingList<TitleAp4File>>("_TitleFile");
            Assert.Equal(new[] { 31003 }, titleFiles.Where(f => !String.IsNullOrEmpty(f.SLabelLocation)).Select(f => f.SRcNumber));

            Get<SimpleButton>("btGoBack").PerformClick();
            ChooseAndNext("Trip", "My Talking PhotoBook", 0);
            GridView gridView2 = Get<GridView>("gridView2");
            // Row 16 is page 2, label 5, number 33801 + 16 = 33817.
            gridView2.GridControl.CurrentCell = gridView2.GridControl[1, 16];
            Assert.Equal(2, gridView2.FocusedColumn.AbsoluteIndex);
            gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.FocusedColumn, "/music/five.mp3");
            BindingList<BookAp4Files> bookFiles = Get<BindingList<BookAp4Files>>("_BookFiles");
            Assert.Equal(new[] { 33817 }, bookFiles.Where(f => !String.IsNullOrEmpty(f.SLocation)).Select(f => f.RcNumber));
        }

        [Theory]
        [InlineData(true, "Connected")]
        [InlineData(false, "Pen Not Connected")]
        public void StartupScan_ConnectsOnlyWhenAPenIsAmongTheDevices(bool bPen, string sStatus)
        {
            // Two other devices, one with drive F, surround the pen's line; without the pen the
            // middle line is blank and skipped.
            Open(@"USB\VID_046D&PID_C077\5&1F2E3D4C", bPen ? c_sPen + " E" : "", @"USB\VID_0781&PID_5567\4C530001 F");
            Assert.Equal(sStatus, Get<LabelControl>("lb_PenStatus").Text);
            Assert.Equal(bPen, Get<bool>("b_PenConnected"));
        }

        [Fact]
        public void DeviceChange_PenArrivesAndLeaves_OtherDevicesLeaveItAlone()
        {
            Open();
            // Written after the form opens, so the startup scan finds nothing and only the arrival
            // below can connect the pen.
            File.WriteAllLines(sDeviceList, new[] { c_sPen + " E" });
            // 0x8000 is the Windows arrival code; the path names the pen in lower case with #
            // separators and ends with the USB interface GUID.
            SendDeviceChange(0x8000, @"\\?\usb#vid_16df&pid_1234#123456#{a5dcbf10-6530-11d2-901f-00c04fb951ed}");
            Assert.Equal("Connected", Get<LabelControl>("lb_PenStatus").Text);
            // The drive comes from the E on the pen's line in the list.
            Assert.Equal(@"E:\", Get<string>("s_selectedDrive"));

            // 0x8004 is the removal code; removing another device leaves the pen connected.
            SendDeviceChange(0x8004, @"\\?\usb#vid_046d&pid_c077#5&1f2e3d4c#{a5dcbf10-6530-11d2-901f-00c04fb951ed}");
            Assert.Equal("Connected", Get<LabelControl>("lb_PenStatus").Text);

            SendDeviceChange(0x8004, @"\\?\usb#vid_16df&pid_1234#123456#{a5dcbf10-6530-11d2-901f-00c04fb951ed}");
            // The text after a removal differs from the one shown at startup.
            Assert.Equal("PENpal Not Connected", Get<LabelControl>("lb_PenStatus").Text);
            Assert.False(Get<bool>("b_PenConnected"));
        }

        [Fact]
        public void Transfer_WritesCsvAndSettingAndMakeAp4WritesTheAp4_AFailedRunIsAnError()
        {
            Open(c_sPen + " E");
            ChooseAndNext("Trip", "SET A", 0);
            BindingList<TitleAp4File> files = Get<BindingList<TitleAp4File>>("_TitleFile");
            string sMp3One = Path.GetTempFileName(), sMp3Three = Path.GetTempFileName();
            // Files of 3 and 2 bytes, so the whole .ap4 can be checked byte by byte.
            File.WriteAllBytes(sMp3One, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(sMp3Three, new byte[] { 4, 5 });
            // Rows 0 and 2, numbers 31001 and 31003; row 1 stays without a file.
            files[0].SLabelLocation = sMp3One;
            files[2].SLabelLocation = sMp3Three;

            // As an installer would: MakeAp4.exe where Form calls it, cmd.exe on PATH.
            string sAppFolder = Get<string>("sApplicationFolder");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MakeAp4.exe"), sAppFolder + "\\" + "MakeAp4.exe", true);
            // Put first so that this folder's cmd.exe is found before any other.
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // Removed first so that the bytes checked below come from this run.
            File.Delete(@"E:\Ap4\Trip.ap4");

            Assert.Equal("Success", ClickAndReadMessage("bt_ConvertFiles"));
            // Only rows with a location are written, each as page, number and path, under the
            // header line.
            Assert.Equal(new[] { "page,Index,English", "1,31001," + sMp3One, "1,31003," + sMp3Three },
                File.ReadAllLines(sAppFolder + "\\" + "AudioCSV.csv"));
            Assert.Contains(@"Ap4Path = E:\Ap4\Trip.ap4", File.ReadAllLines(sAppFolder + "\\" + "setting.ini"));
            string sAp4 = Get<string>("savePath");
            Assert.Equal(@"E:\Ap4\Trip.ap4", sAp4);
            // For each row MakeAp4 writes the number and the byte count as little-endian 32-bit
            // integers, then the bytes: 0x7919 is 31001 and 0x791B is 31003.
            Assert.Equal(new byte[] { 0x19, 0x79, 0, 0, 3, 0, 0, 0, 1, 2, 3, 0x1B, 0x79, 0, 0, 2, 0, 0, 0, 4, 5 }, File.ReadAllBytes(sAp4));

            // The .ap4 of the run before is still on the pen when this run fails.
            File.Delete(sMp3Three);
            // With one MP3 gone MakeAp4 exits with 1 and writes no file, and the form's box is
            // captioned Error.
            Assert.Equal("Error", ClickAndReadMessage("bt_ConvertFiles"));
            // Removes the .ap4 left by the first run.
            File.Delete(sAp4);
        }
    }
}
