/*
 * Plain value types for board configuration: a byte value written at a given sequence index, a
 * legend label with its rectangle and text start, and a pin entry with number, options, sequence,
 * linked pins and drawing rectangles.
 */
using System.Drawing;

namespace U_HID
{
    public enum FileType { XML=1, RAW};

    public struct fixedConfigType
    {
        public byte sequence;
        public byte value;
    }
    public struct ledgendConfigType
        {
            public byte Number;
        public string title;
        public Rectangle coordinates;
        public Point textStart;
        public bool textRight;
        }
    public struct pinConfigType
    {
       
        public byte pinNumber;
        public string title;
        public byte options;
        public byte sequence;
        public bool changable;
        public byte quadPartner;
        public int linkedPin;
        public Rectangle coordinates;
        public Rectangle pinPoint;

    }
}
