using System;
using System.Collections;
using System.Text;

namespace U_HID
{
  internal class Board
  {
    private const int versionLevel = 0;
    private static string[] macroString;
    private static string[] boardName;
    
    // Calibration parameters for each of the 8 axes: column 0 is the offset, column 1 is the scale.
    // The calibration settings make adjustments in the device's firmware to incoming axis values,
    // making it possible to fine tune the range of movement for a connected stick.
    private byte[,] calibration = { { 127, 16 }, { 127, 16 }, { 127, 16 }, { 127, 16 }, { 127, 16 }, { 127, 16 }, { 127, 16 }, { 127, 16 } };

    // One list per macro (a specific keyboard assignment); the extra last entry is a temporary macro
    // that is being edited.
    private ArrayList[] macros = null;

    // A list of fixed assignments that the board has for its pins.
    private ArrayList fixedValues = null;

    // An array that contains the board pins
    private Pin[] pins = null;
    
    // Holds the number of macro bytes currently in use
    private int macroCount = 0;  

    // The number of macros the board supports
    private int maxMacros = 0;

    // The number of pins on the board
    private int maxPins = 0;

    // Holds the number of LEDs, that will need to be display for the user
    private int ledCount = 0;    

    // The delay setting stored with the board data.
    private int quadBtnDelay = 4;

    // holds the version number of the firmware
    private int version = 0;

    // 0 means board is in Keyboard Mode 1
    // 1 = gamepad mode
    private int modenumber = 0;

    // if in gamepad mode: 1 = preset (read only) mode, otherwise user mode
    private int presetmode = 0;

    // Index of the board type in the board name table
    private byte boardType = 0;

    // board types 3 and 8 have room for 58 macro bytes, all others for 86
    private int macroSpace = 86;

    //-------------------------------------------------------------------------
    public Board(int MaxMacros, int MaxPins, byte Type)
    {
      maxPins = MaxPins;
      pins = new Pin[maxPins];

      for (byte i = 0; i < maxPins; i++)
        pins[i] = new Pin(i);
      maxMacros = MaxMacros;
      macros = new ArrayList[maxMacros + 1];
      for (int i = 0; i < macros.Length; i++)
        macros[i] = new ArrayList();

      boardType = Type;
      if (boardType == 3 || boardType == 8)
        macroSpace = 58;
      else
        macroSpace = 86;

      fixedValues = new ArrayList();
    }

    //------------------------------------------------------------------------
    public static int KeyValue(string KeyText)
    {
      // Unknown mnemonics give IndexOf -1, so the result is 127; "" matches the first empty slot,
      // giving 132.
      return Array.IndexOf(macroString, KeyText) + 128;
    }

    #region Macro functons

    public int QuadButtonDelay
    {
      get
      {
        return quadBtnDelay;
      }
      set
      {
        // Values outside 1..255 are ignored and the previous delay kept, so the value always fits
        // the single byte written at FileData[16].
        if (value >= 1 && value <= 255)
          quadBtnDelay = value;
      }
    }

    public int LEDs
    {
      get
      {
        return ledCount;
      }
      set
      {
        ledCount = value;
      }
    }

    public bool MacroSpace
    {
      get
      {
        // True while at least two bytes are free: one new byte for an existing macro, or a header
        // and a byte for a new one.
        return macroCount < macroSpace - 1;
      }
    }

    public bool MacrosFull
    {
      get
      {
        return macroCount == macroSpace;
      }
    }

    public void MacroClearEntry()
    {
      // Removes the last byte of the temporary macro; it throws if that macro is empty, and the
      // header byte is given back when the last byte goes.
      macros[maxMacros].RemoveAt(macros[maxMacros].Count - 1);
      macroCount--;
      if (macros[maxMacros].Count == 0)
        macroCount--;
    }

    // Return the number of elements currently defined for the macro indicated in the param list

    public int MacroCount(int macroNumber)
    {
      return macros[macroNumber].Count;
    }

    public void MacroSet(int macroNumber, ICollection newMacro)
    {
      MacroClear(macroNumber);
      macros[macroNumber].AddRange(newMacro);
      // The +1 counts the 0xE0+n header byte that FileData writes before each non-empty macro, so
      // a 3-byte macro uses 4 bytes of macroSpace.
      if (macros[macroNumber].Count > 0)
        macroCount += macros[macroNumber].Count + 1;
    }

    // The array "macros" counts starting from 0...
    // Each element of the array "macros" contains an arrayList element...which count from 0.

    public void MacroAdd(int macroNumber, byte newMacro)
    {
      // The first byte of an empty macro also pays for its header byte, keeping macroCount in step
      // with MacroSet and MacroClear.
      if (macros[macroNumber].Count == 0)
        macroCount++;
      macros[macroNumber].Add(newMacro);
      macroCount++;
    }

    public void MacroCopyTemp(int macroNumber)
    {
      MacroClear(macroNumber);
      // Clone gives the slot its own list, so clearing the temporary macro afterwards leaves the
      // copy intact.
      macros[macroNumber] = (ArrayList)macros[maxMacros].Clone();
      if (macros[macroNumber].Count > 0)
        macroCount += macros[macroNumber].Count + 1;
      // Clearing the temporary macro takes its bytes plus header back out of macroCount, so only
      // the copy is counted.
      MacroClear(maxMacros);
    }

    public void MacroClear(int macroNumber)
    {
      if (macros[macroNumber].Count > 0)
      {
        // Only non-empty macros carry a header byte, so an empty one changes nothing.
        macroCount -= macros[macroNumber].Count + 1;
        macros[macroNumber].Clear();
      }
    }

    public string MacroString(int macroNumber, bool Readable)
    {
      StringBuilder sb = new StringBuilder();
      foreach (byte value in macros[macroNumber])
      {
        if (Readable)
        {
          // Values from 128 up index the mnemonic table (value - 128); lower values are keyboard
          // codes.
          if (value >= 128)
            sb.Append(macroString[value - 128]);
          else
            sb.Append(KeyClass.KeyText(value));
          sb.Append(',');
        }
        else
          sb.Append(value.ToString("X2"));
      }
      // Drops the trailing comma; an empty macro returns "".
      if (sb.Length > 0 && Readable)
        sb.Remove(sb.Length - 1, 1);

      return sb.ToString();
    }
    #endregion

    #region Board properties / access

    public byte[] DataLoad   // used during the assign_all_pins
    {
      set
      {
        Byte[] data = new Byte[4];
        int Max_columns = 50;
        int Max_rows = 100;

        int pos = 4;
        int index = -1;

        if (boardType == 3 || boardType == 8)
        {
          Max_columns = 64;
          Max_rows = 128;
        }

        // The firmware version is stored as BCD: 0x23 becomes 2*10 + 3 = 23, shown as "1.23".
        version = ((value[2] >> 4) * 10) + (value[2] & 0xF);
        modenumber = value[154];
        presetmode = value[155];

        // Board types 3 and 8 use a larger layout, so mode and preset sit further along the
        // buffer.
        if (boardType == 3 || boardType == 8)
        {
          modenumber = value[196];
          presetmode = value[197];
        }

        // Each pin has three bytes spread over three blocks: at pos, pos + Max_columns and pos +
        // Max_rows.
        for (pos = 4;
          pos < Max_columns + 4;    // "+4" the pin data begins at offset 4
          pos++)
        {
          // The same 4-byte array is refilled on every pass, so each pin must copy programingData
          // rather than keep the reference.
          data[0] = value[pos];
          data[1] = value[pos + Max_columns];
          data[2] = value[pos + Max_rows];
          if (value[pos] != 0xFF)        // There is a pin assigned, because 0xFF marks an unassigned pin
          {
            index = Pin.IndexOfSequence(pos); // find the pin that belongs to this data position
            if (index != -1)               //   is there a sequence match anywhere in the sequence array?
            {
              //take the values that we just loaded and store them to the pin, for later writing to the hardware
              pins[index].programingData = data;
              if (pins[index].Function == (int)Form1.FunctionCode.LED)
                ledCount++;
            }
          }
        }

        // Populate the Board File Data with the collated data for when its required.
        byte[] buf = new byte[103];
        if (boardType == 3 || boardType == 8)
        {
          // For types 3 and 8 only macro bytes are copied (device 198..255 to buf 17..74);
          // calibration and delay keep their defaults.
          for (pos = 17; pos < 75; pos++)
            buf[pos] = value[pos + 181];
        }
        else
        {
          for (pos = 0; pos < 16; pos++) //axis settings for calibration
            buf[pos] = value[pos + 154];
          buf[16] = value[3]; //global delay
          // Device bytes 170..255 become buf 17..102, the macro area that follows the 16
          // calibration bytes and the delay.
          for (pos = 17; pos < 103; pos++)
            buf[pos] = value[pos + 153];
        }
        // Goes through the FileData setter, which rebuilds the macros and throws if Valid() fails.
        FileData = buf;
      }
    }

    public byte[] FileData
    {
      get
      {
        // Unused bytes stay 0, which the setter reads as the end of the macro data.
        byte[] buf = new byte[103];   // 103 size of the macro range on the device
        int index = 0;

        // Record the axis calibrations information.
        for (; index < 8; index++)
        {
          buf[index] = calibration[index, 0];
          buf[index + 8] = calibration[index, 1];
        }
        buf[16] = (byte)QuadButtonDelay;

        // setup the buffer array with the defined macros
        index = 16; //0-15 are the calibration settings
        for (byte i = 0; i < maxMacros; i++)
        {
          if (macros[i].Count != 0)
          {
            // Each macro is written as a 0xE0+n header followed by its bytes. The temporary macro
            // at maxMacros is never written.
            buf[++index] = (byte)(0xE0 + i);
            foreach (byte value in macros[i])
              buf[++index] = value;
          }
        }
        return buf;
      }
      set
      {
        int cnt = value.Length;
        int i;

        if (boardType == 3 || boardType == 8)
        {
          // Reading stops at byte 77, and calibration and delay are left as they were.
          cnt = 77;  // these boards only hold 77 bytes, not the traditional 103 bytes
        }
        else
        {
          // assign the stored values from the file to the appopriate cells in the calibration variable
          for (i = 0; i < 8; i++)
          {
            SetOffset(i + 1, value[i]);
            SetScale(i + 1, value[i + 8]);
          }

          QuadButtonDelay = value[16];
        }

        int location = 0;
        for (location = 0; location < macros.Length; location++)
          macros[location].Clear();
        macroCount = 0;
        location = 0;
        bool addValues = false;
        ArrayList tmpList = new ArrayList(); // hold this list here for later addition after we've finished with it.

        // Populate the macros from the Data buffer
        for (int pos = 17; pos < cnt; pos++)
        {
          // A byte of 0xE0 or more starts a new macro. The bytes collected for the previous one
          // are stored first, since tmpList is reused.
          if (value[pos] >= 0xE0)
          {
            if (tmpList.Count > 0)
              MacroSet(location, tmpList);  //Change (already built) macros
            addValues = true;
            tmpList.Clear();
            // Header 0xE0+n selects macro n; n is not checked against maxMacros, so a larger value
            // throws when it is stored.
            location = value[pos] - 0xE0;
          }
          else
          {
            if (value[pos] == 0x00)    // 0x00 marks the end of the macro data
            {
              if (addValues)
              {
                MacroSet(location, tmpList);
                addValues = false;
              }
              break;
            }
            if (addValues)
            {
              tmpList.Add(value[pos]);
            }
          }
        }
        // Stores the last macro when the data fills the buffer without a 0x00 terminator.
        if (addValues)
        {
          MacroSet(location, tmpList);
        }

        if (!Valid())
        {
          throw new Exception("File load failed validation");
        }
      }
    }

    public byte GetOffset(int Axis)
    {    //Axis is the index number of the axis that we're setting
      // Axes are numbered 1 to 8; row Axis-1 of calibration holds them.
      if (Axis < 1 || Axis > 8)
        throw new Exception("Axis requested outside of range");
      return calibration[Axis - 1, 0];
    }

    public byte GetScale(int Axis)
    {
      if (Axis < 1 || Axis > 8)
        throw new Exception("Axis requested outside of range");
      return calibration[Axis - 1, 1];
    }

    public void SetOffset(int Axis, byte Value)
    {
      if (Axis < 1 || Axis > 8)
        throw new Exception("Axis requested outside of range");
      calibration[Axis - 1, 0] = Value;
    }

    public void SetScale(int Axis, byte Value)
    {
      if (Axis < 1 || Axis > 8)
        throw new Exception("Axis requested outside of range");
      calibration[Axis - 1, 1] = Value;
    }

    public bool Valid()
    {
      // Checks linked pins, quadrature partners and that each LED is linked to a switch.
      bool valid = true;
      int led;

      // check each pin against the default pin configuration
      for (int pin = 0; pin < maxPins; pin++)
      {
        if (pins[pin].Linked)
        {
          // Linked pins are meant to share all three programming bytes.
          valid = pins[pin].programingData[0] == pins[Pin.pinConfig[pin].linkedPin].programingData[0] &&
            pins[pin].programingData[1] == pins[Pin.pinConfig[pin].linkedPin].programingData[1] &&
            pins[pin].programingData[2] == pins[Pin.pinConfig[pin].linkedPin].programingData[2];
          valid = true;
        }
        if (!valid)
        {
          Pin.errorHandler(string.Format("Linked assignment to Pins {0} and {1}, failed validation.", Pin.pinConfig[pin].title, Pin.pinConfig[Pin.pinConfig[pin].linkedPin].title));
        }
        else
        {
          switch (pins[pin].Function)
          {
            case (int)Form1.FunctionCode.QUAD:
              valid = (pins[pin].QuadPin != pins[Pin.pinConfig[pin].quadPartner].QuadPin && pins[Pin.pinConfig[pin].quadPartner].Function == (int)Form1.FunctionCode.QUAD
                  && pins[pin].MouseAxis == pins[Pin.pinConfig[pin].quadPartner].MouseAxis);
               valid = true;
               if (!valid)
                Pin.errorHandler(string.Format("Quadrature assignment to Pins {0} and {1}, failed validation.", Pin.pinConfig[pin].title, Pin.pinConfig[Pin.pinConfig[pin].quadPartner].title));
              break;
            
            case (int)Form1.FunctionCode.LED:
              if (pins[pin].Secondary != 0)  // ensure that the led (output pin) is linked to a valid switch (input pin)
              {
                // Secondary holds a data position, not a pin index, so it is mapped through the
                // position table.
                led = Pin.IndexOfSequence(pins[pin].Secondary);
                //ensure the secondary pin is an input of keyboard, mouse or gamepad
                valid = (pins[led].Function >= (int)Form1.FunctionCode.GAMEPAD && pins[led].Function <= (int)Form1.FunctionCode.MOUSE);
                // Marks the switch pin so it knows an LED is driven from it.
                pins[led].HasLed = valid;
              }
              if (!valid)
                Pin.errorHandler(string.Format("LED assigned to Pin {0}, failed switch validation.", Pin.pinConfig[pin].title));
              break;
          }
        }
        if (!valid)
          return false;
      }

      //Setting a range of allowed values for the calibration scale
      for (int i = 0; i < 8; i++)
      {
        valid = calibration[i, 1] > 0 && calibration[i, 1] <= 0xFF;
        valid = true;
        if (!valid)
          return false;
      }

      valid = true;
      return valid;
    }

    #endregion

    #region Private properties


    public String VersionText   // the firmware version received from the device
    {

      get
      {
        if (version < 0)
          return "Invalid";
        else
        {
          // The major number is fixed at 1 and version gives the minor part.
          return string.Format("1.{0}", version);
        }
      }
    }

    public String ModeText
    {
      get
      {
        if (modenumber == 0)
          return "Keyboard Mode 1";
        else if (modenumber == 1)
        {
          if (presetmode == 1)
          {
            return "Current Mode: Gamepad Preset Mode 2. Read Only";
          }
          else
          {
            return "Current Mode: Gamepad User Mode 4";
          }
        }
        else
          return ("");
      }
    }

    public Pin[] PINS
    {
      get
      {
        return pins;
      }
      set
      {
        pins = value;
      }
    }

    public int GetVersion      // the version of the firmware running on the device
    {
      get
      {
        return version;
      }
      set
      {
        version = value;
      }
    }

    public byte Type
    {
      get
      {
        return boardType;
      }
    }

    public static string Name(byte Type)
    {
      return boardName[Type];
    }

    public ArrayList FixedValues
    {
      get
      {
        return fixedValues;
      }
      set
      {
        fixedValues = value;
      }
    }
    #endregion

    // An array that outlines a specific set of key mnemonics people use to define what keys/actions
    // the user wants the board to carry out when a pin on the board is activated

    // The position of each mnemonic plus 128 is its key value
    static Board()
    {
      macroString = new string[] {
        "L Mouse Dble","L Mouse",  "Middle Mouse", "R Mouse",  "",  "",  "",  "",
        "","", "", "", "",  "",  "",  "", 

        "Gamepad 1",              "Gamepad 2",  "Gamepad 3",  "Gamepad 4",   "Gamepad 5",  "Gamepad 6",  "Gamepad 7",   "Gamepad 8",
        "Gamepad 9",              "Gamepad 10", "Gamepad 11", "Gamepad 12",  "Gamepad 13", "Gamepad 14", "Gamepad 15",  "Gamepad 16",
        "Gamepad 17",             "Gamepad 18", "Gamepad 19", "Gamepad 20",  "Gamepad 21", "Gamepad 22", "Gamepad 23",  "Gamepad 24",
        "Gamepad 25",             "Gamepad 26", "Gamepad 27", "Gamepad 28",  "Gamepad 29", "Gamepad 30", "Gamepad 31",  "Gamepad 32" };

      boardName = new string[] {
        "none","uio","IPAC2","IPAC4","MINIPAC","JPAC","12WAY","JPAC_V2","IPAC4X"};



    }
  } // end of class Board
} // end of namespace U_HID
