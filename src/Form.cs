/*
 * Runs a two-page wizard that builds an audio file for a pen. The first page takes a project name
 * and a publication. The second lists that publication's sound spots in a grid, and each row can
 * be given an MP3. Load builds a fixed title list and fills the publication drop-down. Next finds
 * the matching title and has the helper build rows, which are bound to one of two grids by
 * publication type. Transfer writes the filled rows to AudioCSV.csv, writes setting.ini pointing
 * at that CSV and the pen drive, runs MakeAp4.exe and checks for the output. USB insert and remove
 * events, plus a scan at load, keep the connected flag and drive that Transfer needs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galvevik.Shared.General;
using WindowsApplication1;

namespace CreateLINK
{
    public partial class Form : XtraForm
    {
        #region Properties

        /// <summary>
        /// Every selectable publication and type. Load rebuilds it, and bt_Continue and the
        /// drop-down handler search it by name and type.
        /// </summary>
        readonly List<Titles> l_AvailableTitles = new List<Titles>();
        private readonly USBWatcher m_UsbWatcher;
        private string s_ChoosenTitle;
        private string s_ChoosenTitleType;
        private string sProjectName;
        private Titles _SelectedTitle;
        private string sApplicationFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CreateLINK";
        private string sCSVFile;
        private string s_Savelocation;
        /// <summary>
        /// "Label" or "Book". Set by CreateStructure, it tells bt_ConvertFiles which row list to
        /// write to the CSV.
        /// </summary>
        private string sPublicationType;
        WaitDialogForm dlg;
        /// <summary>
        /// Maps a pen key to a regex that is matched against USB device IDs. It is used by the
        /// startup scan and by both insert and remove handlers.
        /// </summary>
        readonly Dictionary<string, string> d_PenFinder = new Dictionary<string, string>();

        /// <summary>
        /// Count of pens seen as inserted. DeviceInserted caps it and DeviceRemoved only decrements
        /// it while it is above zero.
        /// </summary>
        private int _nConnectedPens;

        /// <summary>
        /// Root of the pen drive in the form "E:\", set on insert and emptied on removal.
        /// CreateSetting builds the output path from it.
        /// </summary>
        private string s_selectedDrive;
        /// <summary>
        /// Guards Transfer: conversion only starts while this is true.
        /// </summary>
        private bool b_PenConnected;
        private Regex _rgxPenId;
        private Helper _helper = new Helper();
        private string sAp4FileName;
        private string savePath;
        /// <summary>
        /// Rows for Label publications, bound to dg_FileSelection. Choosing an MP3 fills a row's
        /// location, which WriteToCSV reads.
        /// </summary>
        private BindingList<TitleAp4File> _TitleFile = new BindingList<TitleAp4File>();
        /// <summary>
        /// Rows for Book publications, bound to dg_BookTitles and written by the BookAp4Files
        /// overload of WriteToCSV.
        /// </summary>
        private BindingList<BookAp4Files> _BookFiles = new BindingList<BookAp4Files>();
        #endregion

        #region Loading

        public Form()
        {
            InitializeComponent();
            // The update controller is configured here, after InitializeComponent has created it.
            // Its interactive check runs only from the status-bar link.
            updateController1.ApplicationId = new Guid("00000000-0000-0000-0000-000000000000");
            updateController1.PublicKeyToken = "<RSAKeyValue><Modulus>PUBLIC_KEY_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            updateController1.UpdateLocation = "http://updates.example/createlink";
            updateController1.UseHostAssemblyVersion = true;
            updateController1.ElevationType = Kjs.AppLife.Update.Controller.UpdateElevationType.Preferred;
            updateController1.UpdateLocationDomain = "";

            // The watcher takes the form itself, and WndProc passes each window message to it. Its
            // events then update the pen state.
            m_UsbWatcher = new USBWatcher(this);
            m_UsbWatcher.DeviceInserted += m_UsbWatcher_DeviceInserted;
            m_UsbWatcher.DeviceRemoved += m_UsbWatcher_DeviceRemoved;
            // The two keys differ only by a trailing space because Dictionary.Add throws on a
            // duplicate key. Both keys are accepted as a pen in DeviceInserted. In these verbatim
            // strings "\\" reaches the regex as an escaped backslash, so it matches one literal
            // backslash in the device ID.
            d_PenFinder.Add("PenPAL", @"USB\\VID_16DF&PID_1234\\123456");
            d_PenFinder.Add("PenPAL ", @"USB\\VID_1234&PID_5678\\012345");
            // The application data folder holds AudioCSV.csv and setting.ini, and MakeAp4.exe is
            // launched from it. It must exist before Transfer writes there.
            if (!Directory.Exists(sApplicationFolder))
            {
                Directory.CreateDirectory(sApplicationFolder);
            }
        }

        private void CreateLINK_Load(object sender, EventArgs e)
        {
            // Both pages fill the form and BringToFront picks the visible one. The window is
            // shrunk here for the first page and enlarged in bt_Continue for the grid page.
            Size = new System.Drawing.Size(392, 442);
            pnl_ChoosePub.Dock = DockStyle.Fill;
            pnlLabelGrid.Dock = DockStyle.Fill;
            pnl_ChoosePub.BringToFront();

            //fill List of Titles with title settings

            Titles Label1 = new Titles("SET A", "", "Label", 31001, 31091, 1, 91, "Label", "Small Circles");
            Titles Label2 = new Titles("SET A", "", "Label", 31281, 31334, 1, 54, "Label", "Large Circles");
            Titles Label3 = new Titles("SET A", "", "Label", 31341, 31394, 1, 54, "Label", "Squares");
            Titles Label4 = new Titles("SET B", "", "Label", 31401, 31673, 1, 274, "Label", "Small Circles");
            Titles Label5 = new Titles("SET B", "", "Label", 31674, 31727, 1, 54, "Label", "Large Circles");
            Titles Label6 = new Titles("SET B", "", "Label", 31728, 31781, 1, 54, "Label", "Squares");
            Titles Label7 = new Titles("SET C", "", "Label", 31674, 31727, 1, 54, "Label", "Large Circles");
            Titles Label8 = new Titles("SET C", "", "Label", 31728, 31781, 1, 54, "Label", "Squares");
            Titles Book1 = new Titles("My Talking PhotoBook", "", 33801, 33848, 1, 47, "Label", "Book", 12, "Page", 2, "Book");

            // Cleared first because btGoBack reruns this method; without it every Back would add
            // the nine titles again.
            l_AvailableTitles.Clear();
            l_AvailableTitles.Add(Label1);
            l_AvailableTitles.Add(Label2);
            l_AvailableTitles.Add(Label3);
            l_AvailableTitles.Add(Label4);
            l_AvailableTitles.Add(Label5);
            l_AvailableTitles.Add(Label6);
            l_AvailableTitles.Add(Label7);
            l_AvailableTitles.Add(Label8);
            l_AvailableTitles.Add(Book1);
            List<string> l_Pub = new List<string>();
            // Removes duplicate names for the drop-down. The nine titles yield four entries: "SET
            // A", "SET B", "SET C" and "My Talking PhotoBook".
            foreach (Titles title in l_AvailableTitles)
            {
                if (!l_Pub.Contains(title.STitlesName))
                {
                    l_Pub.Add(title.STitlesName);
                }
            }
            // Resets the pen state and scans the attached devices, so a pen plugged in before
            // start-up is still detected.
            RefreshAttachedPens();
            dd_ChoosePublication.Properties.DataSource = l_Pub;
            //populate a list of available titles

            toolStripVersion.Text = String.Format("CreateLINK v {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        #endregion

        #region Page Change Controllers and methods

        private void bt_Continue_Click(object sender, EventArgs e)
        {
            sProjectName = tb_ProjectName.Text;
            lb_ProjectName.Text = sProjectName;
            lb_Publication.Text = s_ChoosenTitleType;
            Size = new System.Drawing.Size(649, 544);

            // There is no break, so the last title matching both name and type wins. If none
            // matches, _SelectedTitle keeps its previous value.
            foreach (Titles t in l_AvailableTitles)
            {
                if (t.STitlesName == s_ChoosenTitle && t.STitleType == s_ChoosenTitleType)
                {
                    _SelectedTitle = t;
                }
            }
            CreateStructure(_SelectedTitle);
        }

        private void CreateStructure(Titles selectedTitle)
        {
            // Shows the grid page. _TitleFile is cleared so an earlier Label project's rows are
            // not left behind.
            pnlLabelGrid.BringToFront();
            _TitleFile.Clear();

            //we need to check for the title type.
            if (selectedTitle.SPublicationType == "Book")
            {
                // Both grids fill pnl_DataGrids, so BringToFront decides which one is visible.
                dg_BookTitles.BringToFront();
                _BookFiles = _helper.BookStructure(selectedTitle);
                dg_BookTitles.DataSource = _BookFiles;
                // Column 0 is the Page column in the designer order. Grouping by it and then
                // hiding it shows the rows under page headers without repeating the page in each
                // row.
                gridView2.Columns[0].Group();
                gridView2.Columns[0].Visible = false;
                sPublicationType = "Book";
            }
            if (selectedTitle.SPublicationType == "Label")
            {
                _TitleFile = _helper.StructureMaker(selectedTitle);
                sPublicationType = "Label";
                dg_FileSelection.DataSource = _TitleFile;
                dg_FileSelection.BringToFront();
            }
        }
        #region Verification Methods

        private void dd_ChoosePublication_EditValueChanged(object sender, EventArgs e)
        {
            // Options are rebuilt for each new publication. A radio item is added only for titles
            // of the chosen name whose type is not empty.
            radioGroup1.Properties.Items.Clear();
            s_ChoosenTitle = dd_ChoosePublication.EditValue.ToString();
            foreach (Titles title in l_AvailableTitles)
            {
                if (s_ChoosenTitle == title.STitlesName && !String.IsNullOrEmpty(title.STitleType))
                {
                    Options.Visible = true;
                    radioGroup1.Visible = true;
                    DevExpress.XtraEditors.Controls.RadioGroupItem radiobox = new DevExpress.XtraEditors.Controls.RadioGroupItem();
                    radiobox.Description = title.STitleType;
                    radioGroup1.Properties.Items.Add(radiobox);
                }
                else
                {
                    // Runs once for every title that is not added as an option. It selects index 0
                    // and reruns the radio handler, so s_ChoosenTitleType follows the first option
                    // or becomes empty while no option exists yet.
                    radioGroup1.SelectedIndex = 0;
                    radioGroup1_SelectedIndexChanged(null, null);
                }
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no options, such as a title without a type, the chosen type is empty. Otherwise
            // it is the text of the selected item.
            if (radioGroup1.Properties.Items.Count == 0)
            {
                s_ChoosenTitleType = String.Empty;
                return;
            }
            s_ChoosenTitleType = radioGroup1.Properties.Items[radioGroup1.SelectedIndex].ToString();

        }
        #endregion

        #endregion

        #region Double Clicks

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int columnNo = dg_FileSelection.MainView.FocusedColumn.AbsoluteIndex;
            // Index 2 is the Location column (SRcNumber 0, SLabelName 1, SLabelLocation 2).
            // Double-clicking any other column does nothing.
            if (columnNo == 2)
            {
                // opening file
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Media Files(*.mp3)|*.mp3";
                openFileDialog.Title = @"Select a File";
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                    return;
                try
                {
                    string sfilename = openFileDialog.FileName;
                    // Writes the chosen path into the focused Location cell, and so into the bound
                    // TitleAp4File row that WriteToCSV reads.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn, sfilename);
                }
                catch (Exception)
                {
                    MessageBox.Show(@"Error opening file", @"File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            int columnNo = dg_BookTitles.MainView.FocusedColumn.AbsoluteIndex;
            // Index 2 is the Location column here too (Page 0, Label 1, Location 2, RcNumber 3).
            // The path goes into the bound BookAp4Files row.
            if (columnNo == 2)
            {
                // opening file
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Media Files(*.mp3)|*.mp3";
                openFileDialog.Title = @"Select a File";
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                    return;
                try
                {
                    string sfilename = openFileDialog.FileName;
                    gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.FocusedColumn, sfilename);
                }
                catch (Exception)
                {
                    MessageBox.Show(@"Error opening file", @"File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        #endregion

        #region Convert and Transfer

        private void bt_ConvertFiles_Click(object sender, EventArgs e)
        {
            if (b_PenConnected == true)
            {
                //open wait form
                dlg = new WaitDialogForm();
                dlg.Caption = "Converting Files, Please Wait";
                dlg.Show();

                //Write CSV
                if (sPublicationType == "Label")
                {
                    // The CSV is written first because this sets sCSVFile, and CreateSetting then
                    // writes that path into setting.ini.
                    WriteToCSV(_TitleFile);
                }
                if (sPublicationType == "Book")
                {
                    WriteToCSV(_BookFiles);
                }

                //Make a setting.ini file that has all the file paths
                CreateSetting(s_selectedDrive);

                //Run Make AP4 - This will use the csv and setting to make a .ap4 file.
                DateTime dtEarlierAp4 = File.GetLastWriteTimeUtc(savePath);
                Ap4Maker();

                //check for the presense of the file
                bool fileExists = File.Exists(savePath) && File.GetLastWriteTimeUtc(savePath) != dtEarlierAp4;
                // Success is judged only by whether this run wrote the .ap4 file at savePath.
                if (fileExists == true)
                {
                    dlg.Close();
                    XtraMessageBox.Show("Process Completed", "Success", MessageBoxButtons.OK);
                }
                if (fileExists == false)
                {
                    dlg.Close();
                    XtraMessageBox.Show("Cannot Complete Process, Contact Support", "Error", MessageBoxButtons.OK);
                }
            }
            else
            {
                XtraMessageBox.Show("Please Connect your PENpal", "Error", MessageBoxButtons.OK);
            }
        }
        #region Methods
        /// <summary>
        /// Starts a hidden cmd.exe and types the MakeAp4.exe command into its standard input.
        /// Closing that input afterwards lets cmd exit once the command ends, and this waits for that.
        /// </summary>
        private bool Ap4Maker()
        {
            bool success = false;

            ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe");
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.UseShellExecute = false;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.CreateNoWindow = true;

            Process process = Process.Start(startInfo);

            if (process != null)
            {
                // The executable path is quoted because the application data path can contain
                // spaces. The relative "setting.ini" argument is resolved by cmd.
                string InputLine = "\"" + sApplicationFolder + "\\" + "MakeAp4.exe\" setting.ini";
                process.StandardInput.WriteLine(InputLine);

            }
            process.StandardInput.Close();
            // Reading all output before WaitForExit stops the child from blocking on a full output
            // pipe. Without it both processes could wait forever.
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Dispose();
            return success;

        }

        private bool WriteToCSV(BindingList<TitleAp4File> titleFile)
        {
            bool success = false;
            // Overwrites any earlier AudioCSV.csv. Each row with a location becomes
            // "1,<number>,<path>". For example, number 31001 with "C:\a.mp3" gives
            // "1,31001,C:\a.mp3". Rows with no MP3 chosen are skipped, and the page column is
            // always 1.
            sCSVFile = sApplicationFolder + "\\" + "AudioCSV.csv";
            using (StreamWriter sw = new StreamWriter(sCSVFile))
            {
                sw.WriteLine("page,Index,English");

                foreach (TitleAp4File t in titleFile)
                {
                    if (!String.IsNullOrEmpty(t.SLabelLocation))
                    {
                        sw.WriteLine("1," + t.SRcNumber + "," + t.SLabelLocation);

                    }
                    success = true;
                }
            }

            return success;
        }

        private bool WriteToCSV(BindingList<BookAp4Files> titleFile)
        {
            bool success = false;
            // Same file and format as the Label overload, taking the number from RcNumber and the
            // path from SLocation.
            sCSVFile = sApplicationFolder + "\\" + "AudioCSV.csv";
            using (StreamWriter sw = new StreamWriter(sCSVFile))
            {
                sw.WriteLine("page,Index,English");

                foreach (BookAp4Files t in titleFile)
                {
                    if (!String.IsNullOrEmpty(t.SLocation))
                    {
                        sw.WriteLine("1," + t.RcNumber + "," + t.SLocation);

                    }
                    success = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Drive is expected to end in a backslash, as set in m_UsbWatcher_DeviceInserted. For
        /// example "E:\" with project "Trip" gives savePath "E:\Ap4\Trip.ap4". savePath is also the
        /// Ap4Path line, so the check after conversion looks at the file MakeAp4.exe was told to
        /// write.
        /// </summary>
        private bool CreateSetting(string Drive)
        {
            bool success = false;
            string Folderlocation = sApplicationFolder + "\\" + "setting.ini";
            // The project name from the first page names the output file, so it is recomputed on
            // every Transfer.
            sAp4FileName = sProjectName+ ".ap4";
            savePath = Drive + @"Ap4" + @"\" + sAp4FileName;
            using (StreamWriter sw = new StreamWriter(Folderlocation))
            {
                sw.WriteLine("[PathSetting]");
                sw.WriteLine("CsvPath =" + sCSVFile);
                sw.WriteLine("RmtPath= Rc 1-3000.rmt");
                sw.WriteLine("Ap4Path = " + savePath);
                // The GlobalSetting ranges are written as fixed text for every project and do not
                // depend on the selected title.
                sw.WriteLine("[GlobalSetting]");
                sw.WriteLine("ItemMin=20493");
                sw.WriteLine("ItemMax=55000");
                sw.WriteLine("BookMin=55001");
                sw.WriteLine("BookMax=56000");
                sw.WriteLine("PageMin=56001");
                sw.WriteLine("PageMax=57000");
                sw.WriteLine("ModeMin=57001");
                sw.WriteLine("ModeMax=59000");
                sw.WriteLine("RmtMin=59001");
                sw.WriteLine("RmtMax=64200");
                success = true;
            }

            return success;
        }

        #endregion

        #endregion

        #region USB Device Controller

        private void RefreshAttachedPens()
        {
            var deviceScan = new DeviceScan(Win32.GUID_DEVINTERFACE_USB_DEVICE);
            // Starts from the disconnected state and a zero count, so rescanning on Back does not
            // count a pen twice.
            b_PenConnected = false;
            lb_PenStatus.Text = "Pen Not Connected";
            pb_PenImage.Image = Properties.Resources.cross_pen;
            _nConnectedPens = 0;

            foreach (string deviceKey in deviceScan.Keys)
            {
                foreach (KeyValuePair<string, string> kvPair in d_PenFinder)
                {
                    _rgxPenId = new Regex(kvPair.Value);

                    // Once a device matches one pattern, the break stops the remaining patterns
                    // from being tried for it. The insert handler then sets the drive and
                    // connected state.
                    if (_rgxPenId.IsMatch(deviceKey))
                    {
                        m_UsbWatcher_DeviceInserted(deviceKey);
                        break;
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Null until the constructor assigns it, so messages arriving earlier are only handled
            // by the base form.
            if (m_UsbWatcher != null)
            {
                m_UsbWatcher.ProcessWndProc(ref m);
            }
        }

        void m_UsbWatcher_DeviceInserted(string sDeviceID)
        {
            //bounds checking
            if (_nConnectedPens >= Program.c_nMaxSimultaneousPenConnections)
            {
                return;
            }

            foreach (KeyValuePair<string, string> kvPair in d_PenFinder)
            {
                _rgxPenId = new Regex(kvPair.Value);
                if (_rgxPenId.IsMatch(sDeviceID))
                {
                    if (kvPair.Key == "PenPAL" || kvPair.Key == "PenPAL ")
                    {
                        lb_PenStatus.Text = "PenPAL";
                        var _usmDevice = new USBMassSorageDevice("", sDeviceID);
                        // Gives a drive root such as "E:\". CreateSetting appends
                        // "Ap4\<project>.ap4" to it.
                        s_selectedDrive = _usmDevice.DriveLetter + @":\";
                        b_PenConnected = true;

                        lb_PenStatus.Text = "Connected";
                        pb_PenImage.Image = Properties.Resources.penpal;
                        _nConnectedPens++;
                        b_PenConnected = true;
                    }
                }
            }
        }

        void m_UsbWatcher_DeviceRemoved(string sDeviceID)
        {
            foreach (KeyValuePair<string, string> kvPair in d_PenFinder)
            {
                _rgxPenId = new Regex(kvPair.Value);
                // Acts only while a pen is registered with a drive and a positive count, so the
                // count never drops below zero. The drive is emptied and Transfer asks for a pen
                // again.
                if (b_PenConnected && !String.IsNullOrEmpty(s_selectedDrive) && (_nConnectedPens > 0)
                    && _rgxPenId.IsMatch(sDeviceID))
                {
                    b_PenConnected = false;
                    lb_PenStatus.Text = "PENpal Not Connected";
                    pb_PenImage.Image = Properties.Resources.cross_pen;
                    _nConnectedPens--;
                    s_selectedDrive = "";
                }
            }
        }
        #endregion

        #region Controller
        //toolstrip click to update
        private void toolStrip_version_Click(object sender, EventArgs e)
        {
            // Starts the update controller's interactive check, using the settings made in the
            // constructor.
            updateController1.UpdateInteractive();
        }

        #endregion

        #region Page design

        private void btGoBack_Click(object sender, EventArgs e)
        {
            // Rerunning Load returns to the first page, shrinks the window, rebuilds the title
            // list, rescans pens and rebinds the drop-down. The project fields are replaced on the
            // next Next.
            CreateLINK_Load(null, null);

        }

        private void pb_HelpIcon_Click(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            // Item 1 of the project name super tip is its text item, because the designer adds the
            // title item first. The tip is shown at the centre of the text box.
            string ttText = tb_ProjectName.SuperTip.Items[1].Text;
            tt.Show(ttText, tb_ProjectName, tb_ProjectName.Width / 2, tb_ProjectName.Height / 2);
        }

        #endregion
    }
}
