/*
 * Finds one of several USB HID boards, either by vendor, product ID and usage or by XInput product
 * name, and moves 256-byte configuration images to and from it. Initialize must run first, because
 * it creates the device list that the other methods index. FindTheHid then sets currentvid,
 * currentpid and currentusage, and WriteToDevice and ReadFromDevice use these to look the device
 * up again on each call. ReadConfiguration sends a four-byte request through WriteToDevice and
 * then has ReadFromDevice fill the shared input buffer. When currentpid is the XInput PID, bytes
 * go out as vibration values and come back as trigger readings instead of HID reports.
 */
using System;
using CyUSB;
using USING_LIBS;
using Microsoft.Win32.SafeHandles;
using System.Threading;

namespace U_HID
{
    /// <summary>
    /// Holds the selected device's lookup key and mode flags as public mutable fields, and reads or
    /// sets Form1.board2 and Form1.board2found as static state shared with the form.
    /// </summary>
    class DeviceManager
    {
        
        #region Constructors

        /// <summary>
        /// PID of the board FindTheHid matched, 0 until then. With currentvid and currentusage it
        /// forms the lookup key for each read and write, and the value XINPUT switches both
        /// transfers to the controller path.
        /// </summary>
        public int currentpid = 0;
        public Vector2 fl = new Vector2();


        /// <summary>
        /// Only allocates the 256-byte input buffer that every read reuses; the device list stays
        /// null until Initialize runs.
        /// </summary>
        public DeviceManager()
        {

            // Pre-allocated and reuse the same buffer for all our reads and writes
            m_inputReportBuffer = new byte[256];    // Input report buffer
            

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Set true by FindTheHid on any match and never cleared in this class, including by the
        /// removal handler.
        /// </summary>
        public bool Devicefound = false;
        public bool Changedfromxin = false;
        /// <summary>
        /// Vendor part of the lookup key; FindTheHid resets it to VENDOR_ID on each call and
        /// switches it to 1118 only for XInput matches.
        /// </summary>
        public int currentvid = VENDOR_ID;
        /// <summary>
        /// Usage part of the lookup key: 0 for most boards, 5 for XInput matches and 4 for the
        /// second I_PAC2 lookup.
        /// </summary>
        public int currentusage = 0;
        public bool gamepadmode = false;
        public bool xinputmode = false;
        /// <summary>
        /// Must run before FindTheHid, WriteToDevice or ReadFromDevice, which all index the list it
        /// creates. The list holds HID devices only, and its attach and remove events are forwarded
        /// to OnDeviceAdded and OnDeviceRemoved.
        /// </summary>
        public void Initialize()
        {
            // Initialize the Device manager
            m_usbDevices = new USBDeviceList(CyConst.DEVICES_HID);

            // Register the device removed and attached handlers
            m_usbDevices.DeviceRemoved += new EventHandler(usbDevices_DeviceRemoved);
            m_usbDevices.DeviceAttached += new EventHandler(usbDevices_DeviceAttached);



        }

        public void usbDevices_DeviceRemoved(object sender, EventArgs e)
        {
            // Raises the event with no null check, so a handler must be subscribed before a device
            // is removed; the same holds for OnDeviceAdded below.
            OnDeviceRemoved();
        }

        public void usbDevices_DeviceAttached(object sender, EventArgs e)
        {
            OnDeviceAdded();
        }
        /// <summary>
        /// Cleared at each first-board XInput check in FindTheHid and set true only when the
        /// product name is the I-PAC 4X one.
        /// </summary>
        public bool ipac4xinput = false;
        /// <summary>
        /// While true, ReadConfiguration skips the device exchange and returns false.
        /// </summary>
        public bool firmwareupdatestarted = false;

        /// <summary>
        /// Builds a new 256-byte image in this order: a three-byte signature, three bytes for each
        /// configured pin placed at three strides apart, then the fixed values, which overwrite
        /// anything a pin put at the same index, then file bytes copied up to the last index.
        /// Pin.pinConfig decides which pins are written, but boards.PINS supplies their bytes, so
        /// PINS needs at least as many entries as pinConfig.
        /// </summary>
        public void GetRawData(Board boards, out byte[] outputArray)
        {
            // Offsets of the second and third copy of each pin slot: 50 and 100 by default, 64 and
            // 128 for IPAC4.
            byte boards1pos = 50;
            byte boards2pos = 100;

            if (boards.Type == IPAC4)
            {
                boards1pos = 64;
                boards2pos = 128;
            }
            // The new array starts zeroed, so byte 3 and any slot that no pin or fixed value fills
            // stays 0.
            outputArray = new byte[256];
            // mark the front bytes as the signature for this written data
            outputArray[0] = 0x50;
            outputArray[1] = 0xDD;
            outputArray[2] = 0x0F;
            int arrayLocation = 4;

            for (int i = 0; i < Pin.pinConfig.GetLength(0); i++)
            {
                if (Pin.pinConfig[i].sequence != 0)
                {
                    // programingData[3] holds the slot index and is shifted up by one. Indexes 0
                    // to 2 give slots 1 to 3, which are skipped so the signature stays intact.
                    // Example: index 5 on a non-IPAC4 board gives slot 6, so the bytes land at 6,
                    // 56 and 106. The highest slot that fits is 155 with stride 100 and 127 with
                    // stride 128; a larger slot makes the third write pass index 255 and throw,
                    // and this method does not catch it.
                    arrayLocation = boards.PINS[i].programingData[3];
                    arrayLocation++;
                    if (arrayLocation > 3)
                    {
                        outputArray[arrayLocation] = boards.PINS[i].programingData[0];
                        outputArray[arrayLocation + boards1pos] = boards.PINS[i].programingData[1];
                        outputArray[arrayLocation + boards2pos] = boards.PINS[i].programingData[2];
                    }

                }

            }

            // add on the fixed values
            foreach (fixedConfigType flData in boards.FixedValues)
                outputArray[flData.sequence] = flData.value;

            // add the rest of the configuration bytes
            byte[] outputArrayRaw = boards.FileData;
            int offset;
            // The tail copy ends exactly at index 255. For IPAC4, FileData[17..74] goes to
            // 198..255 (58 bytes). For other boards, FileData[0..15] goes to 154..169 and then
            // FileData[17..102] to 170..255 (86 bytes). FileData[16] is never copied, and FileData
            // must hold at least 75 or 103 bytes. This copy overwrites any pin or fixed byte
            // already in that range, and boards1pos is reused here as the copy's end bound.
            if (boards.Type == IPAC4)
            {
                arrayLocation = 198;
                boards1pos = 75;
            }
            else
            {
                arrayLocation = 154;
                boards1pos = 103;
                for (offset = 0; offset < 16; offset++)
                    outputArray[arrayLocation++] = outputArrayRaw[offset];
            }
            for (offset = 17; offset < boards1pos; offset++)
                outputArray[arrayLocation++] = outputArrayRaw[offset];

        }


        /// <summary>
        /// Sends the four-byte read request through WriteToDevice, which makes one report or one
        /// group of four vibration steps, and only if that succeeds has ReadFromDevice refill the
        /// input buffer. It returns false when a firmware update has started or when either call
        /// returns false. On XInput boards it first waits 250 ms.
        /// </summary>
        public bool ReadConfiguration()
        {
            bool returnValue = false;
            Changedfromxin = true;
            if (firmwareupdatestarted == false)
            {

                byte[] outputArrayTemp = { 0x59, 0xDD, 0x0F, 0 };
                if (currentpid == XINPUT)
                {
                    Thread.Sleep(250);
                }
                if (WriteToDevice(outputArrayTemp))
                {
                    returnValue = ReadFromDevice();
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Looks the device up again from currentvid, currentpid and currentusage on each call and
        /// returns false if none matches or the send throws. Data goes out in groups of four bytes,
        /// so bytes after the last full group are not sent; a 256-byte image makes 64 groups.
        /// </summary>
        public bool WriteToDevice(byte[] data)
        {
            bool returnValue = false;
            CyHidDevice myDevice = m_usbDevices[currentvid, currentpid, 1, currentusage] as CyHidDevice;

            try
            {
                if (myDevice != null)
                {
                    if (currentpid != XINPUT)
                    {
                        int mainLoop = data.Length / 4;
                        // The report ID is written into byte 0 once and kept for every report;
                        // each group fills bytes 1 to 4 and is sent as one output report.
                        myDevice.Outputs.DataBuf[0] = myDevice.Outputs.ID;

                        for (int i = 0; i < mainLoop; i++)
                        {
                            myDevice.Outputs.DataBuf[1] = data[(4 * i) + 0];
                            myDevice.Outputs.DataBuf[2] = data[(4 * i) + 1];
                            myDevice.Outputs.DataBuf[3] = data[(4 * i) + 2];
                            myDevice.Outputs.DataBuf[4] = data[(4 * i) + 3];
                            myDevice.WriteOutput();
                        }

                        returnValue = true;
                    }
                    else
                    {

                        // XInput path: after a 150 ms pause, each byte becomes a separate
                        // vibration call 10 ms apart, so a 256-byte image takes at least about 2.7
                        // seconds.
                        Thread.Sleep(150);
                        int mainLoop = data.Length / 4;

                        // Controller choice: with Form1.board2found set, index 2 is tried before
                        // 0, otherwise 0 before 2; if neither reports connected, 0 is used.
                        uint whichController = 0x0;
                        if (Form1.board2found == true)
                        {
                            if (XInput.IsControllerConnected(0x2))
                                whichController = 0x2;
                            else if (XInput.IsControllerConnected(0x0))
                                whichController = 0x0;
                        }
                        else
                        {
                            if (XInput.IsControllerConnected(0x0))
                                whichController = 0x0;
                            else if (XInput.IsControllerConnected(0x2))
                                whichController = 0x2;
                        }
                        for (int i = 0; i < mainLoop; i++)
                        {
                            // Each call puts a position marker in the left value, 1 to 4 divided
                            // by 255 for the byte's place in its group, and the data byte divided
                            // by 255 in the right value. Example: data[4i+2] = 0x80 gives left
                            // 3/255 ≈ 0.0118 and right 128/255 ≈ 0.502.
                            float  left = 0x1 / 255.00F;
                            float right = data[4 * i + 0] / 255.00F;
                            XInput.SetVibration(whichController, left,right);
                            Thread.Sleep(10);
                            left = 0x2 / 255.00F;
                            right = data[4 * i + 1] / 255.00F;
                            XInput.SetVibration(whichController, left,right );
                            Thread.Sleep(10);
                            left = 0x3 / 255.00F;
                            right = data[4 * i + 2] / 255.00F;
                            XInput.SetVibration(whichController, left,right);
                            Thread.Sleep(10);
                            left = 0x4 / 255.00F;
                            right = data[4 * i + 3] / 255.00F;
                            XInput.SetVibration(whichController, left,right);
                            Thread.Sleep(10);

                        }
                        
                        returnValue = true;


                    }


                }
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Fills the shared input buffer from the device that matches the current key. It returns
        /// false only when no device matches or something throws, and true otherwise however many
        /// reads succeeded, so the buffer may still hold bytes from an earlier call.
        /// </summary>
        public bool ReadFromDevice()
        {
            bool returnValue = false;

            try
            {
                // Get our device by searching for our VID/PID instead of using an index
                CyHidDevice myDevice = m_usbDevices[currentvid, currentpid, 1, currentusage] as CyHidDevice;

                if (myDevice != null)
                {
                    if (currentpid != XINPUT)
                    {

                        // HID path: 64 read attempts of four bytes each fill all 256 bytes. A
                        // failed read does not advance i, so later reports move forward and the
                        // end of the buffer keeps its old contents.
                        int i = 0;
                        for (int pos = 0; pos < 64; pos++)
                        {
                            if (myDevice.ReadInput())
                            {
                                // Save the report buffer to our internal one
                                m_inputReportBuffer[i++] = myDevice.Inputs.DataBuf[1];
                                m_inputReportBuffer[i++] = myDevice.Inputs.DataBuf[2];
                                m_inputReportBuffer[i++] = myDevice.Inputs.DataBuf[3];
                                m_inputReportBuffer[i++] = myDevice.Inputs.DataBuf[4];
                            }

                        }
                        returnValue = true;
                    }
                    else
                    {


                        uint[] data = new uint[256];
                        uint whichController = 0x0;
                        if (Form1.board2found == true)
                        {
                            if (XInput.IsControllerConnected(0x2))
                                whichController = 0x2;
                            else if (XInput.IsControllerConnected(0x0))
                                whichController = 0x0;
                        }

                        else
                        {
                            if (XInput.IsControllerConnected(0x0))
                                whichController = 0x0;
                            else if (XInput.IsControllerConnected(0x2))
                                whichController = 0x2;
                        }


                        uint looping = 0x00;
                        uint shownIndex;

                        // For positions 0 to 254, polls the right trigger up to 10000 times until
                        // it reads pos + 1, then stores the left trigger as that position's byte.
                        // Example: position 0 waits for a right trigger of 1. A position not seen
                        // in time keeps its old byte, and index 255 is never written on this path.
                        for (uint pos = 0x00; pos < 0xff; pos++)
                        {
                            looping = 0x00;
                            while (looping < 10000)
                            {
                                looping++;
                                shownIndex = XInput.GetTriggerRight(whichController);
                                if (shownIndex == pos + 1)
                                {
                                    m_inputReportBuffer[pos] = XInput.GetTriggerLeft(whichController);
                                    break;
                                }
                                

                            }
                            
                        }
                        XInput.IsControllerConnected(0x00);
                        

                    }
                    returnValue = true;
                }
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Searches for a board and returns its type code, or 0 if none is found. Order matters.
        /// First-board PIDs and the XInput match are tried only when Form1.board2 is false.
        /// Second-board PIDs come after and set Form1.board2found. Sets currentpid; currentvid and
        /// currentusage start afresh and are set for XInput or usage 4. Devicefound, gamepadmode
        /// and xinputmode are only ever set true here, never cleared.
        /// </summary>
        public byte FindTheHid()
        {

            // Find the usb device
            currentvid = VENDOR_ID;
            currentusage = 0;
            CyHidDevice myDevice;
            // Checks run in this order and the first match returns, so with several boards
            // attached the earlier entry wins; each gamepad PID is tried after its plain one.
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, I_PACULTI, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = I_PACULTI;
                    return IPACULTI;
                }
            }
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, I_PACULTIG, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = I_PACULTIG;
                    gamepadmode = true;
                    return IPACULTI;
                }
            }
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, MINIPAC_PID, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = MINIPAC_PID;
                    return MINIPAC;
                }
            }
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, MINIPACG, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = MINIPACG;
                    gamepadmode = true;
                    return MINIPAC;
                }
            }
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, I_PAC2, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = I_PAC2;
                    return IPAC2;
                }
            }
            if (Form1.board2 == false)
            {
                myDevice = m_usbDevices[currentvid, I_PAC2G, 1, 0x0] as CyHidDevice;
                if (myDevice != null)
                {
                    Devicefound = true;
                    currentpid = I_PAC2G;
                    gamepadmode = true;
                    return IPAC2;
                }
            }
            if (Form1.board2 == false)
            {
                ipac4xinput = false;

                myDevice = m_usbDevices[1118, XINPUT, 1, 0x5] as CyHidDevice;
                // The first-board XInput check skips two second-board product names, which leaves
                // them to the product-name scan further down.
                if ((myDevice != null) && ((myDevice.Product != "Controller (I-PAC Ultimate #2 )") && (myDevice.Product != "Controller (mini-PAC #2)")))
                {
                    
                    // The key switches to vendor 1118 and usage 5 before the product name is
                    // tested, so each board returned below uses the XInput transfer path.
                    currentvid = 1118;
                    currentusage = 5;
                    Devicefound = true;
                    currentpid = XINPUT;
                    xinputmode = true;
                    if (myDevice.Product == "Controller (I-PAC 4)")
                    {

                        return IPAC4;
                    }
                    if (myDevice.Product == "Controller (I-PAC 4X)")
                    {

                        ipac4xinput = true;
                        return IPAC4X;
                    }
                    if (myDevice.Product == "Controller (I-PAC 2)")
                    {
                        return IPAC2;
                    }
                    if (Form1.board2 == false)
                    {
                        if (myDevice.Product == "Controller (I-PAC Ultimate I/O)")
                        {

                            return IPACULTI;
                        }
                    }
                    if (myDevice.Product == "Controller (I-PAC Ultimate #2 )")
                    {
                        Form1.board2found = true;
                        return IPACULTI;
                    }

                    if (myDevice.Product == "Controller (Mini-PAC)")
                    {

                        return MINIPAC;
                    }
                    if (myDevice.Product == "Controller (J-PAC)")
                    {

                        return JOYSTICKPAC;
                    }

                }
            }
            myDevice = m_usbDevices[currentvid, I_PACULTI2, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;
                Form1.board2found = true;
                currentpid = I_PACULTI2;
                return IPACULTI;
            }
            myDevice = m_usbDevices[currentvid, I_PACULTI2G, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;
                Form1.board2found = true;
                currentpid = I_PACULTI2G;
                gamepadmode = true;
                return IPACULTI;
            }
            myDevice = m_usbDevices[currentvid, MINIPAC2, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;
                Form1.board2found = true;
                currentpid = MINIPAC2;
                return MINIPAC;
            }
            myDevice = m_usbDevices[currentvid, MINIPAC2G, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;
                Form1.board2found = true;
                currentpid = MINIPAC2G;
                gamepadmode = true;
                return MINIPAC;
            }
            
            // The second I_PAC2 lookup uses usage 4 and stores it, so later reads and writes reach
            // the same interface; it does not set Form1.board2found.
            myDevice = m_usbDevices[currentvid, I_PAC2, 1, 0x4] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;
                
                
                currentpid = I_PAC2;
                currentusage = 0x4;
                return IPAC2;
            }
            myDevice = m_usbDevices[currentvid, I_PAC4, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;

                currentpid = I_PAC4;

                return IPAC4;
            }
            myDevice = m_usbDevices[currentvid, I_PAC4G, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;


                currentpid = I_PAC4G;
                gamepadmode = true;
                return IPAC4;
            }
            myDevice = m_usbDevices[currentvid, JPAC, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;

                currentpid = JPAC;

                return 5;
            }
            myDevice = m_usbDevices[currentvid, JPACG, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;


                currentpid = JPACG;
                gamepadmode = true;
                return 5;
            }

            myDevice = m_usbDevices[currentvid, JPAC2, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;

                currentpid = JPAC2;

                return JOYSTICKPAC;
            }
            myDevice = m_usbDevices[currentvid, JPAC2G, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;


                currentpid = JPAC2G;
                gamepadmode = true;
                return JOYSTICKPAC;
            }



            myDevice = m_usbDevices[1118, XINPUT, 1, 0x5] as CyHidDevice;
            int pos;
            // Scans every listed device by index for the second-board XInput product names; a
            // match sets the same XInput key as the first-board check and also sets
            // Form1.board2found.
            for (pos = 0; pos < m_usbDevices.Count; pos++)
            {
                CyHidDevice xinputCheck = m_usbDevices[pos] as CyHidDevice;



                if ((xinputCheck != null) && (xinputCheck.Product == "Controller (I-PAC Ultimate #2 )"))
                {
                    currentvid = 1118;
                    currentusage = 5;
                    Devicefound = true;
                    currentpid = XINPUT;
                    xinputmode = true;
                    Form1.board2found = true;
                    return IPACULTI;
                }

                if ((xinputCheck != null) && (xinputCheck.Product == "Controller (Mini-PAC #2)"))
                {
                    currentvid = 1118;
                    currentusage = 5;
                    Devicefound = true;
                    currentpid = XINPUT;
                    xinputmode = true;
                    Form1.board2found = true;
                    return MINIPAC;
                }


            }


            myDevice = m_usbDevices[currentvid, I_PAC2G2, 1, 0x0] as CyHidDevice;
            if (myDevice != null)
            {
                Devicefound = true;

                currentpid = I_PAC2G2;

                return 6;
            }



            // 0 means no known board was found; currentvid and currentusage are back at their
            // defaults, while currentpid keeps its earlier value.
            return 0;
        }

        #endregion

        /// <summary>
        /// Nested two-float struct, separate from the top-level Vector2 of the same name; inside
        /// this class the name refers to this one.
        /// </summary>
        public struct Vector2
        {
            public float x;
            public float y;
        }
        #region Public Properties

        /// <summary>
        /// Returns the buffer itself, not a copy, so each later read overwrites what a caller
        /// holds.
        /// </summary>
        public byte[] InputReportBuffer { get { return m_inputReportBuffer; } }

        #endregion


        #region Events

        public delegate void DeviceEventDelegate();

        public event DeviceEventDelegate OnDeviceAdded;

        public event DeviceEventDelegate OnDeviceRemoved;
        #endregion

        #region Constants

        /// <summary>
        /// Vendor ID for every non-XInput lookup, and the value currentvid is reset to at each
        /// FindTheHid call.
        /// </summary>
        private const ushort VENDOR_ID = 0xD209;

        /// <summary>
        /// The XInput PID, matched under vendor 1118 and checked in the read and write paths. All
        /// other PIDs below are matched under VENDOR_ID.
        /// </summary>
        private const int XINPUT = 0x028E;
        private const int I_PACULTI = 0x0410;
        private const int I_PACULTI2 = 0x0411;
        private const int I_PACULTIG = 0x0412;
        private const int I_PACULTI2G = 0x0413;
        private const int I_PAC2 = 0x0420;
        private const int I_PAC2G = 0x0421;
        private const int I_PAC4 = 0x0430;
        private const int I_PAC4G = 0x0431;
        private const int MINIPAC_PID = 0x0440;
        private const int MINIPACG = 0x0441;
        private const int MINIPAC2 = 0x0442;
        private const int MINIPAC2G = 0x0443;
        private const int JPAC = 0x0450;
        private const int JPACG = 0x0451;
        private const int JPAC2 = 0x0452;
        private const int JPAC2G = 0x0453;
        private const int I_PAC2G2 = 0x0460;

        /// <summary>
        /// Type codes returned by FindTheHid and compared with boards.Type in GetRawData;
        /// FindTheHid also returns the literals 5 and 6, which have no constant here.
        /// </summary>
        private const byte IPACULTI = 1;
        private const byte IPAC2 = 2;
        private const byte IPAC4 = 3;
        private const byte MINIPAC = 4;
        private const byte JOYSTICKPAC = 7;
        private const byte IPAC4X = 8;

        #endregion

        #region Members

        /// <summary>
        /// Null until Initialize. Indexing it before then throws; ReadFromDevice catches this, but
        /// the lookups in FindTheHid and WriteToDevice run outside any try block.
        /// </summary>
        private USBDeviceList m_usbDevices = null;

        private byte[] m_inputReportBuffer = null;

        #endregion
    }
}
