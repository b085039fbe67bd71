/*
 * Checks the trial gate that MainUI applies when it is shown, and the RegisterHelper rules behind
 * it. Each test starts from Ui.FreshRegistry and most set the trial start some days back; then
 * they either show a MainUI and record the dialogs that appear or ask RegisterHelper directly. In
 * these cases there is no dialog under 5 days, the register dialog shows and the program goes on
 * until 15 days, and after that closing the dialog ends the program; a start date in the future
 * counts as outside the trial.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.fenmetia.register;
using Xunit;

namespace ID_Photo_Maker.Tests
{
    /// <summary>
    /// The trial gate at start, the register dialog, and the rules beneath them.
    /// </summary>
    public class RegisterTests
    {
        /// <summary>
        /// Fractional days let each case sit just before or after a day boundary.
        /// </summary>
        private static void TrialStartedDaysAgo(double days)
        {
            Ui.FreshRegistry();
            RegisterHelper.SaveTrialStartDate(DateTime.Now.AddDays(-days));
        }

        private static MainUI StartInTrialDay(double days, out List<string> seen)
        {
            TrialStartedDaysAgo(days);
            MainUI ui = new MainUI();
            // Show runs the start-up gate, so any dialog it opens is recorded in seen.
            seen = Ui.WithDialogs(() => ui.Show());
            return ui;
        }

        [Fact]
        public void FirstDaysShowNoDialogAndHideTheRegisterButton()
        {
            MainUI ui = null;
            Assert.Empty(Ui.WithDialogs(() => ui = Ui.Start()));
            using (ui)
            {
                // In the pre-trial days the register button is hidden.
                Assert.False(Ui.Get<Button>(ui, "btnRegister").Visible);
            }
        }

        [Fact]
        public void LaterInTheTrialTheDialogShowsAndTheProgramGoesOnWhenItIsClosed()
        {
            List<string> seen;
            using (MainUI ui = StartInTrialDay(7, out seen))
            {
                // On day 7 the register dialog appears once, and closing it leaves the main window
                // visible with the register button shown.
                Assert.Equal("Register ID Photo Maker: ", Assert.Single(seen));
                Assert.True(ui.Visible);
                Assert.True(Ui.Get<Button>(ui, "btnRegister").Visible);
            }
        }

        [Fact]
        public void AfterTheTrialClosingTheDialogEndsTheProgram()
        {
            TrialStartedDaysAgo(20);
            MainUI ui = new MainUI();
            // Should the program go on, this closes it after a while, so that the test fails
            // instead of waiting for ever.
            bool ended = true;
            // A WinForms timer ticks on the message loop that Application.Run pumps, so it can
            // close ui from the same thread.
            Timer guard = new Timer { Interval = 5000 };
            guard.Tick += (s, e) => { ended = false; ui.Close(); };
            guard.Start();
            List<string> seen = Ui.WithDialogs(() => Application.Run(ui));
            guard.Dispose();

            Assert.Equal("Register ID Photo Maker: ", Assert.Single(seen));
            // ended stays true only if the program ended before the 5 s guard fired.
            Assert.True(ended);
        }

        [Fact]
        public void RegisterRefusesAWrongEmailOrSerialKeepsTheDialogOpenAndStoresNothing()
        {
            List<string> seen;
            using (MainUI ui = StartInTrialDay(7, out seen))
            {
                string daysLeft = null;
                bool open = false;
                seen = Ui.WithDialogs(() => Ui.Click(ui, "btnRegister_Click"), f =>
                {
                    if (!(f is RegisterForm))
                    {
                        return false;
                    }
                    // BeginInvoke runs the attempts once the dialog's own message loop is running,
                    // so each click and its error box happen while the dialog is open.
                    f.BeginInvoke((Action)(() =>
                    {
                        daysLeft = Ui.Get<Label>(f, "lbTrialDaysLeft").Text;
                        // Three attempts: an empty e-mail, then john@example, both refused at the
                        // e-mail check, then a good e-mail with a wrong serial, refused at the
                        // serial check.
                        foreach (string[] pair in new[] { new[] { "", "" }, new[] { "john@example", "" }, new[] { "john-doe@mail.example.com", "ABCD-1234" } })
                        {
                            Ui.Get<TextBox>(f, "tbEmail").Text = pair[0];
                            Ui.Get<TextBox>(f, "tbSerial").Text = pair[1];
                            Ui.Get<Button>(f, "btnRegister").PerformClick();
                        }
                        open = f.Visible;
                        f.Close();
                    }));
                    return true;
                });

                Assert.Equal(new[] { "Register ID Photo Maker: ", "Error: Please enter a valid e-mail address.",
                    "Error: Please enter a valid e-mail address.", "Error: The serial is not valid." }, seen);
                // 7 days into the trial leaves 8.
                Assert.Equal("Trial days left: 8", daysLeft);
                Assert.True(open);
                // No key was stored, so the program stays unregistered.
                Assert.True(string.IsNullOrEmpty(RegisterHelper.GetRegisterKey()));
                Assert.False(RegisterHelper.IsRegistered());
                Assert.True(ui.Visible);
            }
        }

        [Fact]
        public void TrialClockStartsAtFirstUse()
        {
            Ui.FreshRegistry();
            DateTime first = RegisterHelper.GetOrInitTrialStartDate();
            System.Threading.Thread.Sleep(1100);

            // The second call, 1.1 s later, returns the first date, so the start is fixed at first
            // use and not stamped again.
            Assert.InRange((RegisterHelper.GetOrInitTrialStartDate() - first).TotalSeconds, -0.01, 0.01);
            // No whole day has passed, so the full trial is left.
            Assert.Equal(RegisterHelper.TotalTrialDays, RegisterHelper.GetTrialDaysLeft());
        }

        /// <summary>
        /// The rows straddle day boundaries: 4.9 and 5.1 sit around the end of pre-trial, 14.9 and
        /// 15.1 around the end of the trial. Days left fit 15 minus the whole days passed, cut
        /// toward zero, so a start 2.5 days ahead gives 17 while the trial check is false.
        /// </summary>
        [Theory]
        [InlineData(4.9, true, true, 11)]
        [InlineData(5.1, false, true, 10)]
        [InlineData(14.9, false, true, 1)]
        [InlineData(15.1, false, false, 0)]
        [InlineData(-2.5, false, false, 17)]
        public void TrialDaysCountWholeDaysAndAStartInTheFutureIsOutsideTheTrial(double daysAgo, bool preTrial, bool trial, int left)
        {
            TrialStartedDaysAgo(daysAgo);

            Assert.Equal(preTrial, RegisterHelper.IsInPreTrial());
            Assert.Equal(trial, RegisterHelper.IsInTrial());
            Assert.Equal(left, RegisterHelper.GetTrialDaysLeft());
        }

        [Fact]
        public void EmailAndSerialChecksRefuseWhatIsWrong()
        {
            Assert.True(RegisterHelper.IsValidEmail("john-doe@mail.example.com"));
            foreach (string email in new[] { null, "", "john", "john@", "john@example", "john@@example.com", "john doe@example.com" })
            {
                Assert.False(RegisterHelper.IsValidEmail(email), email);
            }
            // ABCD-1234, the serial the dialog test uses, is refused like null and empty.
            foreach (string serial in new[] { null, "", "ABCD-1234" })
            {
                Assert.False(RegisterHelper.IsValidRegKey(serial), serial);
            }
        }
    }
}
