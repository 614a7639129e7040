/*
 * Main window that edits the server list and shows the drives of the selected server. The list
 * lives in _Servers and is loaded from Servers.xml when the form loads. Add, Save and Remove
 * change the list, write the whole file back and rebuild the list box. Selecting a row fills the
 * edit boxes and rebuilds the drive controls, and a timer refreshes the servers and redraws the
 * list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WMIAccess;

namespace DriveManager
{
    public partial class frmMain : Form
    {
        private clsServerCollection _Servers = new clsServerCollection();
        private string _FileName = Path.Combine(Program.DataFolder, "Servers.xml");

        public frmMain()
        {
            InitializeComponent();
            this.Text = Settings1.Default.ProductName + " " + Settings1.Default.ProductVersion;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            _Servers.Load(_FileName);
            BindServers(-1);
        }

        /* Lists the servers, marking those with a critically low drive, and selects a row, which shows its drives. */
        private void BindServers(int selectedIndex)
        {
            // Clearing the selection first raises SelectedIndexChanged with -1 when a row was
            // selected, which disposes the old drive controls before the rows are rebuilt.
            lstServers.SelectedIndex = -1;
            lstServers.Items.Clear();
            foreach (clsServer server in _Servers)
            {
                lstServers.Items.Add(server.IsCriticalLow ? server.HostName + " (critically low)" : server.HostName);
            }
            // Math.Min keeps the index in range after a removal. For example, removing row 2 of
            // three leaves two rows, so 2 becomes 1. An empty list gives -1, which selects
            // nothing.
            lstServers.SelectedIndex = Math.Min(selectedIndex, _Servers.Count - 1);
        }

        private void SaveServers(int selectedIndex)
        {
            _Servers.Save(_FileName);
            BindServers(selectedIndex);
        }

        private void ShowDrives()
        {
            // This loop runs backward because Dispose takes the control out of Controls, and a
            // forward loop would skip the control that follows it.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i] is usrDrive) this.Controls[i].Dispose();
            }
            lblNoDrives.Visible = false;
            if (lstServers.SelectedIndex < 0) return;

            clsDrive[] drives = _Servers[lstServers.SelectedIndex].GetDrives();
            // A null array from GetDrives shows the message and draws no drives. An empty array
            // hides the message and also draws none.
            lblNoDrives.Visible = (drives == null);
            if (drives == null) return;

            // Drive controls stack downward from the message label's position, each placed 6
            // pixels below the previous one.
            int top = lblNoDrives.Top;
            foreach (clsDrive drive in drives)
            {
                usrDrive usrDrive = new usrDrive(drive);
                usrDrive.Location = new Point(12, top);
                this.Controls.Add(usrDrive);
                top += usrDrive.Height + 6;
            }
        }

        private void lstServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstServers.SelectedIndex >= 0)
            {
                clsServer server = _Servers[lstServers.SelectedIndex];
                txtHostName.Text = server.HostName;
                txtUserName.Text = server.UserName;
                txtPassword.Text = server.Password;
                chkMonitor.Checked = server.Monitor;
            }
            ShowDrives();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            clsServer server = new clsServer(txtHostName.Text, txtUserName.Text, txtPassword.Text);
            server.Monitor = chkMonitor.Checked;
            _Servers.Add(server);
            SaveServers(_Servers.Count - 1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lstServers.SelectedIndex < 0) return;
            clsServer server = _Servers[lstServers.SelectedIndex];
            server.HostName = txtHostName.Text;
            server.UserName = txtUserName.Text;
            server.Password = txtPassword.Text;
            server.Monitor = chkMonitor.Checked;
            SaveServers(lstServers.SelectedIndex);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstServers.SelectedIndex < 0) return;
            int selectedIndex = lstServers.SelectedIndex;
            _Servers.RemoveAt(selectedIndex);
            SaveServers(selectedIndex);
        }

        /* Monitored servers read their drives again. */
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            _Servers.Refresh();
            BindServers(lstServers.SelectedIndex);
        }
    }
}
