using System;
using System.Windows.Forms;

namespace com.fenmetia.register
{
    /// <summary>
    /// Asks for the e-mail and serial, and stores the serial once RegisterHelper accepts both.
    /// </summary>
    public partial class RegisterForm : Form
    {
        /// <summary>
        /// Set only when a valid pair was stored; closing the dialog any other way leaves it false.
        /// </summary>
        public bool Registered { get; private set; }

        public RegisterForm()
        {
            InitializeComponent();
            // GetTrialDaysLeft goes negative once the trial is over; no days are left then.
            lbTrialDaysLeft.Text = "Trial days left: " + Math.Max(0, RegisterHelper.GetTrialDaysLeft());
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (!RegisterHelper.IsValidEmail(tbEmail.Text))
            {
                MessageBox.Show("Please enter a valid e-mail address.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!RegisterHelper.IsValidRegKey(tbSerial.Text))
            {
                MessageBox.Show("The serial is not valid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RegisterHelper.SaveRegisterKey(tbSerial.Text);
            Registered = true;
            DialogResult = DialogResult.OK;
        }
    }
}
