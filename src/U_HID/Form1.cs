/*
 * Runs the main window of a configuration tool for a USB input board. The tool finds the attached
 * board through a DeviceManager and reads a per-board XML layout that gives each pin's title,
 * allowed functions, position and sequence number. It keeps an in-memory Board model in boards and
 * a working copy of the selected pin in pinData. Control handlers write into pinData; ValidateData
 * copies control values into it and reports whether it differs from the stored pin; updateboard
 * checks the change, commits it and, when that board type is attached, calls ProgramDevice to
 * write the board and read it back. The shared updating flag stops handler cascades while code
 * itself sets controls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

namespace U_HID {
    /// <summary>
    /// Main form. Every path that changes the board passes through boards, and the selected pin is
    /// identified by thisPin, an index into both Pin.pinConfig and boards.PINS. With one
    /// command-line file argument the form runs hidden behind a tray icon, programs the board and
    /// exits; with two it preloads the file for editing.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form {
        private const string applicationName = "I-PAC Configuration Utility";
        /// <summary>
        /// Number of macro slots, 0 to 29. Index maxMacros itself (30) is used as a scratch macro
        /// that the New Macro box builds up before Add Macro copies it into a free slot.
        /// </summary>
        public const int maxMacros = 30;
        /// <summary>
        /// Set when the first command-line argument is /2; the remaining arguments are then shifted
        /// down one place.
        /// </summary>
        public static bool board2 = false;
        public static bool board2found = false;
        /// <summary>
        /// Count of pin records read from the XML layout in LoadConfiguration. It bounds every loop
        /// over Pin.pinConfig and boards.PINS.
        /// </summary>
        public static byte maxPins = 0;
        /// <summary>
        /// Board type returned by FindTheHid; 0 means no board was found. It also chooses the XML
        /// layout file name and is passed to FileDataHandling.LoadFile to reject files for another
        /// board.
        /// </summary>
        public static byte devicetype = 0;
        private NotifyIcon trayIcon;
        private ContextMenu trayMenu;
        /// <summary>
        /// Placeholder only; LoadConfiguration replaces it with a Board sized by maxMacros and
        /// maxPins, and New, Open and Import replace it again.
        /// </summary>
        private Board boards = new Board(0, 0, 0);
        /// <summary>
        /// Pin index painted as highlighted by the previous Highlight call, so the next call can
        /// clear it.
        /// </summary>
        private int lastPin = 1;
        /// <summary>
        /// Editable copy of boards.PINS[thisPin]. It is rebuilt on each pin selection and after
        /// each commit, so ValidateData's comparison starts from the committed state.
        /// </summary>
        private Pin pinData;
        /// <summary>
        /// Key or gamepad code chosen in the primary combo. It is held outside pinData until
        /// ValidateData copies it in for functions 1 and 2.
        /// </summary>
        private int primaryKeyCode = 0;
        private int secondaryKeyCode = 0;
        private int thisPin = 2;

        private bool dataAvailable = false;     // data available to save
        private bool updating = false;          // changes should not run update code
        private string configFileName = "";
        /// <summary>
        /// When set, the next Activated event closes the form.
        /// </summary>
        private bool shutdown = false;
        /// <summary>
        /// True until the first Activated event, which then reselects pin 0 so the display shows
        /// the data read from the board.
        /// </summary>
        private bool startUp = true;
        /// <summary>
        /// Set by FindHids from devicetype; it gates the file menus and all reads from the board.
        /// </summary>
        private bool noBoards = true;
        /// <summary>
        /// Board-wide option byte written into byte 3 of the raw buffer by ProgramDevice. Bit 0x01
        /// is high-power outputs, 0x02 requests programming and is cleared again after each
        /// read-back, 0x04 is the expansion interface, and bits 0x18 hold the debounce setting.
        /// </summary>
        public byte configuration;

        private DeviceManager deviceManager = null;

        /// <summary>
        /// Set in one-argument tray mode so OnLoad hides the window.
        /// </summary>
        private bool runningfromcommandline = false;
        bool flag_shutdown = false;

        /// <summary>
        /// Recomputed by ProgramDevice from the bytes it has just written. mnuFileProgram_Click
        /// ends the process when the board reports xinput mode and this stays false.
        /// </summary>
        public bool ConfigIsXinput = false;

        // Pin function codes (the radio buttons' Tags); GAMEPAD to MOUSE bound the three switch
        // codes 1 to 3 (gamepad, key or mouse button).
        public enum FunctionCode { GAMEPAD = 1, MOUSE = 3, QUAD = 4, LED = 6 }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel plugIDDisplay;
        private System.Windows.Forms.ToolStripStatusLabel messages;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.NumericUpDown boardSelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ComboBox comboPin;
        private System.Windows.Forms.GroupBox function;
        private System.Windows.Forms.RadioButton radioAnalogAxis;
        private System.Windows.Forms.RadioButton radioDisabled;
        private System.Windows.Forms.RadioButton radioQuadMouse;
        private System.Windows.Forms.RadioButton radioSwitch;
        private System.Windows.Forms.GroupBox fcnSwitch;
        private System.Windows.Forms.GroupBox fcnMouse;
        private System.Windows.Forms.RadioButton radio5Volts;
        private System.Windows.Forms.RadioButton radioLed;
        private System.Windows.Forms.NumericUpDown primaryNumeric;
        private System.Windows.Forms.Label primaryLabel;
        private System.Windows.Forms.GroupBox fcnAxis;
        private System.Windows.Forms.NumericUpDown axisNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox fcnLED;
        private System.Windows.Forms.Label ledButtonLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radioGnd;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSave;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSaveAs;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUHIDConfigurationUtilityToolStripMenuItem;
        private System.Windows.Forms.Panel uhidPanel;
        private System.Windows.Forms.ComboBox swDownAction;
        private System.Windows.Forms.ComboBox swUpAction;
        private System.Windows.Forms.Label swUpLabel;
        private System.Windows.Forms.Label swDownLabel;
        private System.Windows.Forms.RadioButton radioMouse;
        private System.Windows.Forms.RadioButton radioKey;
        private System.Windows.Forms.RadioButton radioGamepad;
        private System.Windows.Forms.ComboBox ledInternal;
        private System.Windows.Forms.ComboBox ledPC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFileProgram;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuFileImport;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.CheckBox swopKey;
        private System.Windows.Forms.NumericUpDown secondaryNumeric;
        private System.Windows.Forms.Label secondaryLabel;
        private System.Windows.Forms.ComboBox secondaryCombo;
        private System.Windows.Forms.ComboBox primaryCombo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button swSecondaryClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuViewSwitch;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssignID;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign1;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign2;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign3;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign4;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign5;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign6;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign7;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAssign8;
        public System.Windows.Forms.ToolStripStatusLabel boardsAvail;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ComboBox primaryText;
        private System.Windows.Forms.ComboBox secondaryText;
        private System.Windows.Forms.ComboBox primaryGP;
        private System.Windows.Forms.ComboBox secondaryGP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox NickName;
        private System.Windows.Forms.ToolStripMenuItem mnuFileUpgrade;
        private System.Windows.Forms.CheckBox checkPin1;
        private System.Windows.Forms.TabPage tabMacro;
        private System.Windows.Forms.ListView macroList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDeleteMacro;
        private System.Windows.Forms.Button btnNewMacro;
        private System.Windows.Forms.GroupBox addMacroBox;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAddMacro;
        private System.Windows.Forms.TextBox macroText;
        private System.Windows.Forms.ComboBox addMacroListBox;
        private System.Windows.Forms.Button clearAll;
        private System.Windows.Forms.Button clearEntry;
        private System.Windows.Forms.Button addEntry;
        private System.Windows.Forms.RadioButton quadXBtn;
        private System.Windows.Forms.RadioButton quadZBtn;
        private System.Windows.Forms.RadioButton quadYBtn;
        private System.Windows.Forms.ToolStripStatusLabel ledCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.GroupBox quadratureButtonBox;
        private System.Windows.Forms.GroupBox quadratureMouseBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton quadratureButtonRadio;
        private System.Windows.Forms.RadioButton quadratureMouseRadio;
        private System.Windows.Forms.ComboBox quadratureButtonList;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripProgressBar firmwareProgress;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label textVersion;
        private System.Windows.Forms.ComboBox AxisDescription;
        private System.Windows.Forms.TabPage tabCalibration;
        private System.Windows.Forms.GroupBox analogAxisGroup;
        private System.Windows.Forms.Button calibrationDefaultBtn;
        private System.Windows.Forms.Button calibrationApplyBtn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar scaleBar;
        private System.Windows.Forms.NumericUpDown scaleUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TrackBar offsetBar;
        private System.Windows.Forms.NumericUpDown offsetUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown axisCalibrationID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown quadDelayUpDown;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox Enablehighpwr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox EnableAccel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox EnableAux;
        private System.Windows.Forms.Label Gamepadyesno;
        private System.Windows.Forms.Label Newfile;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox Debounce;
        private System.Windows.Forms.ToolStripStatusLabel ModeLabel;


        /// <summary>
        /// Parses the arguments, fills the key and gamepad lists, starts device detection and loads
        /// the layout, then acts on any file argument.
        /// </summary>
        public Form1(string[] args)
        {//check for missing, single, or double command line arguments

            int n = args.Length; //#of arguments
            // asyncTask only waits 6000 ms. Its task is discarded, so the constructor does not
            // wait for it.
            _ = asyncTask();
            InitializeComponent();

            
            if (n>0)
            {
                // Example: {"/2", "a.ipc"} becomes n = 1 with args[0] = "a.ipc". {"/2", "a", "b"}
                // becomes n = 2 with args[0] = "a" and args[1] = "b".
                if (args[0] == "/2")
                {
                    board2 = true;
                    if (n >= 2)
                    {
                        args[0] = args[1];
                    }
                    if (n == 3)
                    {
                        args[1] = args[2];
                    }
                    n--;
                }
             }


            // One file argument puts the form in tray mode. OnLoad then hides the window, and the
            // code further down programs the board and exits.
            if ((n == 1))  //if only one argument (configuration file), create a tray icon  for the application to run in the background
            {
                runningfromcommandline = true;
                flag_shutdown = true;
                trayMenu = new ContextMenu();
                trayMenu.MenuItems.Add("Exit", OnExit);

                trayIcon = new NotifyIcon();
                trayIcon.Text = "WinIPAC";
                trayIcon.Icon = new Icon(SystemIcons.Application, 40, 40);
                trayIcon.ContextMenu = trayMenu;
                trayIcon.Visible = true;
            }

            // Key names are added from code 4 upward, and codes with an empty name are skipped.
            // Combo positions therefore do not equal key codes, which is why selections are
            // converted back through KeyClass.KeyValue on the text.
            for (int k = 4; k < KeyClass.KeyCount; k++) {
                if (KeyClass.KeyText(k) != "") {
                    primaryText.Items.Add(KeyClass.KeyText(k));
                    secondaryText.Items.Add(KeyClass.KeyText(k));
                }
            }

            // Gamepad names are added the same way, with empty names skipped. Selections are
            // converted back through KeyClass.GPValue on the text.
            for (int k = 0; k < KeyClass.GPCount; k++) {
                if (KeyClass.GPText(k) != "") {
                    primaryGP.Items.Add(KeyClass.GPText(k));
                    secondaryGP.Items.Add(KeyClass.GPText(k));
                }
            }

            // The handlers are subscribed before Initialize, so any add or remove event that
            // Initialize raises reaches them.
            deviceManager = new DeviceManager();
            deviceManager.OnDeviceAdded += new DeviceManager.DeviceEventDelegate(this.OnDeviceAdded);
            deviceManager.OnDeviceRemoved += new DeviceManager.DeviceEventDelegate(this.OnDeviceRemoved);
            deviceManager.Initialize();

            //load the default configuration file for the device that is attached.
            LoadConfiguration();


            try
            {
            // In single-argument mode the process always exits here, whether or not the file
            // exists. The configuration is programmed only when the file exists and is for this board.
            if (n == 1)
            {
                    Board tmpBoard;
                    // LoadFile is given the attached board's type, so a file made for another
                    // board returns false. In that case nothing is programmed and the exit below
                    // still runs.
                    if (File.Exists(args[0]) && FileDataHandling.LoadFile(args[0], out tmpBoard, boards.Type))  //if the config file exists, then read it into RAM
                    {
                        boards = tmpBoard;
                       
                        // The programming-request bit 0x02 is set only when a board was found.
                        // ProgramDevice is called either way.
                        if (!noBoards)
                            configuration |= 0x02;//put the configuration byte so that pressing the program button will program it to USB
                        ProgramDevice();          //program the board

                        Thread.Sleep(1000);
                        shutdown = true;
                       
                        Environment.Exit(1);
                    }
                    shutdown = true;
                    Environment.Exit(1);           //exit after programming board
                 
            }
            // With two arguments only args[0] is read. The file is loaded into the editor, the
            // Newfile label is shown and bit 0x02 is set so the next programming request writes
            // it. Nothing is written to the board here.
            if (n == 2)
            {
                if (!noBoards)
                {
                            if (File.Exists(args[0]))
                            {
                                Board tmpBoard;
                                // This exception, and any other thrown in the try, is caught
                                // below. A message is shown only when a board is attached.
                                if (!FileDataHandling.LoadFile(args[0], out tmpBoard, boards.Type))
                                    throw new Exception("Invalid file type. Does not match board.");
                                boards = tmpBoard;
                                Newfile.Visible = true;
                                configuration |= 0x02;
                                flag_shutdown = true;
                            }
                }
            }
            }//end try
            catch { if (!noBoards) messages.Text = "Failed to configure/read board";  }//here when config file loading failed
            
        }  //end constructor

        /// <summary>
        /// In tray mode the window is hidden and kept off the taskbar before base.OnLoad runs, so
        /// it never appears.
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            
            if (runningfromcommandline)
            {//this is to make form invisible when loading from a file from the startup folder
                Visible = false; // Hide form window.
                ShowInTaskbar = false; // Remove from taskbar.
            }
            base.OnLoad(e);
        } //end onload

        
        private void OnExit(object sender, EventArgs e) {
        }//end onexit 

        /// <summary>
        /// Completes after a 6000 ms delay and does nothing else.
        /// </summary>
        async private static Task asyncTask() {
         
            await Task.Delay(6000);
            

        }//end async

        /// <summary>
        /// Called when the board disappears. During a firmware upgrade the board resets, so the
        /// layout and data are reloaded. At any other time the process ends with exit code 1.
        /// </summary>
        private void OnDeviceRemoved() {

            deviceManager.Changedfromxin = true;
            if (deviceManager.firmwareupdatestarted)
            {
                LoadConfiguration();
            }
            else
            {
                Environment.Exit(1);
            }
        }//end ondeviceremoved

        private void OnDeviceAdded()
        {//not being used
        }//end ondeviceadded

        #region Dialog Event Handling
        /// <summary>
        /// Hit-tests the click against each pin rectangle and uses the first match. A right click
        /// on a pin with any option bits sets the panel tooltip to the hovered title plus the pin's
        /// tooltip text. A left click on another pin selects it by putting the title shown by
        /// MouseMove into comboPin, which raises comboPin_SelectedIndexChanged.
        /// </summary>
        private void u_HIDImage_MouseClick(object sender, MouseEventArgs e) {
            messages.Text = "";
            for (byte i = 0; i < maxPins; i++) {
                if (Pin.pinConfig[i].coordinates.Contains(e.X, e.Y)) {
                    if (e.Button == MouseButtons.Right && Pin.pinConfig[i].options > 0) {
                        string tip = plugIDDisplay.Text + boards.PINS[i].ToolTip;
                        toolTip.SetToolTip(uhidPanel, tip);
                    }
                    if (thisPin != i) {
                        if (e.Button == MouseButtons.Left)
                            comboPin.Text = plugIDDisplay.Text;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the title of the first pin rectangle under the cursor, or clears it when there is
        /// none. The click handler and toolTip_Popup both read this text.
        /// </summary>
        private void u_HIDImage_MouseMove(object sender, MouseEventArgs e) {
            plugIDDisplay.Text = "";
            for (byte i = 0; i < maxPins; i++) {
                if (Pin.pinConfig[i].coordinates.Contains(e.X, e.Y)) {
                    plugIDDisplay.Text = Pin.pinConfig[i].title;
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the newly selected pin. updating stays set while Highlight and EnableBoxes set
        /// controls, so their change events do not write back to the board. Other code sets
        /// SelectedIndex to -1 and then 0 to force this handler to run even when pin 0 is already
        /// selected.
        /// </summary>
        private void comboPin_SelectedIndexChanged(object sender, EventArgs e) {
            updating = true;
            if (comboPin.SelectedIndex != -1) {
                if (mnuViewSwitch.Checked)
                    mnuViewSwitch.Checked = true;
                // Pin.IndexOfTitle maps the combo text to its index in pinConfig. Combo order
                // follows the XML, while pinConfig is sorted by pin number.
                thisPin = Pin.IndexOfTitle(comboPin.Text);
                pinData = new Pin(boards.PINS[thisPin]);
                Highlight();
            }
            updating = false;
        }

        /// <summary>
        /// Shared handler for the function radios and, through radioGamepad_CheckedChanged, the
        /// gamepad, key and mouse radios. Each radio's Tag holds its function code. A radio change
        /// fires for the one turning off and the one turning on, so only the checked one acts.
        /// EnableBoxes runs under updating so its own Checked changes do not re-enter here.
        /// </summary>
        private void radioDisabled_CheckedChanged(object sender, EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (!updating && rb.Checked) {
                updating = true;
                pinData.Function = Convert.ToByte(rb.Tag);
                EnableBoxes();
                updating = false;
                if (ValidateData()) {
                    updateboard();
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the controls for the current function into pinData. Returns true when pinData no
        /// longer equals the stored pin under Pin's == comparison; callers commit only on true.
        /// </summary>
        private bool ValidateData() {
            if (pinData.Function < 4) {
                // For functions 1 to 3 the shift flag comes from the checkbox, and a disabled pin
                // (0) gets false.
                pinData.SwopKey = pinData.Function <= 0 || pinData.Function >= 4 ? false : swopKey.Checked;
                // The action indexes are -1 while nothing is selected in those combos.
                pinData.UpAction = swUpAction.SelectedIndex;
                pinData.DownAction = swDownAction.SelectedIndex;
            }
            switch (pinData.Function) {
                case 0: // disabled
                    pinData.Disable(0);
                    break;

                case 1: // gamepad
                    pinData.Primary = primaryKeyCode;
                    pinData.Secondary = secondaryKeyCode;
                    break;

                case 2: // keyboard
                    pinData.Primary = primaryKeyCode;
                    pinData.Secondary = secondaryKeyCode;
                    break;

                case 3: // mouse button
                    // Mouse buttons store the combo index directly: 0 is the blank entry and 1 to
                    // 6 are Left through Right2. -1 means nothing is chosen.
                    pinData.Primary = primaryCombo.SelectedIndex;
                    pinData.Secondary = secondaryCombo.SelectedIndex;
                    break;

                case 4: // quadrature mouse
                    // Only the reverse flag is read here; MouseAxis is set by the quadrature radio
                    // and list handlers.
                    if (quadratureMouseRadio.Checked)
                        pinData.QuadPin = checkPin1.Checked;
                    //mouseAxis set in radio changed event
                    break;

                case 5: // analog axis
                    pinData.Secondary = 0;
                    // axisNumber is driven by AxisDescription_SelectedIndexChanged, so this stores
                    // the axis the description list maps to.
                    pinData.AxisNumber = Convert.ToByte(axisNumber.Value);
                    break;

                case 6: // LED
                    // Secondary stores the sequence number of the switch pin chosen to drive this
                    // LED, found by matching its title. Index 0 ("No") stores 0. PcLED is the
                    // ledPC index: 0 is "No", 1 to 16 are numbers, and 17 to 19 are NUM, CAPS and
                    // SCRL.
                    if (ledInternal.SelectedIndex != 0) {
                        int n = Pin.IndexOfTitle(ledInternal.Text);
                        if (n != -1)
                            pinData.Secondary = Pin.pinConfig[n].sequence;
                    } else
                        pinData.Secondary = 0;
                    if (ledPC.SelectedIndex != -1 )
                        pinData.PcLED = (byte)ledPC.SelectedIndex;
                    break;

                // The +5V and ground functions store fixed Primary codes and no Secondary.
                case 7: // +5V
                    pinData.Secondary = 0;
                    pinData.Primary = 209;
                    break;

                case 8: // ground
                    pinData.Secondary = 0;
                    pinData.Primary = 208;
                    break;
            }

            return !(boards.PINS[thisPin] == pinData);
        }

        /// <summary>
        /// Sets the function radios and sub-panels to match pinData. newPin is true when the user
        /// has just picked a different function, and then defaults are used instead of the stored
        /// codes.
        /// </summary>
        private void EnableBoxes() {
            bool newPin = boards.PINS[thisPin].Function != pinData.Function;

            // Option bits from the layout: 1 disabled, 2 switch, 8 quadrature, 16 analog axis, 32
            // LED, 64 +5V, 128 ground. For example, options 3 enables only Disabled and Switch.
            radioDisabled.Enabled = (Pin.pinConfig[thisPin].options & 1) > 0;
            radioSwitch.Enabled = (Pin.pinConfig[thisPin].options & 2) > 0;
            radioQuadMouse.Enabled = (Pin.pinConfig[thisPin].options & 8) > 0;
            radioAnalogAxis.Enabled = (Pin.pinConfig[thisPin].options & 16) > 0;
            radioLed.Enabled = (Pin.pinConfig[thisPin].options & 32) > 0;
            radio5Volts.Enabled = (Pin.pinConfig[thisPin].options & 64) > 0;
            radioGnd.Enabled = (Pin.pinConfig[thisPin].options & 128) > 0;

            NickName.Text = boards.PINS[thisPin].Nickname;
            switch (pinData.Function) {
                case 0:
                    radioDisabled.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = false;
                    break;

                case 1:
                case 2:
                case 3:
                    if (pinData.Function == 1) {
                        radioGamepad.Checked = true;
                        // A new gamepad pin starts on code 1 with no secondary. A new key pin
                        // starts with no primary, so updateboard refuses it until a key is chosen.
                        primaryKeyCode = newPin ? 1 : boards.PINS[thisPin].Primary;
                        secondaryKeyCode = newPin ? 0 : boards.PINS[thisPin].Secondary;
                        if (primaryKeyCode == 0)
                            primaryGP.SelectedIndex = -1;
                        else
                            primaryGP.Text = KeyClass.GPText(primaryKeyCode);
                        if (secondaryKeyCode == 0)
                            secondaryGP.SelectedIndex = -1;
                        else
                            secondaryGP.Text = KeyClass.GPText(secondaryKeyCode);
                    } else if (pinData.Function == 2) {
                        radioKey.Checked = true;
                        primaryKeyCode = newPin ? 0 : boards.PINS[thisPin].Primary;
                        secondaryKeyCode = newPin ? 0 : boards.PINS[thisPin].Secondary;
                        if (primaryKeyCode == 0)
                            primaryText.SelectedIndex = -1;
                        else
                            primaryText.Text = KeyClass.KeyText(primaryKeyCode);
                        // A secondary of 0 or -1 means no shifted key, and the combo is cleared.
                        if (secondaryKeyCode == -1 || secondaryKeyCode == 0)
                            secondaryText.SelectedIndex = -1;
                        else
                            secondaryText.Text = KeyClass.KeyText(secondaryKeyCode);
                    } else {
                        radioMouse.Checked = true;
                        // Mouse codes are combo indexes, so the stored value selects the matching
                        // entry. A new pin shows none.
                        primaryCombo.SelectedIndex = newPin ? -1 : boards.PINS[thisPin].Primary;
                        secondaryCombo.SelectedIndex = newPin ? -1 : boards.PINS[thisPin].Secondary;
                    }
                    swopKey.Checked = pinData.SwopKey;
                    // All three switch sub-types check the one Switch radio.
                    radioSwitch.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = true;
                    break;

                case 4:
                    // Values above 0x0F mean button-pair mode, stored as 0x10 plus the pair index.
                    // For example, 0x12 selects index 2, " 5 - 6". Lower values pick a mouse axis:
                    // 0 is X, 2 is Y, 4 is Z.
                    if (pinData.MouseAxis > 0x0F) {
                        quadratureButtonRadio.Checked = true;
                        quadratureButtonList.SelectedIndex = pinData.MouseAxis - 0x10;
                    } else {
                        // All three axis radios are cleared first, so a value other than 0, 2 or 4
                        // leaves none checked.
                        quadXBtn.Checked = false; quadYBtn.Checked = false; quadZBtn.Checked = false;
                        quadratureMouseRadio.Checked = true;
                        switch (pinData.MouseAxis) {
                            case (0):
                                quadXBtn.Checked = true; break;
                            case (2):
                                quadYBtn.Checked = true; break;
                            case (4):
                                quadZBtn.Checked = true; break;
                        }
                        checkPin1.Checked = pinData.QuadPin;
                    }
                    radioQuadMouse.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = true;
                    fcnSwitch.Enabled = false;
                    break;

                case 5:
                    // Maps the stored axis number to its place in AxisDescription;
                    // AxisDescription_SelectedIndexChanged holds the reverse map. For example,
                    // axis 9 shows index 1 and axis 10 shows index 3. This reads the stored pin,
                    // not pinData.
                    switch (boards.PINS[thisPin].AxisNumber) {
                        case 1:
                            AxisDescription.SelectedIndex = 0;
                            break;
                        case 2:
                            AxisDescription.SelectedIndex = 2;
                            break;
                        case 3:
                            AxisDescription.SelectedIndex = 4;
                            break;
                        case 4:
                            AxisDescription.SelectedIndex = 5;
                            break;
                        case 5:
                            AxisDescription.SelectedIndex = 6;
                            break;
                        case 6:
                            AxisDescription.SelectedIndex = 7;
                            break;
                        case 7:
                            AxisDescription.SelectedIndex = 8;
                            break;
                        case 8:
                            AxisDescription.SelectedIndex = 9;
                            break;
                        case 9:
                            AxisDescription.SelectedIndex = 1;
                            break;
                        case 10:
                            AxisDescription.SelectedIndex = 3;
                            break;
                    }   

                    radioAnalogAxis.Checked = true;
                    fcnAxis.Enabled = true;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = false;
                    break;

                case 6:
                    // The list is rebuilt before the stored driving pin is looked up by sequence
                    // and shown by title. If no pin has that sequence, the list stays on "No",
                    // which PopulateLED selected.
                    PopulateLED();
                    if (boards.PINS[thisPin].Secondary != 0) {
                        int pinJ = Pin.IndexOfSequence(boards.PINS[thisPin].Secondary);
                        if (pinJ != -1)
                            ledInternal.Text = Pin.pinConfig[pinJ].title;
                    } else
                        ledInternal.SelectedIndex = 0;
                    ledPC.SelectedIndex = boards.PINS[thisPin].PcLED;
                    radioLed.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = true;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = false;
                    break;

                case 7:
                    radio5Volts.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = false;
                    break;

                case 8:
                    radioGnd.Checked = true;
                    fcnAxis.Enabled = false;
                    fcnLED.Enabled = false;
                    fcnMouse.Enabled = false;
                    fcnSwitch.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the LED driver list: "No" first, then the title of every pin whose stored
        /// function is 1 to 3, in pinConfig order. Positions do not match pin indexes, so lookups
        /// go by title.
        /// </summary>
        private void PopulateLED() {
            ledInternal.Items.Clear();
            ledInternal.Items.Add("No");
            ledInternal.SelectedIndex = 0;
            for (int i = 0; i < maxPins; i++) {
                if (boards.PINS[i].Function > 0 && boards.PINS[i].Function < 4) {
                    ledInternal.Items.Add(Pin.pinConfig[i].title);
                }
            }
        }

        /// <summary>
        /// Repaints the previous pin without its highlight and the current pin with it, then
        /// refreshes the controls. lastPin is updated last so the next call clears this pin.
        /// </summary>
        private void Highlight() {
            boards.PINS[lastPin].Highlighted = false;
            boards.PINS[lastPin].PaintPin(this.uhidPanel, true);
            boards.PINS[thisPin].Highlighted = true;
            boards.PINS[thisPin].PaintPin(this.uhidPanel, false);
            EnableBoxes();
            lastPin = thisPin;
        }

        #region Device Communications


        /// <summary>
        /// Writes the board. It builds the raw buffer from boards, puts the configuration byte at
        /// index 3, and writes. On success it waits, reads the board back and compares. Returns
        /// true only when the write, the read and the comparison all pass.
        /// </summary>
        private bool ProgramDevice() {
            Newfile.Visible = false;
            byte[] cBuffer = null;
            bool functionPassed = false;//see if board passed programming after writing to the board's flash
            deviceManager.GetRawData(boards, out cBuffer);
            cBuffer[3] = configuration;
            if (deviceManager.WriteToDevice(cBuffer)) {
                            ConfigIsXinput = true;
                            bool n = false; //see if any normal shifted or spinner statements were used, regardless of style
                            // ConfigIsXinput starts true. It becomes false if any of bytes 4 to 53
                            // lies in 0x02 to 0x7F or 0xC4 to 0xFE, or if no byte equals 0x98. For
                            // example, a byte of 0x41 clears it.
                            for (int i = 4; i < 54; i++)//see if we are in xinput mode after writing to the board's flash
                            {
                                if (cBuffer[i] == 0x98) { n = true; } 
                                if ((cBuffer[i] > 0x01 & cBuffer[i] < 0x80) | (cBuffer[i] > 0xC3 & cBuffer[i] < 0xFF)) { ConfigIsXinput = false; } //if we changed the DPAD used with !d3, n=false and ConfigIsXinput gets set to false; xinput programming doesn't take !d3 #s
                            }
                            if (!n) { ConfigIsXinput = false; }//this makes sure that old spinner commands used with mouse functions get set to false and then setting the board from DINput to Xinput doesn't cause the board to reboot.
                             Thread.Sleep(400);//need more time if going from xinput to dinput 
                             // Returns false without comparing when the read-back fails; in that
                             // case configuration keeps its request bit.
                             functionPassed = deviceManager.ReadConfiguration();
                             if (functionPassed) {
                                 configuration = deviceManager.InputReportBuffer[3] = (byte)(deviceManager.InputReportBuffer[3] & 0xFD);
                                 displayconfigtab();
                                 // Compares bytes 4 to 191, so both buffers need at least 192
                                 // bytes. When i reaches 154 it jumps to 169, skipping bytes 154
                                 // to 168; the first mismatch fails the check.
                                 for (int i = 4; i < 192; i++) {
                                    if (i == 154) { i = i + 15; } //spinner seeds and sensitivity aren't written to board and a flashed board's values read with the seeds and sensitivity values default to 0, so skip checking them
                                            if (cBuffer[i] != deviceManager.InputReportBuffer[i]) {
                                                functionPassed = false;
                                                break;
                                            }
                                        }
                                 // On a match, the data read back from the board replaces the
                                 // model. The masking and display that follow run whether or not
                                 // the comparison passed.
                                 if (functionPassed) boards.DataLoad = deviceManager.InputReportBuffer; //import the data read from the flash
                                       configuration = deviceManager.InputReportBuffer[3] = (byte)(deviceManager.InputReportBuffer[3] & 0xFD);    //simulate pressing the programming button so that subsequent programmings will be safe
                                       displayconfigtab();
                             }
            }

            // The status text is cleared before returning, so callers that show a result set it
            // after the call.
            messages.Text = "";
            return functionPassed;
        }

        /// <summary>
        /// Detects the board, chooses and parses its XML layout, builds Pin.pinConfig and a fresh
        /// Board, then reads the board's current data. Any exception, such as a missing layout
        /// file, a bad number or a duplicate pin number, ends the load and is shown in red. The
        /// menu states are still updated afterwards.
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {  
                DisplayHids();

                string fileName = "";

                fileName = Board.Name(devicetype) + ".xml"; //name of file that has the board configurations
                // For a board name N the layout file is N.xml, or Nx.xml for type 3 in gamepad
                // mode.
                if ((devicetype == 3) && deviceManager.gamepadmode)
                {
                    fileName = Board.Name(devicetype) + "x.xml";
                }

                if (devicetype == 0)   //zero means not found
                {
                    function.Enabled = false; //only enabled is a board is connected
                    tabControl.Enabled = false;
                }
                else
                {
                    function.Enabled = true;
                    tabControl.Enabled = true;
                    // Only type 1 shows the trackball/spinner radio, its panel and the LED power
                    // group. Other types hide those and the accelerometer group.
                    if (devicetype == 1) //only version that handles spinners
                    {
                        radioQuadMouse.Visible = true;
                        groupBox1.Visible = true;
                        fcnMouse.Visible = true;
                    }
                    else
                    {
                        radioQuadMouse.Visible = false;
                        groupBox1.Visible = false;
                        analogAxisGroup.Visible = false;
                        fcnMouse.Visible = false; //spinner or trackball config
                    }
                }
                tabControl.SelectedIndex = 0; //show first tab
                // Clears the designer's pin list; the titles from the XML replace it below.
                comboPin.Items.Clear();

                //init static array
                for (byte i = 0; i < 10; i++) Pin.ledgendConfig[i] = new ledgendConfigType();

                string pn = Application.ExecutablePath;
                SortedList sortListPins = new SortedList();
                ArrayList sortListFixed = new ArrayList();
                // Used only to measure legend text, so labels drawn to the left of their box can
                // end just before it.
                Graphics gPath = uhidPanel.CreateGraphics();
                Font f = new System.Drawing.Font("Arial", 11F);
                // This walks back to the last directory separator of the executable path. The XML
                // and the image files are looked up in the program's own folder.
                int pos = pn.Length; while (pn[--pos] != Path.DirectorySeparatorChar) ;
                // Keeps the path up to and including the last separator, for example
                // C:\app\tool.exe becomes C:\app\.
                pn = pn.Substring(0, pos + 1); //put together the file name of the configuration file

                // Open and read XML
                string str;
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
                xmlSettings.IgnoreWhitespace = true;
                xmlSettings.IgnoreComments = true;
                XmlReader xmlDoc = XmlReader.Create(pn + fileName, xmlSettings);
                xmlDoc.MoveToContent();
                // The first FileName element's text names the background image, resolved against
                // the program folder. Read moves onto its text node so Value holds the name.
                if (xmlDoc.ReadToDescendant("FileName")) {
                    xmlDoc.Read();
                    str = xmlDoc.Value; 
                    uhidPanel.BackgroundImage = Image.FromFile(pn + str);
                    xmlDoc.Read(); //move past the < / xml> on the end
                }

                // Elements after pins are handled by the first letter of each element name. P
                // starts a pin record, L a legend box and F a fixed value; other letters are the
                // fields listed in the text case below.
                if (xmlDoc.ReadToNextSibling("pins")) {
                    string elementName = "";
                    string childName = "";
                    char childType = ' ';
                    byte tmpPinNumber = 0;
                    byte tmpOptions = 0;
                    byte tmpQuad = 0;
                    byte tmpSequence = 0;
                    byte tmpValue = 0;
                    int l = 0;
                    int t = 0;

                    int tmpHeight = 18;
                    int tmpWidth = 37;
                    int offsetX = 3;
                    int offsetY = 4;
                    int linkedPins = -1;
                    bool breakOut = false;
                    bool readValues = false;
                    bool ledValue = false;
                    bool textOnRight = true;

                    // Field values persist across records. linkedPins is reset at each P element
                    // and tmpQuad after each pin, but width, height and their offsets carry over.
                    // A record without W or H therefore reuses the previous record's values,
                    // including the 14 by 14 set by an L element.
                    while (xmlDoc.Read() && !breakOut) {

                        switch (xmlDoc.NodeType) {
                            case (XmlNodeType.Element):
                                // childType is updated for every element, including field
                                // elements, so the following text node is routed by that field's
                                // letter.
                                childType = xmlDoc.Name[0];
                                if (childType == 'P') {
                                    readValues = false; ledValue = false;
                                    elementName = xmlDoc.Name;
                                    linkedPins = -1;
                                    // The pin number is the two characters at positions 3 and 4; a
                                    // five-character name ending in 07 gives pin 7. Byte.Parse
                                    // throws on anything else, which aborts the load.
                                    tmpPinNumber = Byte.Parse(elementName.Substring(3, 2));
                                } else if (childType == 'L') {
                                    readValues = false; ledValue = true;
                                    elementName = xmlDoc.Name;
                                    // Legend numbers come from positions 6 and 7 and index the
                                    // ten-entry ledgendConfig array, so they must be 0 to 9.
                                    tmpPinNumber = Byte.Parse(elementName.Substring(6, 2));
                                    tmpWidth = 14;
                                    tmpHeight = 14;
                                } else if (childType == 'F') {
                                    readValues = true; ledValue = false;
                                    elementName = xmlDoc.Name;
                                    tmpPinNumber = Byte.Parse(elementName.Substring(3, 2));
                                }
                                break;

                            case (XmlNodeType.Text):
                                switch (childType) {
                                    case ('H'): // Height
                                        tmpHeight = int.Parse(xmlDoc.Value);
                                        // Height is raised to at least 18, and offsetY centres the
                                        // 10-pixel pin marker vertically. For example, H = 30
                                        // gives offsetY = 10.
                                        if (tmpHeight < 18) tmpHeight = 18;
                                        offsetY = (tmpHeight - 10) / 2;
                                        break;

                                    case ('J'): // Linked pin
                                        linkedPins = Byte.Parse(xmlDoc.Value);
                                        break;

                                    case ('O'): // Options
                                        tmpOptions = Byte.Parse(xmlDoc.Value);
                                        break;

                                    case ('Q'): // Quad
                                        tmpQuad = Byte.Parse(xmlDoc.Value);
                                        break;

                                    case ('R'): // Text side
                                        // Only a value starting with Y puts the legend text on the
                                        // right.
                                        textOnRight = (xmlDoc.Value[0] == 'Y');
                                        break;

                                    case ('S'): // Sequence
                                        tmpSequence = Byte.Parse(xmlDoc.Value);
                                        break;

                                    case ('T'): // Title
                                        childName = xmlDoc.Value;
                                        break;

                                    case ('V'): // Value
                                        tmpValue = Byte.Parse(xmlDoc.Value);
                                        break;

                                    case ('W'): // Width
                                        tmpWidth = int.Parse(xmlDoc.Value);
                                        // Width is raised to at least 17, and offsetX centres the
                                        // marker horizontally. For example, W = 37 gives offsetX =
                                        // 13.
                                        if (tmpWidth < 17) tmpWidth = 17;
                                        offsetX = (tmpWidth - 10) / 2;
                                        break;

                                    case ('X'): // Left
                                        l = int.Parse(xmlDoc.Value);
                                        break;

                                    case ('Y'): // Top
                                        t = int.Parse(xmlDoc.Value);
                                        break;
                                }
                                break;

                            case (XmlNodeType.EndElement):
                                // A record is stored only when the closing tag matches the element
                                // that opened it.
                                if (xmlDoc.Name == elementName) {
                                    if (ledValue) {
                                        Pin.ledgendConfig[tmpPinNumber].Number = tmpPinNumber;
                                        Pin.ledgendConfig[tmpPinNumber].title = childName;
                                        Pin.ledgendConfig[tmpPinNumber].textRight = textOnRight;
                                        // Right-side text starts 20 px after the box. Left-side
                                        // text ends 6 px before it: with l = 100 and text 50 px
                                        // wide, X = 44.
                                        if (textOnRight)
                                            Pin.ledgendConfig[tmpPinNumber].textStart.X = l + 20;
                                        else
                                            Pin.ledgendConfig[tmpPinNumber].textStart.X = l - (int)(gPath.MeasureString(childName, f).Width + 6);
                                        Pin.ledgendConfig[tmpPinNumber].textStart.Y = t - 1;
                                        Pin.ledgendConfig[tmpPinNumber].coordinates = new Rectangle(l, t, tmpWidth, tmpHeight);
                                    } else {
                                        // Fixed values are kept in file order and handed to the
                                        // Board as FixedValues.
                                        if (readValues) {
                                            // Fixed values
                                            fixedConfigType fixedValue = new fixedConfigType();
                                            fixedValue.sequence = tmpSequence;
                                            fixedValue.value = tmpValue;
                                            sortListFixed.Add(fixedValue);
                                        } else {
                                            // Pin data
                                            pinConfigType record = new pinConfigType();
                                            record.title = childName;
                                            record.options = tmpOptions;
                                            // A pin counts as changeable, and is listed in
                                            // comboPin, when its options exceed 1 and are not
                                            // exactly 64 or 128. So 64 is left out but 66 is
                                            // listed.
                                            record.changable = (tmpOptions > 1 && tmpOptions!=64 && tmpOptions!= 128);
                                            record.pinNumber = tmpPinNumber;
                                            record.sequence = tmpSequence;
                                            record.quadPartner = tmpQuad;
                                            record.linkedPin = linkedPins;
                                            record.coordinates = new Rectangle(l, t, tmpWidth, tmpHeight);
                                            record.pinPoint = new Rectangle(l + offsetX, t + offsetY, 10, 10);
                                            if (tmpOptions > 1 && tmpOptions != 64 && tmpOptions != 128)
                                                comboPin.Items.Add(childName);
                                            // SortedList.Add throws on a duplicate pin number,
                                            // which aborts the whole load.
                                            sortListPins.Add(record.pinNumber, record);
                                            // After the record is stored, elementName no longer
                                            // matches, so a later end tag with the same name
                                            // cannot add it again.
                                            elementName = "Z";
                                            tmpQuad = 0;
                                        }
                                    }
                                }
                                break;

                            case (XmlNodeType.Attribute):
                                break;
                        }
                    }
                }
                xmlDoc.Close();
                gPath.Dispose();
                f.Dispose();

                // The count is cast to byte, so a layout must hold at most 255 pins.
                maxPins = (byte)sortListPins.Count;
                Pin.pinConfig = new pinConfigType[maxPins];

                // GetByIndex returns records in ascending pin-number order, so pin indexes follow
                // pin numbers, not XML order.
                for (int i = 0; i < maxPins; i++)
                    Pin.pinConfig[i] = (pinConfigType)sortListPins.GetByIndex(i);

                // A fresh Board discards any edits held in the previous one.
                boards = new Board(maxMacros, maxPins, devicetype);

                boards.FixedValues = sortListFixed;

                // load data from board connected.


                if (!noBoards) {
                    // This first selection shows the empty new model. Form1_Activated's first run
                    // reselects pin 0 after the board data below is loaded.
                    comboPin.SelectedIndex = 0;
                    quadratureButtonList.SelectedIndex = 0;
                    if (deviceManager.ReadConfiguration()) {
                        boards.DataLoad = deviceManager.InputReportBuffer;
                        // Clears the programming-request bit in both the read buffer and
                        // configuration, then shows the option bits on the Config tab.
                        configuration = deviceManager.InputReportBuffer[3] = (byte)(deviceManager.InputReportBuffer[3] & 0xFD);
                        displayconfigtab();

                    }

                    ledCount.Text = "LED Count = " + boards.LEDs.ToString();
                    textVersion.Text = boards.VersionText;
                    // The third character of the version text chooses the label. Substring throws
                    // when the text is shorter than three characters, which lands in the catch.
                    if (textVersion.Text.Substring(2, 1) == "5") { Gamepadyesno.Text = "Multi-Mode Firmware"; }
                    else
                    {
                        Gamepadyesno.Text = "Keyboard-only Firmware";
                    }
                }
            }//end try
            catch (Exception e)
            {
                messages.ForeColor = Color.Red;
                messages.Text = e.Message;
            }
            mnuFileOpen.Enabled = !noBoards;
            mnuFileSaveAs.Enabled = !noBoards;
            mnuFileImport.Enabled = !noBoards;
            mnuFileExport.Enabled = !noBoards;
            mnuFileProgram.Enabled = !noBoards;
            mnuFileUpgrade.Enabled = !noBoards;
        } //end loadconfiguration
        #endregion

        #region Events
        /// <summary>
        /// Redraws pins whose rectangles meet the clip area, then the ten legend boxes. Slots 0 to
        /// 8 each have a fixed colour, slot 9 is hatched, and every label is drawn in white.
        /// </summary>
        private void u_HIDImage_Paint(object sender, PaintEventArgs e) {
            for (byte i = 0; i < maxPins; i++)
                if (e.ClipRectangle.IntersectsWith(boards.PINS[i].PinCoordinates))
                    boards.PINS[i].PaintPin(this.uhidPanel, true);
            Graphics g = uhidPanel.CreateGraphics();
            SolidBrush b = new SolidBrush(Color.White);
            string s = "";
            Font f = new System.Drawing.Font("Arial", 11F);
            for (int i = 0; i < 10; i++) {
                s = Pin.ledgendConfig[i].title;
                switch (i) {
                    case 0: b.Color = System.Drawing.Color.LightGray; break;
                    case 1: b.Color = Color.Aquamarine; break;
                    case 2: b.Color = Color.PaleGreen; break;
                    case 3: b.Color = Color.PeachPuff; break;
                    case 4: b.Color = System.Drawing.Color.Yellow; break;
                    case 5: b.Color = System.Drawing.Color.Violet; break;
                    case 6: b.Color = System.Drawing.Color.BlueViolet; break;
                    case 7: b.Color = System.Drawing.Color.Orange; break;
                    case 8: b.Color = System.Drawing.Color.RoyalBlue; break;
                }
                if (i == 9) {
                    using (HatchBrush hb = new HatchBrush(HatchStyle.Trellis, System.Drawing.Color.White))
                        g.FillRectangle(hb, Pin.ledgendConfig[9].coordinates);
                } else {
                    g.FillRectangle(b, Pin.ledgendConfig[i].coordinates);
                }
                b.Color = System.Drawing.Color.White;
                g.DrawString(s, f, b, Pin.ledgendConfig[i].textStart);

            }
            f.Dispose();
            b.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// The number box and its track bar mirror each other. Each change sets the partner, whose
        /// handler sets the same value back; ValueChanged fires only on a real change, so the
        /// exchange stops after one round.
        /// </summary>
        private void scaleUpDown_ValueChanged(object sender, EventArgs e) {
            scaleBar.Value = Convert.ToInt32(scaleUpDown.Value);
            ValidateCalibration();
        }

        private void scaleBar_ValueChanged(object sender, EventArgs e) {
            scaleUpDown.Value = scaleBar.Value;
            ValidateCalibration();
        }

        private void offsetUpDown_ValueChanged(object sender, EventArgs e) {
            offsetBar.Value = Convert.ToInt32(offsetUpDown.Value);
            ValidateCalibration();
        }

        private void offsetBar_ValueChanged(object sender, EventArgs e) {
            offsetUpDown.Value = offsetBar.Value;
            ValidateCalibration();
        }

        /// <summary>
        /// Stores offset and scale for the selected axis id and marks the data unsaved. If any
        /// board answers FindTheHid, it programs the board, which also writes the option bits in
        /// configuration.
        /// </summary>
        private void calibrationApplyBtn_Click(object sender, EventArgs e) {
            byte id = Convert.ToByte(axisCalibrationID.Value);
            boards.SetOffset(id, Convert.ToByte(offsetUpDown.Value));
            boards.SetScale(id, Convert.ToByte(scaleUpDown.Value));

            dataAvailable = true;
            mnuFileSave.Enabled = configFileName.Length != 0;

            if (deviceManager.FindTheHid() != 0)
                ProgramDevice();
            calibrationApplyBtn.Enabled = false;
        }

        /// <summary>
        /// Sets offset 127, scale 16 and delay 4. Each setter triggers ValidateCalibration, and
        /// Apply is then enabled regardless.
        /// </summary>
        private void calibrationDefaultBtn_Click(object sender, EventArgs e) {
            offsetUpDown.Value = 127;
            scaleUpDown.Value = 16;
            quadDelayUpDown.Value = 4;
            calibrationApplyBtn.Enabled = true;
        }

        /// <summary>
        /// Loads the stored values for the newly selected axis. When unsaved changes exist the user
        /// is asked first. On Cancel it returns before loading, so the controls keep showing the
        /// previous values.
        /// </summary>
        private void axisCalibrationID_ValueChanged(object sender, EventArgs e) {
            if (!updating && calibrationApplyBtn.Enabled) {
                if (MessageBox.Show("Changes for this axis have not been saved, continue?", applicationName, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.Cancel) return;
            }
            byte id = Convert.ToByte(axisCalibrationID.Value);
            offsetUpDown.Value = boards.GetOffset(id);
            scaleUpDown.Value = boards.GetScale(id);

            calibrationApplyBtn.Enabled = false;
        }

        /// <summary>
        /// Shared change handler for many controls. When the change comes from the user and pinData
        /// now differs from the stored pin, it is committed through updateboard.
        /// </summary>
        private void gamepadNumber_ValueChanged(object sender, EventArgs e) {
            if (!updating)
                if (ValidateData())
                    updateboard();
        }

        private void reverseAxis_CheckedChanged(object sender, EventArgs e) {
            calibrationApplyBtn.Enabled = true;
        }

        private void boardSelector_ValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Forces a write of the current model by setting bit 0x02 and calling ProgramDevice.
        /// DoEvents lets the status text paint before the blocking write. If the board reports
        /// xinput mode and the written configuration is not xinput, the process exits with code 0.
        /// The request bit is cleared afterwards.
        /// </summary>
        private void mnuFileProgram_Click(object sender, EventArgs e) {

            if (devicetype != 0) {
                configuration |= 0x02;
                messages.Text = "Programming board.  App will close if board mode changes.";
                Application.DoEvents();
                if (ProgramDevice()) {
                    messages.Text = "Board successfully reconfigured.";
                    if (deviceManager.xinputmode)
                    {
                        if (!ConfigIsXinput)
                        {
                            Environment.Exit(0);
                        }
                    }
                }
                else
                    messages.Text = "Board failed to program.";
                configuration &= 0xFD;
            }
        }

        private void mnuFileSave_Click(object sender, EventArgs e) {
            // Writes only over an existing file, unless called from Save As, whose sender lets a
            // new file be created. FileMode.Create truncates any old contents.
            if (File.Exists(configFileName) || sender == mnuFileSaveAs) {
                using (FileStream wdat = new FileStream(configFileName, FileMode.Create, FileAccess.Write)) {
                    // File layout: one byte of 254 minus the board type (type 1 gives 253), then
                    // 28 bytes per pin in pin order, then the board-wide data.
                    wdat.WriteByte((byte)(254 - boards.Type));
                    for (int i = 0; i < maxPins; i++)
                        wdat.Write(boards.PINS[i].FileData, 0, 28);
                    wdat.Write(boards.FileData, 0, boards.FileData.Length);
                    wdat.Close();
                    dataAvailable = false;
                    mnuFileSave.Enabled = false;
                }
            }
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e) {
            saveFileDialog.Title = "Save As";
            saveFileDialog.Filter = "IPC files (*.ipc) | *.ipc";
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                configFileName = saveFileDialog.FileName;
                Text = applicationName + "   " + configFileName; 
                // Passing the Save As item as sender makes the save handler accept a file that
                // does not exist yet.
                mnuFileSave_Click(sender, e);
            }
        }

        private void mnuFileExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Loads a .ipc file for the attached board type into the editor; nothing is written to the
        /// board. The version info is copied from the current model so the displayed firmware
        /// version stays that of the board. The -1 then 0 selection forces the pin display to
        /// refresh.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e) {
            updating = true;
            openFileDialog.Title = "Open";
            openFileDialog.Filter = "IPC Files(*.ipc)|*.ipc";
            try {
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    btnApply.Enabled = false;
                    Board tmpBoard;
                    if (FileDataHandling.LoadFile(openFileDialog.FileName, out tmpBoard, devicetype)) {
                        tmpBoard.GetVersion = boards.GetVersion;
                        boards = tmpBoard;
                        messages.ForeColor = Color.Black;
                        messages.Text = "File successfully loaded.";
                        configFileName = openFileDialog.FileName;
                        Text = applicationName + "   " + configFileName;
                    } else
                        throw new Exception("Invalid file type. Does not match board.");
                    comboPin.SelectedIndex = -1;
                    comboPin.SelectedIndex = 0;
                    uhidPanel.Invalidate();
                }
            } catch (Exception err) {
                messages.ForeColor = Color.Red;
                messages.Text = err.Message;
            }
            updating = false;
        }

        /// <summary>
        /// Commits through the shared change handler. It calls updateboard directly only when the
        /// checkbox has focus, which separates a user click from code setting Checked.
        /// </summary>
        private void swopKey_CheckedChanged(object sender, EventArgs e) {
            gamepadNumber_ValueChanged(sender, e);
            if (swopKey == this.ActiveControl) {
                updateboard();            
            }
        }

        /// <summary>
        /// Shows the primary and secondary controls for the chosen switch type: gamepad lists, key
        /// lists or mouse-button lists. Focus moves only on user changes. It then hands over to the
        /// function-radio handler, so the radio's Tag (1, 2 or 3) becomes the pin's function.
        /// </summary>
        private void radioGamepad_CheckedChanged(object sender, EventArgs e) {
            if (radioGamepad.Checked) {
                primaryGP.Visible = true;
                secondaryGP.Visible = true;
                primaryText.Visible = false;
                secondaryText.Visible = false;
                primaryCombo.Visible = false;
                secondaryCombo.Visible = false;
                if (!updating)
                    primaryNumeric.Focus();
            } else if (radioKey.Checked) {
                primaryGP.Visible = false;
                secondaryGP.Visible = false;
                primaryText.Visible = true;
                secondaryText.Visible = true;
                primaryCombo.Visible = false;
                secondaryCombo.Visible = false;
                if (!updating)
                    primaryText.Focus();
            } else {
                primaryGP.Visible = false;
                secondaryGP.Visible = false;
                primaryText.Visible = false;
                secondaryText.Visible = false;
                primaryCombo.Visible = true;
                secondaryCombo.Visible = true;
                if (!updating)
                    primaryCombo.Focus();
            }
            radioDisabled_CheckedChanged(sender, e);
        }

        private void toolTip_Popup(object sender, PopupEventArgs e) {
            // Suppresses the tooltip when the cursor is over no pin.
            e.Cancel = plugIDDisplay.Text.Length == 0;
        }

        /// <summary>
        /// Replaces the model with an empty Board of the same shape and repaints every pin.
        /// updating is left set here; the comboPin handler fired by the reselection clears it on
        /// exit.
        /// </summary>
        private void mnuFileNew_Click(object sender, EventArgs e) {
            updating = true;
            Text = applicationName;
            configFileName = "";
            boards = new Board(maxMacros, maxPins, devicetype);
            primaryKeyCode = 0;
            secondaryKeyCode = 0;
            for (byte i = 0; i < maxPins; i++)
                boards.PINS[i].PaintPin(this.uhidPanel, true);
            comboPin.SelectedIndex = -1;
            comboPin.SelectedIndex = 0;
        }

        /// <summary>
        /// Owner-draws the LED driver list. Entries for pins that already drive an LED are bold,
        /// and text is grey while the list is disabled.
        /// </summary>
        private void ledInternal_DrawItem(object sender, DrawItemEventArgs e) {
            if (e.Index < 0)
                return;
            Font f = e.Font;
            SolidBrush fontb = null;
            string s = (string)ledInternal.Items[e.Index];
            if (ledInternal.Enabled)
                fontb = new SolidBrush(System.Drawing.Color.Black);
            else
                fontb = new SolidBrush(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.DimGray));

            if (e.Index > 0) {
                int i = Pin.IndexOfTitle(s);
                if (i != -1 && boards.PINS[i].HasLed)
                    f = new Font(e.Font, System.Drawing.FontStyle.Bold);
            }

            e.Graphics.DrawString(s, f, fontb, e.Bounds);
            fontb.Dispose();
        }

        private void ledPC_DrawItem(object sender, DrawItemEventArgs e) {
            if (e.Index < 0)
                return;
            Font f = e.Font;
            string s = (string)ledPC.Items[e.Index];
            SolidBrush fontb = new SolidBrush(System.Drawing.Color.Black);
            // Every entry after "No" is bold when the current pin's stored PC LED is non-zero.
            if (e.Index > 0)
                if (boards.PINS[thisPin].PcLED > 0)
                    f = new Font(e.Font, System.Drawing.FontStyle.Bold);
            e.Graphics.DrawString(s, f, fontb, e.Bounds);
            fontb.Dispose();
        }

        /// <summary>
        /// Enables Apply when leaving a function panel with changes that differ from the stored
        /// pin.
        /// </summary>
        private void fcnSwitch_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!updating)
                btnApply.Enabled = ValidateData();
        }

        /// <summary>
        /// Clears whichever secondary control is visible and the held secondary code, then commits
        /// through the shared change handler.
        /// </summary>
        private void swSecondaryClear_Click(object sender, EventArgs e) {
            if (secondaryNumeric.Visible)
                secondaryNumeric.Value = 0;
            if (secondaryCombo.Visible)
                secondaryCombo.SelectedIndex = -1;
            if (secondaryText.Visible)
                secondaryText.SelectedIndex = -1;
            secondaryKeyCode = 0;
            gamepadNumber_ValueChanged(sender, e);
        }

        /// <summary>
        /// Moves the switch panel's controls between two layouts. With Show set, rows are packed
        /// tighter to make room for the shift checkbox at 140.
        /// </summary>
        private void ShowSwop(bool Show, bool Enabled) {
            if (Show) {
                radioGamepad.Top = 10;
                radioKey.Top = 10;
                radioMouse.Top = 10;
                primaryLabel.Top = 37;
                primaryGP.Top = 34;
                primaryText.Top = 34;
                primaryCombo.Top = 34;
                secondaryLabel.Top = 63;
                secondaryGP.Top = 60;
                secondaryText.Top = 60;
                secondaryCombo.Top = 60;
                swSecondaryClear.Top = 60;
                swDownLabel.Top = 88;
                swDownAction.Top = 85;
                swUpLabel.Top = 116;
                swUpAction.Top = 113;
                swopKey.Top = 140;
                swopKey.Visible = true;
                swopKey.Enabled = Enabled;
            } else {
                swopKey.Visible = true;
                swUpAction.Top = 127;
                swUpLabel.Top = 130;
                swDownAction.Top = 97;
                swDownLabel.Top = 100;
                swSecondaryClear.Top = 70;
                secondaryCombo.Top = 70;
                secondaryText.Top = 70;
                secondaryGP.Top = 70;
                secondaryLabel.Top = 73;
                primaryCombo.Top = 42;
                primaryText.Top = 42;
                primaryGP.Top = 42;
                primaryLabel.Top = 45;
                radioMouse.Top = 16;
                radioKey.Top = 16;
                radioGamepad.Top = 16;
            }
        }

        private void mnuViewSwitch_CheckedChanged(object sender, EventArgs e) {
            if (mnuViewSwitch.Checked)
                ShowSwop(true, true);
            else
                ShowSwop(true, true);
        }

        /// <summary>
        /// Imports an XML file through FileDataHandling.FileImport. The filter index (1) is cast to
        /// FileType. Errors raised while reading are routed to Pin.errorHandler and treated like
        /// failed checks. A valid result replaces the model and is repainted; the LED count turns
        /// red above 16.
        /// </summary>
        private void mnuFileImport_Click(object sender, EventArgs e) {
            openFileDialog.Title = "Import";
            openFileDialog.Filter = "XML Files (*.xml)|*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                updating = true;
                Pin.ErrorCount = 0;
                Board tmpBoards = null;
                bool valid;
                // A file this import cannot parse fails like one that fails its checks.
                try {
                    valid = FileDataHandling.FileImport(openFileDialog.FileName, out tmpBoards, (FileType)openFileDialog.FilterIndex);
                } catch (Exception err) {
                    Pin.errorHandler(err.Message);
                    valid = false;
                }
                if (valid) {
                    boards = tmpBoards;
                    for (byte i = 0; i < maxPins; i++)
                        boards.PINS[i].PaintPin(this.uhidPanel, true);
                    if (boards.LEDs > 16)
                        ledCount.ForeColor = System.Drawing.Color.Red;
                    else
                        ledCount.ForeColor = System.Drawing.Color.Black;
                    ledCount.Text = "LED Count = " + boards.LEDs.ToString();
                    comboPin.SelectedIndex = -1;
                    comboPin.SelectedIndex = 0;
                } else
                    MessageBox.Show("Invalid data, see error log for details.", applicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            updating = false;
        }

        private void mnuFileExport_Click(object sender, EventArgs e) {
            saveFileDialog.Title = "Export";
            saveFileDialog.Filter = "XML Files (*.xml)|*.xml|RAW Files (*.raw)|*.raw";
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                // The save dialog's filter index chooses the format: 1 is XML and 2 is RAW, cast
                // to FileType.
                FileDataHandling.FileExport(saveFileDialog.FileName, boards, (FileType)saveFileDialog.FilterIndex);
                comboPin.SelectedIndex = -1;
                comboPin.SelectedIndex = 0;
            }
        }

        private void mnuFileAssign1_Click(object sender, EventArgs e) {
        }

        private void primaryText_SelectedIndexChanged(object sender, EventArgs e) {
            // The selected text is converted to its key code, since combo positions skip unnamed
            // codes. updateboard runs directly only when this combo has focus.
            primaryKeyCode = (byte)KeyClass.KeyValue(primaryText.Text);
            gamepadNumber_ValueChanged(sender, e);

            if (primaryText == this.ActiveControl) {
                updateboard();
            }
        }

        private void secondaryText_SelectedIndexChanged(object sender, EventArgs e) {
            secondaryKeyCode = (byte)KeyClass.KeyValue(secondaryText.Text);
            gamepadNumber_ValueChanged(sender, e);
            
            if (secondaryText == this.ActiveControl) {
                updateboard();
            }
        }

        private void primaryGP_SelectedIndexChanged(object sender, EventArgs e) {
            primaryKeyCode = (byte)KeyClass.GPValue(primaryGP.Text);
            gamepadNumber_ValueChanged(sender, e);

            if (primaryGP == this.ActiveControl) {
                updateboard();
            }
        }

        private void secondaryGP_SelectedIndexChanged(object sender, EventArgs e) {
            secondaryKeyCode = (byte)KeyClass.GPValue(secondaryGP.Text);
            gamepadNumber_ValueChanged(sender, e);

            if (secondaryGP == this.ActiveControl) {
                updateboard();
            }
        }

        private void NickName_TextChanged(object sender, EventArgs e) {        
            // Nickname edits go straight into the stored pin as well as pinData. They take effect
            // without updateboard and are saved with the next Save. EnableBoxes setting the text
            // also passes through here, writing the same value back.
            boards.PINS[thisPin].Nickname = NickName.Text;
            pinData.Nickname = NickName.Text;
        }

        private void NickName_Enter(object sender, EventArgs e) {
            NickName.SelectAll();
        }

        /// <summary>
        /// After confirmation (Cancel is the default), sends a 4-byte command and sets
        /// firmwareupdatestarted so OnDeviceRemoved reloads instead of exiting. It then pumps
        /// messages until the timer fills the progress bar: 40 ticks of 500 ms, about 20 s. Finally
        /// it starts the external uploader and closes the form without waiting for it.
        /// </summary>
        private void mnuFileUpgrade_Click(object sender, EventArgs e) {
            if (MessageBox.Show("IMPORTANT: The first time an upgrade is done on this PC, please (re)run this program as Administrator. The board will be reset (wait 20 seconds) and an automatic driver installation will take place. \n \nAfter the driver has installed, the firmware upgrade program will run and ask for the firmware file." + "\n\nAre you sure you wish to upgrade the firmware?", applicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                updating = true;
                FindHids();
                messages.ForeColor = System.Drawing.Color.Black;
                messages.Text = "Upgrading firmware.";
                Application.DoEvents();
                byte[] buffer = new byte[4];//This sets IPAC4 into firmware upgrade mode
                buffer[0] = 0xFF;
                buffer[1] = 0xDD;
                buffer[2] = 0x0F;
                buffer[3] = 0x00;
                deviceManager.WriteToDevice(buffer);
                firmwareProgress.Visible = true;
                firmwareProgress.Value = 0;

                deviceManager.firmwareupdatestarted = true;
                timer1.Enabled = true;
                boardSelector.Enabled = false;
                menuStrip1.Enabled = false;
                tabControl.Enabled = false;
                messages.Text = "Waiting 20 seconds for board reset.";
                Application.DoEvents();
                while (firmwareProgress.Value != firmwareProgress.Maximum)
                    Application.DoEvents();
                firmwareProgress.Visible = false;
                Process p = new Process();        //here we upgrade the firmware using the upload program
                p.StartInfo.FileName = "UUpload.exe"; 
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
             
                messages.Text = "Upgrade complete.";
                comboPin.SelectedIndex = -1;
                comboPin.SelectedIndex = 0;
                boardSelector.Enabled = true;
                menuStrip1.Enabled = true;
                tabControl.Enabled = true;
                Close();
            }
            updating = false;
        }

        /// <summary>
        /// While the mouse is held on legend box 1 to 8, pins whose options allow that function are
        /// tinted. Boxes 1 to 3 use bit 2, and 4 to 8 use bits 8, 16, 32, 64 and 128. A press
        /// outside the legend tints nothing.
        /// </summary>
        private void uhidPanel_MouseDown(object sender, MouseEventArgs e) {
            int control = 0;
            bool changable = false;
            for (int i = 1; i < 9; i++) {
                if (Pin.ledgendConfig[i].coordinates.Contains(e.X, e.Y)) {
                    control = i;
                    break;
                }
            }
            for (int i = 0; i < maxPins; i++) {
                switch (control) {
                    case (1):
                    case (2):
                    case (3):
                        changable = (Pin.pinConfig[i].options & 2) != 0;
                        break;
                    case (4):
                        changable = (Pin.pinConfig[i].options & 8) != 0;
                        break;
                    case (5):
                        changable = (Pin.pinConfig[i].options & 16) != 0;
                        break;
                    case (6):
                        changable = (Pin.pinConfig[i].options & 32) != 0;
                        break;
                    case (7):
                        changable = (Pin.pinConfig[i].options & 64) != 0;
                        break;
                    case (8):
                        changable = (Pin.pinConfig[i].options & 128) != 0;
                        break;
                }
                if (changable)
                    boards.PINS[i].PaintPin(this.uhidPanel, true, Color.Azure);
            }
        }

        /// <summary>
        /// Releasing over a legend box repaints all pins normally, removing the tint.
        /// </summary>
        private void uhidPanel_MouseUp(object sender, MouseEventArgs e) {
            for (int i = 1; i < 9; i++) {
                if (Pin.ledgendConfig[i].coordinates.Contains(e.X, e.Y)) {
                    for (int j = 0; j < maxPins; j++)
                        boards.PINS[j].PaintPin(this.uhidPanel, true);
                    break;
                }
            }
        }

        private void aboutUHIDConfigurationUtilityToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Asks to save when there are unsaved changes. Yes saves, or opens Save As when no file
        /// name is set; Cancel keeps the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            if (dataAvailable) {
                switch (MessageBox.Show("Do you want to save changes to file?", applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)) {
                    case (DialogResult.Yes):
                        EventArgs arg = new EventArgs();
                        if (configFileName.Length == 0)
                            mnuFileSaveAs_Click(mnuFileSaveAs, arg);
                        else
                            mnuFileSave_Click(sender, arg);
                        break;
                    case (DialogResult.No):
                        break;
                    case (DialogResult.Cancel):
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void btnApply_Click(object sender, EventArgs e) {
            updateboard();
        }

        /// <summary>
        /// Checks the pending pin and commits it. Each failed check shows a message and returns
        /// before anything changes. On success the pin, and any quadrature partner or linked pin,
        /// is updated and repainted, the data is marked unsaved, and the board is programmed if one
        /// of the same type is attached.
        /// </summary>
        private void updateboard() {
            if (!updating) {
                Cursor.Current = Cursors.WaitCursor;
                // Check for valid data
                if (pinData.Function > 0 && pinData.Function < 4 && !pinData.SwopKey) {
                    pinData.DownAction = 1; pinData.UpAction = 0;
                    if (pinData.DownAction == -1 || pinData.UpAction == -1) {
                        messages.Text = "Both up and down actions must be selected.";
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
                // Key combo positions above 119 are macros, with slot = index - 120; for example,
                // index 121 is slot 1. A selection that points at an empty slot is refused.
                if (pinData.Function == 2) {
                    if (primaryText.SelectedIndex > 119 || secondaryText.SelectedIndex > 119) {
                        bool macroCheck = false;
                        if (primaryText.SelectedIndex > 119)
                            macroCheck = boards.MacroCount(primaryText.SelectedIndex - 120) == 0;
                        if (!macroCheck && secondaryText.SelectedIndex > 119)
                            macroCheck = boards.MacroCount(secondaryText.SelectedIndex - 120) == 0;
                        if (macroCheck) {
                            messages.Text = "Undefined Macro selected.";
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                }

                // A switch pin that drives an LED cannot be changed to disabled or to a non-switch
                // function until the LED stops using it.
                if (boards.PINS[thisPin].Function > 0 && boards.PINS[thisPin].Function < 4 && (pinData.Function == 0 || pinData.Function > 3) && pinData.HasLed) {
                    messages.Text = "Pin has an LED associated with it. Remove association first";
                    Cursor.Current = Cursors.Default;
                    return;
                }

                switch (pinData.Function) {
                    case 1:
                    case 2:
                        if (primaryKeyCode == 0) {
                            messages.Text = "Enter a primary key.";
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        break;
                    case 3:
                        if (primaryCombo.SelectedIndex == -1) {
                            messages.Text = "Select a primary mouse button action.";
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        break;
                    case 6:
                        // An LED needs a driving switch, a PC LED, or both. The chosen switch pin
                        // is flagged, the previous driver is unflagged when it changes, and the
                        // LED count rises only when the pin becomes an LED.
                        if (ledInternal.SelectedIndex == 0 && ledPC.SelectedIndex == 0) {
                            messages.Text = "Select an internal switch and/or a PC number";
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                        if (ledInternal.SelectedIndex != 0)  {
                            pinData.Secondary = Pin.pinConfig[Pin.IndexOfTitle(ledInternal.Text)].sequence;
                            // HasLed marks the switch pin that drives this LED.
                            boards.PINS[Pin.IndexOfSequence(pinData.Secondary)].HasLed = true;
                        }
                        if (pinData.Secondary != boards.PINS[thisPin].Secondary) {
                            int n = Pin.IndexOfSequence(boards.PINS[thisPin].Secondary);
                            if (n != -1)
                                boards.PINS[n].HasLed = false;
                        }
                        if (boards.PINS[thisPin].Function != 6)
                            boards.LEDs += 1;
                        break;
                }
                // When a pin stops being an LED the count drops, and every pin whose sequence
                // matches its old driver loses the flag.
                if (boards.PINS[thisPin].Function == 6 && pinData.Function != 6) {
                    boards.LEDs -= 1;
                    if (boards.PINS[thisPin].Secondary > 0) {
                        for (byte j = 0; j < maxPins; j++)
                            if (Pin.pinConfig[j].sequence == boards.PINS[thisPin].Secondary) {
                                boards.PINS[j].HasLed = false;
                            }
                    }
                }
                if ((pinData.Function == 4) || (boards.PINS[thisPin].Function == 4)) {
                    byte posIndex = (byte)thisPin;//always the first pin of the pair 
                    byte negIndex = Pin.pinConfig[thisPin].quadPartner; //always the second pin of the pair
                     if (pinData.Function == 4) {
                                // Both pins of the pair get pinData, with the reverse flag set on
                                // the first and inverted on the partner. For example, Reverse
                                // checked gives true and false.
                                pinData.QuadPin = posIndex == thisPin ? checkPin1.Checked : !checkPin1.Checked;
                                    boards.PINS[posIndex].Update(pinData);
                                pinData.QuadPin = negIndex == thisPin ? checkPin1.Checked : !checkPin1.Checked;
                                    boards.PINS[negIndex].Update(pinData);
                    } else {
                            // When the quadrature function is removed, both pins of the pair are
                            // disabled before the selected pin takes its new setting.
                            boards.PINS[posIndex].Disable(0);
                            boards.PINS[negIndex].Disable(0);
                            boards.PINS[thisPin].Update(pinData);
                    }

                    boards.PINS[negIndex].Highlighted = posIndex == thisPin;
                    boards.PINS[posIndex].PaintPin(this.uhidPanel, true);
                    if (boards.PINS[posIndex].Linked) { // repaint the linked pin
                        boards.PINS[Pin.pinConfig[posIndex].linkedPin].Update(pinData);
                        boards.PINS[Pin.pinConfig[posIndex].linkedPin].PaintPin(this.uhidPanel, true);
                    }
                    boards.PINS[negIndex].Highlighted = negIndex == thisPin;
                    boards.PINS[negIndex].PaintPin(this.uhidPanel, true);
                    if (boards.PINS[negIndex].Linked) { // repaint the linked pin
                        boards.PINS[Pin.pinConfig[negIndex].linkedPin].Update(pinData);
                        boards.PINS[Pin.pinConfig[negIndex].linkedPin].PaintPin(this.uhidPanel, true);
                    }
                } else {
                    boards.PINS[thisPin].Update(pinData);
                    if (boards.PINS[thisPin].Linked) { // repaint the linked pin
                        boards.PINS[Pin.pinConfig[thisPin].linkedPin].Update(pinData);
                        boards.PINS[Pin.pinConfig[thisPin].linkedPin].PaintPin(this.uhidPanel, true);
                    }
                }
                // pinData is rebuilt from the committed pin so later comparisons start fresh.
                pinData = new Pin(boards.PINS[thisPin]);
                boards.PINS[thisPin].PaintPin(this.uhidPanel, true);
                dataAvailable = true;
                mnuFileSave.Enabled = (configFileName.Length != 0);
                messages.Text = "";
                // Programs only when the attached board's type matches the model. The key combos
                // are disabled during the write and re-enabled below whether or not the update
                // ran.
                if (deviceManager.FindTheHid() == boards.Type) {
                    primaryText.Enabled = false; secondaryText.Enabled = false;  //this stops re-entry
                    primaryGP.Enabled = false; secondaryGP.Enabled = false;

                    messages.Text = "Configuring Board";
                    Application.DoEvents();
                  

                    if (ProgramDevice())
                        messages.Text = "Board Successfully Reconfigured";
                    btnApply.Visible = false;
                }
                // The LED count is shown in red above 16.
                if (boards.LEDs > 16)
                    ledCount.ForeColor = System.Drawing.Color.Red;
                else
                    ledCount.ForeColor = System.Drawing.Color.Black;
                ledCount.Text = "LED Count = " + boards.LEDs.ToString();
                btnApply.Enabled = false;
                Cursor.Current = Cursors.Default;
            }
            primaryText.Enabled = true; secondaryText.Enabled = true;
            primaryGP.Enabled = true; secondaryGP.Enabled = true;
        }

        private void Form1_Activated(object sender, EventArgs e) {
            // Activated fires on every focus return. After the first time only the shutdown check
            // acts.
            if (shutdown)
                Close();
            else if (startUp) {
                if (comboPin.Items.Count > 0) {
                    comboPin.SelectedIndex = -1;
                    comboPin.SelectedIndex = 0;
                }
                startUp = false;
            }
        }

        /// <summary>
        /// Opening the Macros tab (index 1) rebuilds its list with one row per non-empty slot,
        /// numbered from 01. For example, slot 0 shows "01". The calibration values for the current
        /// axis are then reloaded with updating set, so no unsaved-changes prompt appears.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) {
            updating = true;
            if (tabControl.SelectedIndex == 1) {
                macroList.Items.Clear();
                for (int i = 0; i < maxMacros; i++)
                    if (boards.MacroCount(i) != 0) {
                        ListViewItem lvItem = new ListViewItem((i + 1).ToString("00"));
                        lvItem.SubItems.Add(boards.MacroString(i, true));
                        macroList.Items.Add(lvItem);
                    }
            }
            axisCalibrationID_ValueChanged(sender, e);
            updating = false;
        }

        /// <summary>
        /// Clears the scratch macro and opens the edit box, locking the list until Add or Cancel.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            boards.MacroClear(maxMacros);
            macroText.Text = "";
            btnNewMacro.Enabled = false;
            macroList.Enabled = false;
            addMacroBox.Visible = true;
            macroText.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            boards.MacroClear(maxMacros);
            addMacroBox.Visible = false;
            macroList.Enabled = true;
            btnNewMacro.Enabled = boards.MacroSpace;
        }

        /// <summary>
        /// Copies the scratch macro into the first empty slot and adds its row. When no slot is
        /// empty nothing is added, but the box still closes.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e) {
            for (int i = 0; i < maxMacros; i++)
                if (boards.MacroCount(i) == 0) {
                    boards.MacroCopyTemp(i);
                    ListViewItem lvItem = new ListViewItem((i + 1).ToString("00"));
                    lvItem.SubItems.Add(boards.MacroString(i, true));
                    macroList.Items.Add(lvItem);
                    btnNewMacro.Enabled = boards.MacroSpace;
                    break;
                }
            dataAvailable = true;
            mnuFileSave.Enabled = configFileName.Length != 0;
            macroList.Enabled = true;
            addMacroBox.Visible = false;
        }

        private void macroList_SelectedIndexChanged(object sender, EventArgs e) {
            btnDeleteMacro.Enabled = macroList.SelectedItems.Count > 0;
        }

        private void btnDeleteMacro_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Please confirm deletion of macro.\n\n Note: If any pin references this macro it will be set to disabled.", "Delete Macro",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) return;
            // The row text is the 1-based slot number, and pins refer to a macro as key code slot
            // + 125. For example, "03" gives slot 2 and code 127. Key pins using that code are
            // disabled before the slot is cleared.
            int j = Convert.ToInt32(macroList.SelectedItems[0].Text) - 1;
            int k = j + 125;
            for (byte i = 0; i < maxPins; i++)
                if (boards.PINS[i].Function == 2)
                    if (boards.PINS[i].Primary == k || boards.PINS[i].Secondary == k) {
                        boards.PINS[i].Disable(0);
                        if (i == thisPin) {
                            pinData.Disable(0);
                            EnableBoxes();
                        }
                    }
            boards.MacroClear(j);
            macroList.Items.RemoveAt(macroList.SelectedItems[0].Index);
            btnNewMacro.Enabled = boards.MacroSpace;
        }

        private void macroText_TextChanged(object sender, EventArgs e) {
            btnAddMacro.Enabled = macroText.Text.Length > 0;
            // Add Entry is allowed only while the macro store has room.
            addEntry.Enabled = !boards.MacrosFull;
            clearEntry.Enabled = btnAddMacro.Enabled;
            clearAll.Enabled = btnAddMacro.Enabled;
        }

        private void addMacroListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (!boards.MacrosFull)
                addEntry.Enabled = addMacroListBox.SelectedIndex >= 0;
        }

        private void clearAll_Click(object sender, EventArgs e) {
            boards.MacroClear(maxMacros);
            macroText.Text = "";
        }

        private void addEntry_Click(object sender, EventArgs e) {
            // List positions 108 and above (mouse and gamepad entries) are converted by
            // Board.KeyValue, and keyboard keys by KeyClass.KeyValue. The code is appended to the
            // scratch macro.
            if (addMacroListBox.SelectedIndex > 107)
                boards.MacroAdd(maxMacros, (byte)Board.KeyValue((String)addMacroListBox.SelectedItem));
            else
                boards.MacroAdd(maxMacros, (byte)KeyClass.KeyValue((String)addMacroListBox.SelectedItem));
            macroText.Text = boards.MacroString(maxMacros, true);
        }

        private void clearEntry_Click(object sender, EventArgs e) {
            boards.MacroClearEntry();
            macroText.Text = boards.MacroString(maxMacros, true);
        }

        /// <summary>
        /// Repeats the axis reload when focus leaves the axis selector, prompting first if changes
        /// are pending.
        /// </summary>
        private void axisCalibrationID_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (calibrationApplyBtn.Enabled) {
                if (MessageBox.Show("Changes for this axis have not been saved, continue?", applicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    return;
            }
            byte id = Convert.ToByte(axisCalibrationID.Value);
            offsetUpDown.Value = boards.GetOffset(id);
            scaleUpDown.Value = boards.GetScale(id);
            calibrationApplyBtn.Enabled = false;
        }

        /// <summary>
        /// The X, Y and Z radios carry axis values 0, 2 and 4 in their Tags. They follow the same
        /// check-only, guarded pattern as the function radios.
        /// </summary>
        private void quadXBtn_CheckedChanged(object sender, EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (!updating && rb.Checked) {
                updating = true;
                pinData.MouseAxis = Convert.ToByte(rb.Tag);
                EnableBoxes();
                updating = false;
                if (ValidateData()) {
                    updateboard();
                }
            }
        }

        /// <summary>
        /// Switches between mouse-axis and button-pair modes. Button pairs store 0x10 plus the list
        /// index, so pair index 3 gives 0x13; mouse mode stores the checked axis.
        /// </summary>
        private void quadratureMouseRadio_CheckedChanged(object sender, EventArgs e) {
            quadratureButtonBox.Visible = !quadratureMouseRadio.Checked;
            quadratureMouseBox.Visible = quadratureMouseRadio.Checked;
            if (!updating) {
                updating = true;
                if (quadratureButtonBox.Visible)
                    pinData.MouseAxis = (byte)(0x10 + quadratureButtonList.SelectedIndex);
                else {
                    if (quadXBtn.Checked)
                        pinData.MouseAxis = 0;
                    else if (quadYBtn.Checked)
                        pinData.MouseAxis = 2;
                    else if (quadZBtn.Checked)
                        pinData.MouseAxis = 4;
                }
                updating = false;
                if (ValidateData()) {
                    updateboard();
                }
            }
        }

        private void quadratureButtonList_SelectedIndexChanged(object sender, EventArgs e) {
            if (!updating) {
                updating = true;
                // For example, choosing "11 - 12" (index 5) stores 0x15.
                pinData.MouseAxis = (byte)(0x10 + quadratureButtonList.SelectedIndex);
                updating = false;
                if (ValidateData()) {
                    updateboard();
                }
            }
        }

        /// <summary>
        /// Enables Apply when delay, offset or scale differs from the values stored in the model
        /// for the selected axis.
        /// </summary>
        private void ValidateCalibration() {
            int id = Convert.ToByte(axisCalibrationID.Value);
            calibrationApplyBtn.Enabled = ((int)quadDelayUpDown.Value != boards.QuadButtonDelay) || ((byte)offsetUpDown.Value != boards.GetOffset(id)) ||
                ((byte)scaleUpDown.Value != boards.GetScale(id));
        }

        private void quadDelayUpDown_ValueChanged(object sender, EventArgs e) {
            ValidateCalibration();
        }

        private void messages_Click(object sender, EventArgs e) {
         }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Advances one step per tick; with the designer interval of 500 ms, the 40-step bar
            // fills in about 20 s.
            if (firmwareProgress.Value < firmwareProgress.Maximum)
                firmwareProgress.Value += 1;
        }

        private void label13_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Maps the description list to axis numbers: indexes 0, 2 and 4 to 9 give axes 1 to 8, and
        /// the dead-zone entries 1 and 3 give 9 and 10. Setting axisNumber triggers the shared
        /// change handler.
        /// </summary>
        private void AxisDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (AxisDescription.SelectedIndex)
            {
                case 0:
                    axisNumber.Value = 1;
                    break;
                case 1:
                    axisNumber.Value = 9;
                    break;
                case 2:
                    axisNumber.Value = 2;
                    break;
                case 3:
                    axisNumber.Value = 10;
                    break;
                case 4:
                    axisNumber.Value = 3;
                    break;
                case 5:
                    axisNumber.Value = 4;
                    break;
                case 6:
                    axisNumber.Value = 5;
                    break;
                case 7:
                    axisNumber.Value = 6;
                    break;
                case 8:
                    axisNumber.Value = 7;
                    break;
                case 9:
                    axisNumber.Value = 8;
                    break;
            }
        }

        private void boardsAvail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles bit 0x01 and enables Apply; the bit reaches the board with the next programming.
        /// </summary>
        private void Enablehighpwr_CheckedChanged(object sender, EventArgs e)
        {
            calibrationApplyBtn.Enabled = true;
            if (Enablehighpwr.Checked)
            {
                configuration |= 0x01;
            }
            if (!Enablehighpwr.Checked)
            {
                configuration &= 0xFE;
            }
        }

        /// <summary>
        /// Toggles bit 0x04 and enables Apply.
        /// </summary>
        private void EnableAux_CheckedChanged_1(object sender, EventArgs e)
        {
            calibrationApplyBtn.Enabled = true;
            if (EnableAux.Checked)
            {
                configuration |= 0x04;
            }
            if (!EnableAux.Checked)
            {
                configuration &= 0xFB;
            }
        }
        /// <summary>
        /// Shows configuration's bits on the Config tab. Setting these controls fires their
        /// handlers, which write the same bits back and enable Apply. Debounce bits 0x18: 0x00 is
        /// Standard, 0x08 None, 0x10 Short and 0x18 Long. For example, 0x0D sets high power and
        /// expansion and selects None.
        /// </summary>
        private void displayconfigtab()
        {
            if ((configuration & 0x01) == 1)
            {
                Enablehighpwr.Checked = true;
            }
            else
                Enablehighpwr.Checked = false;

            if ((configuration & 0x02) == 2)
            {
                EnableAccel.Checked = true;
            }
            else
                EnableAccel.Checked = false;

            if ((configuration & 0x04) == 4)
            {
                EnableAux.Checked = true;
            }
            else
                EnableAux.Checked = false;

            if ((configuration & 0x18) == 0x00)
            { Debounce.SelectedIndex = 2; }
           else if ((configuration & 0x18) == 0x08)
            { Debounce.SelectedIndex = 0; }
           else if ((configuration & 0x18) == 0x10)
            { Debounce.SelectedIndex = 1; }
           else if ((configuration & 0x18) == 0x18)
            { Debounce.SelectedIndex = 3; }
        }


        private void tabCalibration_Click(object sender, EventArgs e)
        {
        }

        private void EnableAccel_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void offsetBar_Scroll(object sender, EventArgs e)
        {
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void textVersion_Click(object sender, EventArgs e)
        {
        }

        private void label14_Click_1(object sender, EventArgs e)
        {

        }

        private void label14_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the debounce choice into bits 0x18 and enables Apply. Index 1 (Short), for
        /// example, sets 0x10 and clears 0x08.
        /// </summary>
        private void Debounce_SelectedIndexChanged(object sender, EventArgs e)
        {
            calibrationApplyBtn.Enabled = true;
            if (Debounce.SelectedIndex == 2)
            {

                configuration &= 0xe7;
            }
            else if (Debounce.SelectedIndex == 0)
            {
                configuration |= 0x08;
                configuration &= 0xef;
            }
            else if (Debounce.SelectedIndex == 1)
            {
                configuration |= 0x10;
                configuration &= 0xf7;
            }
            else if (Debounce.SelectedIndex == 3)
            {
                configuration |= 0x18;
            }
        }

        /// <summary>
        /// Runs detection and shows the board name, adding #2 when board2found is set.
        /// </summary>
        private void DisplayHids()
        {
            FindHids();

           
            boardsAvail.Text = "Board attached: " + Board.Name(devicetype);

            if (board2found) { boardsAvail.Text = "Board attached: " + Board.Name(devicetype) + "#2"; }
        }
        /// <summary>
        /// Sets devicetype and noBoards from detection and adjusts the mode label and switch
        /// radios. Gamepad mode disables Key and other modes disable Gamepad. Xinput mode then
        /// overrides, leaving only Gamepad enabled. The label is hidden when no board is found.
        /// </summary>
        private void FindHids() {
            ModeLabel.Visible = false;
            devicetype = deviceManager.FindTheHid(); // stays at 0 if not found
            if (deviceManager.gamepadmode)
            {
                ModeLabel.ForeColor = Color.Red;
                ModeLabel.Text = "Board is in Dinput Mode";
                radioKey.Enabled = false;
                ModeLabel.Visible = true;
            }
            else
            {
                radioGamepad.Enabled = false;
                ModeLabel.ForeColor = Color.Red;
                ModeLabel.Text = "Board is in Keyboard Mode";
                ModeLabel.Visible = true;
            }
            if (deviceManager.xinputmode)
            {
                ModeLabel.ForeColor = Color.Red;
                if (!deviceManager.ipac4xinput) { ModeLabel.Text = "Board is in Xinput Mode"; }
                else { ModeLabel.Text = "Cannot communicate with IPAC4 in Xinput Mode. Use hotkey to switch to another mode then restart"; }
                radioKey.Enabled = false;
                radioMouse.Enabled = false;
                radioGamepad.Enabled = true;
                ModeLabel.Visible = true;
            }

            noBoards = devicetype == 0;
            if (noBoards) { ModeLabel.Visible = false;  }

        }

        private void Gamepadyesno_Click(object sender, EventArgs e)
        {

        }

        private void ModeNumber_Click(object sender, EventArgs e)
        {

        }

        private void Newfile_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components when disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

        /// <summary>
        /// Creates and lays out all controls and wires the handlers above. The radio Tags set here
        /// are the function and axis codes the handlers read.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.plugIDDisplay = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.boardsAvail = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ModeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ledCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.messages = new System.Windows.Forms.ToolStripStatusLabel();
            this.firmwareProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileAssignID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAssign8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSwitch = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUHIDConfigurationUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boardSelector = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.Newfile = new System.Windows.Forms.Label();
            this.NickName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uhidPanel = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.comboPin = new System.Windows.Forms.ComboBox();
            this.function = new System.Windows.Forms.GroupBox();
            this.radioGnd = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.fcnAxis = new System.Windows.Forms.GroupBox();
            this.AxisDescription = new System.Windows.Forms.ComboBox();
            this.axisNumber = new System.Windows.Forms.NumericUpDown();
            this.fcnLED = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ledPC = new System.Windows.Forms.ComboBox();
            this.ledInternal = new System.Windows.Forms.ComboBox();
            this.ledButtonLabel = new System.Windows.Forms.Label();
            this.radio5Volts = new System.Windows.Forms.RadioButton();
            this.radioLed = new System.Windows.Forms.RadioButton();
            this.fcnMouse = new System.Windows.Forms.GroupBox();
            this.quadratureButtonRadio = new System.Windows.Forms.RadioButton();
            this.quadratureMouseRadio = new System.Windows.Forms.RadioButton();
            this.quadratureButtonBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.quadratureButtonList = new System.Windows.Forms.ComboBox();
            this.quadratureMouseBox = new System.Windows.Forms.GroupBox();
            this.quadZBtn = new System.Windows.Forms.RadioButton();
            this.quadYBtn = new System.Windows.Forms.RadioButton();
            this.quadXBtn = new System.Windows.Forms.RadioButton();
            this.checkPin1 = new System.Windows.Forms.CheckBox();
            this.fcnSwitch = new System.Windows.Forms.GroupBox();
            this.secondaryGP = new System.Windows.Forms.ComboBox();
            this.primaryGP = new System.Windows.Forms.ComboBox();
            this.secondaryText = new System.Windows.Forms.ComboBox();
            this.primaryText = new System.Windows.Forms.ComboBox();
            this.swSecondaryClear = new System.Windows.Forms.Button();
            this.primaryCombo = new System.Windows.Forms.ComboBox();
            this.secondaryCombo = new System.Windows.Forms.ComboBox();
            this.secondaryNumeric = new System.Windows.Forms.NumericUpDown();
            this.secondaryLabel = new System.Windows.Forms.Label();
            this.swopKey = new System.Windows.Forms.CheckBox();
            this.radioMouse = new System.Windows.Forms.RadioButton();
            this.radioKey = new System.Windows.Forms.RadioButton();
            this.radioGamepad = new System.Windows.Forms.RadioButton();
            this.swUpLabel = new System.Windows.Forms.Label();
            this.swDownLabel = new System.Windows.Forms.Label();
            this.swUpAction = new System.Windows.Forms.ComboBox();
            this.swDownAction = new System.Windows.Forms.ComboBox();
            this.primaryNumeric = new System.Windows.Forms.NumericUpDown();
            this.primaryLabel = new System.Windows.Forms.Label();
            this.radioAnalogAxis = new System.Windows.Forms.RadioButton();
            this.radioDisabled = new System.Windows.Forms.RadioButton();
            this.radioQuadMouse = new System.Windows.Forms.RadioButton();
            this.radioSwitch = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.tabMacro = new System.Windows.Forms.TabPage();
            this.btnDeleteMacro = new System.Windows.Forms.Button();
            this.btnNewMacro = new System.Windows.Forms.Button();
            this.addMacroBox = new System.Windows.Forms.GroupBox();
            this.clearAll = new System.Windows.Forms.Button();
            this.clearEntry = new System.Windows.Forms.Button();
            this.addEntry = new System.Windows.Forms.Button();
            this.addMacroListBox = new System.Windows.Forms.ComboBox();
            this.macroText = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAddMacro = new System.Windows.Forms.Button();
            this.macroList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabCalibration = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Debounce = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EnableAux = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Enablehighpwr = new System.Windows.Forms.CheckBox();
            this.analogAxisGroup = new System.Windows.Forms.GroupBox();
            this.EnableAccel = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.offsetBar = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.scaleUpDown = new System.Windows.Forms.NumericUpDown();
            this.scaleBar = new System.Windows.Forms.TrackBar();
            this.calibrationDefaultBtn = new System.Windows.Forms.Button();
            this.calibrationApplyBtn = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textVersion = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.axisCalibrationID = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.quadDelayUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Gamepadyesno = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boardSelector)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.function.SuspendLayout();
            this.fcnAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisNumber)).BeginInit();
            this.fcnLED.SuspendLayout();
            this.fcnMouse.SuspendLayout();
            this.quadratureButtonBox.SuspendLayout();
            this.quadratureMouseBox.SuspendLayout();
            this.fcnSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryNumeric)).BeginInit();
            this.tabMacro.SuspendLayout();
            this.addMacroBox.SuspendLayout();
            this.tabCalibration.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.analogAxisGroup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetBar)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisCalibrationID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadDelayUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plugIDDisplay,
            this.toolStripStatusLabel1,
            this.boardsAvail,
            this.toolStripStatusLabel2,
            this.ModeLabel,
            this.toolStripStatusLabel4,
            this.ledCount,
            this.messages,
            this.firmwareProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(790, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // plugIDDisplay
            // 
            this.plugIDDisplay.AutoSize = false;
            this.plugIDDisplay.Name = "plugIDDisplay";
            this.plugIDDisplay.Size = new System.Drawing.Size(80, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(4, 17);
            this.toolStripStatusLabel1.Text = " ";
            // 
            // boardsAvail
            // 
            this.boardsAvail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.boardsAvail.Name = "boardsAvail";
            this.boardsAvail.Size = new System.Drawing.Size(128, 17);
            this.boardsAvail.Text = "Board attached: None. ";
            this.boardsAvail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.boardsAvail.Click += new System.EventHandler(this.boardsAvail_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(4, 17);
            // 
            // ModeLabel
            // 
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(38, 17);
            this.ModeLabel.Text = "Mode";
            this.ModeLabel.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
            // 
            // ledCount
            // 
            this.ledCount.Name = "ledCount";
            this.ledCount.Size = new System.Drawing.Size(83, 17);
            this.ledCount.Text = "LED Count = 0";
            this.ledCount.Visible = false;
            // 
            // messages
            // 
            this.messages.Name = "messages";
            this.messages.Size = new System.Drawing.Size(555, 17);
            this.messages.Spring = true;
            this.messages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.messages.Click += new System.EventHandler(this.messages_Click);
            // 
            // firmwareProgress
            // 
            this.firmwareProgress.Maximum = 40;
            this.firmwareProgress.Name = "firmwareProgress";
            this.firmwareProgress.Size = new System.Drawing.Size(100, 16);
            this.firmwareProgress.Step = 1;
            this.firmwareProgress.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(790, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNew,
            this.mnuFileOpen,
            this.toolStripSeparator4,
            this.mnuFileSave,
            this.mnuFileSaveAs,
            this.toolStripSeparator3,
            this.mnuFileImport,
            this.mnuFileExport,
            this.toolStripSeparator1,
            this.mnuFileAssignID,
            this.mnuFileProgram,
            this.mnuFileUpgrade,
            this.toolStripSeparator2,
            this.mnuFileExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.Size = new System.Drawing.Size(201, 22);
            this.mnuFileNew.Text = "&New";
            this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.Size = new System.Drawing.Size(201, 22);
            this.mnuFileOpen.Text = "&Open";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Enabled = false;
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.Size = new System.Drawing.Size(201, 22);
            this.mnuFileSave.Text = "&Save";
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.Name = "mnuFileSaveAs";
            this.mnuFileSaveAs.Size = new System.Drawing.Size(201, 22);
            this.mnuFileSaveAs.Text = "Save &As...";
            this.mnuFileSaveAs.Click += new System.EventHandler(this.mnuFileSaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.Name = "mnuFileImport";
            this.mnuFileImport.Size = new System.Drawing.Size(201, 22);
            this.mnuFileImport.Text = "&Import...";
            this.mnuFileImport.Click += new System.EventHandler(this.mnuFileImport_Click);
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Name = "mnuFileExport";
            this.mnuFileExport.Size = new System.Drawing.Size(201, 22);
            this.mnuFileExport.Text = "&Export...";
            this.mnuFileExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuFileAssignID
            // 
            this.mnuFileAssignID.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileAssign1,
            this.mnuFileAssign2,
            this.mnuFileAssign3,
            this.mnuFileAssign4,
            this.mnuFileAssign5,
            this.mnuFileAssign6,
            this.mnuFileAssign7,
            this.mnuFileAssign8});
            this.mnuFileAssignID.Enabled = false;
            this.mnuFileAssignID.Name = "mnuFileAssignID";
            this.mnuFileAssignID.Size = new System.Drawing.Size(201, 22);
            this.mnuFileAssignID.Text = "Assign ID";
            this.mnuFileAssignID.Visible = false;
            // 
            // mnuFileAssign1
            // 
            this.mnuFileAssign1.Name = "mnuFileAssign1";
            this.mnuFileAssign1.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign1.Tag = "1";
            this.mnuFileAssign1.Text = "ID 1";
            this.mnuFileAssign1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign1.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign2
            // 
            this.mnuFileAssign2.Name = "mnuFileAssign2";
            this.mnuFileAssign2.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign2.Tag = "2";
            this.mnuFileAssign2.Text = "ID 2";
            this.mnuFileAssign2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign2.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign3
            // 
            this.mnuFileAssign3.Name = "mnuFileAssign3";
            this.mnuFileAssign3.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign3.Tag = "3";
            this.mnuFileAssign3.Text = "ID 3";
            this.mnuFileAssign3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign3.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign4
            // 
            this.mnuFileAssign4.Name = "mnuFileAssign4";
            this.mnuFileAssign4.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign4.Tag = "4";
            this.mnuFileAssign4.Text = "ID 4";
            this.mnuFileAssign4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign4.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign5
            // 
            this.mnuFileAssign5.Name = "mnuFileAssign5";
            this.mnuFileAssign5.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign5.Tag = "5";
            this.mnuFileAssign5.Text = "ID 5";
            this.mnuFileAssign5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign5.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign6
            // 
            this.mnuFileAssign6.Name = "mnuFileAssign6";
            this.mnuFileAssign6.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign6.Tag = "6";
            this.mnuFileAssign6.Text = "ID 6";
            this.mnuFileAssign6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign6.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign7
            // 
            this.mnuFileAssign7.Name = "mnuFileAssign7";
            this.mnuFileAssign7.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign7.Tag = "7";
            this.mnuFileAssign7.Text = "ID 7";
            this.mnuFileAssign7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign7.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileAssign8
            // 
            this.mnuFileAssign8.Name = "mnuFileAssign8";
            this.mnuFileAssign8.Size = new System.Drawing.Size(94, 22);
            this.mnuFileAssign8.Tag = "8";
            this.mnuFileAssign8.Text = "ID 8";
            this.mnuFileAssign8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFileAssign8.Click += new System.EventHandler(this.mnuFileAssign1_Click);
            // 
            // mnuFileProgram
            // 
            this.mnuFileProgram.Name = "mnuFileProgram";
            this.mnuFileProgram.Size = new System.Drawing.Size(201, 22);
            this.mnuFileProgram.Text = "&Force board reconfigure";
            this.mnuFileProgram.Click += new System.EventHandler(this.mnuFileProgram_Click);
            // 
            // mnuFileUpgrade
            // 
            this.mnuFileUpgrade.Name = "mnuFileUpgrade";
            this.mnuFileUpgrade.Size = new System.Drawing.Size(201, 22);
            this.mnuFileUpgrade.Text = "Firmware Upgrade";
            this.mnuFileUpgrade.Click += new System.EventHandler(this.mnuFileUpgrade_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new System.Drawing.Size(201, 22);
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewSwitch});
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem1.Text = "&View";
            this.toolStripMenuItem1.Visible = false;
            // 
            // mnuViewSwitch
            // 
            this.mnuViewSwitch.CheckOnClick = true;
            this.mnuViewSwitch.Name = "mnuViewSwitch";
            this.mnuViewSwitch.Size = new System.Drawing.Size(201, 22);
            this.mnuViewSwitch.Text = "Show UHID Shift Option";
            this.mnuViewSwitch.CheckedChanged += new System.EventHandler(this.mnuViewSwitch_CheckedChanged);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUHIDConfigurationUtilityToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutUHIDConfigurationUtilityToolStripMenuItem
            // 
            this.aboutUHIDConfigurationUtilityToolStripMenuItem.Name = "aboutUHIDConfigurationUtilityToolStripMenuItem";
            this.aboutUHIDConfigurationUtilityToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.aboutUHIDConfigurationUtilityToolStripMenuItem.Text = "About WinIPAC";
            this.aboutUHIDConfigurationUtilityToolStripMenuItem.Click += new System.EventHandler(this.aboutUHIDConfigurationUtilityToolStripMenuItem_Click);
            // 
            // boardSelector
            // 
            this.boardSelector.Enabled = false;
            this.boardSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boardSelector.Location = new System.Drawing.Point(553, 28);
            this.boardSelector.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.boardSelector.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.boardSelector.Name = "boardSelector";
            this.boardSelector.Size = new System.Drawing.Size(34, 26);
            this.boardSelector.TabIndex = 0;
            this.boardSelector.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.boardSelector.Visible = false;
            this.boardSelector.ValueChanged += new System.EventHandler(this.boardSelector_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(539, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Board";
            this.label1.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabMacro);
            this.tabControl.Controls.Add(this.tabCalibration);
            this.tabControl.Location = new System.Drawing.Point(12, 56);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 485);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.Newfile);
            this.tabGeneral.Controls.Add(this.NickName);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Controls.Add(this.uhidPanel);
            this.tabGeneral.Controls.Add(this.label11);
            this.tabGeneral.Controls.Add(this.comboPin);
            this.tabGeneral.Controls.Add(this.function);
            this.tabGeneral.Controls.Add(this.btnApply);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(764, 459);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // Newfile
            // 
            this.Newfile.AutoSize = true;
            this.Newfile.ForeColor = System.Drawing.Color.Red;
            this.Newfile.Location = new System.Drawing.Point(38, 399);
            this.Newfile.Name = "Newfile";
            this.Newfile.Size = new System.Drawing.Size(232, 13);
            this.Newfile.TabIndex = 18;
            this.Newfile.Text = "Configuration Was Loaded From Command Line";
            this.Newfile.Visible = false;
            this.Newfile.Click += new System.EventHandler(this.Newfile_Click);
            // 
            // NickName
            // 
            this.NickName.Location = new System.Drawing.Point(273, 14);
            this.NickName.MaxLength = 20;
            this.NickName.Name = "NickName";
            this.NickName.Size = new System.Drawing.Size(141, 20);
            this.NickName.TabIndex = 17;
            this.NickName.TextChanged += new System.EventHandler(this.NickName_TextChanged);
            this.NickName.Enter += new System.EventHandler(this.NickName_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Nickname";
            // 
            // uhidPanel
            // 
            this.uhidPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uhidPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uhidPanel.Location = new System.Drawing.Point(19, 42);
            this.uhidPanel.Name = "uhidPanel";
            this.uhidPanel.Size = new System.Drawing.Size(426, 338);
            this.uhidPanel.TabIndex = 15;
            this.uhidPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.u_HIDImage_Paint);
            this.uhidPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.u_HIDImage_MouseClick);
            this.uhidPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uhidPanel_MouseDown);
            this.uhidPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.u_HIDImage_MouseMove);
            this.uhidPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uhidPanel_MouseUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(72, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "PIN";
            // 
            // comboPin
            // 
            this.comboPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPin.FormattingEnabled = true;
            this.comboPin.Items.AddRange(new object[] {
            "Plug 1 Pin 3",
            "Plug 1 Pin 4",
            "Plug 1 Pin 5",
            "Plug 1 Pin 6",
            "Plug 1 Pin 7",
            "Plug 1 Pin 8",
            "Plug 1 Pin 9",
            "Plug 1 Pin 10",
            "Plug 2 Pin 3",
            "Plug 2 Pin 4",
            "Plug 2 Pin 5",
            "Plug 2 Pin 6",
            "Plug 2 Pin 7",
            "Plug 2 Pin 8",
            "Plug 2 Pin 9",
            "Plug 2 Pin 10",
            "Plug 3 Pin 3",
            "Plug 3 Pin 4",
            "Plug 3 Pin 5",
            "Plug 3 Pin 6",
            "Plug 3 Pin 7",
            "Plug 3 Pin 8",
            "Plug 3 Pin 9",
            "Plug 3 Pin 10",
            "Plug 4 Pin 3",
            "Plug 4 Pin 4",
            "Plug 4 Pin 5",
            "Plug 4 Pin 6",
            "Plug 4 Pin 7",
            "Plug 4 Pin 8",
            "Plug 4 Pin 9",
            "Plug 4 Pin 10",
            "Plug 5 Pin 3",
            "Plug 5 Pin 4",
            "Plug 5 Pin 5",
            "Plug 5 Pin 6",
            "Plug 5 Pin 7",
            "Plug 5 Pin 8",
            "Plug 5 Pin 9",
            "Plug 5 Pin 10",
            "Plug 6 Pin 3",
            "Plug 6 Pin 4",
            "Plug 6 Pin 5",
            "Plug 6 Pin 6",
            "Plug 6 Pin 7",
            "Plug 6 Pin 8",
            "Plug 6 Pin 9",
            "Plug 6 Pin 10",
            "Plug 7 Pin 9",
            "Plug 7 Pin 10"});
            this.comboPin.Location = new System.Drawing.Point(103, 12);
            this.comboPin.Name = "comboPin";
            this.comboPin.Size = new System.Drawing.Size(101, 21);
            this.comboPin.TabIndex = 2;
            this.comboPin.SelectedIndexChanged += new System.EventHandler(this.comboPin_SelectedIndexChanged);
            // 
            // function
            // 
            this.function.Controls.Add(this.radioGnd);
            this.function.Controls.Add(this.label7);
            this.function.Controls.Add(this.fcnAxis);
            this.function.Controls.Add(this.fcnLED);
            this.function.Controls.Add(this.radio5Volts);
            this.function.Controls.Add(this.radioLed);
            this.function.Controls.Add(this.fcnMouse);
            this.function.Controls.Add(this.fcnSwitch);
            this.function.Controls.Add(this.radioAnalogAxis);
            this.function.Controls.Add(this.radioDisabled);
            this.function.Controls.Add(this.radioQuadMouse);
            this.function.Controls.Add(this.radioSwitch);
            this.function.Location = new System.Drawing.Point(460, 6);
            this.function.Name = "function";
            this.function.Size = new System.Drawing.Size(292, 447);
            this.function.TabIndex = 11;
            this.function.TabStop = false;
            this.function.Tag = "0";
            this.function.Text = "Function";
            // 
            // radioGnd
            // 
            this.radioGnd.AutoSize = true;
            this.radioGnd.Enabled = false;
            this.radioGnd.Location = new System.Drawing.Point(19, 426);
            this.radioGnd.Name = "radioGnd";
            this.radioGnd.Size = new System.Drawing.Size(60, 17);
            this.radioGnd.TabIndex = 9;
            this.radioGnd.Tag = "8";
            this.radioGnd.Text = "Ground";
            this.radioGnd.UseVisualStyleBackColor = true;
            this.radioGnd.Visible = false;
            this.radioGnd.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(-5, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Number";
            this.label7.Visible = false;
            // 
            // fcnAxis
            // 
            this.fcnAxis.Controls.Add(this.AxisDescription);
            this.fcnAxis.Controls.Add(this.axisNumber);
            this.fcnAxis.Enabled = false;
            this.fcnAxis.ForeColor = System.Drawing.Color.Black;
            this.fcnAxis.Location = new System.Drawing.Point(40, 321);
            this.fcnAxis.Name = "fcnAxis";
            this.fcnAxis.Size = new System.Drawing.Size(151, 34);
            this.fcnAxis.TabIndex = 11;
            this.fcnAxis.TabStop = false;
            this.fcnAxis.Visible = false;
            this.fcnAxis.Validating += new System.ComponentModel.CancelEventHandler(this.fcnSwitch_Validating);
            // 
            // AxisDescription
            // 
            this.AxisDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AxisDescription.Enabled = false;
            this.AxisDescription.FormattingEnabled = true;
            this.AxisDescription.Items.AddRange(new object[] {
            "Axis 1 (X)",
            "Axis 1 (X) With Dead Zone",
            "Axis 2 (Y)",
            "Axis 2 (Y) With Dead Zone",
            "Axis 3 (Slider)",
            "Axis 4 (slider)",
            "Axis 5 (slider)",
            "Axis 6 (slider)",
            "Axis 7 (Slider)",
            "Axis 8 (Slider) "});
            this.AxisDescription.Location = new System.Drawing.Point(37, 9);
            this.AxisDescription.Name = "AxisDescription";
            this.AxisDescription.Size = new System.Drawing.Size(153, 21);
            this.AxisDescription.TabIndex = 1;
            this.AxisDescription.Visible = false;
            this.AxisDescription.SelectedIndexChanged += new System.EventHandler(this.AxisDescription_SelectedIndexChanged);
            // 
            // axisNumber
            // 
            this.axisNumber.Enabled = false;
            this.axisNumber.Location = new System.Drawing.Point(5, 8);
            this.axisNumber.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.axisNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisNumber.Name = "axisNumber";
            this.axisNumber.Size = new System.Drawing.Size(37, 20);
            this.axisNumber.TabIndex = 0;
            this.axisNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisNumber.Visible = false;
            this.axisNumber.ValueChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // fcnLED
            // 
            this.fcnLED.Controls.Add(this.label5);
            this.fcnLED.Controls.Add(this.ledPC);
            this.fcnLED.Controls.Add(this.ledInternal);
            this.fcnLED.Controls.Add(this.ledButtonLabel);
            this.fcnLED.Enabled = false;
            this.fcnLED.ForeColor = System.Drawing.Color.Black;
            this.fcnLED.Location = new System.Drawing.Point(40, 371);
            this.fcnLED.Name = "fcnLED";
            this.fcnLED.Size = new System.Drawing.Size(224, 34);
            this.fcnLED.TabIndex = 10;
            this.fcnLED.TabStop = false;
            this.fcnLED.Visible = false;
            this.fcnLED.Validating += new System.ComponentModel.CancelEventHandler(this.fcnSwitch_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(3, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Switch";
            this.label5.Visible = false;
            // 
            // ledPC
            // 
            this.ledPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ledPC.Enabled = false;
            this.ledPC.FormattingEnabled = true;
            this.ledPC.Items.AddRange(new object[] {
            "No",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "NUM",
            "CAPS",
            "SCRL"});
            this.ledPC.Location = new System.Drawing.Point(162, 10);
            this.ledPC.Name = "ledPC";
            this.ledPC.Size = new System.Drawing.Size(52, 21);
            this.ledPC.TabIndex = 1;
            this.ledPC.Visible = false;
            this.ledPC.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ledPC_DrawItem);
            this.ledPC.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // ledInternal
            // 
            this.ledInternal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ledInternal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ledInternal.Enabled = false;
            this.ledInternal.FormattingEnabled = true;
            this.ledInternal.Items.AddRange(new object[] {
            "No",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.ledInternal.Location = new System.Drawing.Point(44, 10);
            this.ledInternal.Name = "ledInternal";
            this.ledInternal.Size = new System.Drawing.Size(88, 21);
            this.ledInternal.TabIndex = 0;
            this.ledInternal.Visible = false;
            this.ledInternal.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ledInternal_DrawItem);
            this.ledInternal.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // ledButtonLabel
            // 
            this.ledButtonLabel.AutoSize = true;
            this.ledButtonLabel.Enabled = false;
            this.ledButtonLabel.Location = new System.Drawing.Point(138, 13);
            this.ledButtonLabel.Name = "ledButtonLabel";
            this.ledButtonLabel.Size = new System.Drawing.Size(21, 13);
            this.ledButtonLabel.TabIndex = 0;
            this.ledButtonLabel.Text = "PC";
            this.ledButtonLabel.Visible = false;
            // 
            // radio5Volts
            // 
            this.radio5Volts.AutoSize = true;
            this.radio5Volts.Enabled = false;
            this.radio5Volts.Location = new System.Drawing.Point(19, 408);
            this.radio5Volts.Name = "radio5Volts";
            this.radio5Volts.Size = new System.Drawing.Size(44, 17);
            this.radio5Volts.TabIndex = 8;
            this.radio5Volts.Tag = "7";
            this.radio5Volts.Text = "+5V";
            this.radio5Volts.UseVisualStyleBackColor = true;
            this.radio5Volts.Visible = false;
            this.radio5Volts.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // radioLed
            // 
            this.radioLed.AutoSize = true;
            this.radioLed.Enabled = false;
            this.radioLed.Location = new System.Drawing.Point(19, 357);
            this.radioLed.Name = "radioLed";
            this.radioLed.Size = new System.Drawing.Size(46, 17);
            this.radioLed.TabIndex = 7;
            this.radioLed.Tag = "6";
            this.radioLed.Text = "LED";
            this.radioLed.UseVisualStyleBackColor = true;
            this.radioLed.Visible = false;
            this.radioLed.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // fcnMouse
            // 
            this.fcnMouse.Controls.Add(this.quadratureButtonRadio);
            this.fcnMouse.Controls.Add(this.quadratureMouseRadio);
            this.fcnMouse.Controls.Add(this.quadratureButtonBox);
            this.fcnMouse.Controls.Add(this.quadratureMouseBox);
            this.fcnMouse.Enabled = false;
            this.fcnMouse.ForeColor = System.Drawing.Color.Black;
            this.fcnMouse.Location = new System.Drawing.Point(14, 239);
            this.fcnMouse.Name = "fcnMouse";
            this.fcnMouse.Size = new System.Drawing.Size(264, 76);
            this.fcnMouse.TabIndex = 7;
            this.fcnMouse.TabStop = false;
            this.fcnMouse.Validating += new System.ComponentModel.CancelEventHandler(this.fcnSwitch_Validating);
            // 
            // quadratureButtonRadio
            // 
            this.quadratureButtonRadio.AutoSize = true;
            this.quadratureButtonRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quadratureButtonRadio.Enabled = false;
            this.quadratureButtonRadio.Location = new System.Drawing.Point(108, 13);
            this.quadratureButtonRadio.Name = "quadratureButtonRadio";
            this.quadratureButtonRadio.Size = new System.Drawing.Size(61, 17);
            this.quadratureButtonRadio.TabIndex = 8;
            this.quadratureButtonRadio.TabStop = true;
            this.quadratureButtonRadio.Text = "Buttons";
            this.quadratureButtonRadio.UseVisualStyleBackColor = true;
            this.quadratureButtonRadio.Visible = false;
            // 
            // quadratureMouseRadio
            // 
            this.quadratureMouseRadio.AutoSize = true;
            this.quadratureMouseRadio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quadratureMouseRadio.Checked = true;
            this.quadratureMouseRadio.Enabled = false;
            this.quadratureMouseRadio.Location = new System.Drawing.Point(31, 13);
            this.quadratureMouseRadio.Name = "quadratureMouseRadio";
            this.quadratureMouseRadio.Size = new System.Drawing.Size(57, 17);
            this.quadratureMouseRadio.TabIndex = 7;
            this.quadratureMouseRadio.TabStop = true;
            this.quadratureMouseRadio.Text = "Mouse";
            this.quadratureMouseRadio.UseVisualStyleBackColor = true;
            this.quadratureMouseRadio.Visible = false;
            this.quadratureMouseRadio.CheckedChanged += new System.EventHandler(this.quadratureMouseRadio_CheckedChanged);
            // 
            // quadratureButtonBox
            // 
            this.quadratureButtonBox.Controls.Add(this.label4);
            this.quadratureButtonBox.Controls.Add(this.quadratureButtonList);
            this.quadratureButtonBox.Enabled = false;
            this.quadratureButtonBox.Location = new System.Drawing.Point(9, 32);
            this.quadratureButtonBox.Name = "quadratureButtonBox";
            this.quadratureButtonBox.Size = new System.Drawing.Size(207, 38);
            this.quadratureButtonBox.TabIndex = 6;
            this.quadratureButtonBox.TabStop = false;
            this.quadratureButtonBox.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(35, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Button Pairs";
            this.label4.Visible = false;
            // 
            // quadratureButtonList
            // 
            this.quadratureButtonList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quadratureButtonList.FormattingEnabled = true;
            this.quadratureButtonList.Items.AddRange(new object[] {
            " 1 - 2",
            " 3 - 4",
            " 5 - 6",
            " 7 - 8",
            " 9 -10",
            "11 - 12",
            "13 - 14",
            "15 - 16"});
            this.quadratureButtonList.Location = new System.Drawing.Point(105, 10);
            this.quadratureButtonList.Name = "quadratureButtonList";
            this.quadratureButtonList.Size = new System.Drawing.Size(63, 21);
            this.quadratureButtonList.TabIndex = 6;
            this.quadratureButtonList.SelectedIndexChanged += new System.EventHandler(this.quadratureButtonList_SelectedIndexChanged);
            // 
            // quadratureMouseBox
            // 
            this.quadratureMouseBox.Controls.Add(this.quadZBtn);
            this.quadratureMouseBox.Controls.Add(this.quadYBtn);
            this.quadratureMouseBox.Controls.Add(this.quadXBtn);
            this.quadratureMouseBox.Controls.Add(this.checkPin1);
            this.quadratureMouseBox.Location = new System.Drawing.Point(9, 31);
            this.quadratureMouseBox.Name = "quadratureMouseBox";
            this.quadratureMouseBox.Size = new System.Drawing.Size(207, 38);
            this.quadratureMouseBox.TabIndex = 5;
            this.quadratureMouseBox.TabStop = false;
            // 
            // quadZBtn
            // 
            this.quadZBtn.AutoSize = true;
            this.quadZBtn.Location = new System.Drawing.Point(80, 14);
            this.quadZBtn.Name = "quadZBtn";
            this.quadZBtn.Size = new System.Drawing.Size(32, 17);
            this.quadZBtn.TabIndex = 4;
            this.quadZBtn.Tag = "4";
            this.quadZBtn.Text = "Z";
            this.quadZBtn.UseVisualStyleBackColor = true;
            this.quadZBtn.CheckedChanged += new System.EventHandler(this.quadXBtn_CheckedChanged);
            // 
            // quadYBtn
            // 
            this.quadYBtn.AutoSize = true;
            this.quadYBtn.Location = new System.Drawing.Point(46, 14);
            this.quadYBtn.Name = "quadYBtn";
            this.quadYBtn.Size = new System.Drawing.Size(32, 17);
            this.quadYBtn.TabIndex = 3;
            this.quadYBtn.Tag = "2";
            this.quadYBtn.Text = "Y";
            this.quadYBtn.UseVisualStyleBackColor = true;
            this.quadYBtn.CheckedChanged += new System.EventHandler(this.quadXBtn_CheckedChanged);
            // 
            // quadXBtn
            // 
            this.quadXBtn.AutoSize = true;
            this.quadXBtn.Checked = true;
            this.quadXBtn.Location = new System.Drawing.Point(13, 14);
            this.quadXBtn.Name = "quadXBtn";
            this.quadXBtn.Size = new System.Drawing.Size(32, 17);
            this.quadXBtn.TabIndex = 2;
            this.quadXBtn.TabStop = true;
            this.quadXBtn.Tag = "0";
            this.quadXBtn.Text = "X";
            this.quadXBtn.UseVisualStyleBackColor = true;
            this.quadXBtn.CheckedChanged += new System.EventHandler(this.quadXBtn_CheckedChanged);
            // 
            // checkPin1
            // 
            this.checkPin1.AutoSize = true;
            this.checkPin1.Enabled = false;
            this.checkPin1.Location = new System.Drawing.Point(125, 15);
            this.checkPin1.Name = "checkPin1";
            this.checkPin1.Size = new System.Drawing.Size(66, 17);
            this.checkPin1.TabIndex = 1;
            this.checkPin1.Tag = "4";
            this.checkPin1.Text = "Reverse";
            this.checkPin1.UseVisualStyleBackColor = true;
            this.checkPin1.Visible = false;
            this.checkPin1.CheckedChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // fcnSwitch
            // 
            this.fcnSwitch.Controls.Add(this.secondaryGP);
            this.fcnSwitch.Controls.Add(this.primaryGP);
            this.fcnSwitch.Controls.Add(this.secondaryText);
            this.fcnSwitch.Controls.Add(this.primaryText);
            this.fcnSwitch.Controls.Add(this.swSecondaryClear);
            this.fcnSwitch.Controls.Add(this.primaryCombo);
            this.fcnSwitch.Controls.Add(this.secondaryCombo);
            this.fcnSwitch.Controls.Add(this.secondaryNumeric);
            this.fcnSwitch.Controls.Add(this.secondaryLabel);
            this.fcnSwitch.Controls.Add(this.swopKey);
            this.fcnSwitch.Controls.Add(this.radioMouse);
            this.fcnSwitch.Controls.Add(this.radioKey);
            this.fcnSwitch.Controls.Add(this.radioGamepad);
            this.fcnSwitch.Controls.Add(this.swUpLabel);
            this.fcnSwitch.Controls.Add(this.swDownLabel);
            this.fcnSwitch.Controls.Add(this.swUpAction);
            this.fcnSwitch.Controls.Add(this.swDownAction);
            this.fcnSwitch.Controls.Add(this.primaryNumeric);
            this.fcnSwitch.Controls.Add(this.primaryLabel);
            this.fcnSwitch.Enabled = false;
            this.fcnSwitch.ForeColor = System.Drawing.Color.Black;
            this.fcnSwitch.Location = new System.Drawing.Point(14, 76);
            this.fcnSwitch.Name = "fcnSwitch";
            this.fcnSwitch.Size = new System.Drawing.Size(264, 127);
            this.fcnSwitch.TabIndex = 6;
            this.fcnSwitch.TabStop = false;
            this.fcnSwitch.Validating += new System.ComponentModel.CancelEventHandler(this.fcnSwitch_Validating);
            // 
            // secondaryGP
            // 
            this.secondaryGP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryGP.FormattingEnabled = true;
            this.secondaryGP.Location = new System.Drawing.Point(80, 69);
            this.secondaryGP.MaxLength = 1;
            this.secondaryGP.Name = "secondaryGP";
            this.secondaryGP.Size = new System.Drawing.Size(127, 21);
            this.secondaryGP.TabIndex = 18;
            this.secondaryGP.SelectedIndexChanged += new System.EventHandler(this.secondaryGP_SelectedIndexChanged);
            // 
            // primaryGP
            // 
            this.primaryGP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryGP.FormattingEnabled = true;
            this.primaryGP.Location = new System.Drawing.Point(80, 41);
            this.primaryGP.MaxLength = 1;
            this.primaryGP.Name = "primaryGP";
            this.primaryGP.Size = new System.Drawing.Size(127, 21);
            this.primaryGP.TabIndex = 17;
            this.primaryGP.SelectedIndexChanged += new System.EventHandler(this.primaryGP_SelectedIndexChanged);
            // 
            // secondaryText
            // 
            this.secondaryText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryText.FormattingEnabled = true;
            this.secondaryText.Location = new System.Drawing.Point(80, 69);
            this.secondaryText.MaxLength = 1;
            this.secondaryText.Name = "secondaryText";
            this.secondaryText.Size = new System.Drawing.Size(80, 21);
            this.secondaryText.TabIndex = 16;
            this.secondaryText.Visible = false;
            this.secondaryText.SelectedIndexChanged += new System.EventHandler(this.secondaryText_SelectedIndexChanged);
            // 
            // primaryText
            // 
            this.primaryText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryText.FormattingEnabled = true;
            this.primaryText.Location = new System.Drawing.Point(80, 41);
            this.primaryText.MaxLength = 1;
            this.primaryText.Name = "primaryText";
            this.primaryText.Size = new System.Drawing.Size(80, 21);
            this.primaryText.TabIndex = 15;
            this.primaryText.Visible = false;
            this.primaryText.SelectedIndexChanged += new System.EventHandler(this.primaryText_SelectedIndexChanged);
            // 
            // swSecondaryClear
            // 
            this.swSecondaryClear.Location = new System.Drawing.Point(216, 70);
            this.swSecondaryClear.Name = "swSecondaryClear";
            this.swSecondaryClear.Size = new System.Drawing.Size(42, 20);
            this.swSecondaryClear.TabIndex = 14;
            this.swSecondaryClear.Text = "Clear";
            this.swSecondaryClear.UseVisualStyleBackColor = true;
            this.swSecondaryClear.Click += new System.EventHandler(this.swSecondaryClear_Click);
            // 
            // primaryCombo
            // 
            this.primaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryCombo.FormattingEnabled = true;
            this.primaryCombo.Items.AddRange(new object[] {
            "",
            "Left",
            "Middle",
            "Right",
            "Left2",
            "Middle2",
            "Right2"});
            this.primaryCombo.Location = new System.Drawing.Point(80, 41);
            this.primaryCombo.MaxLength = 1;
            this.primaryCombo.Name = "primaryCombo";
            this.primaryCombo.Size = new System.Drawing.Size(80, 21);
            this.primaryCombo.TabIndex = 4;
            this.primaryCombo.Visible = false;
            this.primaryCombo.TextChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // Mono raises no TextChanged when a drop-down list's selection changes.
            this.primaryCombo.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // secondaryCombo
            // 
            this.secondaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryCombo.FormattingEnabled = true;
            this.secondaryCombo.Items.AddRange(new object[] {
            "Double",
            "Left",
            "Middle",
            "Right",
            "Left2",
            "Middle2",
            "Right2"});
            this.secondaryCombo.Location = new System.Drawing.Point(80, 69);
            this.secondaryCombo.MaxLength = 1;
            this.secondaryCombo.Name = "secondaryCombo";
            this.secondaryCombo.Size = new System.Drawing.Size(80, 21);
            this.secondaryCombo.TabIndex = 5;
            this.secondaryCombo.Visible = false;
            this.secondaryCombo.TextChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            this.secondaryCombo.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // secondaryNumeric
            // 
            this.secondaryNumeric.Location = new System.Drawing.Point(80, 70);
            this.secondaryNumeric.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.secondaryNumeric.Name = "secondaryNumeric";
            this.secondaryNumeric.Size = new System.Drawing.Size(47, 20);
            this.secondaryNumeric.TabIndex = 11;
            this.secondaryNumeric.Visible = false;
            this.secondaryNumeric.ValueChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // secondaryLabel
            // 
            this.secondaryLabel.AutoSize = true;
            this.secondaryLabel.Location = new System.Drawing.Point(10, 73);
            this.secondaryLabel.Name = "secondaryLabel";
            this.secondaryLabel.Size = new System.Drawing.Size(40, 13);
            this.secondaryLabel.TabIndex = 10;
            this.secondaryLabel.Text = "Shifted";
            // 
            // swopKey
            // 
            this.swopKey.AutoSize = true;
            this.swopKey.Location = new System.Drawing.Point(9, 100);
            this.swopKey.Name = "swopKey";
            this.swopKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.swopKey.Size = new System.Drawing.Size(74, 17);
            this.swopKey.TabIndex = 3;
            this.swopKey.Text = "IPAC Shift";
            this.swopKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.swopKey.UseVisualStyleBackColor = true;
            this.swopKey.CheckedChanged += new System.EventHandler(this.swopKey_CheckedChanged);
            // 
            // radioMouse
            // 
            this.radioMouse.AutoSize = true;
            this.radioMouse.Location = new System.Drawing.Point(160, 16);
            this.radioMouse.Name = "radioMouse";
            this.radioMouse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioMouse.Size = new System.Drawing.Size(91, 17);
            this.radioMouse.TabIndex = 2;
            this.radioMouse.Tag = "3";
            this.radioMouse.Text = "Mouse Button";
            this.radioMouse.UseVisualStyleBackColor = true;
            this.radioMouse.CheckedChanged += new System.EventHandler(this.radioGamepad_CheckedChanged);
            // 
            // radioKey
            // 
            this.radioKey.AutoSize = true;
            this.radioKey.Location = new System.Drawing.Point(99, 15);
            this.radioKey.Name = "radioKey";
            this.radioKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioKey.Size = new System.Drawing.Size(43, 17);
            this.radioKey.TabIndex = 1;
            this.radioKey.Tag = "2";
            this.radioKey.Text = "Key";
            this.radioKey.UseVisualStyleBackColor = true;
            this.radioKey.CheckedChanged += new System.EventHandler(this.radioGamepad_CheckedChanged);
            // 
            // radioGamepad
            // 
            this.radioGamepad.AutoSize = true;
            this.radioGamepad.Checked = true;
            this.radioGamepad.Location = new System.Drawing.Point(5, 16);
            this.radioGamepad.Name = "radioGamepad";
            this.radioGamepad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioGamepad.Size = new System.Drawing.Size(71, 17);
            this.radioGamepad.TabIndex = 0;
            this.radioGamepad.TabStop = true;
            this.radioGamepad.Tag = "1";
            this.radioGamepad.Text = "Gamepad";
            this.radioGamepad.UseVisualStyleBackColor = true;
            this.radioGamepad.CheckedChanged += new System.EventHandler(this.radioGamepad_CheckedChanged);
            // 
            // swUpLabel
            // 
            this.swUpLabel.AutoSize = true;
            this.swUpLabel.Enabled = false;
            this.swUpLabel.Location = new System.Drawing.Point(10, 130);
            this.swUpLabel.Name = "swUpLabel";
            this.swUpLabel.Size = new System.Drawing.Size(54, 13);
            this.swUpLabel.TabIndex = 5;
            this.swUpLabel.Text = "Up Action";
            this.swUpLabel.Visible = false;
            // 
            // swDownLabel
            // 
            this.swDownLabel.AutoSize = true;
            this.swDownLabel.Location = new System.Drawing.Point(10, 100);
            this.swDownLabel.Name = "swDownLabel";
            this.swDownLabel.Size = new System.Drawing.Size(68, 13);
            this.swDownLabel.TabIndex = 4;
            this.swDownLabel.Text = "Down Action";
            this.swDownLabel.Visible = false;
            // 
            // swUpAction
            // 
            this.swUpAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.swUpAction.Enabled = false;
            this.swUpAction.FormattingEnabled = true;
            this.swUpAction.Items.AddRange(new object[] {
            "Clear",
            "Normal Primary",
            "Normal Secondary",
            "Pulse Primary",
            "Pulse Secondary"});
            this.swUpAction.Location = new System.Drawing.Point(80, 127);
            this.swUpAction.Name = "swUpAction";
            this.swUpAction.Size = new System.Drawing.Size(130, 21);
            this.swUpAction.TabIndex = 7;
            this.swUpAction.Visible = false;
            this.swUpAction.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // swDownAction
            // 
            this.swDownAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.swDownAction.FormattingEnabled = true;
            this.swDownAction.IntegralHeight = false;
            this.swDownAction.Items.AddRange(new object[] {
            "Clear",
            "Normal Primary",
            "Normal Secondary",
            "Pulse Primary",
            "Pulse Secondary"});
            this.swDownAction.Location = new System.Drawing.Point(80, 97);
            this.swDownAction.Name = "swDownAction";
            this.swDownAction.Size = new System.Drawing.Size(136, 21);
            this.swDownAction.TabIndex = 6;
            this.swDownAction.Visible = false;
            this.swDownAction.SelectedIndexChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // primaryNumeric
            // 
            this.primaryNumeric.Location = new System.Drawing.Point(80, 42);
            this.primaryNumeric.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.primaryNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.primaryNumeric.Name = "primaryNumeric";
            this.primaryNumeric.Size = new System.Drawing.Size(47, 20);
            this.primaryNumeric.TabIndex = 1;
            this.primaryNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.primaryNumeric.Visible = false;
            this.primaryNumeric.ValueChanged += new System.EventHandler(this.gamepadNumber_ValueChanged);
            // 
            // primaryLabel
            // 
            this.primaryLabel.AutoSize = true;
            this.primaryLabel.Location = new System.Drawing.Point(10, 45);
            this.primaryLabel.Name = "primaryLabel";
            this.primaryLabel.Size = new System.Drawing.Size(41, 13);
            this.primaryLabel.TabIndex = 0;
            this.primaryLabel.Text = "Primary";
            // 
            // radioAnalogAxis
            // 
            this.radioAnalogAxis.AutoSize = true;
            this.radioAnalogAxis.Enabled = false;
            this.radioAnalogAxis.Location = new System.Drawing.Point(20, 307);
            this.radioAnalogAxis.Name = "radioAnalogAxis";
            this.radioAnalogAxis.Size = new System.Drawing.Size(80, 17);
            this.radioAnalogAxis.TabIndex = 6;
            this.radioAnalogAxis.Tag = "5";
            this.radioAnalogAxis.Text = "Analog Axis";
            this.radioAnalogAxis.UseVisualStyleBackColor = true;
            this.radioAnalogAxis.Visible = false;
            this.radioAnalogAxis.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // radioDisabled
            // 
            this.radioDisabled.AutoSize = true;
            this.radioDisabled.Checked = true;
            this.radioDisabled.Location = new System.Drawing.Point(19, 17);
            this.radioDisabled.Name = "radioDisabled";
            this.radioDisabled.Size = new System.Drawing.Size(66, 17);
            this.radioDisabled.TabIndex = 3;
            this.radioDisabled.TabStop = true;
            this.radioDisabled.Tag = "0";
            this.radioDisabled.Text = "Disabled";
            this.radioDisabled.UseVisualStyleBackColor = true;
            this.radioDisabled.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // radioQuadMouse
            // 
            this.radioQuadMouse.AutoSize = true;
            this.radioQuadMouse.Location = new System.Drawing.Point(20, 218);
            this.radioQuadMouse.Name = "radioQuadMouse";
            this.radioQuadMouse.Size = new System.Drawing.Size(110, 17);
            this.radioQuadMouse.TabIndex = 5;
            this.radioQuadMouse.Tag = "4";
            this.radioQuadMouse.Text = "Trackball/Spinner";
            this.radioQuadMouse.UseVisualStyleBackColor = true;
            this.radioQuadMouse.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // radioSwitch
            // 
            this.radioSwitch.AutoSize = true;
            this.radioSwitch.Location = new System.Drawing.Point(19, 53);
            this.radioSwitch.Name = "radioSwitch";
            this.radioSwitch.Size = new System.Drawing.Size(57, 17);
            this.radioSwitch.TabIndex = 4;
            this.radioSwitch.Tag = "1";
            this.radioSwitch.Text = "Switch";
            this.radioSwitch.UseVisualStyleBackColor = true;
            this.radioSwitch.CheckedChanged += new System.EventHandler(this.radioDisabled_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(315, 399);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(130, 42);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "APPLY";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tabMacro
            // 
            this.tabMacro.Controls.Add(this.btnDeleteMacro);
            this.tabMacro.Controls.Add(this.btnNewMacro);
            this.tabMacro.Controls.Add(this.addMacroBox);
            this.tabMacro.Controls.Add(this.macroList);
            this.tabMacro.Location = new System.Drawing.Point(4, 22);
            this.tabMacro.Name = "tabMacro";
            this.tabMacro.Size = new System.Drawing.Size(764, 459);
            this.tabMacro.TabIndex = 3;
            this.tabMacro.Text = "Macros";
            this.tabMacro.UseVisualStyleBackColor = true;
            // 
            // btnDeleteMacro
            // 
            this.btnDeleteMacro.Enabled = false;
            this.btnDeleteMacro.Location = new System.Drawing.Point(601, 385);
            this.btnDeleteMacro.Name = "btnDeleteMacro";
            this.btnDeleteMacro.Size = new System.Drawing.Size(118, 46);
            this.btnDeleteMacro.TabIndex = 3;
            this.btnDeleteMacro.Text = "Delete";
            this.btnDeleteMacro.UseVisualStyleBackColor = true;
            this.btnDeleteMacro.Click += new System.EventHandler(this.btnDeleteMacro_Click);
            // 
            // btnNewMacro
            // 
            this.btnNewMacro.Location = new System.Drawing.Point(460, 385);
            this.btnNewMacro.Name = "btnNewMacro";
            this.btnNewMacro.Size = new System.Drawing.Size(118, 46);
            this.btnNewMacro.TabIndex = 2;
            this.btnNewMacro.Text = "New";
            this.btnNewMacro.UseVisualStyleBackColor = true;
            this.btnNewMacro.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // addMacroBox
            // 
            this.addMacroBox.Controls.Add(this.clearAll);
            this.addMacroBox.Controls.Add(this.clearEntry);
            this.addMacroBox.Controls.Add(this.addEntry);
            this.addMacroBox.Controls.Add(this.addMacroListBox);
            this.addMacroBox.Controls.Add(this.macroText);
            this.addMacroBox.Controls.Add(this.btnCancel);
            this.addMacroBox.Controls.Add(this.btnAddMacro);
            this.addMacroBox.Location = new System.Drawing.Point(37, 222);
            this.addMacroBox.Name = "addMacroBox";
            this.addMacroBox.Size = new System.Drawing.Size(682, 131);
            this.addMacroBox.TabIndex = 1;
            this.addMacroBox.TabStop = false;
            this.addMacroBox.Text = "New Macro";
            this.addMacroBox.Visible = false;
            // 
            // clearAll
            // 
            this.clearAll.Enabled = false;
            this.clearAll.Location = new System.Drawing.Point(345, 90);
            this.clearAll.Name = "clearAll";
            this.clearAll.Size = new System.Drawing.Size(67, 23);
            this.clearAll.TabIndex = 19;
            this.clearAll.Text = "Clear All";
            this.clearAll.UseVisualStyleBackColor = true;
            this.clearAll.Click += new System.EventHandler(this.clearAll_Click);
            // 
            // clearEntry
            // 
            this.clearEntry.Enabled = false;
            this.clearEntry.Location = new System.Drawing.Point(270, 90);
            this.clearEntry.Name = "clearEntry";
            this.clearEntry.Size = new System.Drawing.Size(67, 23);
            this.clearEntry.TabIndex = 18;
            this.clearEntry.Text = "Clear Entry";
            this.clearEntry.UseVisualStyleBackColor = true;
            this.clearEntry.Click += new System.EventHandler(this.clearEntry_Click);
            // 
            // addEntry
            // 
            this.addEntry.Enabled = false;
            this.addEntry.Location = new System.Drawing.Point(196, 90);
            this.addEntry.Name = "addEntry";
            this.addEntry.Size = new System.Drawing.Size(67, 23);
            this.addEntry.TabIndex = 17;
            this.addEntry.Text = "Add Entry";
            this.addEntry.UseVisualStyleBackColor = true;
            this.addEntry.Click += new System.EventHandler(this.addEntry_Click);
            // 
            // addMacroListBox
            // 
            this.addMacroListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addMacroListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMacroListBox.FormattingEnabled = true;
            this.addMacroListBox.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "Enter",
            "Esc",
            "Back",
            "Tab",
            "Space",
            "Minus",
            "Equal",
            "[",
            "]",
            "\\",
            "Non US #",
            ";",
            "Apostrophe",
            "Grave",
            "Comma",
            "Period",
            "/",
            "Caps Lock",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "Print Screen",
            "Scroll Lock",
            "Pause",
            "Insert",
            "Home",
            "Page Up",
            "Del",
            "End",
            "Page Down",
            "Right",
            "Left",
            "Down",
            "Up",
            "Num Lock",
            "Num /",
            "Num *",
            "Num -",
            "Num +",
            "Num Enter",
            "Num 1",
            "Num 2",
            "Num 3",
            "Num 4",
            "Num 5",
            "Num 6",
            "Num 7",
            "Num 8",
            "Num 9",
            "Num 0",
            "Num Del",
            "Non US \\",
            "Application",
            "Power",
            "Num =",
            "L Ctrl",
            "L Shift",
            "L Alt",
            "L Win",
            "R Ctrl",
            "R Shift",
            "R Alt",
            "R Win",
            "L Mouse Dble",
            "L Mouse",
            "Middle Mouse",
            "R Mouse",
            "Gamepad 1",
            "Gamepad 2",
            "Gamepad 3",
            "Gamepad 4",
            "Gamepad 5",
            "Gamepad 6",
            "Gamepad 7",
            "Gamepad 8",
            "Gamepad 9",
            "Gamepad 10",
            "Gamepad 11",
            "Gamepad 12",
            "Gamepad 13",
            "Gamepad 14",
            "Gamepad 15",
            "Gamepad 16",
            "Gamepad 17",
            "Gamepad 18",
            "Gamepad 19",
            "Gamepad 20",
            "Gamepad 21",
            "Gamepad 22",
            "Gamepad 23",
            "Gamepad 24",
            "Gamepad 25",
            "Gamepad 26",
            "Gamepad 27",
            "Gamepad 28",
            "Gamepad 29",
            "Gamepad 30",
            "Gamepad 31",
            "Gamepad 32"});
            this.addMacroListBox.Location = new System.Drawing.Point(47, 85);
            this.addMacroListBox.MaxLength = 1;
            this.addMacroListBox.Name = "addMacroListBox";
            this.addMacroListBox.Size = new System.Drawing.Size(143, 32);
            this.addMacroListBox.TabIndex = 16;
            this.addMacroListBox.SelectedIndexChanged += new System.EventHandler(this.addMacroListBox_SelectedIndexChanged);
            // 
            // macroText
            // 
            this.macroText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macroText.Location = new System.Drawing.Point(47, 31);
            this.macroText.MaxLength = 21;
            this.macroText.Name = "macroText";
            this.macroText.ReadOnly = true;
            this.macroText.Size = new System.Drawing.Size(604, 31);
            this.macroText.TabIndex = 2;
            this.macroText.TextChanged += new System.EventHandler(this.macroText_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(576, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAddMacro
            // 
            this.btnAddMacro.Enabled = false;
            this.btnAddMacro.Location = new System.Drawing.Point(480, 85);
            this.btnAddMacro.Name = "btnAddMacro";
            this.btnAddMacro.Size = new System.Drawing.Size(75, 32);
            this.btnAddMacro.TabIndex = 0;
            this.btnAddMacro.Text = "Add Macro";
            this.btnAddMacro.UseVisualStyleBackColor = true;
            this.btnAddMacro.Click += new System.EventHandler(this.btnAdd_Click_1);
            // 
            // macroList
            // 
            this.macroList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.macroList.FullRowSelect = true;
            this.macroList.Location = new System.Drawing.Point(37, 47);
            this.macroList.MultiSelect = false;
            this.macroList.Name = "macroList";
            this.macroList.Size = new System.Drawing.Size(683, 145);
            this.macroList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.macroList.TabIndex = 0;
            this.macroList.UseCompatibleStateImageBehavior = false;
            this.macroList.View = System.Windows.Forms.View.Details;
            this.macroList.SelectedIndexChanged += new System.EventHandler(this.macroList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Number";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Macro";
            this.columnHeader2.Width = 619;
            // 
            // tabCalibration
            // 
            this.tabCalibration.Controls.Add(this.groupBox5);
            this.tabCalibration.Controls.Add(this.groupBox2);
            this.tabCalibration.Controls.Add(this.groupBox1);
            this.tabCalibration.Controls.Add(this.analogAxisGroup);
            this.tabCalibration.Controls.Add(this.calibrationDefaultBtn);
            this.tabCalibration.Controls.Add(this.calibrationApplyBtn);
            this.tabCalibration.ForeColor = System.Drawing.Color.Black;
            this.tabCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.Size = new System.Drawing.Size(764, 459);
            this.tabCalibration.TabIndex = 2;
            this.tabCalibration.Text = "Config";
            this.tabCalibration.UseVisualStyleBackColor = true;
            this.tabCalibration.Click += new System.EventHandler(this.tabCalibration_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.Debounce);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(382, 364);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(190, 80);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Switch de-bounce (V 1.x7 or later)";
            // 
            // Debounce
            // 
            this.Debounce.FormattingEnabled = true;
            this.Debounce.Items.AddRange(new object[] {
            "None",
            "Short",
            "Standard",
            "Long"});
            this.Debounce.Location = new System.Drawing.Point(28, 33);
            this.Debounce.Name = "Debounce";
            this.Debounce.Size = new System.Drawing.Size(121, 21);
            this.Debounce.TabIndex = 0;
            this.Debounce.SelectedIndexChanged += new System.EventHandler(this.Debounce_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EnableAux);
            this.groupBox2.Location = new System.Drawing.Point(205, 364);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(164, 80);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Console/Xin Interface";
            // 
            // EnableAux
            // 
            this.EnableAux.AutoSize = true;
            this.EnableAux.Location = new System.Drawing.Point(6, 33);
            this.EnableAux.Name = "EnableAux";
            this.EnableAux.Size = new System.Drawing.Size(156, 17);
            this.EnableAux.TabIndex = 0;
            this.EnableAux.Text = "Enable Expansion Interface";
            this.EnableAux.UseVisualStyleBackColor = true;
            this.EnableAux.CheckedChanged += new System.EventHandler(this.EnableAux_CheckedChanged_1);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Enablehighpwr);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(14, 364);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 80);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LED Control";
            // 
            // Enablehighpwr
            // 
            this.Enablehighpwr.AutoSize = true;
            this.Enablehighpwr.ForeColor = System.Drawing.Color.Black;
            this.Enablehighpwr.Location = new System.Drawing.Point(13, 33);
            this.Enablehighpwr.Name = "Enablehighpwr";
            this.Enablehighpwr.Size = new System.Drawing.Size(157, 17);
            this.Enablehighpwr.TabIndex = 0;
            this.Enablehighpwr.Text = "Enable High Power Outputs";
            this.Enablehighpwr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Enablehighpwr.UseVisualStyleBackColor = false;
            this.Enablehighpwr.CheckedChanged += new System.EventHandler(this.Enablehighpwr_CheckedChanged);
            // 
            // analogAxisGroup
            // 
            this.analogAxisGroup.Controls.Add(this.EnableAccel);
            this.analogAxisGroup.Controls.Add(this.groupBox4);
            this.analogAxisGroup.Controls.Add(this.groupBox3);
            this.analogAxisGroup.Location = new System.Drawing.Point(14, 17);
            this.analogAxisGroup.Name = "analogAxisGroup";
            this.analogAxisGroup.Size = new System.Drawing.Size(730, 341);
            this.analogAxisGroup.TabIndex = 15;
            this.analogAxisGroup.TabStop = false;
            this.analogAxisGroup.Text = "Accelerometer";
            // 
            // EnableAccel
            // 
            this.EnableAccel.AutoSize = true;
            this.EnableAccel.Location = new System.Drawing.Point(31, 31);
            this.EnableAccel.Name = "EnableAccel";
            this.EnableAccel.Size = new System.Drawing.Size(267, 17);
            this.EnableAccel.TabIndex = 3;
            this.EnableAccel.Text = "Enable Accelerometer on P1 Up, Down, Left, Right";
            this.EnableAccel.UseVisualStyleBackColor = true;
            this.EnableAccel.CheckedChanged += new System.EventHandler(this.EnableAccel_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.offsetUpDown);
            this.groupBox4.Controls.Add(this.offsetBar);
            this.groupBox4.Location = new System.Drawing.Point(13, 79);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(703, 102);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Accelerometer X Threshold";
            // 
            // offsetUpDown
            // 
            this.offsetUpDown.Location = new System.Drawing.Point(647, 45);
            this.offsetUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.offsetUpDown.Name = "offsetUpDown";
            this.offsetUpDown.Size = new System.Drawing.Size(38, 20);
            this.offsetUpDown.TabIndex = 1;
            this.offsetUpDown.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.offsetUpDown.ValueChanged += new System.EventHandler(this.offsetUpDown_ValueChanged);
            // 
            // offsetBar
            // 
            this.offsetBar.BackColor = System.Drawing.SystemColors.Control;
            this.offsetBar.Location = new System.Drawing.Point(18, 34);
            this.offsetBar.Maximum = 127;
            this.offsetBar.Name = "offsetBar";
            this.offsetBar.Size = new System.Drawing.Size(612, 45);
            this.offsetBar.TabIndex = 0;
            this.offsetBar.TickFrequency = 4;
            this.offsetBar.Value = 127;
            this.offsetBar.Scroll += new System.EventHandler(this.offsetBar_Scroll);
            this.offsetBar.ValueChanged += new System.EventHandler(this.offsetBar_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.scaleUpDown);
            this.groupBox3.Controls.Add(this.scaleBar);
            this.groupBox3.Location = new System.Drawing.Point(13, 205);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(703, 106);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Accelerometer Y Threshold";
            // 
            // scaleUpDown
            // 
            this.scaleUpDown.Location = new System.Drawing.Point(647, 43);
            this.scaleUpDown.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.scaleUpDown.Name = "scaleUpDown";
            this.scaleUpDown.Size = new System.Drawing.Size(38, 20);
            this.scaleUpDown.TabIndex = 1;
            this.scaleUpDown.Value = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.scaleUpDown.ValueChanged += new System.EventHandler(this.scaleUpDown_ValueChanged);
            // 
            // scaleBar
            // 
            this.scaleBar.Location = new System.Drawing.Point(18, 29);
            this.scaleBar.Maximum = 127;
            this.scaleBar.Name = "scaleBar";
            this.scaleBar.Size = new System.Drawing.Size(612, 45);
            this.scaleBar.TabIndex = 0;
            this.scaleBar.TickFrequency = 4;
            this.scaleBar.Value = 127;
            this.scaleBar.ValueChanged += new System.EventHandler(this.scaleBar_ValueChanged);
            // 
            // calibrationDefaultBtn
            // 
            this.calibrationDefaultBtn.Enabled = false;
            this.calibrationDefaultBtn.Location = new System.Drawing.Point(577, 397);
            this.calibrationDefaultBtn.Name = "calibrationDefaultBtn";
            this.calibrationDefaultBtn.Size = new System.Drawing.Size(80, 24);
            this.calibrationDefaultBtn.TabIndex = 12;
            this.calibrationDefaultBtn.Text = "Defaults";
            this.calibrationDefaultBtn.UseVisualStyleBackColor = true;
            this.calibrationDefaultBtn.Visible = false;
            this.calibrationDefaultBtn.Click += new System.EventHandler(this.calibrationDefaultBtn_Click);
            // 
            // calibrationApplyBtn
            // 
            this.calibrationApplyBtn.Enabled = false;
            this.calibrationApplyBtn.Location = new System.Drawing.Point(664, 397);
            this.calibrationApplyBtn.Name = "calibrationApplyBtn";
            this.calibrationApplyBtn.Size = new System.Drawing.Size(80, 24);
            this.calibrationApplyBtn.TabIndex = 11;
            this.calibrationApplyBtn.Text = "Apply";
            this.calibrationApplyBtn.UseVisualStyleBackColor = true;
            this.calibrationApplyBtn.Click += new System.EventHandler(this.calibrationApplyBtn_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "hid";
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "U_HID Files(*.hid)|*.hid";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_Popup);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(602, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Board FW Version";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textVersion
            // 
            this.textVersion.BackColor = System.Drawing.Color.Transparent;
            this.textVersion.Location = new System.Drawing.Point(692, 24);
            this.textVersion.Name = "textVersion";
            this.textVersion.Size = new System.Drawing.Size(38, 13);
            this.textVersion.TabIndex = 8;
            this.textVersion.Click += new System.EventHandler(this.textVersion_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Location = new System.Drawing.Point(25, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Location = new System.Drawing.Point(607, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(25, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Location = new System.Drawing.Point(604, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 13);
            this.label8.TabIndex = 4;
            // 
            // axisCalibrationID
            // 
            this.axisCalibrationID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axisCalibrationID.Location = new System.Drawing.Point(366, 19);
            this.axisCalibrationID.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.axisCalibrationID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisCalibrationID.Name = "axisCalibrationID";
            this.axisCalibrationID.Size = new System.Drawing.Size(34, 26);
            this.axisCalibrationID.TabIndex = 6;
            this.axisCalibrationID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisCalibrationID.ValueChanged += new System.EventHandler(this.axisCalibrationID_ValueChanged);
            this.axisCalibrationID.Validating += new System.ComponentModel.CancelEventHandler(this.axisCalibrationID_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(321, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(78, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 13;
            // 
            // quadDelayUpDown
            // 
            this.quadDelayUpDown.Location = new System.Drawing.Point(121, 26);
            this.quadDelayUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.quadDelayUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadDelayUpDown.Name = "quadDelayUpDown";
            this.quadDelayUpDown.Size = new System.Drawing.Size(43, 20);
            this.quadDelayUpDown.TabIndex = 14;
            this.quadDelayUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quadDelayUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quadDelayUpDown.ValueChanged += new System.EventHandler(this.quadDelayUpDown_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(247, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(268, 67);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // Gamepadyesno
            // 
            this.Gamepadyesno.BackColor = System.Drawing.Color.Transparent;
            this.Gamepadyesno.Location = new System.Drawing.Point(602, 40);
            this.Gamepadyesno.Name = "Gamepadyesno";
            this.Gamepadyesno.Size = new System.Drawing.Size(139, 14);
            this.Gamepadyesno.TabIndex = 11;
            this.Gamepadyesno.Click += new System.EventHandler(this.Gamepadyesno_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.Gamepadyesno);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textVersion);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.boardSelector);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinIPAC V2";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boardSelector)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.function.ResumeLayout(false);
            this.function.PerformLayout();
            this.fcnAxis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axisNumber)).EndInit();
            this.fcnLED.ResumeLayout(false);
            this.fcnLED.PerformLayout();
            this.fcnMouse.ResumeLayout(false);
            this.fcnMouse.PerformLayout();
            this.quadratureButtonBox.ResumeLayout(false);
            this.quadratureButtonBox.PerformLayout();
            this.quadratureMouseBox.ResumeLayout(false);
            this.quadratureMouseBox.PerformLayout();
            this.fcnSwitch.ResumeLayout(false);
            this.fcnSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryNumeric)).EndInit();
            this.tabMacro.ResumeLayout(false);
            this.addMacroBox.ResumeLayout(false);
            this.addMacroBox.PerformLayout();
            this.tabCalibration.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.analogAxisGroup.ResumeLayout(false);
            this.analogAxisGroup.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetBar)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisCalibrationID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadDelayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
