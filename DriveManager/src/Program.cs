/*
 * Starts the program by reading the first serial number reported for the local machine and loading
 * any saved registration request into a clsProductReg. If the stored activation code validates
 * against that object, the main form opens directly. Otherwise the run is counted and frmRegister
 * is shown, and the main form opens only if that dialog returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ProductReg;
using WMIAccess;

namespace DriveManager
{
    static class Program
    {
        /* The user's application data folder for the program, which holds Servers.xml and RegistrationRequest.xml. */
        public static string DataFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DriveManager");
                // CreateDirectory does nothing when the folder already exists, so each read of
                // this property makes sure the folder is there before callers use it.
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string serialNumber = clsWMIAccess.GetSerialNumbers("localhost", "", "")[0];
            clsProductReg productReg = new clsProductReg(serialNumber);
            try
            {
                productReg.ReadRegistrationRequest(Path.Combine(DataFolder, "RegistrationRequest.xml"));
            }
            catch (Exception)
            {
                // A request made on another machine counts as not registered.
                productReg = new clsProductReg(serialNumber);
            }

            if (!productReg.ValidateRegistrationResponse(Settings1.Default.ActivationCode))
            {
                // The run is saved before the dialog opens, so it counts even if the dialog is
                // closed without continuing.
                Settings1.Default.RunCount++;
                Settings1.Default.Save();
                if (new frmRegister(productReg).ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new frmMain());
        }
    }
}
