using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lormenix.Nostalgia;
using Xunit;

namespace Lormenix.JustType.Tests
{
    public class FormTests
    {
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        private static string Text(Form form, string control)
        {
            return form.Controls.Find(control, true)[0].Text;
        }

        /// <summary>
        /// Shows the form as a dialog, lets the action answer it, and gives its result.
        /// </summary>
        private static DialogResult Answer(Form form, Action<Form> action)
        {
            using (form)
            {
                form.Shown += (sender, e) => action(form);
                return form.ShowDialog();
            }
        }

        [Fact]
        public void StartWithoutLicenceThrowsForWinEvent()
        {
            LicenseException e = Assert.Throws<LicenseException>(() => new JustType());
            Assert.Equal(typeof(WinEvent), e.LicensedType);
        }

        [Fact]
        public void DialogsGiveTheResultsTheirCallerReads()
        {
            Assert.Equal(DialogResult.Yes, Answer(new Donate(), f => Click(f, "buttonDonate")));
            Assert.Equal(DialogResult.No, Answer(new Donate(), f => Click(f, "buttonNever")));
            Assert.Equal(DialogResult.Cancel, Answer(new Donate(), f => Click(f, "buttonLater")));
            Assert.Equal(DialogResult.Cancel, Answer(new Donate(), f => f.Close()));
            Assert.Equal(DialogResult.Yes, Answer(new FirstRun(), f => Click(f, "buttonDonate")));
        }

        [Fact]
        public void SettingsDialogGivesBackWhatItWasGiven()
        {
            using (SettingsDialog dialog = new SettingsDialog())
            {
                dialog.Fingering = 2;
                dialog.Layout = 4;
                dialog.ColorModel = ColorModel.Black;
                dialog.AutoShow = false;
                dialog.HideDelay = 3000;
                dialog.Opacity = 0.7;
                dialog.ColoredKeys = false;
                dialog.AutoRun = false;

                Assert.Equal(2, dialog.Fingering);
                Assert.Equal(4, dialog.Layout);
                Assert.Equal(ColorModel.Black, dialog.ColorModel);
                Assert.False(dialog.AutoShow);
                Assert.Equal(3000, dialog.HideDelay);
                Assert.Equal(0.7, dialog.Opacity);
                Assert.False(dialog.ColoredKeys);
                Assert.False(dialog.AutoRun);
            }
        }

        [Fact]
        public void SettingsWizardWalksItsPagesBothWays()
        {
            List<string> headers = new List<string>();
            DialogResult result = Answer(new SettingsDialog(), f =>
            {
                for (int i = 0; i < 3; i++)
                {
                    Click(f, "buttonNext");
                    headers.Add(Text(f, "labelHeader"));
                }
                headers.Add(Text(f, "buttonNext"));
                for (int i = 0; i < 3; i++)
                {
                    Click(f, "buttonPrev");
                    headers.Add(Text(f, "labelHeader"));
                }
                headers.Add(Text(f, "buttonNext"));
                for (int i = 0; i < 4; i++)
                    Click(f, "buttonNext");
            });

            Assert.Equal(new[] { "Keyboard Model", "Keyboard Background", "Options", "OK", "Keyboard Background", "Keyboard Model", "Finger Placement", "Next >" }, headers);
            Assert.Equal(DialogResult.OK, result);
        }
    }
}
