/*
 * A four-step settings wizard: Next and Previous show one panel at a time, in the order finger
 * placement, keyboard model, keyboard background and options, and set the header text from the
 * shown panel's Tag. In the three picture panels the selected choice is kept only as a red
 * background on one picture box. Fingering, Layout and ColorModel find the red box and read its
 * Tag, or paint the box whose Tag matches a given index. On the options step Next becomes OK with
 * DialogResult.OK, so the next click closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormenix.JustType
{
    public partial class SettingsDialog : Form
    {
        public SettingsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns the Tag of the first red control, or -1 when none is red. Setting a
        /// value that matches no Tag paints every box white, so the getter then returns -1.
        /// </summary>
        internal int Fingering
        {
            get
            {
                foreach (Control con in panelFingering.Controls)
                    if (con.BackColor == Color.Red)
                        return int.Parse((string)con.Tag);
                return -1;
            }
            set
            {
                foreach (Control con in panelFingering.Controls)
                    if ((string)con.Tag == value.ToString())
                        con.BackColor = Color.Red;
                    else
                        con.BackColor = Color.White;
            }
        }
        internal int Layout
        {
            get
            {
                foreach (Control con in panelLayout.Controls)
                    if (con.BackColor == Color.Red)
                        return int.Parse((string)con.Tag);
                return -1;
            }
            set
            {
                foreach (Control con in panelLayout.Controls)
                    if ((string)con.Tag == value.ToString())
                        con.BackColor = Color.Red;
                    else
                        con.BackColor = Color.White;
            }
        }
        /// <summary>
        /// The Tag is compared with the enum's integer value. When no box is red, the getter falls
        /// back to ColorModel.White instead of failing.
        /// </summary>
        internal ColorModel ColorModel
        {
            get
            {
                foreach (Control con in panelColor.Controls)
                    if (con.BackColor == Color.Red)
                        return (ColorModel)int.Parse((string)con.Tag);
                return ColorModel.White;
            }
            set
            {
                foreach (Control con in panelColor.Controls)
                    if ((string)con.Tag == ((int)value).ToString())
                        con.BackColor = Color.Red;
                    else
                        con.BackColor = Color.White;
            }
        }
        /// <summary>
        /// The track bar runs from 1 to 10, so the opacity is in tenths. For example, setting 0.75
        /// gives (int)7.5, which is 7, and reads back as 0.7. A value that scales below 1 or above
        /// 10 is out of the track bar's range and throws.
        /// </summary>
        public double Opacity
        {
            get { return (double)trackBarOpacity.Value / 10; }
            set { trackBarOpacity.Value = (int)(value * 10); }
        }
        public bool AutoShow
        {
            get { return checkBoxAuto.Checked; }
            set { checkBoxAuto.Checked = value; }
        }
        /// <summary>
        /// Converts between milliseconds and whole seconds on the track bar. For example, 3500 is
        /// stored as 3 and reads back as 3000.
        /// </summary>
        public int HideDelay
        {
            get { return trackBarHideDelay.Value * 1000; }
            set { trackBarHideDelay.Value = value / 1000; }
        }
        public bool ColoredKeys
        {
            get { return checkBoxColoredKeys.Checked; }
            set { checkBoxColoredKeys.Checked = value; }
        }
        public bool AutoRun
        {
            get { return checkBoxAutoRun.Checked; }
            set { checkBoxAutoRun.Checked = value; }
        }

        /// <summary>
        /// The form height is shrunk to the bottom of the button panel plus a 12-pixel margin. It
        /// is then re-centred vertically on the primary screen, because the height has changed.
        /// </summary>
        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            this.ClientSize = new Size(this.ClientSize.Width, panelButtons.Top + panelButtons.Height + 12);
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) /2;
            UpdateLabels();
        }

        private void SettingsDialog_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects exactly one step panel to be visible. On the options step nothing changes here,
        /// because the button's DialogResult already closes the form.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (panelFingering.Visible)
            {
                panelFingering.Visible = false;
                panelLayout.Visible = true;
                labelHeader.Text = (string)panelLayout.Tag;
                buttonPrev.Enabled = true;
            }
            else if (panelLayout.Visible)
            {
                panelLayout.Visible = false;
                panelColor.Visible = true;
                labelHeader.Text = (string)panelColor.Tag;
            }
            else if (panelColor.Visible)
            {
                panelColor.Visible = false;
                panelOptions.Visible = true;
                labelHeader.Text = (string)panelOptions.Tag;
                buttonNext.Text = "OK";
                buttonNext.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Resetting DialogResult to None stops Next from closing the form once the user leaves the
        /// options step.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            if (panelOptions.Visible)
            {
                panelOptions.Visible = false;
                panelColor.Visible = true;
                labelHeader.Text = (string)panelColor.Tag;
                buttonNext.Text = "Next >";
                buttonNext.DialogResult = DialogResult.None;
            }
            else if (panelColor.Visible)
            {
                panelColor.Visible = false;
                panelLayout.Visible = true;
                labelHeader.Text = (string)panelLayout.Tag;
            }
            else if (panelLayout.Visible)
            {
                panelLayout.Visible = false;
                panelFingering.Visible = true;
                labelHeader.Text = (string)panelFingering.Tag;
                buttonPrev.Enabled = false;
            }
        }
        /// <summary>
        /// A track value of 7 shows "70%", matching Opacity. The delay label shows the raw track
        /// value, which is the number of seconds.
        /// </summary>
        private void UpdateLabels()
        {
            labelOpacityValue.Text = (trackBarOpacity.Value * 10).ToString() + "%";
            labelAutoValue.Text = (trackBarHideDelay.Value).ToString() + " sec";
        }

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            UpdateLabels();
        }

        private void pictureBoxLayout0_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Every sibling is cast to PictureBox, so each step panel must hold only picture boxes.
        /// Only a left-button press changes the selection.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                foreach (PictureBox pb in (sender as PictureBox).Parent.Controls)
                    if (sender == pb)
                        pb.BackColor = Color.Red;
                    else
                        pb.BackColor = Color.White;
        }

        /// <summary>
        /// The delay controls are only greyed out here. HideDelay still returns the track bar's
        /// value while auto hide is off.
        /// </summary>
        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            labelAuto.Enabled = checkBoxAuto.Checked;
            labelAutoValue.Enabled = checkBoxAuto.Checked;
            trackBarHideDelay.Enabled = checkBoxAuto.Checked;
        }
    }
}
