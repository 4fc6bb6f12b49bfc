/*
 * Drives a settings window that edits scanner, origin-domain and updater configuration files kept
 * in the machine-wide application data folder. Picking an entry in settingComboBox runs
 * settingComboBox_SelectedIndexChanged, which calls a SetX method. That method checks the current
 * user's rights with CheckFileAccess, hides every panel, loads the file into the panel's controls,
 * allows editing only with write rights, resizes the form and shows the panel. Each Update button
 * validates its panel and rewrites the whole file: plain XML for the scanner panels, AES-encrypted
 * XML for the domain and updater files. It then sets the combo box back to index 0, which
 * re-enters the handler and hides every panel. The TWAIN panel talks to drivers through a
 * TWAINCSToolkit whose state lives in tkOpenBool and twainToolkit; it is torn down whenever
 * another entry is chosen or the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Text;
using WebScanCaptureLibs;
using System.Xml;
using TWAINWorkingGroup;
using TWAINWorkingGroupToolkit;
using System.Runtime.InteropServices;
using System.Threading;
using WebScanCapture_Settings.Resources;


namespace WebScanCapture_Settings
{
    public partial class SettingsForm : Form
    {
        #region file access classes
        /// <summary>
        /// Result of CheckFileAccess. Each flag starts false and becomes true only when some Allow
        /// rule for one of the current user's groups grants every Read or every Write bit on the
        /// file.
        /// </summary>
        private struct AccessStruct
        {
            public bool readAccess;
            public bool writeAccess;
        }
        #endregion

        #region notification area dll imports
        /// <summary>
        /// Win32 window lookup used by RefreshTray to find the taskbar; it returns IntPtr.Zero when
        /// no window matches.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string className, string windowName);
        /// <summary>
        /// Searches the child windows of parent by class and title; passing IntPtr.Zero as child
        /// starts from the first child, and IntPtr.Zero comes back when none matches.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr child, string className, string windowName);
        /// <summary>
        /// Fills RECT with a window's client area in client coordinates, so left and top are zero
        /// and right and bottom act as width and height in RefreshTrayArea's loops.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetClientRect(IntPtr hWnd, out RECT lpRect);
        /// <summary>
        /// Sends a window message and waits for it to be handled; RefreshTrayArea uses it to
        /// deliver synthetic mouse moves with the point packed into lParam.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);
        /// <summary>
        /// Field order must stay left, top, right, bottom, because GetClientRect writes the Win32
        /// RECT layout of four ints in that order.
        /// </summary>
        public struct RECT
        {
            public int left, top, right, bottom;
        }
        #endregion

        /// <summary>
        /// Built once in the constructor from CaptureLibs.GetCultureString and applied to the UI
        /// thread, so resource strings and the int parsing in the validators follow it.
        /// </summary>
        private CultureInfo cultureInfo;

        #region globals
        /// <summary>
        /// Width of the window frame, the outer width minus the client width, measured in Load. It
        /// is added to every panel size so that the client area, not the outer window, fits the
        /// panel.
        /// </summary>
        private int widthMod;
        /// <summary>
        /// Same measure for height, covering the title bar and the top and bottom borders.
        /// </summary>
        private int heightMod;
        /// <summary>
        /// Shared top-left point that Load moves every panel to; its X is reused as the right and
        /// bottom margin when the form sizes are computed.
        /// </summary>
        private Point gbLocation;
        /// <summary>
        /// Outer form sizes, one per panel plus defaultSize for the empty state. Each is computed
        /// once in Load from the panel size, gbLocation and the frame margins, and applied through
        /// SetSize.
        /// </summary>
        private Size defaultSize, paniniSize, dccSize, canonSize, burroughsSize, rdmSize, twainSize, domainSize, updaterSize;
        /// <summary>
        /// Full paths of the configuration files, set in Load. Each SetX method reads its file, and
        /// the matching update code writes the same path back.
        /// </summary>
        private string paniniXmlPath, dccXmlPath, canonXmlPath, burroughsXmlPath, rdmXmlPath, domainXmlPath, updateXmlPath;
        /// <summary>
        /// Combo box indexes mapped to panels, set in Load. The values 1 to 6 must match the order
        /// of the items SetDesignerResources puts in settingComboBox, or a choice opens the wrong
        /// panel.
        /// </summary>
        public int paniniIndex, canonIndex, burroughsIndex, rdmIndex, twainIndex, originIndex, updateIndex, dccIndex;

        //TWAIN variables
        private bool tkOpenBool;	//has driver been opened or not
        /// <summary>
        /// Created by SetTWAIN and set back to null after Cleanup, either in the change handler or
        /// in FormClosing; a non-null value means Cleanup is still owed.
        /// </summary>
        private TWAINCSToolkit twainToolkit = null;
        /// <summary>
        /// CSV identity strings of the installed drivers, kept in the same order as
        /// twainDevicesComboBox items, so a combo index picks the identity sent to the driver.
        /// </summary>
        private List<string> identityList = null;
        #endregion

        #region constructor
        /// <summary>
        /// The thread culture is set before any control is built, so every Strings lookup made by
        /// InitializeComponent and SetDesignerResources resolves to the chosen language.
        /// </summary>
        public SettingsForm()
        {
            cultureInfo = new CultureInfo(CaptureLibs.GetCultureString());
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // Must run before SetDesignerResources, which overwrites texts on the controls created
            // here and measures their sizes.
            InitializeComponent();
            SetDesignerResources();
        }

        /// <summary>
        /// Replaces the designer's literal texts with localized Strings values, then moves the
        /// auto-sized labels whose widths change with the new text. Layout is suspended so that the
        /// many property changes cause a single layout pass.
        /// </summary>
        private void SetDesignerResources()
        {
            SuspendLayout();

            settingTypeLabel.Text = Strings.settingTypeLabel;
            // Clearing first keeps exactly seven items: the localized list replaces the designer
            // list instead of adding to it. Its order fixes which index opens which panel.
            settingComboBox.Items.Clear();
            settingComboBox.Items.AddRange(new object[] {
                Strings.settingComboBox1,
                Strings.settingComboBox2,
                Strings.settingComboBox3,
                Strings.settingComboBox4,
                Strings.settingComboBox5,
                Strings.settingComboBox6,
                Strings.settingComboBox7 });

            // panini panel
            paniniSettingsGroupBox.Text = Strings.paniniSettingsGroupBox;
            paniniLabel1.Text = Strings.paniniLabel1;
            paniniLabel2.Text = Strings.paniniLabel2;
            paniniLabel3.Text = Strings.paniniLabel3;
            paniniLabel4.Text = Strings.paniniLabel4;
            paniniLabel5.Text = Strings.paniniLabel5;
            paniniLabel6.Text = Strings.paniniLabel6;
            paniniLabel7.Text = Strings.paniniLabel7;
            paniniLabel8.Text = Strings.paniniLabel8;
            paniniLabel9.Text = Strings.paniniLabel9;
            cancelPaniniButton.Text = Strings.cancelPaniniButton;
            updatePaniniButton.Text = Strings.updatePaniniButton;

            // twain panel
            twainSettingsGroupBox.Text = Strings.twainSettingsGroupBox;
            twainDevicesLabel.Text = Strings.twainDevicesLabel;
            // This caption doubles as the button's state: openCloseButton_Click compares the text
            // with Strings.openCloseButton1 to decide whether to open or close the source.
            openCloseButton.Text = Strings.openCloseButton1;
            setDefaultButton.Text = Strings.setDefaultButton;
            settingsButton.Text = Strings.settingsButton;

            // origin domain panel
            originDomainSettingsGroupBox.Text = Strings.originDomainSettingsGroupBox;
            remoteDomainLabel.Text = Strings.remoteDomainLabel;
            infoTextLabel.Text = Strings.infoTextLabel;
            addDomainButton.Text = Strings.addDomainButton;
            removeSelectedButton.Text = Strings.removeSelectedButton;
            originDomainCancelButton.Text = Strings.originDomainCancelButton;
            originDomainUpdateButton.Text = Strings.originDomainUpdateButton;

            // updater panel
            updaterSettingsGroupBox.Text = Strings.updaterSettingsGroupBox;
            chkUpdateCheckBox.Text = Strings.chkUpdateCheckBox;
            updateUrlLabel.Text = Strings.updateUrlLabel;
            upCancelButton.Text = Strings.upCancelButton;
            upUpdateButton.Text = Strings.upUpdateButton;
            lastUpdateCheckLabel1.Text = Strings.lastUpdateCheckLabel1;
            lastUpdateCheckLabel2.Text = Strings.lastUpdateCheckLabel2;
            lastUpdateCheckStatusLabel.Text = Strings.lastUpdateCheckStatusLabel;

            // dcc panel
            dccSettingsGroupBox.Text = Strings.dccSettingsGroupBox;
            dccConfigDirLabel.Text = Strings.dccConfigDirLabel;
            dccPrintEnableCheckBox.Text = Strings.dccPrintEnableCheckBox;
            cancelDccButton.Text = Strings.cancelDccButton;
            updateDccButton.Text = Strings.updateDccButton;

            // canon panel
            canonSettingsGroupBox.Text = Strings.canonSettingsGroupBox;
            canonDfCheckBox.Text = Strings.canonDfCheckBox;
            cancelCanonButton.Text = Strings.cancelCanonButton;
            updateCanonButton.Text = Strings.updateCanonButton;

            // burroughs panel
            burroughsSettingsGroupBox.Text = Strings.burroughsSettingsGroupBox;
            burroughsImageIniLabel.Text = Strings.burroughsImageIniLabel;
            burroughsEndorseIniLabel.Text = Strings.burroughsEndorseIniLabel;
            burroughsReaderIniLabel.Text = Strings.burroughsReaderIniLabel;
            burroughsTrkBaseConfigLabel.Text = Strings.burroughsTrkBaseConfigLabel;
            burroughsTrkBaseWriteLabel.Text = Strings.burroughsTrkBaseWriteLabel;
            cancelBurroughsButton.Text = Strings.cancelBurroughsButton;
            updateBurroughsButton.Text = Strings.updateBurroughsButton;

            // rdm panel
            rdmSettingsGroupBox.Text = Strings.rdmSettingsGroupBox;
            rdmDfSenseLabel.Text = Strings.rdmDfSenseLabel;
            rdmDfCheckBox.Text = Strings.rdmDfCheckBox;
            cancelRdmButton.Text = Strings.cancelRdmButton;
            updateRdmButton.Text = Strings.updateRdmButton;

            Text = Strings.formName;

            // right-align the labels against their text boxes
            Label[] paniniLabels = { paniniLabel1, paniniLabel2, paniniLabel3, paniniLabel4, paniniLabel5, paniniLabel6, paniniLabel7, paniniLabel8, paniniLabel9 };
            TextBox[] paniniTextBoxes = { paniniTextBox1, paniniTextBox2, paniniTextBox3, paniniTextBox4, paniniTextBox5, paniniTextBox6, paniniTextBox7, paniniTextBox8, paniniTextBox9 };
            // Auto-sized labels grow with their translated text, so each label's right edge is
            // pinned 3 pixels left of its text box. With the designer values, paniniTextBox1 at X
            // 245 and a label 178 wide give 245 - (178 + 3) = 64.
            for (int i = 0; i < paniniLabels.Length; i++)
            {
                paniniLabels[i].Location = new Point(paniniTextBoxes[i].Location.X - (paniniLabels[i].Width + 3), paniniLabels[i].Location.Y);
            }

            // Pins the help text to the group box's right edge with a 5-pixel gap; with the
            // designer sizes that is 319 - 69 - 5 = 245.
            infoTextLabel.Location = new Point(originDomainSettingsGroupBox.Width - infoTextLabel.Width - 5, infoTextLabel.Location.Y);
            // The icon sits 3 pixels left of the help text; with the text at 245 and an icon 15
            // wide, it lands at 227.
            infoImageLabel.Location = new Point(infoTextLabel.Location.X - infoImageLabel.Width - 3, infoImageLabel.Location.Y);
            // Places the last-check value just right of its caption, at 20 + 120 + 3 = 143 with
            // the designer values, so a longer translated caption pushes the value along.
            lastUpdateCheckLabel2.Location = new Point(lastUpdateCheckLabel1.Location.X + lastUpdateCheckLabel1.Width + 3, lastUpdateCheckLabel2.Location.Y);
            // Same right-edge rule as the paniniLabels loop: 256 - (184 + 3) = 69 with the
            // designer values.
            rdmDfSenseLabel.Location = new Point(rdmDfSenseTextBox.Location.X - (rdmDfSenseLabel.Width + 3), rdmDfSenseLabel.Location.Y);

            ResumeLayout();
        }
        #endregion

        #region form event handlers

        /// <summary>
        /// Computes the frame margins, panel sizes and file paths, parks every panel at one spot,
        /// then selects index 0 so that the change handler shows the empty default layout. Any
        /// failure is reported in a message box and leaves the form open.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
        	try
            {				
				// Measured in Load because the real window frame is known by now; the difference
				// between outer and client size is the border and title bar.
				widthMod = Width - ClientRectangle.Width;
				heightMod = Height - ClientRectangle.Height;
				// Sits below the setting type label and the combo box, which ends at Y 44 in the
				// designer layout (23 plus a height of 21).
				gbLocation = new Point(15, 75);
		
				tkOpenBool = false; //driver is not opened yet
			
				#region set globals
				paniniIndex = 1; 		// index values for combobox selection
				canonIndex = 2;
				burroughsIndex = 3;
				rdmIndex = 4;
				originIndex = 5;
				updateIndex = 6;
				twainIndex = 98;
				dccIndex = 99;
			
				// Outer size used when index 0, or any index not mapped to a panel, is selected.
				defaultSize = new Size(350, 120);	// sizes to various settings
				// Outer width is the panel width, plus gbLocation.X on each side, plus the frame.
				// Height is the panel height, plus gbLocation.Y above, plus gbLocation.X below,
				// plus the frame. For a 319 by 273 panel and a 16-pixel frame width, that is 319 +
				// 30 + 16 = 365 wide and 273 + 90 + heightMod high.
				paniniSize = new Size(paniniSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
					                      paniniSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				dccSize = new Size(dccSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                      dccSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				canonSize = new Size(canonSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                     canonSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				burroughsSize = new Size(burroughsSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                             burroughsSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				rdmSize = new Size(rdmSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                     rdmSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				// The TWAIN panel is only 132 high in the designer, so its form height comes to
				// 132 + 90 + heightMod.
				twainSize = new Size(twainSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                      twainSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				domainSize = new Size(originDomainSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                      originDomainSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				updaterSize = new Size(updaterSettingsGroupBox.Width + gbLocation.X * 2 + widthMod,
				                      updaterSettingsGroupBox.Height + gbLocation.X + gbLocation.Y + heightMod);
				
				//hide all the panels
				paniniSettingsGroupBox.Visible = false;
				dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;
				
				//set locations for all the panels
				paniniSettingsGroupBox.Location = gbLocation;
				// The designer spreads the panels side by side across a 2353-wide form; moving
				// them all to one point lets whichever single panel is visible fill the resized
				// form.
				dccSettingsGroupBox.Location = gbLocation;
				canonSettingsGroupBox.Location = gbLocation;
				burroughsSettingsGroupBox.Location = gbLocation;
				rdmSettingsGroupBox.Location = gbLocation;
				twainSettingsGroupBox.Location = gbLocation;
				originDomainSettingsGroupBox.Location = gbLocation;
				updaterSettingsGroupBox.Location = gbLocation;
				
				// set the path to the xml files for the various scanners
				paniniXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\panini.xml";
				// Every path is built the same way from the machine-wide application data folder,
				// so all users edit the same files, and CheckFileAccess decides per user whether
				// they may.
				dccXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\dcc.xml";
				canonXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\canon.xml";
				burroughsXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\burroughs.xml";
				rdmXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\rdm.xml";
				domainXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\domain.xml";
				updateXmlPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\update.xml";
				#endregion
			
				// The designer leaves the combo box unselected, so this assignment always changes
				// the index. It therefore runs settingComboBox_SelectedIndexChanged, which hides
				// every panel and applies defaultSize.
				settingComboBox.SelectedIndex = 0;
        	}
			catch(Exception err){MessageBox.Show(Strings.LoadEventEx + err.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);}
        }
        #endregion

        #region Dynamic Panel Generation

        #region Combobox Index Change Events
        /// <summary>
        /// Every panel switch comes through here, including the resets to index 0 made by the
        /// Cancel and Update buttons and by failed access checks. Leaving the TWAIN entry first
        /// releases the toolkit, so no driver stays loaded behind another panel.
        /// </summary>
        private void settingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region cleanup Twain if necessary
                // True for index 0 as well, so returning to the blank state also releases the
                // driver.
                if (settingComboBox.SelectedIndex != twainIndex)
                {
                    // The data source is closed before Cleanup tears down the toolkit; tkOpenBool
                    // is set only after a successful MSG_OPENDS.
                    if (tkOpenBool)
                    {
                        twainToolkit.CloseDriver();
                        tkOpenBool = false;
                    }
                    // Cleanup runs even when no source was opened, because SetTWAIN creates the
                    // toolkit as soon as its panel is shown.
                    if (twainToolkit != null)
                    {
                        twainToolkit.Cleanup();
                        twainToolkit = null;
                    }
                }
                #endregion

                // call the appropriate method to handle dynamic panel generation
                if (settingComboBox.SelectedIndex == paniniIndex)
                {
                    SetPanini();
                }
                else if (settingComboBox.SelectedIndex == dccIndex)
                {
                	SetDcc();
                }
                else if (settingComboBox.SelectedIndex == canonIndex)
                {
                    SetCanon();
                }
                else if (settingComboBox.SelectedIndex == burroughsIndex)
                {
                    SetBurroughs();
                }
                else if (settingComboBox.SelectedIndex == rdmIndex)
                {
                    SetRdm();
                }
                else if (settingComboBox.SelectedIndex == twainIndex)
                {
                	SetTWAIN();
                }
                else if (settingComboBox.SelectedIndex == originIndex)
                {
                    SetOriginDomain();
                }
                else if (settingComboBox.SelectedIndex == updateIndex)
                {
                    SetUpdater();
                }
                else
                {
                    // Index 0 and any index without a panel land here: every panel is hidden and
                    // the form shrinks to defaultSize.
                    paniniSettingsGroupBox.Visible = false;
                    dccSettingsGroupBox.Visible = false;
                    canonSettingsGroupBox.Visible = false;
                    burroughsSettingsGroupBox.Visible = false;
                    rdmSettingsGroupBox.Visible = false;
                    twainSettingsGroupBox.Visible = false;
                    originDomainSettingsGroupBox.Visible = false;
                    updaterSettingsGroupBox.Visible = false;

                    //reset form size
                    SetSize(defaultSize);
                }
            }
            catch (Exception msg)
            {
                // Failures inside the SetX methods end up here, such as GetAccessControl on a
                // missing file or an XML file with too few child elements. Depending on where the
                // failure happened, panels may already be hidden, and the combo box keeps the
                // chosen index.
                MessageBox.Show(Strings.settingCbIndexChangedEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Panini

        #region panini events
        /// <summary>
        /// Writes the file only when every field passes ValidatePanini; otherwise the error icon
        /// set there marks the first bad field and the panel stays open with its edits.
        /// </summary>
        private void updatePaniniButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidatePanini())
                {
                    UpdatePaniniXML();
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updatePaniniClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discards edits by clearing error icons and selecting index 0. Nothing is written, and
        /// reopening the panel reloads the values from the file.
        /// </summary>
        private void cancelPaniniButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelPaniniEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region panini methods
        /// <summary>
        /// Loads nine numeric settings into the text boxes by position and makes them editable only
        /// with write rights, then sizes the form and shows the panel. Without read rights it shows
        /// an error and returns to index 0.
        /// </summary>
        private void SetPanini()
        {
            AccessStruct paniniAccess = CheckFileAccess(paniniXmlPath);
			
            if (paniniAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                XmlDocument doc = new XmlDocument();

                // Prohibit DTD processing.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                // A null resolver also keeps the reader from fetching any resource outside the
                // file.
                settings.XmlResolver = null;
				
                // The reader is disposed right after loading, so the file is not held open when
                // UpdatePaniniXML later overwrites it.
                using(XmlReader reader = XmlReader.Create(paniniXmlPath, settings))
                {
                    doc.Load(reader);
                }

                // FirstChild is the root element only because the file starts directly with
                // <root>, as UpdatePaniniXML writes it; a leading declaration or comment would
                // become FirstChild instead.
                XmlNode root = doc.FirstChild;

                // Children are read by position. XmlDocument drops the whitespace between elements
                // by default, so indexes 0 to 8 are the nine elements in the order UpdatePaniniXML
                // writes them. A file with fewer children fails when the missing one is read.
                // InnerXml copies each raw value.
                paniniTextBox1.Text = root.ChildNodes[0].InnerXml;
                paniniTextBox2.Text = root.ChildNodes[1].InnerXml;
                paniniTextBox3.Text = root.ChildNodes[2].InnerXml;
                paniniTextBox4.Text = root.ChildNodes[3].InnerXml;
                paniniTextBox5.Text = root.ChildNodes[4].InnerXml;
                paniniTextBox6.Text = root.ChildNodes[5].InnerXml;
                paniniTextBox7.Text = root.ChildNodes[6].InnerXml;
                paniniTextBox8.Text = root.ChildNodes[7].InnerXml;
                paniniTextBox9.Text = root.ChildNodes[8].InnerXml;

                // Read-only rather than disabled, so the values stay readable and selectable for a
                // user without write rights.
                if (paniniAccess.writeAccess)
                {
                    paniniTextBox1.ReadOnly = false;
                    paniniTextBox2.ReadOnly = false;
                    paniniTextBox3.ReadOnly = false;
                    paniniTextBox4.ReadOnly = false;
                    paniniTextBox5.ReadOnly = false;
                    paniniTextBox6.ReadOnly = false;
                    paniniTextBox7.ReadOnly = false;
                    paniniTextBox8.ReadOnly = false;
                    paniniTextBox9.ReadOnly = false;
                    updatePaniniButton.Enabled = true;
                }
                else
                {
                    paniniTextBox1.ReadOnly = true;
                    paniniTextBox2.ReadOnly = true;
                    paniniTextBox3.ReadOnly = true;
                    paniniTextBox4.ReadOnly = true;
                    paniniTextBox5.ReadOnly = true;
                    paniniTextBox6.ReadOnly = true;
                    paniniTextBox7.ReadOnly = true;
                    paniniTextBox8.ReadOnly = true;
                    paniniTextBox9.ReadOnly = true;
                    updatePaniniButton.Enabled = false;
                }

                //resize form
                SetSize(paniniSize);

                //open Panini Form Panel
                paniniSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx1, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Going back to index 0 re-enters settingComboBox_SelectedIndexChanged from inside
                // it; that nested call hides the panels and restores defaultSize.
                settingComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Checks the boxes in order and stops at the first failure, since each check runs only
        /// while okay is still true, so at most one error icon shows. Each value must parse as an
        /// int and fall in range: box1 0-1, box2 at least 2, box3 10-150, box4 2-10, box5 5-10,
        /// box6 0-220, box7 10-80, box8 and box9 80-240.
        /// </summary>
        private bool ValidatePanini()
        {
            // Clears icons left by an earlier attempt, so only the error from this run is shown.
            errorProvider1.Clear();
            Boolean okay = true;

			//perform input validation
	            if(okay)
	            {
	                int value;
	                // A failed parse and an out-of-range value get the same message; for example
	                // "1.5" fails the parse, and "2" parses but fails the 0-1 range.
	                if(int.TryParse(paniniTextBox1.Text, out value))
	                {
	                    if(!((value >= 0) && (value <= 1)))
	                    {
	                        errorProvider1.SetError(paniniTextBox1, Strings.validPanini1);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox1, Strings.validPanini1);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox2.Text, out value))
	                {
	                    // Only a lower bound applies here: 1 or any negative fails, and 2 or any
	                    // larger int passes.
	                    if (value < 2)
	                    {
	                        errorProvider1.SetError(paniniTextBox2, Strings.validPanini2);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox2, Strings.validPanini2);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox3.Text, out value))
	                {
	                    if(!((value >= 10) && (value <= 150)))
	                    {
	                        errorProvider1.SetError(paniniTextBox3, Strings.validPanini3);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox3, Strings.validPanini3);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox4.Text, out value))
	                {
	                    if(!((value >= 2) && (value <= 10)))
	                    {
	                        errorProvider1.SetError(paniniTextBox4, Strings.validPanini4);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox4, Strings.validPanini4);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox5.Text, out value))
	                {
	                    if(!((value >= 5) && (value <= 10)))
	                    {
	                        errorProvider1.SetError(paniniTextBox5, Strings.validPanini5);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox5, Strings.validPanini5);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox6.Text, out value))
	                {
	                    if(!((value >= 0) && (value <= 220)))
	                    {
	                        errorProvider1.SetError(paniniTextBox6, Strings.validPanini6);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox6, Strings.validPanini6);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox7.Text, out value))
	                {
	                    if(!((value >= 10) && (value <= 80)))
	                    {
	                        errorProvider1.SetError(paniniTextBox7, Strings.validPanini7);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox7, Strings.validPanini7);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox8.Text, out value))
	                {
	                    // Min and max document length share the 80-240 range, and each is checked
	                    // on its own.
	                    if(!((value >= 80) && (value <= 240)))
	                    {
	                        errorProvider1.SetError(paniniTextBox8, Strings.validPanini8);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox8, Strings.validPanini8);
	                    okay = false;
	                }
	            }
	
	            if(okay)
	            {
	                int value;
	                if(int.TryParse(paniniTextBox9.Text, out value))
	                {
	                    if(!((value >= 80) && (value <= 240)))
	                    {
	                        errorProvider1.SetError(paniniTextBox9, Strings.validPanini9);
	                        okay = false;
	                    }
	                }
	                else
	                {
	                    errorProvider1.SetError(paniniTextBox9, Strings.validPanini9);
	                    okay = false;
	                }
	            }
	        	
            return okay;
        }

        /// <summary>
        /// Rebuilds the whole file from the text boxes, in the element order SetPanini reads back
        /// by position, and overwrites it. A failure shows only the exception text and leaves the
        /// panel open.
        /// </summary>
        private void UpdatePaniniXML()
        {
            try
            {
                string xmlOutput = "<root>\r\n";

                xmlOutput += "\t<DfEnable>" + paniniTextBox1.Text + "</DfEnable>\r\n";
                xmlOutput += "\t<DfPower>" + paniniTextBox2.Text + "</DfPower>\r\n";
                xmlOutput += "\t<DfDelay>" + paniniTextBox3.Text + "</DfDelay>\r\n";
                xmlOutput += "\t<DfConfidence>" + paniniTextBox4.Text + "</DfConfidence>\r\n";
                xmlOutput += "\t<HoleFilter>" + paniniTextBox5.Text + "</HoleFilter>\r\n";
                xmlOutput += "\t<EndorseDelay>" + paniniTextBox6.Text + "</EndorseDelay>\r\n";
                xmlOutput += "\t<MaxSymbolsMICR>" + paniniTextBox7.Text + "</MaxSymbolsMICR>\r\n";
                xmlOutput += "\t<MinLength>" + paniniTextBox8.Text + "</MinLength>\r\n";
                xmlOutput += "\t<MaxLength>" + paniniTextBox9.Text + "</MaxLength>\r\n";

                xmlOutput += "</root>";

                // false means overwrite rather than append; this StreamWriter constructor writes
                // UTF-8.
                using(StreamWriter streamWriter = new StreamWriter(paniniXmlPath, false))
                {
                    streamWriter.Write(xmlOutput);
                }

                MessageBox.Show(Strings.updatePanini1);
                
                // Returning to index 0 hides the panel after a successful save.
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                // A write failure, such as a denied or locked file, shows the bare message and
                // keeps the panel and its edits in place.
                MessageBox.Show(msg.Message);
            }
        }
        #endregion

        #endregion

        #region DCC

        #region DCC Events
        /// <summary>
        /// Copies the chosen folder only on OK; cancelling keeps the current path.
        /// folderBrowserDialog1 is shared with the other folder buttons, so it opens on whichever
        /// folder was last selected.
        /// </summary>
        private void dccConfigBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    dccConfigDirTextBox.Text = folderBrowserDialog1.SelectedPath;
                }
			}
			catch(Exception msg){MessageBox.Show(Strings.dccConfigBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);}
        }

        /// <summary>
        /// Same validate-then-write flow as updatePaniniButton_Click, with its own error text for
        /// unexpected failures.
        /// </summary>
        private void updateDccButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDcc())
                {
                    UpdateDccXML();
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateDccClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops unsaved edits by returning to index 0; SetDcc reloads the file the next time the
        /// panel opens.
        /// </summary>
        private void cancelDccButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelDccEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region DCC methods
        /// <summary>
        /// Loads a Y/N printer flag and a config folder by position, disables the controls entirely
        /// when the user lacks write rights, and then shows the panel.
        /// </summary>
        private void SetDcc()
        {
            AccessStruct dccAccess = CheckFileAccess(dccXmlPath);
            if (dccAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                XmlDocument doc = new XmlDocument();

                // Prohibit DTD processing.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(dccXmlPath, settings))
                {
                    doc.Load(reader);
                }

                XmlNode root = doc.FirstChild;

                // ToUpper makes "y" count as enabled; any other value, including an empty element,
                // unchecks the box.
                if (root.ChildNodes[0].InnerXml.ToUpper() == "Y")
                {
                    dccPrintEnableCheckBox.Checked = true;
                }
                else
                {
                    dccPrintEnableCheckBox.Checked = false;
                }
                // InnerText decodes entities, undoing the SecurityElement.Escape applied by
                // UpdateDccXML, so a folder name containing & comes back as typed.
                dccConfigDirTextBox.Text = root.ChildNodes[1].InnerText;

                // Here the controls are disabled rather than made read-only, so neither the
                // checkbox nor the browse button responds without write rights.
                if (dccAccess.writeAccess)
                {
                    dccPrintEnableCheckBox.Enabled = true;
                    dccConfigDirTextBox.Enabled = true;
                    dccConfigBrowseButton.Enabled = true;
                    updateDccButton.Enabled = true;
                }
                else
                {
                    dccPrintEnableCheckBox.Enabled = false;
                    dccConfigDirTextBox.Enabled = false;
                    dccConfigBrowseButton.Enabled = false;
                    updateDccButton.Enabled = false;
                }

                //resize form
                SetSize(dccSize);

                //open DCC Form Panel
                dccSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx1, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }

        private bool ValidateDcc()
        {
            errorProvider1.Clear();
            Boolean okay = true;

            return okay;
        }

        /// <summary>
        /// Writes the checkbox as Y or N and then the escaped folder, the two elements SetDcc reads
        /// back by position.
        /// </summary>
        private void UpdateDccXML()
        {
            try
            {
                string xmlOutput = "<root>\r\n";

                string dccPrintString;
                if (dccPrintEnableCheckBox.Checked)
                {
                    dccPrintString = "Y";
                }
                else
                {
                    dccPrintString = "N";
                }

                xmlOutput += "\t<PrintEnable>" + dccPrintString + "</PrintEnable>\r\n";
                // Escape turns characters such as &, < and > into entities, so any folder name
                // yields well-formed XML.
                xmlOutput += "\t<ConfigDir>" + SecurityElement.Escape(dccConfigDirTextBox.Text) + "</ConfigDir>\r\n";

                xmlOutput += "</root>";

                using (StreamWriter streamWriter = new StreamWriter(dccXmlPath, false))
                {
                    streamWriter.Write(xmlOutput);
                }

                MessageBox.Show(Strings.updateDcc1);

                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }
        #endregion

        #endregion

        #region Canon

        #region canon events
        /// <summary>
        /// Same validate-then-write flow as the other scanner panels.
        /// </summary>
        private void updateCanonButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateCanon())
                {
                    UpdateCanonXML();
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateCanonClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cancelCanonButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelCanonEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region canon methods
        /// <summary>
        /// Same load pattern with a single Y/N double-feed flag. The access error names the file
        /// path, joined from accessEx3, the path and accessEx4.
        /// </summary>
        private void SetCanon()
        {
            AccessStruct canonAccess = CheckFileAccess(canonXmlPath);
            if (canonAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                XmlDocument doc = new XmlDocument();

                // Prohibit DTD processing.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(canonXmlPath, settings))
                {
                    doc.Load(reader);
                }

                XmlNode root = doc.FirstChild;

                // As with the printer flag, only Y in any case checks the box.
                if (root.ChildNodes[0].InnerXml.ToUpper() == "Y")
                {
                    canonDfCheckBox.Checked = true;
                }
                else
                {
                    canonDfCheckBox.Checked = false;
                }
                

                // The checkbox and update button follow write rights; with read-only access the
                // saved state stays visible but cannot change.
                if (canonAccess.writeAccess)
                {
                    canonDfCheckBox.Enabled = true;
                    updateCanonButton.Enabled = true;
                }
                else
                {
                    canonDfCheckBox.Enabled = false;
                    updateCanonButton.Enabled = false;
                }

                //resize form
                SetSize(canonSize);

                //open Canon Form Panel
                canonSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx3 + canonXmlPath + Strings.accessEx4, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }

        private bool ValidateCanon()
        {
            errorProvider1.Clear();
            Boolean okay = true;

            return okay;
        }

        /// <summary>
        /// Writes one DfEnable element, the only child SetCanon reads.
        /// </summary>
        private void UpdateCanonXML()
        {
            try
            {
                string xmlOutput = "<root>\r\n";

                string canonDfEnableString;
                if (canonDfCheckBox.Checked)
                {
                    canonDfEnableString = "Y";
                }
                else
                {
                    canonDfEnableString = "N";
                }

                xmlOutput += "\t<DfEnable>" + canonDfEnableString + "</DfEnable>\r\n";
               
                xmlOutput += "</root>";

                using (StreamWriter streamWriter = new StreamWriter(canonXmlPath, false))
                {
                    streamWriter.Write(xmlOutput);
                }

                MessageBox.Show(Strings.updateCanon1);

                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }
        #endregion

        #endregion

        #region BURROUGHS

        #region burroughs events
        /// <summary>
        /// Folder pickers write straight into their text box; ValidateBurroughs later checks that
        /// each folder exists.
        /// </summary>
        private void burroughsTrkBaseWriteBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    burroughsTrkBaseWriteTextBox.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.smartSourceBwBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void burroughsTrkBaseConfigBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    burroughsTrkBaseConfigTextBox.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.smartSourceBcBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void burroughsReaderIniBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Title and filter are set on every click because openFileDialog1 is shared by the
                // three INI buttons; the filter lists .ini files first, then all files.
                openFileDialog1.Title = "Select Reader INI File";
                openFileDialog1.Filter = "INI Files|*.ini|All files (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    burroughsReaderIniTextBox.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.smartSourceReaderBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void burroughsEndorseIniBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Title = "Select Endorse INI File";
                openFileDialog1.Filter = "INI Files|*.ini|All files (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    burroughsEndorseIniTextBox.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.smartSourceEndorseBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void burroughsImageIniBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Title = "Select Image INI File";
                openFileDialog1.Filter = "INI Files|*.ini|All files (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    burroughsImageIniTextBox.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.smartSourceImageBrowseClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes only when ValidateBurroughs finds every folder and file on disk.
        /// </summary>
        private void updateBurroughsButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateBurroughs())
                {
                    UpdateBurroughsXML();
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateSmartSourceClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cancelBurroughsButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelSmartSourceEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region burroughs methods
        /// <summary>
        /// Loads two folder paths and three INI file paths by position, in the order
        /// UpdateBurroughsXML writes them, and enables the text boxes and browse buttons only with
        /// write rights.
        /// </summary>
        private void SetBurroughs()
        {
            AccessStruct burroughsAccess = CheckFileAccess(burroughsXmlPath);
            if (burroughsAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                XmlDocument doc = new XmlDocument();

                // Prohibit DTD processing.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(burroughsXmlPath, settings))
                {
                    doc.Load(reader);
                }

                XmlNode root = doc.FirstChild;

                // InnerText undoes the escaping applied on write, so paths with & or < come back
                // as typed.
                burroughsTrkBaseWriteTextBox.Text = root.ChildNodes[0].InnerText;
                burroughsTrkBaseConfigTextBox.Text = root.ChildNodes[1].InnerText;
                burroughsReaderIniTextBox.Text = root.ChildNodes[2].InnerText;
                burroughsEndorseIniTextBox.Text = root.ChildNodes[3].InnerText;
                burroughsImageIniTextBox.Text = root.ChildNodes[4].InnerText;
                

                if (burroughsAccess.writeAccess)
                {
                    burroughsTrkBaseWriteTextBox.Enabled = true;
                    burroughsTrkBaseWriteBrowseButton.Enabled = true;
                    burroughsTrkBaseConfigTextBox.Enabled = true;
                    burroughsTrkBaseConfigBrowseButton.Enabled = true;
                    burroughsReaderIniTextBox.Enabled = true;
                    burroughsReaderIniBrowseButton.Enabled = true;
                    burroughsEndorseIniTextBox.Enabled = true;
                    burroughsEndorseIniBrowseButton.Enabled = true;
                    burroughsImageIniTextBox.Enabled = true;
                    burroughsImageIniBrowseButton.Enabled = true;
                    updateBurroughsButton.Enabled = true;
                }
                else
                {
                    burroughsTrkBaseWriteTextBox.Enabled = false;
                    burroughsTrkBaseWriteBrowseButton.Enabled = false;
                    burroughsTrkBaseConfigTextBox.Enabled = false;
                    burroughsTrkBaseConfigBrowseButton.Enabled = false;
                    burroughsReaderIniTextBox.Enabled = false;
                    burroughsReaderIniBrowseButton.Enabled = false;
                    burroughsEndorseIniTextBox.Enabled = false;
                    burroughsEndorseIniBrowseButton.Enabled = false;
                    burroughsImageIniTextBox.Enabled = false;
                    burroughsImageIniBrowseButton.Enabled = false;
                    updateBurroughsButton.Enabled = false;
                }

                //resize form
                SetSize(burroughsSize);

                //open Burroughs Form Panel
                burroughsSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx3 + burroughsXmlPath + Strings.accessEx4, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Requires both folders and all three INI files to exist, checked in that order and
        /// stopping at the first miss. An empty box fails because Exists returns false for it. The
        /// icon goes on the label rather than the box, and all five share one message.
        /// </summary>
        private bool ValidateBurroughs()
        {
            errorProvider1.Clear();
            Boolean okay = true;

            if (okay && !Directory.Exists(burroughsTrkBaseWriteTextBox.Text))
            {
                errorProvider1.SetError(burroughsTrkBaseWriteLabel, Strings.validSmartSource1);
                okay = false;
            }

            if (okay && !Directory.Exists(burroughsTrkBaseConfigTextBox.Text))
            {
                errorProvider1.SetError(burroughsTrkBaseConfigLabel, Strings.validSmartSource1);
                okay = false;
            }

            if (okay && !File.Exists(burroughsReaderIniTextBox.Text))
            {
                errorProvider1.SetError(burroughsReaderIniLabel, Strings.validSmartSource1);
                okay = false;
            }

            if (okay && !File.Exists(burroughsEndorseIniTextBox.Text))
            {
                errorProvider1.SetError(burroughsEndorseIniLabel, Strings.validSmartSource1);
                okay = false;
            }

            if (okay && !File.Exists(burroughsImageIniTextBox.Text))
            {
                errorProvider1.SetError(burroughsImageIniLabel, Strings.validSmartSource1);
                okay = false;
            }

            return okay;
        }

        /// <summary>
        /// Writes all five paths escaped, in the positional order SetBurroughs reads.
        /// </summary>
        private void UpdateBurroughsXML()
        {
            try
            {
                string xmlOutput = "<root>\r\n";

                xmlOutput += "\t<TrkBaseWrite>" + SecurityElement.Escape(burroughsTrkBaseWriteTextBox.Text) + "</TrkBaseWrite>\r\n";
                xmlOutput += "\t<TrkBaseConfig>" + SecurityElement.Escape(burroughsTrkBaseConfigTextBox.Text) + "</TrkBaseConfig>\r\n";
                xmlOutput += "\t<ReaderIniPath>" + SecurityElement.Escape(burroughsReaderIniTextBox.Text) + "</ReaderIniPath>\r\n";
                xmlOutput += "\t<EndorseIniPath>" + SecurityElement.Escape(burroughsEndorseIniTextBox.Text) + "</EndorseIniPath>\r\n";
                xmlOutput += "\t<ImageIniPath>" + SecurityElement.Escape(burroughsImageIniTextBox.Text) + "</ImageIniPath>\r\n";

                xmlOutput += "</root>";

                using (StreamWriter streamWriter = new StreamWriter(burroughsXmlPath, false))
                {
                    streamWriter.Write(xmlOutput);
                }

                MessageBox.Show(Strings.updateSmartSource1);

                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }
        #endregion

        #endregion

        #region RDM

        #region RDM events

        /// <summary>
        /// Same validate-then-write flow as the other scanner panels.
        /// </summary>
        private void updateRdmButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateRdm())
                {
                    UpdateRdmXML();
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateRdmClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cancelRdmButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelRdmEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		#endregion
		
		#region RDM methods
		
        /// <summary>
        /// Loads a Y/N double-feed flag and a sensitivity number by position; all three controls
        /// follow write rights.
        /// </summary>
        private void SetRdm()
        {
            AccessStruct rdmAccess = CheckFileAccess(rdmXmlPath);
            if (rdmAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                XmlDocument doc = new XmlDocument();

                // Prohibit DTD processing.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                using (XmlReader reader = XmlReader.Create(rdmXmlPath, settings))
                {
                    doc.Load(reader);
                }

                XmlNode root = doc.FirstChild;

                // Same Y/N rule as the other flags: Y or y checks the box, and anything else
                // unchecks it.
                if (root.ChildNodes[0].InnerXml.ToUpper() == "Y")
                {
                    rdmDfCheckBox.Checked = true;
                }
                else
                {
                    rdmDfCheckBox.Checked = false;
                }
                // InnerXml copies the raw value, which UpdateRdmXML wrote unescaped after
                // ValidateRdm accepted it as an int.
                rdmDfSenseTextBox.Text = root.ChildNodes[1].InnerXml;
                

                if (rdmAccess.writeAccess)
                {
                    rdmDfCheckBox.Enabled = true;
                    rdmDfSenseTextBox.Enabled = true;
                    updateRdmButton.Enabled = true;
                }
                else
                {
                    rdmDfCheckBox.Enabled = false;
                    rdmDfSenseTextBox.Enabled = false;
                    updateRdmButton.Enabled = false;
                }

                //resize form
                SetSize(rdmSize);

                //open Rdm Form Panel
                rdmSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx3 + rdmXmlPath + Strings.accessEx4, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Accepts 0 to 254 inclusive: 254 passes, while 255, -1 and any text that does not parse
        /// as an int fail.
        /// </summary>
        private bool ValidateRdm()
        {
            errorProvider1.Clear();
            Boolean okay = true;

			//perform input validation
            if(okay)
            {
                int value;
                if(int.TryParse(rdmDfSenseTextBox.Text, out value))
                {
                    if(!((value >= 0) && (value <= 254)))
                    {
                        errorProvider1.SetError(rdmDfSenseTextBox, Strings.validRdm1);
                        okay = false;
                    }
                }
                else
                {
                    errorProvider1.SetError(rdmDfSenseTextBox, Strings.validRdm1);
                    okay = false;
                }
            }

            return okay;
        }

        /// <summary>
        /// Writes the flag as Y or N and the sensitivity text as entered, the two children SetRdm
        /// reads by position.
        /// </summary>
        private void UpdateRdmXML()
        {
            try
            {
                string xmlOutput = "<root>\r\n";

                string rdmDfEnableString;
                if (rdmDfCheckBox.Checked)
                {
                    rdmDfEnableString = "Y";
                }
                else
                {
                    rdmDfEnableString = "N";
                }

                xmlOutput += "\t<DfEnable>" + rdmDfEnableString + "</DfEnable>\r\n";
                xmlOutput += "\t<DfSensitivity>" + rdmDfSenseTextBox.Text + "</DfSensitivity>\r\n";
               
                xmlOutput += "</root>";

                using (StreamWriter streamWriter = new StreamWriter(rdmXmlPath, false))
                {
                    streamWriter.Write(xmlOutput);
                }

                MessageBox.Show(Strings.updateRdm1);

                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message);
            }
        }

        #endregion

		#endregion

        #region TWAIN

        #region twain events
        /// <summary>
        /// Toggles the selected data source. While the button shows the open caption, a click sends
        /// MSG_OPENDS with the chosen identity; otherwise it closes the driver. tkOpenBool mirrors
        /// the outcome, so the change handler and FormClosing know whether CloseDriver is still
        /// owed. The wait cursor is reset on every path.
        /// </summary>
        private void openCloseButton_Click(object sender, EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;
            if(openCloseButton.Text == Strings.openCloseButton1)
            {
                try
                {
                    // Open the DS
                    string szBuf = identityList[twainDevicesComboBox.SelectedIndex];
                    string szRes = "";
                    // szBuf holds the identity chosen in the combo box. With nothing selected, the
                    // index is -1, the list lookup throws, and the catch below restores the closed
                    // state. Any status other than SUCCESS keeps the source closed.
                    if(twainToolkit.Send("DG_CONTROL", "DAT_IDENTITY", "MSG_OPENDS", ref szBuf, ref szRes) != TWAIN.STS.SUCCESS)
                    {
                        MessageBox.Show(Strings.openCloseButton3);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Only after a successful open does the button switch to the close caption and
                    // unlock the two buttons that need an open source.
                    openCloseButton.Text = Strings.openCloseButton2;

                    setDefaultButton.Enabled = true;
                    settingsButton.Enabled = true;

                    tkOpenBool = true;  //driver has been opened
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    // Puts the button back into its closed state, so the next click tries to open
                    // again.
                    openCloseButton.Text = Strings.openCloseButton1;
                    setDefaultButton.Enabled = false;
                    settingsButton.Enabled = false;
                }
            }
            else
            {
                try
                {
                    // twainToolkit is kept after closing, so the same source can be reopened
                    // without rebuilding the panel.
                    twainToolkit.CloseDriver();

                    openCloseButton.Text = Strings.openCloseButton1;

                    setDefaultButton.Enabled = false;
                    settingsButton.Enabled = false;

                    tkOpenBool = false; //driver has been closed
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends MSG_SET with the selected identity, which asks the TWAIN data source manager to
        /// make that driver the default; the confirmation quotes the combo box text.
        /// </summary>
        private void setDefaultButton_Click(object sender, EventArgs e)
        {
            try
            {
		        string szBuf = identityList[twainDevicesComboBox.SelectedIndex];
		        string szRes ="";
		        twainToolkit.Send("DG_CONTROL", "DAT_IDENTITY", "MSG_SET", ref szBuf, ref szRes);
		        MessageBox.Show("\"" + twainDevicesComboBox.Text + "\" " + Strings.twainDefault1);	
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the driver's own settings dialog without starting a scan. szBuf is a CSV
        /// TW_USERINTERFACE: show the UI, not modal, parented to this form's window handle.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e)
        {
            try
            {
        		string szBuf = "1,0," + this.Handle.ToString();
            	string szRes = "";
            	// Make the TWAIN call
            	twainToolkit.Send("DG_CONTROL", "DAT_USERINTERFACE", "MSG_ENABLEDSUIONLY", ref szBuf, ref szRes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region twain methods
        /// <summary>
        /// Creates the toolkit bound to this form's window, lists the installed drivers in
        /// twainDevicesComboBox, preselects the current default and shows the panel. The toolkit
        /// lives until the change handler or FormClosing calls Cleanup.
        /// </summary>
        private void SetTWAIN()
        {
            #region hide other panels
            paniniSettingsGroupBox.Visible = false;
            dccSettingsGroupBox.Visible = false;
            canonSettingsGroupBox.Visible = false;
            burroughsSettingsGroupBox.Visible = false;
            rdmSettingsGroupBox.Visible = false;
            twainSettingsGroupBox.Visible = false;
            originDomainSettingsGroupBox.Visible = false;
            updaterSettingsGroupBox.Visible = false;
            #endregion
            
			#region get drivers for TWAIN panel
			// Create the TWAIN interface object
                twainToolkit = new TWAINCSToolkit(Handle,
                    null, // no output callback
                    ReportImage, // callback to report succcessful image transfer
                    null, // callback for message filtering
                    "WELSAVO", "DirectLink Merchant", "WebScan", 2, 3, 
                    new string[] { "DF_APP2", "DG_CONTROL", "DG_IMAGE" }, // supported DATs
                    "USA", "testing...", "ENGLISH_USA", // country, info, language
                    (UInt16)Assembly.GetExecutingAssembly().GetName().Version.Major, (UInt16)Assembly.GetExecutingAssembly().GetName().Version.Build, // version numbers
                    false, // false is synchronous, true is asynchronous
                    true, // no UI
                    RunInUiThread, this);

            // Build a list of available drivers
            identityList = new List<string>();
            // Stays -1 when the default driver is not in the list, which leaves the combo box with
            // no selection.
            int nCurrent = -1;
            string szCur = "";
            // GetDrivers returns one CSV identity per installed driver and writes the current
            // default identity into szCur; null means no list could be obtained.
            string[] a_szList = twainToolkit.GetDrivers(ref szCur);
            if (a_szList == null)
            {
                MessageBox.Show(Strings.setTwain1);
            }
            else
            {
                for (int i = 0; i < a_szList.Length; i++)
                {
                    string szBuf = a_szList[i];
                    // Added in the same order as the combo items, so index i in either refers to
                    // the same driver.
                    identityList.Add(szBuf);
                    string[] splits = TWAINCSToolkit.CsvParse(szBuf);
                    // The twelfth CSV field is the text shown for each driver in the combo box.
                    twainDevicesComboBox.Items.Add(splits[11]);
                    // The default is found by comparing whole identity strings, not just the shown
                    // name.
                    if (szBuf == szCur)
                    {
                        nCurrent = i;
                    }
                }
            }
            twainDevicesComboBox.SelectedIndex = nCurrent;
            #endregion
			
            //resize form
            SetSize(twainSize);

            twainSettingsGroupBox.Visible = true;
        }
		#endregion

        #endregion
        
        #region origin domain

        #region Add Update Panel Events
        /// <summary>
        /// Also fires when SetUpdater assigns Checked, so loading a file with checking off clears
        /// the URL box through this handler as well.
        /// </summary>
        private void chkUpdateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUpdateCheckBox.Checked)
            {
                updateUrlTextBox.ReadOnly = false;
            }
            else
            {
                updateUrlTextBox.Text = "";
                updateUrlTextBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// Validates the input, serializes the two updater settings to XML, encrypts them with AES
        /// using the byte key and IV from Keys, and overwrites the file that SetUpdater reads back
        /// with the same key. On success it offers to restart WebScanCapture and returns to index
        /// 0.
        /// </summary>
        private void upUpdateButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateInput())
                {
                    string xmlOutput = "<root>\r\n";

                    if (!chkUpdateCheckBox.Checked)
                    {
                        // With checking off, the URL is saved empty whatever the text box holds.
                        xmlOutput += "\t<CheckUpdate>N</CheckUpdate>\r\n\t<UpdateURL></UpdateURL>\r\n";
                    }
                    else
                    {
                        // Trim drops surrounding spaces before saving, and Escape keeps characters
                        // such as & in a query string from breaking the XML.
                        xmlOutput += "\t<CheckUpdate>Y</CheckUpdate>\r\n\t<UpdateURL>" + SecurityElement.Escape(updateUrlTextBox.Text.Trim()) + "</UpdateURL>\r\n";
                    }
                    xmlOutput += "</root>";

                    // UTF-8, as the StreamReader in SetUpdater decodes it, so a URL containing "é"
                    // is saved as typed.
                    byte[] bytes = Encoding.UTF8.GetBytes(xmlOutput);
                    // FileMode.Create truncates an existing file, so the new ciphertext fully
                    // replaces the old one.
                    FileStream fStream = new FileStream(updateXmlPath, FileMode.Create,
                        FileAccess.Write);



                    // Key and IV must match the first decryption attempt in SetUpdater, or reading
                    // falls through to the second key.
                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Keys.GetAesKeyByte();
                    myAes.IV = Keys.GetAesVectByte();
                    ICryptoTransform encryptor =
                        myAes.CreateEncryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream,
                        encryptor, CryptoStreamMode.Write);
                    cryptoStream.Write(bytes, 0, bytes.Length);

                    // Closing the CryptoStream writes the final padded block and closes fStream
                    // with it; closing fStream first would leave the file without its last block.
                    cryptoStream.Close();
                    fStream.Close();

                    // The restart prompt comes only after the file is fully written and closed.
                    RestartWebScan();
                    settingComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateUpClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops unsaved edits; SetUpdater reloads the file the next time the panel opens.
        /// </summary>
        private void upCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelUpEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Origin Domain Panel Events
        private void infoImageLabel_Click(object sender, EventArgs e)
        {
            LaunchInfoPage();
        }

        /// <summary>
        /// The form's cursor, not the label's, becomes a hand while the pointer is over the icon
        /// and returns to default on leave; the text label does the same.
        /// </summary>
        private void infoImageLabel_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void infoImageLabel_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void infoTextLabel_Click(object sender, EventArgs e)
        {
            LaunchInfoPage();
        }

        private void infoTextLabel_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void infoTextLabel_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds the typed address to the list only when it is an absolute http, https or file URI;
        /// nothing is saved until Update. A blank box and a bad address get the same message on the
        /// label. An address already listed is added again, since no duplicate check is made.
        /// </summary>
        private void addDomainButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();

                if (remoteDomainTextBox.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(remoteDomainLabel, Strings.addDomainEp1);
                }
                else
                {
                    Uri tUri;
                    // A relative text such as host/path fails the absolute check, and an address
                    // with an ftp scheme fails the scheme check, so both are refused.
                    if (!(Uri.TryCreate(remoteDomainTextBox.Text, UriKind.Absolute, out tUri) &&
                         (tUri.Scheme == Uri.UriSchemeHttp || tUri.Scheme == Uri.UriSchemeHttps || tUri.Scheme == Uri.UriSchemeFile)))
                    {
                        errorProvider1.SetError(remoteDomainLabel, Strings.addDomainEp1);
                    }
                    else
                    {
                        // The untrimmed text is stored; only the blank check trims.
                        remoteDomainListBox.Items.Add(remoteDomainTextBox.Text);
                        remoteDomainTextBox.Text = "";
                        // Clearing and refocusing the box lets the next address be typed straight
                        // away.
                        remoteDomainTextBox.Focus();
                    }
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.addDomainClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes only the selected entry; with nothing selected, SelectedIndex is -1 and an error
        /// icon is shown instead.
        /// </summary>
        private void removeSelectedButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();

                if (remoteDomainListBox.SelectedIndex > -1)
                {
                    remoteDomainListBox.Items.RemoveAt(remoteDomainListBox.SelectedIndex);
                }
                else
                {
                    errorProvider1.SetError(remoteDomainLabel, Strings.removeDomainEp1);
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.removeDomainClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refuses to save an empty list. Otherwise it writes one escaped domain element per entry
        /// in list order, encrypts the XML with the same AES key as the updater file, overwrites
        /// domain.xml, offers the restart and resets the combo box.
        /// </summary>
        private void originDomainUpdateButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();

                if (remoteDomainListBox.Items.Count == 0)
                {
                    errorProvider1.SetError(remoteDomainLabel, Strings.removeDomainEp1);
                }
                else
                {
                    string xmlOutput = "<root>\r\n";

                    for (int i = 0; i < remoteDomainListBox.Items.Count; i++)
                    {
                        xmlOutput += "\t<domain>" + SecurityElement.Escape(remoteDomainListBox.Items[i].ToString()) + "</domain>\r\n";
                    }
                    xmlOutput += "</root>";
                    
                    
                    byte[] bytes = Encoding.UTF8.GetBytes(xmlOutput);
                    // The path is built again here rather than read from domainXmlPath; both name
                    // the same file.
                    FileStream fStream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\WELSAVO\WebScan\config\domain.xml", FileMode.Create,
                        FileAccess.Write);



                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Keys.GetAesKeyByte();
                    myAes.IV = Keys.GetAesVectByte();
                    ICryptoTransform encryptor =
                        myAes.CreateEncryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream,
                        encryptor, CryptoStreamMode.Write);
                    cryptoStream.Write(bytes, 0, bytes.Length);

                    // The CryptoStream must close first, so that its final block reaches the file.
                    cryptoStream.Close();
                    fStream.Close();
                    
                    RestartWebScan();
                    settingComboBox.SelectedIndex = 0;
                }
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.updateOriginClickEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the text box and the list, so unsaved additions and removals are dropped;
        /// SetOriginDomain reloads the list from the file next time.
        /// </summary>
        private void originDomainCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                remoteDomainTextBox.Text = "";
                remoteDomainListBox.Items.Clear();
                settingComboBox.SelectedIndex = 0;
            }
            catch (Exception msg)
            {
                MessageBox.Show(Strings.cancelOriginEx + msg.Message, Strings.WebScanErrStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region origin domain methods
        /// <summary>
        /// Decrypts domain.xml, first with the byte key and IV from Keys and, on any exception,
        /// with the ASCII bytes of the key and vector strings; if that also fails, the exception
        /// reaches the change handler. Each domain element's text is added to the list, and editing
        /// follows write rights.
        /// </summary>
        private void SetOriginDomain()
        {
            AccessStruct domainAccess = CheckFileAccess(domainXmlPath);
            if (domainAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

				// Clearing first keeps a reopened panel from showing entries twice or keeping
				// edits from an earlier visit.
				remoteDomainListBox.Items.Clear();
				
                //check for new type of encryption
                string domains;
                try
                {
                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Keys.GetAesKeyByte();
                    myAes.IV = Keys.GetAesVectByte();

                    // Disposed even when this first key fails, so the file is not left open for the
                    // save.
                    using (FileStream fStream = new FileStream(domainXmlPath, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite))
                    {
                    ICryptoTransform decryptor = myAes.CreateDecryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream, decryptor, CryptoStreamMode.Read);
                    // StreamReader decodes as UTF-8, the encoding the writer uses.
                    domains = new StreamReader(cryptoStream).ReadToEnd();

                    cryptoStream.Close();
                    fStream.Close();
                    }
                }
                
                catch(Exception)
                {
                    // Second attempt, taken after any exception in the first, whether from a wrong
                    // key, bad padding or a file that could not be opened.
                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Encoding.ASCII.GetBytes(Keys.GetAesKeyString());
                    myAes.IV = Encoding.ASCII.GetBytes(Keys.GetAesVectString());

                    FileStream fStream = new FileStream(domainXmlPath, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite);
                    ICryptoTransform decryptor = myAes.CreateDecryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream, decryptor, CryptoStreamMode.Read);
                    domains = new StreamReader(cryptoStream).ReadToEnd();

                    cryptoStream.Close();
                    fStream.Close();
                }

                // LoadXml parses the decrypted text with default settings. GetElementsByTagName
                // finds domain elements at any depth in document order, so the list keeps the
                // file's order.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(domains);

                XmlNodeList xnodeList = doc.GetElementsByTagName("domain");
                for (int i = 0; i < xnodeList.Count; i++)
                {
                    remoteDomainListBox.Items.Add(xnodeList[i].InnerText);
                }

                if (domainAccess.writeAccess)
                {
                    remoteDomainTextBox.Enabled = true;
                    addDomainButton.Enabled = true;
                    removeSelectedButton.Enabled = true;
                    originDomainUpdateButton.Enabled = true;
                }
                else
                {
                    remoteDomainTextBox.Enabled = false;
                    addDomainButton.Enabled = false;
                    removeSelectedButton.Enabled = false;
                    originDomainUpdateButton.Enabled = false;
                }

                //resize form
                SetSize(domainSize);

                //open panel
                originDomainSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx1, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }
        #endregion

        #endregion

        #region updater

		#region updater methods
        /// <summary>
        /// Decrypts update.xml with the same two-key fallback as SetOriginDomain, reads the flag
        /// and URL by position, and sets the checkbox before filling in the URL.
        /// </summary>
        private void SetUpdater()
        {
            AccessStruct updaterAccess = CheckFileAccess(updateXmlPath);
            if (updaterAccess.readAccess)
            {
                //Hide all other forms
                paniniSettingsGroupBox.Visible = false;
                dccSettingsGroupBox.Visible = false;
				canonSettingsGroupBox.Visible = false;
				burroughsSettingsGroupBox.Visible = false;
				rdmSettingsGroupBox.Visible = false;
				twainSettingsGroupBox.Visible = false;
				originDomainSettingsGroupBox.Visible = false;
				updaterSettingsGroupBox.Visible = false;

                string update;
                try
                {
                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Keys.GetAesKeyByte();
                    myAes.IV = Keys.GetAesVectByte();

                    // Disposed even when this first key fails, so the file is not left open for the
                    // save.
                    using (FileStream fStream = new FileStream(updateXmlPath, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite))
                    {
                    ICryptoTransform decryptor = myAes.CreateDecryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream, decryptor, CryptoStreamMode.Read);
                    update = new StreamReader(cryptoStream).ReadToEnd();

                    cryptoStream.Close();
                    fStream.Close();
                    }
                }
                catch(Exception)
                {
                    AesCryptoServiceProvider myAes = new AesCryptoServiceProvider();
                    myAes.Key = Encoding.ASCII.GetBytes(Keys.GetAesKeyString());
                    myAes.IV = Encoding.ASCII.GetBytes(Keys.GetAesVectString());

                    FileStream fStream = new FileStream(updateXmlPath, FileMode.Open,
                        FileAccess.Read, FileShare.ReadWrite);
                    ICryptoTransform decryptor = myAes.CreateDecryptor();

                    CryptoStream cryptoStream = new CryptoStream(fStream, decryptor, CryptoStreamMode.Read);
                    update = new StreamReader(cryptoStream).ReadToEnd();

                    cryptoStream.Close();
                    fStream.Close();
                }

                XmlDocument doc = new XmlDocument();
                // The decrypted text starts with <root>, so FirstChild is the root, and its
                // children 0 and 1 are CheckUpdate and UpdateURL, in the order
                // upUpdateButton_Click writes them.
                doc.LoadXml(update);
                
                
                
                XmlNode root = doc.FirstChild;
                XmlNode xn1 = root.ChildNodes[0];
                XmlNode xn2 = root.ChildNodes[1];
                
                // Y in any case turns checking on and shows the stored URL; anything else unchecks
                // the box and empties the URL.
                if (xn1.InnerText.ToUpper() == "Y")
                {
                    chkUpdateCheckBox.Checked = true;
                    updateUrlTextBox.Text = xn2.InnerText;
                    updateUrlTextBox.ReadOnly = false;
                }
                else
                {
                    chkUpdateCheckBox.Checked = false;
                    updateUrlTextBox.Text = "";
                    updateUrlTextBox.ReadOnly = true;
                }

                // Without write rights the controls are disabled, so the saved values stay visible
                // but cannot be changed.
                if (updaterAccess.writeAccess)
                {
                    chkUpdateCheckBox.Enabled = true;
                    updateUrlTextBox.Enabled = true;
                    upUpdateButton.Enabled = true;
                }
                else
                {
                    chkUpdateCheckBox.Enabled = false;
                    updateUrlTextBox.Enabled = false;
                    upUpdateButton.Enabled = false;
                }

                //resize form
                SetSize(updaterSize);

                //open panel
                updaterSettingsGroupBox.Visible = true;
            }
            else
            {
                MessageBox.Show(Strings.accessEx1, Strings.accessEx2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                settingComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passes at once when update checking is off. Otherwise the URL must be non-blank and an
        /// absolute http, https or file URI, the same rule addDomainButton_Click applies; the first
        /// failure sets an icon on the label and returns false.
        /// </summary>
        private bool ValidateInput()
        {
            errorProvider1.Clear();

            if (chkUpdateCheckBox.Checked)
            {
                if (updateUrlTextBox.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(updateUrlLabel, Strings.validUrl1);
                    return false;
                }

                Uri tUri;
                if (!(Uri.TryCreate(updateUrlTextBox.Text, UriKind.Absolute, out tUri) &&
                     (tUri.Scheme == Uri.UriSchemeHttp || tUri.Scheme == Uri.UriSchemeHttps || tUri.Scheme == Uri.UriSchemeFile)))
                {
                    errorProvider1.SetError(updateUrlLabel, Strings.validUrl1);
                    return false;
                }
            }

            return true;
        }
        #endregion

		#endregion

        #endregion

		#region helper methods

        /// <summary>
        /// Sets the outer window size; the precomputed sizes already include the frame margins, so
        /// the client area fits the panel.
        /// </summary>
        private void SetSize(Size formSize)
        {
            Size = formSize;
        }

        /// <summary>
        /// Reports read or write as allowed when any Allow rule naming one of the current user's
        /// groups contains every bit of FileSystemRights.Read or Write. Only such group rules are
        /// counted. A missing file makes GetAccessControl throw, and the change handler reports it.
        /// </summary>
        private AccessStruct CheckFileAccess(string fileName)
        {
            AccessStruct fileAccess = new AccessStruct();
            fileAccess.readAccess = false;
            fileAccess.writeAccess = false;

            // Both explicit and inherited rules are returned, with identities as SIDs, so they can
            // be compared against the group SIDs in the user's token.
            AuthorizationRuleCollection collection = File.GetAccessControl(fileName).GetAccessRules(true, true, typeof(SecurityIdentifier));
            WindowsIdentity myIdentity = WindowsIdentity.GetCurrent();

            //get write access rights
            foreach (FileSystemAccessRule rule in collection)
            {
                // A rule counts only if it holds every Write bit: Modify or FullControl qualifies,
                // while a rule granting only WriteData does not.
                if (myIdentity.Groups.Contains(rule.IdentityReference) &&
                    (FileSystemRights.Write & rule.FileSystemRights) == FileSystemRights.Write &&
                    rule.AccessControlType == AccessControlType.Allow)
                {
                    fileAccess.writeAccess = true;
                }
            }

            //get read access rights
            foreach (FileSystemAccessRule rule in collection)
            {
                // Likewise for every Read bit: ReadAndExecute qualifies, while a rule with only
                // ReadData does not.
                if (myIdentity.Groups.Contains(rule.IdentityReference) &&
                    (FileSystemRights.Read & rule.FileSystemRights) == FileSystemRights.Read &&
                    rule.AccessControlType == AccessControlType.Allow)
                {
                    fileAccess.readAccess = true;
                }
            }
            return fileAccess;
        }

        private void LaunchInfoPage()
        {
        }
        #endregion

        #region run in ui thread functions
        /// <summary>
        /// Callback handed to the toolkit for work that must run on the form's thread. a_object is
        /// the form passed to the toolkit's constructor. Off the UI thread the method calls itself
        /// through Invoke, which blocks until the action has run; on the UI thread it runs the
        /// action directly.
        /// </summary>
        public static void RunInUiThread(object a_object, Action a_action)
        {
            Control ctrl = (Control)a_object;
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new TWAINCSToolkit.RunInUiThreadDelegate(RunInUiThread), new[] { a_object, a_action });
            }
            else
            {
                a_action();
            }
        }
        #endregion

        #region closing functions
        /// <summary>
        /// Same teardown as the change handler and in the same order, closing the source if it is
        /// open and then calling Cleanup, so closing the window on the TWAIN panel leaves no driver
        /// loaded.
        /// </summary>
        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        	// Close twain if necessary
            if (tkOpenBool)
            {
                twainToolkit.CloseDriver();
                tkOpenBool = false;
            }
            if (twainToolkit != null)
            {
                twainToolkit.Cleanup();
                twainToolkit = null;
            }
        }
        #endregion

        #region restart webscan
        /// <summary>
        /// Does nothing when no process named WebScanCapture is running. Otherwise, after a Yes, it
        /// kills every such process, refreshes the tray after each kill, and starts the executable
        /// from this program's own folder.
        /// </summary>
        private void RestartWebScan()
        {
            Process[] scannerCaptureProcess = Process.GetProcessesByName("WebScanCapture");

            if (scannerCaptureProcess.Length > 0)
            {
                DialogResult dialogResult = MessageBox.Show(Strings.restart1, Strings.restart2, MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.Yes)
                {
                    foreach (Process process in scannerCaptureProcess)
                    {
                        // Tray refresh failures are swallowed, so one failed refresh cannot stop
                        // the remaining kills or the restart.
                        process.Kill();
                        try
                        {
                            RefreshTray();
                        }
                        catch (Exception) { }
                    }

                    // Started only after the Yes answer, from Application.StartupPath, so the
                    // executable must sit beside this program.
                    Process.Start(Application.StartupPath + @"\WebScanCapture.exe");
                }
            }
        }

        // removes the icons of killed processes from the notification area
        private void RefreshTray()
        {
            // Walks the taskbar window tree by class name down to the notification toolbar titled
            // Notification Area.
            IntPtr trayWindow = FindWindow("Shell_TrayWnd", null);
            IntPtr trayNotifyWindow = FindWindowEx(trayWindow, IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr sysPager = FindWindowEx(trayNotifyWindow, IntPtr.Zero, "SysPager", null);
            IntPtr notificationArea = FindWindowEx(sysPager, IntPtr.Zero, "ToolbarWindow32", "Notification Area");

            // When that toolbar is not found, the user-promoted toolbar is used instead, and the
            // separate overflow window's toolbar is refreshed as well.
            if (notificationArea == IntPtr.Zero)
            {
                notificationArea = FindWindowEx(sysPager, IntPtr.Zero, "ToolbarWindow32", "User Promoted Notification Area");

                IntPtr overflowWindow = FindWindow("NotifyIconOverflowWindow", null);
                IntPtr overflowArea = FindWindowEx(overflowWindow, IntPtr.Zero, "ToolbarWindow32", "Overflow Notification Area");
                RefreshTrayArea(overflowArea);
            }

            RefreshTrayArea(notificationArea);
        }

        /// <summary>
        /// Sends a WM_MOUSEMOVE to each point of a 5-pixel grid over the client area. lParam packs
        /// y into the high 16 bits and x into the low 16, so x 10, y 5 becomes 5 * 65536 + 10 =
        /// 327690. A 200 by 40 area takes 40 * 8 = 320 messages.
        /// </summary>
        private void RefreshTrayArea(IntPtr windowHandle)
        {
            const uint WM_MOUSEMOVE = 0x0200;

            RECT rect;
            GetClientRect(windowHandle, out rect);

            // move the mouse over the whole area so dead icons get dropped
            for (int x = 0; x < rect.right; x += 5)
            {
                for (int y = 0; y < rect.bottom; y += 5)
                {
                    SendMessage(windowHandle, WM_MOUSEMOVE, 0, (y << 16) + x);
                }
            }
        }
        #endregion

		#region twain functions
		/// <summary>
		/// Image-transfer callback given to the toolkit. A CLOSEDS message returns RESET, and every
		/// other call returns ENDXFER. A call arriving on another thread also queues a copy of
		/// itself on the UI thread through BeginInvoke, whose later result is not used.
		/// </summary>
		private TWAINCSToolkit.MSG ReportImage(string a_szTag,
                                        string a_szDg,
                                        string a_szDat,
                                        string a_szMsg,
                                        TWAIN.STS a_sts,
                                        Bitmap a_bitmap,
                                        string a_szFile,
                                        string a_szTwimageinfo,
                                        byte[] a_abImage, // WRITEFILE, TWIMAGEINFO, and TWEXTIMAGEINFO
                                        int a_iImageOffset)
        {
        	if(a_szMsg == "CLOSEDS")
			{
				return TWAINCSToolkit.MSG.RESET;
			}
            
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ReportImage(a_szTag, a_szDg, a_szDat, a_szMsg, a_sts, a_bitmap, a_szFile, a_szTwimageinfo, a_abImage, a_iImageOffset)));
                return TWAINCSToolkit.MSG.ENDXFER;
            }
            return TWAINCSToolkit.MSG.ENDXFER;
        }
        #endregion
    }
}
