using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace U_HID
{
  /// <summary>
  /// One pin of the board. The board holds three bytes per pin: byte 0 the primary value, byte 1
  /// the secondary value and byte 2 the function code (Form1's codes, 0 to 8) in its low nibble with
  /// the shift flag in bit 4. Gamepad codes stand at 0x80 + code, key codes, mouse buttons and the
  /// fixed +5V/ground codes as themselves, and "nothing" (-1) as 0xFF. A spinner keeps its mouse
  /// axis or button pair in byte 0 and its reverse flag in byte 1, an analog axis its number in
  /// byte 0, an LED its PC number in byte 0 and its switch's sequence in byte 1. Byte 3 is the
  /// pin's position in the 256-byte block, less one.
  /// </summary>
  internal class Pin
  {
    private const byte swopFlag = 0x10;
    private static readonly string[] functionNames = { "Disabled", "Gamepad", "Key", "Mouse button", "Spinner", "Analog axis", "LED", "+5V", "Ground" };
    private static readonly string[] mouseButtons = { "Double", "Left", "Middle", "Right", "Left2", "Middle2", "Right2" };
    // The legend colours of Form1.u_HIDImage_Paint, legend n for function n.
    private static readonly Color[] functionColours = { Color.LightGray, Color.Aquamarine, Color.PaleGreen, Color.PeachPuff, Color.Yellow, Color.Violet, Color.BlueViolet, Color.Orange, Color.RoyalBlue };

    // The board layout, one entry per pin in pin-number order, and its legends.
    public static pinConfigType[] pinConfig;
    public static ledgendConfigType[] ledgendConfig = new ledgendConfigType[10];

    private readonly byte index;
    private readonly byte[] data = new byte[4];

    public Pin(byte Index)
    {
      index = Index;
      data[3] = (byte)(pinConfig[index].sequence - 1);
      Nickname = "";
    }

    public Pin(Pin other)
    {
      index = other.index;
      other.data.CopyTo(data, 0);
      HasLed = other.HasLed;
      Highlighted = other.Highlighted;
      Nickname = other.Nickname;
    }

    #region Layout look-ups and errors

    public static int IndexOfSequence(int sequence)
    {
      for (int i = 0; i < pinConfig.Length; i++)
        if (pinConfig[i].sequence == sequence)
          return i;
      return -1;
    }

    public static int IndexOfTitle(string title)
    {
      for (int i = 0; i < pinConfig.Length; i++)
        if (pinConfig[i].title == title)
          return i;
      return -1;
    }

    public static int ErrorCount { get; set; }

    // Counts a validation failure and writes it to the error log beside the program.
    public static void errorHandler(string message)
    {
      ErrorCount++;
      File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"), DateTime.Now + "  " + message + Environment.NewLine);
    }

    #endregion

    #region Assignment

    public byte[] programingData
    {
      get
      {
        return data;
      }
      set
      {
        // Only the three board bytes are taken; the position stays the pin's own.
        Array.Copy(value, data, 3);
      }
    }

    public int Function
    {
      get
      {
        return data[2] & 0x0F;
      }
      set
      {
        // A new function starts with nothing assigned.
        if (value != Function)
        {
          data[0] = 0;
          data[1] = 0;
          data[2] = (byte)value;
        }
      }
    }

    public int Primary
    {
      get { return Decode(data[0]); }
      set { data[0] = Encode(value); }
    }

    public int Secondary
    {
      get { return Decode(data[1]); }
      set { data[1] = Encode(value); }
    }

    private byte Encode(int value)
    {
      return (byte)(Function == 1 && value > 0 ? 0x80 + value : value);
    }

    private int Decode(byte value)
    {
      if (value == 0xFF)
        return -1;
      return Function == 1 && value > 0x80 ? value - 0x80 : value;
    }

    public bool SwopKey
    {
      get { return (data[2] & swopFlag) != 0; }
      set { data[2] = (byte)(value ? data[2] | swopFlag : data[2] & ~swopFlag); }
    }

    // The board keeps no separate switch actions: a switch sends its value on the way down
    // (Normal Primary) and clears it on the way up (Clear); a shift pin has neither (-1).
    public int DownAction
    {
      get { return SwopKey ? -1 : 1; }
      set { }
    }

    public int UpAction
    {
      get { return SwopKey ? -1 : 0; }
      set { }
    }

    public byte MouseAxis
    {
      get { return data[0]; }
      set { data[0] = value; }
    }

    public bool QuadPin
    {
      get { return data[1] != 0; }
      set { data[1] = (byte)(value ? 1 : 0); }
    }

    public byte AxisNumber
    {
      get { return data[0]; }
      set { data[0] = value; }
    }

    public byte PcLED
    {
      get { return data[0]; }
      set { data[0] = value; }
    }

    // Takes the other pin's assignment and keeps this pin's position.
    public void Update(Pin other)
    {
      programingData = other.data;
    }

    public void Disable(int value)
    {
      data[0] = data[1] = (byte)value;
      data[2] = 0;
    }

    public static bool operator ==(Pin a, Pin b)
    {
      if (ReferenceEquals(a, b))
        return true;
      if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
        return false;
      return a.data[0] == b.data[0] && a.data[1] == b.data[1] && a.data[2] == b.data[2];
    }

    public static bool operator !=(Pin a, Pin b)
    {
      return !(a == b);
    }

    #endregion

    #region Pin state

    public bool HasLed { get; set; }

    public bool Highlighted { get; set; }

    public string Nickname { get; set; }

    public bool Linked
    {
      get { return pinConfig[index].linkedPin >= 0; }
    }

    public Rectangle PinCoordinates
    {
      get { return pinConfig[index].coordinates; }
    }

    #endregion

    #region Files

    // 28 bytes: the four programming bytes, SwopKey, HasLed and the nickname (ASCII, NUL padded).
    public byte[] FileData
    {
      get
      {
        byte[] buf = new byte[28];
        data.CopyTo(buf, 0);
        buf[4] = (byte)(SwopKey ? 1 : 0);
        buf[5] = (byte)(HasLed ? 1 : 0);
        Encoding.ASCII.GetBytes(Nickname, 0, Math.Min(Nickname.Length, 22), buf, 6);
        return buf;
      }
      set
      {
        programingData = value;
        SwopKey = value[4] != 0;
        HasLed = value[5] != 0;
        Nickname = Encoding.ASCII.GetString(value, 6, 22).TrimEnd('\0');
      }
    }

    // Read: index, the four programming bytes, SwopKey, HasLED, Function. Written by FileImport:
    // board, 0, index, the four programming bytes, SwopKey, HasLED.
    public string CsvFileData
    {
      get
      {
        return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", index, data[0], data[1], data[2], data[3], SwopKey, HasLed, Function);
      }
      set
      {
        string[] field = value.Split(',');
        programingData = new byte[] { byte.Parse(field[3]), byte.Parse(field[4]), byte.Parse(field[5]) };
        SwopKey = bool.Parse(field[7]);
        HasLed = bool.Parse(field[8]);
      }
    }

    #endregion

    #region Display

    private string ValueText(int value)
    {
      if (value < 0)
        return "";
      if (Function == 1)
        return KeyClass.GPText(value);
      if (Function == 2)
        return KeyClass.KeyText(value);
      return value < mouseButtons.Length ? mouseButtons[value] : "";
    }

    // The assignment in words, shown after the pin's title.
    public string ToolTip
    {
      get
      {
        string text = ": " + functionNames[Function];
        switch (Function)
        {
          case 1:
          case 2:
          case 3:
            text += " " + ValueText(Primary);
            string shifted = ValueText(Secondary);
            if (shifted != "")
              text += ", shifted " + shifted;
            if (SwopKey)
              text += ", shift";
            break;
          case 4:
            if (MouseAxis >= 0x10)
              text += string.Format(", buttons {0}-{1}", (MouseAxis - 0x10) * 2 + 1, (MouseAxis - 0x10) * 2 + 2);
            else
              text += ", mouse " + "XYZ"[MouseAxis / 2] + (QuadPin ? " reversed" : "");
            break;
          case 5:
            text += " " + AxisNumber;
            break;
        }
        return text;
      }
    }

    public void PaintPin(Control panel, bool fill)
    {
      PaintPin(panel, fill, functionColours[Function]);
    }

    // Draws the pin's marker now: filled in the colour when fill is set, and outlined in red while
    // the pin is highlighted.
    public void PaintPin(Control panel, bool fill, Color colour)
    {
      Rectangle marker = pinConfig[index].pinPoint;
      using (Graphics g = panel.CreateGraphics())
      {
        if (fill)
          using (SolidBrush brush = new SolidBrush(colour))
            g.FillRectangle(brush, marker);
        using (Pen pen = new Pen(Highlighted ? Color.Red : Color.Black, 2))
          g.DrawRectangle(pen, Rectangle.Inflate(marker, 1, 1));
      }
    }

    #endregion
  }
}
