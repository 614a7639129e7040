/*
 * Registration dialog shown while the program is not activated. Save Request copies the entered
 * contact details and the product name and version into the shared clsProductReg, then writes
 * RegistrationRequest.xml. Activate checks the typed code against that same object; if the code is
 * valid, it stores the code in the settings and closes the dialog with OK. Continue closes with OK
 * without activating.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ProductReg;

namespace DriveManager
{
    public partial class frmRegister : Form
    {
        private clsProductReg _ProductReg;
        private string _FileName = Path.Combine(Program.DataFolder, "RegistrationRequest.xml");

        public frmRegister(clsProductReg productReg)
        {
            InitializeComponent();
            _ProductReg = productReg;
            this.Text = "Register " + Settings1.Default.ProductName + " " + Settings1.Default.ProductVersion;
            lblSerialNumber.Text = "Serial Number: " + _ProductReg.SerialNumber;
            // Math.Max keeps the label from going negative. For example, with MaxRunCount 10 and
            // RunCount 12 it shows 0 rather than -2.
            lblRunsLeft.Text = "Runs left: " + Math.Max(Settings1.Default.MaxRunCount - Settings1.Default.RunCount, 0);
            // Once MaxRunCount runs are used the trial is over: only activation opens the program.
            btnContinue.Visible = Settings1.Default.RunCount <= Settings1.Default.MaxRunCount;
        }

        private void btnSaveRequest_Click(object sender, EventArgs e)
        {
            _ProductReg.FirstName = txtFirstName.Text;
            _ProductReg.LastName = txtLastName.Text;
            _ProductReg.CompanyName = txtCompanyName.Text;
            _ProductReg.EmailAddress = txtEmailAddress.Text;
            _ProductReg.PhoneNumber = txtPhoneNumber.Text;
            _ProductReg.ProductName = Settings1.Default.ProductName;
            _ProductReg.ProductVersion = Settings1.Default.ProductVersion;
            // The outcome shows only in lblMessage, and the dialog stays open either way.
            if (_ProductReg.GenerateRegistrationRequest(_FileName))
            {
                lblMessage.Text = "The request is saved in " + _FileName + ". Please send it to " + Settings1.Default.RegRequestEmail + ".";
            }
            else
            {
                lblMessage.Text = "The request could not be written to " + _FileName + ".";
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (_ProductReg.ValidateRegistrationResponse(txtActivationCode.Text))
            {
                // Saving the code lets Main validate it on later starts and skip this dialog.
                Settings1.Default.ActivationCode = txtActivationCode.Text;
                Settings1.Default.Save();
                // Setting DialogResult on a modal form closes it and makes ShowDialog in Main
                // return OK.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblMessage.Text = "The activation code is not valid.";
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
