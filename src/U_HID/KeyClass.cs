/*
 * Converts between integer values and display names for keys and for gamepad controls, using two
 * static string tables where each entry's array index is its value. KeyText and GPText look up a
 * name by index. KeyValue and GPValue search for a name and return its index, so both directions
 * rely on the same table ordering. KeyCount and GPCount expose the table lengths, which also bound
 * the index lookups.
 */
using System;
using System.Windows.Input;
using System.Windows.Forms;

namespace U_HID
{
    /// <summary>
    /// Every member is static and the class has no instance data, so callers use it without
    /// creating an instance.
    /// </summary>
    class KeyClass
    {
        /// <summary>
        /// Key names indexed by value, so index 1 holds "Unknown Key" and index 4 holds "A".
        /// Several entries are empty strings (indices 0, 2 and 3, and the one after "Application").
        /// Inserting or removing any entry shifts every later value and changes what KeyText and
        /// KeyValue return.
        /// </summary>
        static string[] rtnString =
        {
            "",
            "Unknown Key",
            "",
            "",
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
            "",
            "Num =",
            "F13",
            "F14",
            "F15",
            "F16",
            "F17",
            "F18",
            "F19",
            "F20",
            "L Ctrl",
            "L Shift",
            "L Alt",
            "L Win",
            "R Ctrl",
            "R Shift",
            "R Alt",
            "R Win",
            "Power",
            "Sleep",
            "Wake",
            "Vol Up",
            "Vol Down",
            "Macro 1",
            "Macro 2",
            "Macro 3",
            "Macro 4",
            "Macro 5",
            "Macro 6",
            "Macro 7",
            "Macro 8",
            "Macro 9",
            "Macro 10",
            "Macro 11",
            "Macro 12",
            "Macro 13",
            "Macro 14",
            "Macro 15",
            "Macro 16",
            "Macro 17",
            "Macro 18",
            "Macro 19",
            "Macro 20",
            "Macro 21",
            "Macro 22",
            "Macro 23",
            "Macro 24",
            "Macro 25",
            "Macro 26",
            "Macro 27",
            "Macro 28",
            "Macro 29",
            "Macro 30"
        };
        /// <summary>
        /// Gamepad control names indexed by value. Index 0 is empty, indices 1 to 25 are player 1,
        /// and indices 26 to 50 list the same controls for player 2. A player 2 control's value is
        /// therefore its player 1 value plus 25: 1 is "P1 Button 1 (A)" and 26 is "P2 Button 1
        /// (A)".
        /// </summary>
        static string[] rtnGString =
        {
            "",
            "P1 Button 1 (A)",
            "P1 Button 2 (B)",
            "P1 Button 3 (X)",
            "P1 Button 4 (Y)",
            "P1 Button 5 (LR)",
            "P1 Button 6 (RR)",
            "P1 Button 7 (BACK)",
            "P1 Button 8 (START)",
            "P1 Button 9",
            "P1 Button 10",
            "P1 HOME",
            "P1 Dpad-U",
            "P1 Dpad-D",
            "P1 Dpad-L",
            "P1 Dpad-R",
            "P1 Rjoy-L",
            "P1 Rjoy-R",
            "P1 Rjoy-D",
            "P1 Rjoy-U",
            "P1 Ltrig",
            "P1 Rtrig",
            "P1 Ljoy-L",
            "P1 Ljoy-R",
            "P1 Ljoy-D",
            "P1 Ljoy-U",
            "P2 Button 1 (A)",
            "P2 Button 2 (B)",
            "P2 Button 3 (X)",
            "P2 Button 4 (Y)",
            "P2 Button 5 (LR)",
            "P2 Button 6 (RR)",
            "P2 Button 7 (BACK)",
            "P2 Button 8 (START)",
            "P2 Button 9",
            "P2 Button 10",
            "P2 HOME",
            "P2 Dpad-U",
            "P2 Dpad-D",
            "P2 Dpad-L",
            "P2 Dpad-R",
            "P2 Rjoy-L",
            "P2 Rjoy-R",
            "P2 Rjoy-D",
            "P2 Rjoy-U",
            "P2 Ltrig",
            "P2 Rtrig",
            "P2 Ljoy-L",
            "P2 Ljoy-R",
            "P2 Ljoy-D",
            "P2 Ljoy-U"
        };

        /// <summary>
        /// Values at or above KeyCount return an empty string rather than throwing. Callers must
        /// still pass a non-negative value, because a negative one passes the check and makes the
        /// array access throw.
        /// </summary>
        public static string KeyText(int KeyValue)
        {
            return KeyValue < KeyCount ? rtnString[KeyValue] : "";
        }
        /// <summary>
        /// Runs a linear, case-sensitive search and returns the first matching index, or -1 when
        /// nothing matches. Because the empty string repeats, KeyValue("") returns 0 rather than 2
        /// or 3, so KeyText and KeyValue round-trip only for non-empty names.
        /// </summary>
        public static int KeyValue(String KeyText)
        {
            return Array.IndexOf<string>(rtnString, KeyText);
        }
        /// <summary>
        /// Table length, used as the exclusive upper bound in KeyText.
        /// </summary>
        public static int KeyCount
        {
            get { return rtnString.Length; }
        }
        
        /// <summary>
        /// Applies the same bound check as KeyText to the gamepad table, so GPText(51) or higher
        /// returns "". A negative value must not be passed.
        /// </summary>
        public static string GPText(int GPValue)
        {
            return GPValue < GPCount ? rtnGString[GPValue] : "";
        }
        /// <summary>
        /// Returns the first matching index, or -1 when nothing matches. For example, GPValue("")
        /// is 0 and GPValue("P2 HOME") is 36, which is P1 HOME's 11 plus 25.
        /// </summary>
        public static int GPValue(String GPText)
        {
            return Array.IndexOf<string>(rtnGString, GPText);
        }
        /// <summary>
        /// Length of the gamepad table, 51 including the leading empty entry, which bounds GPText.
        /// </summary>
        public static int GPCount
        {
            get { return rtnGString.Length; }
        }
    }
}
