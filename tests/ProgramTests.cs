/*
 * Drives the DriveManager forms and classes the way a user would: it fills text boxes, clicks
 * buttons and reads controls by the names the designer gives them. Settings1.Default and
 * clsDrive.FreeSpaceThreshold are static and outlive a single test, so a test that changes the
 * threshold puts it back.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using DriveManager;
using Encrypter;
using ProductReg;
using WMIAccess;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// Leaves the user name and password boxes as they are, so servers are added without
    /// credentials.
    /// </summary>
    private static void AddServer(frmMain form, string hostName)
    {
        form.Controls["txtHostName"].Text = hostName;
        ((Button)form.Controls["btnAdd"]).PerformClick();
    }

    [Fact]
    public void StartKeepsTheRunCountAndTitlesTheMainWindowFromSettings1()
    {
        int runCount = Settings1.Default.RunCount;
        Settings1.Default.RunCount++;
        Settings1.Default.Save();
        // Reload reads the stored values again, so the higher count must have gone through Save.
        Settings1.Default.Reload();
        Assert.Equal(runCount + 1, Settings1.Default.RunCount);
        using (frmMain form = new frmMain())
        {
            Assert.Equal("Drive Manager 1.0", form.Text);
        }
    }

    [Fact]
    public void ContinueIsGoneOnceMaxRunCountRunsAreUsed()
    {
        Settings1.Default.RunCount = Settings1.Default.MaxRunCount;
        Assert.True(ContinueOffered());
        // Exactly MaxRunCount runs still offer Continue, and one more run hides it.
        Settings1.Default.RunCount = Settings1.Default.MaxRunCount + 1;
        Assert.False(ContinueOffered());
    }

    private static bool ContinueOffered()
    {
        using (frmRegister form = new frmRegister(new clsProductReg("SN-TEST")))
        {
            // A control only reports Visible while its form is shown, so Show is needed before the
            // check.
            form.Show();
            return form.Controls["btnContinue"].Visible;
        }
    }

    [Fact]
    public void AWrongActivationCodeIsRefused()
    {
        using (frmRegister form = new frmRegister(new clsProductReg("SN-TEST")))
        {
            form.Show();
            form.Controls["txtActivationCode"].Text = "not a code";
            ((Button)form.Controls["btnActivate"]).PerformClick();
            // DialogResult stays None, so the dialog does not close, and no activation code is
            // stored.
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal("The activation code is not valid.", form.Controls["lblMessage"].Text);
            Assert.Equal("", Settings1.Default.ActivationCode);
        }
    }

    [Fact]
    public void ServersAreSavedWithEncryptedPasswordsAndLoadedBack()
    {
        string fileName = Path.GetTempFileName();
        clsServerCollection servers = new clsServerCollection();
        servers.Add(new clsServer("otherhost.invalid", "admin", "secret"));
        servers.Add(new clsServer("localhost", "", ""));
        servers[1].Monitor = true;
        servers.Save(fileName);
        Assert.DoesNotContain("secret", File.ReadAllText(fileName));
        // No key in the program reads the saved password back.
        XmlDocument saved = new XmlDocument();
        saved.Load(fileName);
        // A wrong key usually fails the padding check and throws CryptographicException. Either
        // that or a different text passes.
        try { Assert.NotEqual("secret", clsEncrypter.DecryptPassword(saved.SelectSingleNode("//Password").InnerText, "12345678")); }
        catch (CryptographicException) { }

        clsServerCollection loaded = new clsServerCollection();
        loaded.Load(fileName);
        // Empty user name and password leave three spaces, as in "localhost   True". Monitor is
        // saved along with the rest.
        Assert.Equal(new[] { "otherhost.invalid admin secret False", "localhost   True" }, loaded.Select(s => s.HostName + " " + s.UserName + " " + s.Password + " " + s.Monitor));
        // Load makes the collection the Container of each server it reads.
        Assert.Same(loaded, loaded[0].Container);
        loaded.Load(fileName + ".missing");
        // A missing file leaves the collection empty instead of throwing.
        Assert.Empty(loaded);
    }

    [Fact]
    public void EditingAServerReadsItsDrivesAgain()
    {
        // A local connection is given no user name.
        clsServer server = new clsServer("localhost", "admin", "secret");
        // The stub refuses a user name on a local connection, so a non-null result shows the
        // credentials are not passed for localhost.
        Assert.NotNull(server.GetDrives());
        server.HostName = "otherhost.invalid";
        // Changing HostName drops the drives read before, so this call reads again and gets null
        // for the unreachable host.
        Assert.Null(server.GetDrives());
    }

    [Fact]
    public void MainWindowShowsTheDrivesOfTheSelectedServer()
    {
        using (frmMain form = new frmMain())
        {
            form.Show();
            AddServer(form, "localhost");
            clsDrive[] drives = clsWMIAccess.GetDiskSpace("localhost", "", "");
            Assert.NotEmpty(drives);
            // One usrDrive is placed straight on the form for each fixed drive.
            Assert.Equal(drives.Length, form.Controls.OfType<usrDrive>().Count());
            Assert.False(form.Controls["lblNoDrives"].Visible);

            AddServer(form, "otherhost.invalid");
            // Adding the unreachable server switches the display to it, clearing the drives and
            // showing the label instead.
            Assert.Empty(form.Controls.OfType<usrDrive>());
            Assert.True(form.Controls["lblNoDrives"].Visible);
        }
    }

    [Fact]
    public void ViewOpensThePieOfTheDrive()
    {
        using (frmMain form = new frmMain())
        {
            form.Show();
            AddServer(form, "localhost");
            ((Button)form.Controls.OfType<usrDrive>().First().Controls["btnView"]).PerformClick();
            frmViewDrive view = Application.OpenForms.OfType<frmViewDrive>().Single();
            Assert.EndsWith("MB", view.Controls["lblUsedSpace"].Text);
            // Without Close the view would stay in Application.OpenForms and break the Single()
            // call of a later test.
            view.Close();
        }
    }

    [Fact]
    public void MonitoredServersReadTheirDrivesAgainAndCriticallyLowOnesAreMarked()
    {
        clsServerCollection servers = new clsServerCollection();
        servers.Add(new clsServer("localhost", "", ""));
        servers.Add(new clsServer("localhost", "", ""));
        servers[1].Monitor = true;
        clsDrive[] unmonitored = servers[0].GetDrives();
        clsDrive[] monitored = servers[1].GetDrives();
        servers.Refresh();
        // Refresh reads only monitored servers again: the unmonitored one keeps the very same
        // array.
        Assert.Same(unmonitored, servers[0].GetDrives());
        Assert.NotSame(monitored, servers[1].GetDrives());

        // Raised so that the local drives count as critically low. The finally block puts back 10
        // because the field is static.
        clsDrive.FreeSpaceThreshold = 101;
        try
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                AddServer(form, "localhost");
                // The list box Text is the selected server's entry, which gains the " (critically
                // low)" suffix.
                Assert.Equal("localhost (critically low)", form.Controls["lstServers"].Text);
            }
        }
        finally
        {
            clsDrive.FreeSpaceThreshold = 10;
        }
    }
}
