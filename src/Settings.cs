/*
 * Holds the user's options and gives them starting values in the constructor. BackColor, ForeColor
 * and KeyColor store nothing: each getter picks a color from the current ColorModel on every read,
 * so changing ColorModel alone switches all three. Members the constructor leaves alone, such as
 * Layout, Location and IgnoreDonate, start at their type defaults.
 */
using System;
using System.Drawing;

namespace Lormenix.JustType {
    public class Settings {
        public int Layout { get; set; }
        public int Fingering { get; set; }

        public Color BackColor {
            get {
                switch (ColorModel) {
                    case ColorModel.Black:
                        return Color.Black;
                    case ColorModel.Gray:
                        return Color.Gainsboro;
                    // White, and any ColorModel value without its own case, falls through to here.
                    default:
                        return Color.White;
                }
            }
        }
        public Color ForeColor {
            get
            {
                switch (ColorModel)
                {
                    // Only the Black model gives white text; Gray and every other value use black.
                    case ColorModel.Black:
                        return Color.White;
                    case ColorModel.Gray:
                        return Color.Black;
                    default:
                        return Color.Black;
                }
            }
        }
        public Color KeyColor {
            get
            {
                switch (ColorModel)
                {
                    case ColorModel.Black:
                        return Color.Silver;
                    case ColorModel.Gray:
                        // A gray of 201 per channel, between Silver (192) and Gainsboro (220), so
                        // keys stay a shade darker than the Gainsboro background of the Gray
                        // model.
                        return Color.FromArgb(201, 201, 201);
                    default:
                        return Color.Gainsboro;
                }
            }
        }
        internal Color PressedKeyColor { get; set; }
        public bool AutoPopup { get; set; }
        public double Opacity { get; set; }
        public int HideDelay { get; set; }
        public bool ColoredKeys { get; set; }
        public Point Location { get; set; }
        public int Width { get; set; }
        public ColorModel ColorModel { get; set; }
        public bool FirstRun { get; set; }
        public bool IgnoreDonate { get; set; }
        public DateTime NextOffer { get; set; }
        public bool Visible { get; set; }
        public bool AutoRun { get; set; }
        public Settings() {
            ColorModel = ColorModel.White;
            PressedKeyColor = Color.Red;
            ColoredKeys = true;
            AutoPopup = true;
            Fingering = 0;
            Opacity = 1.0;
            HideDelay = 5000;
            Width = 600;
            FirstRun = true;
            Visible = true;
            // Seven days after the Settings object is built: one made at noon on a Monday gets
            // noon the following Monday.
            NextOffer = DateTime.Now + new TimeSpan(7, 0, 0, 0);
            AutoRun = true;
        }
    }
}
