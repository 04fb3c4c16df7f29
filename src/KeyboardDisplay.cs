using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Lormenix.JustType
{
    /// <summary>
    /// Keyboard picture, key map and saved settings.
    /// </summary>
    public static class KeyboardDisplay
    {
        /// <summary>
        /// ShowWindow command: shows the window without activating it.
        /// </summary>
        public const int SW_SHOWNOACTIVATE = 4;

        [DllImport("User32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("User32.dll", EntryPoint = "RedrawWindow")]
        public static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags);

        [DllImport("User32.dll", EntryPoint = "GetAsyncKeyState")]
        public static extern short GetAsyncKeyState(uint vKey);

        #region Tables

        private static readonly int[] DigitRow = { 0x29, 4, 0x02, 4, 0x03, 4, 0x04, 4, 0x05, 4, 0x06, 4, 0x07, 4, 0x08, 4, 0x09, 4, 0x0A, 4, 0x0B, 4, 0x0C, 4, 0x0D, 4, 0x0E, 8 };
        private static readonly int[] ShortBackspaceRow = { 0x29, 4, 0x02, 4, 0x03, 4, 0x04, 4, 0x05, 4, 0x06, 4, 0x07, 4, 0x08, 4, 0x09, 4, 0x0A, 4, 0x0B, 4, 0x0C, 4, 0x0D, 4, 0x2B, 4, 0x0E, 4 };
        private static readonly int[] AnsiTopRow = { 0x0F, 6, 0x10, 4, 0x11, 4, 0x12, 4, 0x13, 4, 0x14, 4, 0x15, 4, 0x16, 4, 0x17, 4, 0x18, 4, 0x19, 4, 0x1A, 4, 0x1B, 4, 0x2B, 6 };
        private static readonly int[] EnterTopRow = { 0x0F, 6, 0x10, 4, 0x11, 4, 0x12, 4, 0x13, 4, 0x14, 4, 0x15, 4, 0x16, 4, 0x17, 4, 0x18, 4, 0x19, 4, 0x1A, 4, 0x1B, 4, 0x1C, 6 };
        private static readonly int[] AnsiHomeRow = { 0x3A, 7, 0x1E, 4, 0x1F, 4, 0x20, 4, 0x21, 4, 0x22, 4, 0x23, 4, 0x24, 4, 0x25, 4, 0x26, 4, 0x27, 4, 0x28, 4, 0x1C, 9 };
        private static readonly int[] IsoHomeRow = { 0x3A, 7, 0x1E, 4, 0x1F, 4, 0x20, 4, 0x21, 4, 0x22, 4, 0x23, 4, 0x24, 4, 0x25, 4, 0x26, 4, 0x27, 4, 0x28, 4, 0x2B, 4, 0x1C, 5 };
        private static readonly int[] AnsiBottomRow = { 0x2A, 9, 0x2C, 4, 0x2D, 4, 0x2E, 4, 0x2F, 4, 0x30, 4, 0x31, 4, 0x32, 4, 0x33, 4, 0x34, 4, 0x35, 4, 0x36, 11 };
        private static readonly int[] IsoBottomRow = { 0x2A, 5, 0x56, 4, 0x2C, 4, 0x2D, 4, 0x2E, 4, 0x2F, 4, 0x30, 4, 0x31, 4, 0x32, 4, 0x33, 4, 0x34, 4, 0x35, 4, 0x36, 11 };
        private static readonly int[] WindowsSpaceRow = { 0x1D, 5, 0xE05B, 5, 0x38, 5, 0x39, 25, 0xE038, 5, 0xE05C, 5, 0xE05D, 5, 0xE01D, 5 };
        private static readonly int[] SpaceRow = { 0x1D, 6, 0, 4, 0x38, 6, 0x39, 28, 0xE038, 6, 0, 4, 0xE01D, 6 };

        /// <summary>
        /// Keyboard models: five rows of (scan code, width in quarter keys) pairs, 0 for a gap; a key in two rows is an Enter.
        /// </summary>
        private static readonly int[][][] Layouts =
        {
            // 0: ANSI, 104 keys.
            new int[][] { DigitRow, AnsiTopRow, AnsiHomeRow, AnsiBottomRow, WindowsSpaceRow },
            // 1: ISO, 105 keys: tall Enter, an extra key beside the left Shift.
            new int[][] { DigitRow, EnterTopRow, IsoHomeRow, IsoBottomRow, WindowsSpaceRow },
            // 2: ANSI with the big L-shaped Enter and Backslash beside a short Backspace.
            new int[][] { ShortBackspaceRow, EnterTopRow, AnsiHomeRow, AnsiBottomRow, WindowsSpaceRow },
            // 3: ANSI, 101 keys: no Windows keys.
            new int[][] { DigitRow, AnsiTopRow, AnsiHomeRow, AnsiBottomRow, SpaceRow },
            // 4: ISO, 102 keys: no Windows keys.
            new int[][] { DigitRow, EnterTopRow, IsoHomeRow, IsoBottomRow, SpaceRow },
        };

        /// <summary>
        /// Finger placements: the scan codes of each finger, from the left little finger to the right one, the thumbs fifth.
        /// </summary>
        private static readonly int[][][] Fingerings =
        {
            // 0: classic touch typing.
            new int[][] { new int[] { 0x29, 0x02, 0x10, 0x1E, 0x56, 0x2C }, new int[] { 0x03, 0x11, 0x1F, 0x2D }, new int[] { 0x04, 0x12, 0x20, 0x2E }, new int[] { 0x05, 0x06, 0x13, 0x14, 0x21, 0x22, 0x2F, 0x30 }, new int[] { 0x39 },
                new int[] { 0x07, 0x08, 0x15, 0x16, 0x23, 0x24, 0x31, 0x32 }, new int[] { 0x09, 0x17, 0x25, 0x33 }, new int[] { 0x0A, 0x18, 0x26, 0x34 }, new int[] { 0x0B, 0x0C, 0x0D, 0x19, 0x1A, 0x1B, 0x2B, 0x27, 0x28, 0x35 } },
            // 1: classic, 6 on the left index finger.
            new int[][] { new int[] { 0x29, 0x02, 0x10, 0x1E, 0x56, 0x2C }, new int[] { 0x03, 0x11, 0x1F, 0x2D }, new int[] { 0x04, 0x12, 0x20, 0x2E }, new int[] { 0x05, 0x06, 0x07, 0x13, 0x14, 0x21, 0x22, 0x2F, 0x30 }, new int[] { 0x39 },
                new int[] { 0x08, 0x15, 0x16, 0x23, 0x24, 0x31, 0x32 }, new int[] { 0x09, 0x17, 0x25, 0x33 }, new int[] { 0x0A, 0x18, 0x26, 0x34 }, new int[] { 0x0B, 0x0C, 0x0D, 0x19, 0x1A, 0x1B, 0x2B, 0x27, 0x28, 0x35 } },
            // 2: classic, B on the right index finger.
            new int[][] { new int[] { 0x29, 0x02, 0x10, 0x1E, 0x56, 0x2C }, new int[] { 0x03, 0x11, 0x1F, 0x2D }, new int[] { 0x04, 0x12, 0x20, 0x2E }, new int[] { 0x05, 0x06, 0x13, 0x14, 0x21, 0x22, 0x2F }, new int[] { 0x39 },
                new int[] { 0x07, 0x08, 0x15, 0x16, 0x23, 0x24, 0x30, 0x31, 0x32 }, new int[] { 0x09, 0x17, 0x25, 0x33 }, new int[] { 0x0A, 0x18, 0x26, 0x34 }, new int[] { 0x0B, 0x0C, 0x0D, 0x19, 0x1A, 0x1B, 0x2B, 0x27, 0x28, 0x35 } },
            // 3: angle: the left hand's bottom row shifted one key.
            new int[][] { new int[] { 0x29, 0x02, 0x10, 0x1E, 0x56 }, new int[] { 0x03, 0x11, 0x1F, 0x2C }, new int[] { 0x04, 0x12, 0x20, 0x2D }, new int[] { 0x05, 0x06, 0x13, 0x14, 0x21, 0x22, 0x2E, 0x2F, 0x30 }, new int[] { 0x39 },
                new int[] { 0x07, 0x08, 0x15, 0x16, 0x23, 0x24, 0x31, 0x32 }, new int[] { 0x09, 0x17, 0x25, 0x33 }, new int[] { 0x0A, 0x18, 0x26, 0x34 }, new int[] { 0x0B, 0x0C, 0x0D, 0x19, 0x1A, 0x1B, 0x2B, 0x27, 0x28, 0x35 } },
        };

        /// <summary>
        /// Colours of the fingers, in the order of Fingerings.
        /// </summary>
        private static readonly Color[] FingerColors = { Color.Plum, Color.LightSkyBlue, Color.LightGreen, Color.Khaki, Color.Aquamarine, Color.LightSalmon, Color.PaleTurquoise, Color.NavajoWhite, Color.LightPink };

        /// <summary>
        /// Scan codes of the keys on the picture, by virtual key.
        /// </summary>
        private static readonly Dictionary<Keys, int> ScanCodes = new Dictionary<Keys, int>
        {
            { Keys.Oemtilde, 0x29 }, { Keys.D1, 0x02 }, { Keys.D2, 0x03 }, { Keys.D3, 0x04 }, { Keys.D4, 0x05 }, { Keys.D5, 0x06 }, { Keys.D6, 0x07 },
            { Keys.D7, 0x08 }, { Keys.D8, 0x09 }, { Keys.D9, 0x0A }, { Keys.D0, 0x0B }, { Keys.OemMinus, 0x0C }, { Keys.Oemplus, 0x0D }, { Keys.Back, 0x0E },
            { Keys.Tab, 0x0F }, { Keys.Q, 0x10 }, { Keys.W, 0x11 }, { Keys.E, 0x12 }, { Keys.R, 0x13 }, { Keys.T, 0x14 }, { Keys.Y, 0x15 }, { Keys.U, 0x16 },
            { Keys.I, 0x17 }, { Keys.O, 0x18 }, { Keys.P, 0x19 }, { Keys.OemOpenBrackets, 0x1A }, { Keys.OemCloseBrackets, 0x1B }, { Keys.OemPipe, 0x2B },
            { Keys.Capital, 0x3A }, { Keys.A, 0x1E }, { Keys.S, 0x1F }, { Keys.D, 0x20 }, { Keys.F, 0x21 }, { Keys.G, 0x22 }, { Keys.H, 0x23 }, { Keys.J, 0x24 },
            { Keys.K, 0x25 }, { Keys.L, 0x26 }, { Keys.OemSemicolon, 0x27 }, { Keys.OemQuotes, 0x28 }, { Keys.Return, 0x1C },
            { Keys.LShiftKey, 0x2A }, { Keys.OemBackslash, 0x56 }, { Keys.Z, 0x2C }, { Keys.X, 0x2D }, { Keys.C, 0x2E }, { Keys.V, 0x2F }, { Keys.B, 0x30 },
            { Keys.N, 0x31 }, { Keys.M, 0x32 }, { Keys.Oemcomma, 0x33 }, { Keys.OemPeriod, 0x34 }, { Keys.OemQuestion, 0x35 }, { Keys.RShiftKey, 0x36 },
            { Keys.LControlKey, 0x1D }, { Keys.LWin, 0xE05B }, { Keys.LMenu, 0x38 }, { Keys.Space, 0x39 }, { Keys.RMenu, 0xE038 }, { Keys.RWin, 0xE05C },
            { Keys.Apps, 0xE05D }, { Keys.RControlKey, 0xE01D },
        };

        /// <summary>
        /// Key labels by scan code: two characters, plain and shifted, for a character key; the name for another.
        /// </summary>
        private static readonly Dictionary<int, string> Labels = new Dictionary<int, string>
        {
            { 0x29, "`~" }, { 0x02, "1!" }, { 0x03, "2@" }, { 0x04, "3#" }, { 0x05, "4$" }, { 0x06, "5%" }, { 0x07, "6^" }, { 0x08, "7&" },
            { 0x09, "8*" }, { 0x0A, "9(" }, { 0x0B, "0)" }, { 0x0C, "-_" }, { 0x0D, "=+" }, { 0x0E, "Backspace" },
            { 0x0F, "Tab" }, { 0x10, "qQ" }, { 0x11, "wW" }, { 0x12, "eE" }, { 0x13, "rR" }, { 0x14, "tT" }, { 0x15, "yY" }, { 0x16, "uU" },
            { 0x17, "iI" }, { 0x18, "oO" }, { 0x19, "pP" }, { 0x1A, "[{" }, { 0x1B, "]}" }, { 0x2B, "\\|" },
            { 0x3A, "Caps Lock" }, { 0x1E, "aA" }, { 0x1F, "sS" }, { 0x20, "dD" }, { 0x21, "fF" }, { 0x22, "gG" }, { 0x23, "hH" }, { 0x24, "jJ" },
            { 0x25, "kK" }, { 0x26, "lL" }, { 0x27, ";:" }, { 0x28, "'\"" }, { 0x1C, "Enter" },
            { 0x2A, "Shift" }, { 0x56, "\\|" }, { 0x2C, "zZ" }, { 0x2D, "xX" }, { 0x2E, "cC" }, { 0x2F, "vV" }, { 0x30, "bB" },
            { 0x31, "nN" }, { 0x32, "mM" }, { 0x33, ",<" }, { 0x34, ".>" }, { 0x35, "/?" }, { 0x36, "Shift" },
            { 0x1D, "Ctrl" }, { 0xE05B, "Win" }, { 0x38, "Alt" }, { 0x39, "" }, { 0xE038, "Alt" }, { 0xE05C, "Win" }, { 0xE05D, "Menu" }, { 0xE01D, "Ctrl" },
        };

        #endregion

        /// <summary>
        /// Current settings.
        /// </summary>
        public static Settings Settings { get; private set; } = new Settings();

        /// <summary>
        /// File of the saved settings, in the user's application data.
        /// </summary>
        private static string SettingsFile
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JustType"), "Settings.xml"); }
        }

        /// <summary>
        /// Loads the saved settings.
        /// </summary>
        /// <returns>true if saved settings were read; false if there are none and the defaults stay.</returns>
        public static bool Load()
        {
            if (!File.Exists(SettingsFile))
                return false;
            using (FileStream stream = File.OpenRead(SettingsFile))
                Settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            return true;
        }

        /// <summary>
        /// Saves the settings and registers or unregisters the program to run when Windows starts.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            using (FileStream stream = File.Create(SettingsFile))
                new XmlSerializer(typeof(Settings)).Serialize(stream, Settings);
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (Settings.AutoRun)
                    run.SetValue("JustType", Application.ExecutablePath);
                else
                    run.DeleteValue("JustType", false);
            }
        }

        /// <summary>
        /// Scan code of a key.
        /// </summary>
        /// <returns>The scan code; 0 for a key that is not on the picture.</returns>
        public static int KeyCodeToScanCode(Keys keyCode)
        {
            int scanCode;
            ScanCodes.TryGetValue(keyCode, out scanCode);
            return scanCode;
        }

        /// <summary>
        /// Whether a key types a character: a key that a finger of the placement owns, on that keyboard model.
        /// </summary>
        public static bool IsCharKey(int scanCode, int layout, int fingering)
        {
            return GetFinger(scanCode, fingering) >= 0 && GetKeys(layout, 15).ContainsKey(scanCode);
        }

        /// <summary>
        /// Paints the whole keyboard, width x width / 15 * 5.
        /// </summary>
        /// <param name="paintBackground">true to fill the background first; false to draw the keys over the picture.</param>
        public static void PaintKeyboard(Graphics graphics, int layout, int fingering, int width, bool paintBackground)
        {
            if (paintBackground)
                using (SolidBrush background = new SolidBrush(Settings.BackColor))
                    graphics.FillRectangle(background, 0, 0, width, width / 15 * 5);
            foreach (KeyValuePair<int, Point[]> key in GetKeys(layout, width))
                PaintKey(graphics, key.Key, key.Value, width, GetKeyColor(key.Key, fingering));
        }

        /// <summary>
        /// Paints one key, pressed or released.
        /// </summary>
        public static void PaintKeyState(int scanCode, int width, int layout, int fingering, Graphics graphics, bool pressed)
        {
            Point[] shape;
            if (GetKeys(layout, width).TryGetValue(scanCode, out shape))
                PaintKey(graphics, scanCode, shape, width, pressed ? Settings.PressedKeyColor : GetKeyColor(scanCode, fingering));
        }

        /// <summary>
        /// A lighter shade of a colour.
        /// </summary>
        public static Color LighterColor(Color color)
        {
            return ControlPaint.Light(color);
        }

        /// <summary>
        /// A darker shade of a colour.
        /// </summary>
        public static Color DarkerColor(Color color)
        {
            return ControlPaint.Dark(color);
        }

        /// <summary>
        /// Outlines of the keys of a keyboard model, by scan code, for a picture of the given width.
        /// </summary>
        private static Dictionary<int, Point[]> GetKeys(int layout, int width)
        {
            int unit = width / 15;
            Dictionary<int, Point[]> keys = new Dictionary<int, Point[]>();
            for (int row = 0; row < Layouts[layout].Length; row++)
            {
                int left = 0;
                for (int i = 0; i < Layouts[layout][row].Length; i += 2)
                {
                    int scanCode = Layouts[layout][row][i];
                    int x1 = left * unit / 4, y1 = row * unit;
                    left += Layouts[layout][row][i + 1];
                    int x2 = left * unit / 4, y2 = y1 + unit;
                    if (scanCode == 0)
                        continue;
                    Point[] top;
                    if (keys.TryGetValue(scanCode, out top))
                        keys[scanCode] = new Point[] { top[0], top[1], new Point(x2, y2), new Point(x1, y2), new Point(x1, y1), new Point(top[0].X, y1) };
                    else
                        keys[scanCode] = new Point[] { new Point(x1, y1), new Point(x2, y1), new Point(x2, y2), new Point(x1, y2) };
                }
            }
            return keys;
        }

        /// <summary>
        /// Finger that owns a key in a placement, as an index of Fingerings; -1 for none.
        /// </summary>
        private static int GetFinger(int scanCode, int fingering)
        {
            for (int finger = 0; finger < Fingerings[fingering].Length; finger++)
                if (Array.IndexOf(Fingerings[fingering][finger], scanCode) >= 0)
                    return finger;
            return -1;
        }

        /// <summary>
        /// Face colour of a released key.
        /// </summary>
        private static Color GetKeyColor(int scanCode, int fingering)
        {
            int finger = GetFinger(scanCode, fingering);
            return Settings.ColoredKeys && finger >= 0 ? FingerColors[finger] : Settings.KeyColor;
        }

        /// <summary>
        /// What a key types now, with the current Shift and Caps Lock.
        /// </summary>
        private static string GetLabel(int scanCode)
        {
            string label = Labels[scanCode];
            if (label.Length != 2)
                return label;
            bool shifted = (Control.ModifierKeys & Keys.Shift) != 0;
            if (char.IsLetter(label[0]) && Control.IsKeyLocked(Keys.CapsLock))
                shifted = !shifted;
            return label.Substring(shifted ? 1 : 0, 1);
        }

        /// <summary>
        /// Paints a key's face, the gap around it and its label.
        /// </summary>
        private static void PaintKey(Graphics graphics, int scanCode, Point[] shape, int width, Color face)
        {
            int unit = width / 15;
            using (SolidBrush brush = new SolidBrush(face))
                graphics.FillPolygon(brush, shape);
            using (Pen gap = new Pen(Settings.BackColor, Math.Max(2, unit / 10)))
                graphics.DrawPolygon(gap, shape);
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1, unit * 0.3f), GraphicsUnit.Pixel))
                graphics.DrawString(GetLabel(scanCode), font, Brushes.Black, shape[0].X + unit / 10, shape[0].Y + unit / 10);
        }
    }
}
