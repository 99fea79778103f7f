/*
 * Saves and restores a board's configuration in three forms. LoadFile reads a binary file: one
 * type byte, then a 28-byte record per pin, then the 103-byte board block, which the
 * Board.FileData setter turns back into calibration, delay and macros. FileExport writes either
 * XML (type, delay, assigned pins, axis calibration, non-empty macros) or a text dump of 256
 * device bytes from DeviceManager.GetRawData. FileImport parses that XML into a new Board, and
 * problems are reported through Pin.errorHandler and counted in Pin.ErrorCount. The import counts
 * as valid only if that count stays zero and Board.Valid passes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace U_HID
{
  internal class FileDataHandling
  {
    // Load a board from a binary file
    public static bool LoadFile(string FileName, out Board tempBoard, byte boardType)
    {
      // Set first so the out parameter is assigned even when the type byte does not match.
      tempBoard = null;
      byte type;
      using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
      {
        BinaryReader br = new BinaryReader(fs);
        type = br.ReadByte();
        // The header byte is 254 minus the board type, so board type 3 expects 251; on a mismatch
        // the method returns false and tempBoard stays null.
        if (type == 254 - boardType)
        {
          tempBoard = new Board(Form1.maxMacros, Form1.maxPins, boardType);
          for (int pin = 0; pin < Form1.maxPins; pin++)
          {
            // The new board's LED count starts at zero and goes up by one for each pin whose
            // loaded function is LED.
            tempBoard.PINS[pin].FileData = br.ReadBytes(28);
            if (tempBoard.PINS[pin].Function == (int)Form1.FunctionCode.LED)
              tempBoard.LEDs++;
          }
          // The FileData setter clears every macro, rebuilds them from the block and throws if
          // Valid fails; the using block still disposes the stream in that case.
          tempBoard.FileData = br.ReadBytes(103);
        }
        else
        {
          // Returning inside the using block still disposes the stream.
          return false;
        }
        br.Close();
        fs.Close();
      }
      return true;
    }

    //-------------------------------------------------------------------------
    public static void FileExport(string fileName, Board boards, FileType fileType)
    {
      XmlTextWriter write;
      byte pin;
      string[] csv;
      int con, mac;
      DeviceManager deviceData;
      List<string> rawData;
      byte[] dev;
      string hexValue;
      int i;

      switch (fileType)
      {
        case FileType.XML:
          write = new XmlTextWriter(fileName, Encoding.ASCII);
          write.Formatting = Formatting.Indented;
          write.WriteStartDocument(true);
          write.WriteStartElement("Boards");
          write.WriteStartElement("board1");
          write.WriteElementString("Type", boards.Type.ToString());
          write.WriteElementString("delay", boards.QuadButtonDelay.ToString());
          for (pin = 0; pin < Form1.maxPins; pin++)
          {
            // Only changeable pins with a nonzero function are written, so on import every other
            // pin keeps the defaults of a new Board.
            if (Pin.pinConfig[pin].changable && boards.PINS[pin].Function > 0)
            {
              // Write pin
              csv = boards.PINS[pin].CsvFileData.Split(new char[] { ',' });
              // Pin 7 becomes "pin07"; FileImport reads the pin index back from characters 3 and 4
              // of this name.
              write.WriteStartElement(string.Format("pin{0:D2}", pin));
              // Field 0 of the CSV is not written, and FileImport reads these attributes by
              // position, so their order must stay as it is.
              write.WriteAttributeString("ByteOne", csv[1]);
              write.WriteAttributeString("ByteTwo", csv[2]);
              write.WriteAttributeString("ByteThree", csv[3]);
              write.WriteAttributeString("ByteFour", csv[4]);
              write.WriteAttributeString("SwopKey", csv[5]);
              write.WriteAttributeString("HasLED", csv[6]);
              write.WriteAttributeString("Function", csv[7]);
              write.WriteEndElement();
            }
          }
          // When the device type is 3, no calibration is written.
          if (Form1.devicetype != 3)
          {
            for (con = 1; con <= 8; con++)
            {
              // Write Axis
              write.WriteStartElement(string.Format("Axis{0}", con));
              // Scale must stay before Offset, because FileImport treats attribute 0 as the scale
              // and attribute 1 as the offset.
              write.WriteAttributeString("Scale", boards.GetScale(con).ToString());
              write.WriteAttributeString("Offset", boards.GetOffset(con).ToString());
              write.WriteEndElement();
            }
          }
          // Only macros 0 to 7 are written, named Macro1 to Macro8; FileImport reads the single
          // digit after "Macro" and subtracts one.
          for (mac = 0; mac < 8; mac++)
          {
            if (boards.MacroCount(mac) != 0)
            {
              // Write macro
              write.WriteStartElement(string.Format("Macro{0}", mac + 1));
              // The non-readable form gives two uppercase hex digits per byte, so bytes 0x04 and
              // 0x85 become "0485".
              write.WriteAttributeString("Value", boards.MacroString(mac, false));
              write.WriteEndElement();
            }
          }
          write.WriteEndElement();
          write.WriteEndElement();
          write.Close();
          break;

        case FileType.RAW:
          deviceData = new DeviceManager();
          rawData = new List<string>();
          dev = null;
          hexValue = null;
          rawData.Add("# ************ Board 1 ************");
          deviceData.GetRawData(boards, out dev);
          // Each byte is written as lowercase "0x.." with commas between; after every eighth byte
          // (i = 7, 15, ...) a newline ends the line instead.
          for (i = 0; i < 256; i++)
          {
            hexValue += string.Format("0x{0:x2}", dev[i]);
            if ((i + 1) % 8 == 0)
              hexValue += System.Environment.NewLine;
            else
              hexValue += ",";
          }
          rawData.Add(hexValue);
          File.WriteAllLines(fileName, rawData.ToArray());
          break;

      }
    }

    //-------------------------------------------------------------------------
    /// <summary>
    /// Read an xml file and populate the boards array.
    /// </summary>
    /// <param name="fileName">The input xml file to read.</param>
    /// <param name="boards">The board array to populate with the file contents</param>
    /// <returns>True - File is valid, false - File is invalid, exit loop.</returns>
    public static bool FileImport(string fileName, out Board boards, FileType fileType)
    {
      // Reset so that the check at the end counts only errors raised during this import.
      Pin.ErrorCount = 0;
      // The board type comes from the current device and not from the file; the file's Type
      // element is only compared with it.
      Board tempBoard = new Board(Form1.maxMacros, Form1.maxPins, Form1.devicetype);
      int i, j, k, index;
      char nodeType;
      string tempString;  // Holding space for the .'Name' property

      switch (fileType)
      {
        case FileType.XML:
          i = 1;
          j = 0;
          k = 1;
          index = 3;
          nodeType = ' ';
          tempString = "";

          // Read the file
          using (XmlTextReader textReader = new XmlTextReader(fileName))
          {
            textReader.DtdProcessing = DtdProcessing.Prohibit;
            textReader.MoveToContent();
            // Skip the root element
            textReader.Read();
            while (textReader.Read())
            {
              switch (textReader.NodeType)
              {
                case XmlNodeType.Element:
                  // The first letter of the element name picks the handler. It is kept for the
                  // text node that follows, so "delay" and "Type" values are handled under
                  // XmlNodeType.Text.
                  nodeType = textReader.Name[0];
                  switch (nodeType)
                  {
                    case 'A':
                      // Read Axis 1-8
                      // the digit after "Axis" is the axis number
                      i = int.Parse(textReader.LocalName.ToLower().Substring(4, 1));
                      tempBoard.SetScale(i, byte.Parse(textReader.GetAttribute(0)));
                      tempBoard.SetOffset(i, byte.Parse(textReader.GetAttribute(1)));
                      break;
                    case 'M':
                      // Read macro; the digit after "Macro" is the macro number
                      k = int.Parse(textReader.LocalName.ToLower().Substring(5, 1)) - 1;
                      // Two hex characters make one byte; an odd trailing character is ignored.
                      byte[] tempBuf = new byte[textReader.GetAttribute(0).Length / 2];  // to contain the "value" attribute we're fetching from xml file
                      for (int m = 0; m < tempBuf.Length; m++)
                      {
                        tempBuf[m] = byte.Parse(textReader.GetAttribute(0).Substring(m * 2, 2), System.Globalization.NumberStyles.HexNumber);
                      }
                      // MacroSet replaces any macro already loaded under this number and keeps the
                      // board's macro byte count in step.
                      tempBoard.MacroSet(k, tempBuf);
                      break;
                    case 'b':
                      // Read board number
                      if (textReader.IsStartElement())
                      {
                        // "board1" gives j = 1, and j + 1 becomes the first CSV field of each
                        // later pin.
                        if (int.TryParse(textReader.LocalName.ToLower().Substring(5, 1), out j))
                        {
                          if (j < 1 || j > 8)
                            Pin.errorHandler("Board outside of range.");
                        }
                        else
                          Pin.errorHandler("Board invalid.");
                      }
                      break;
                    case 'p':  //"pinXX" all pins attributes are included on this element
                      // Read pin xx
                      tempString = textReader.Name; // "pinXX"
                      // "pin07" gives 7; byte.Parse throws on non-digits, so only names with two
                      // digits after "pin" reach the range check.
                      index = byte.Parse(tempString.Substring(3, 2));
                      if (index >= 0 && index < Form1.maxPins)
                      {
                        // setup a string of the file item and its attributes to push onto the pin
                        string tempCSV = "{0},{1},{2},{3},{4},{5},{6},{7},{8},";
                        // Builds nine comma-separated fields ending in a comma: board, 0, pin
                        // index, then attributes 0 to 5 in file order.
                        tempCSV = string.Format(tempCSV, j + 1, 0, index, textReader.GetAttribute(0),
                            textReader.GetAttribute(1), textReader.GetAttribute(2), textReader.GetAttribute(3), textReader.GetAttribute(4), textReader.GetAttribute(5));
                        tempBoard.PINS[index].CsvFileData = tempCSV;
                      }
                      else
                        Pin.errorHandler(string.Format("Pin {0} outside of range.", index));
                      break;
                  }
                  break;
                case XmlNodeType.Text:
                  // The QuadButtonDelay setter silently ignores values outside 1 to 255.
                  if (nodeType == 'd')
                    tempBoard.QuadButtonDelay = int.Parse(textReader.Value);
                  else if (nodeType == 'T')
                    if (Form1.devicetype != int.Parse(textReader.Value)) // board type check  
                      Pin.errorHandler("Invalid file type. Does not match board.");
                  break;
              }
            }
            textReader.Close();
          }
          break;

        case FileType.RAW:
          break;
      }

      // Valid runs only if parsing raised no errors, and the board is handed back either way, so
      // the caller must check the return value.
      bool valid = Pin.ErrorCount == 0;
      if (valid)
        valid = tempBoard.Valid();

      boards = tempBoard;
      return valid;    // if there were no errors detected, set valid to true.
    }
  }
}
