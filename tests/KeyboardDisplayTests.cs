using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormenix.JustType.Tests
{
    public class KeyboardDisplayTests
    {
        // A 600 pixel wide picture: keys of 40 pixels. F is in the home row (y 80-120) after Caps Lock (7/4 key) and A, S, D.
        private const int Width = 600;
        private static readonly Point KeyF = new Point(210, 100);
        // The key beside a short left Shift on ISO models; part of the long left Shift on ANSI.
        private static readonly Point KeyIso = new Point(70, 140);

        /// <summary>
        /// Paints the whole keyboard of a model into a bitmap, then what the test adds, and gives the colour at a point.
        /// </summary>
        private static Color PixelAt(int layout, Point point, Action<Graphics> paint = null)
        {
            using (Bitmap bitmap = new Bitmap(Width, Width / 15 * 5))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                KeyboardDisplay.PaintKeyboard(graphics, layout, 0, Width, true);
                if (paint != null)
                    paint(graphics);
                return bitmap.GetPixel(point.X, point.Y);
            }
        }

        [Fact]
        public void PictureShowsFingerColoursOrKeyColour()
        {
            Assert.Equal(Color.Khaki.ToArgb(), PixelAt(0, KeyF).ToArgb());
            Assert.Equal(Color.Plum.ToArgb(), PixelAt(1, KeyIso).ToArgb());
            Assert.Equal(KeyboardDisplay.Settings.KeyColor.ToArgb(), PixelAt(0, KeyIso).ToArgb());

            KeyboardDisplay.Settings.ColoredKeys = false;
            try
            {
                Assert.Equal(KeyboardDisplay.Settings.KeyColor.ToArgb(), PixelAt(0, KeyF).ToArgb());
            }
            finally
            {
                KeyboardDisplay.Settings.ColoredKeys = true;
            }
        }

        [Fact]
        public void PressedKeyIsLitAndReleasedKeyGetsItsColourBack()
        {
            int f = KeyboardDisplay.KeyCodeToScanCode(Keys.F);
            Assert.Equal(KeyboardDisplay.Settings.PressedKeyColor.ToArgb(), PixelAt(0, KeyF, g => KeyboardDisplay.PaintKeyState(f, Width, 0, 0, g, true)).ToArgb());
            Assert.Equal(Color.Khaki.ToArgb(), PixelAt(0, KeyF, g =>
            {
                KeyboardDisplay.PaintKeyState(f, Width, 0, 0, g, true);
                KeyboardDisplay.PaintKeyState(f, Width, 0, 0, g, false);
            }).ToArgb());
        }

        [Fact]
        public void KeyMapTellsCharacterKeys()
        {
            Assert.True(KeyboardDisplay.IsCharKey(KeyboardDisplay.KeyCodeToScanCode(Keys.A), 0, 0));
            Assert.False(KeyboardDisplay.IsCharKey(KeyboardDisplay.KeyCodeToScanCode(Keys.LControlKey), 0, 0));
            Assert.Equal(0, KeyboardDisplay.KeyCodeToScanCode(Keys.F1));

            int isoKey = KeyboardDisplay.KeyCodeToScanCode(Keys.OemBackslash);
            Assert.True(KeyboardDisplay.IsCharKey(isoKey, 1, 0));
            Assert.False(KeyboardDisplay.IsCharKey(isoKey, 0, 0));
        }
    }

    public class SettingsStorageTests
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "JustType.Tests");

        public SettingsStorageTests()
        {
            // Keep the user's own settings out of reach: application data goes to a temporary folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            Assert.StartsWith(Folder, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }

        [Fact]
        public void SavedSettingsLoadBack()
        {
            Assert.False(KeyboardDisplay.Load());

            KeyboardDisplay.Settings.Layout = 3;
            KeyboardDisplay.Save();
            KeyboardDisplay.Settings.Layout = 0;

            Assert.True(KeyboardDisplay.Load());
            Assert.Equal(3, KeyboardDisplay.Settings.Layout);
            KeyboardDisplay.Settings.Layout = 0;
        }

        [Fact]
        public void AutoRunSetsAndRemovesTheRunValue()
        {
            const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            KeyboardDisplay.Settings.AutoRun = true;
            KeyboardDisplay.Save();
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(Run))
                Assert.Equal(Application.ExecutablePath, run.GetValue("JustType"));

            KeyboardDisplay.Settings.AutoRun = false;
            KeyboardDisplay.Save();
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(Run))
                Assert.Null(run.GetValue("JustType"));
        }
    }
}
