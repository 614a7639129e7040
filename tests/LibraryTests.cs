/*
 * Runs the library classes on this machine: clsWMIAccess disk and serial queries, answered by the
 * System.Management stub from the local disks; registration request files; activation codes; and
 * clsEncrypter. Each test builds its own objects and files, so the tests share no state.
 */
using System;
using System.IO;
using System.Linq;
using Encrypter;
using ProductReg;
using WMIAccess;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void GetDiskSpaceReturnsThisMachinesFixedDisks()
    {
        DriveInfo root = new DriveInfo("/");
        clsDrive[] drives = clsWMIAccess.GetDiskSpace("localhost", "", "");
        Assert.All(drives, d => Assert.Equal(3u, d.DriveType));
        // Free space can change between the two reads, so the drive only has to agree within 1 <<
        // 30 bytes (1 GiB).
        Assert.Contains(drives, d => d.Size == root.TotalSize && Math.Abs(d.FreeSpace - root.AvailableFreeSpace) < (1 << 30));
    }

    [Fact]
    public void GetDiskSpaceIsNullForABlankOrUnreachableHost()
    {
        // Neither call may throw. The stub throws COMException for the unreachable host, so null
        // here means GetDiskSpace turns that failure into null.
        Assert.Null(clsWMIAccess.GetDiskSpace(" ", "", ""));
        Assert.Null(clsWMIAccess.GetDiskSpace("otherhost.invalid", "admin", "secret"));
    }

    [Fact]
    public void GetSerialNumbersListsEveryPhysicalDisk()
    {
        // Counts block devices with the same loop, ram and zram filter the stub uses, so both
        // sides see the same disks.
        int disks = Directory.GetDirectories("/sys/block").Select(Path.GetFileName).Count(n => !n.StartsWith("loop") && !n.StartsWith("ram") && !n.StartsWith("zram"));
        string[] serialNumbers = clsWMIAccess.GetSerialNumbers("localhost", "", "");
        Assert.Equal(disks, serialNumbers.Length);
        // The stub gives a null serial for a disk with no serial file, so this requires
        // GetSerialNumbers to put something else in its place.
        Assert.DoesNotContain(null, serialNumbers);
    }

    [Fact]
    public void RegistrationRequestIsWrittenEncryptedAndReadBack()
    {
        string fileName = Path.GetTempFileName();
        clsProductReg request = new clsProductReg("SN-1") { FirstName = "Ada", LastName = "Lovelace", CompanyName = "Acme", ProductVersion = "1.0" };
        Assert.True(request.GenerateRegistrationRequest(fileName));
        // The surname must not appear in plain text, which shows the request is written encrypted.
        Assert.DoesNotContain("Lovelace", File.ReadAllText(fileName));

        clsProductReg read = new clsProductReg();
        read.ReadRegistrationRequest(fileName);
        Assert.Equal("SN-1 Ada Lovelace Acme 1.0", string.Join(" ", read.SerialNumber, read.FirstName, read.LastName, read.CompanyName, read.ProductVersion));
        // Assert.Throws matches the exact type, so reading with another serial number must throw
        // plain Exception: the file only opens under the serial it was written with.
        Assert.Throws<Exception>(() => new clsProductReg("SN-2").ReadRegistrationRequest(fileName));
        // A missing file must not throw.
        new clsProductReg("SN-1").ReadRegistrationRequest(fileName + ".missing");
    }

    [Fact]
    public void AnActivationCodeFitsOnlyTheRequestItWasMadeFor()
    {
        clsProductReg request = new clsProductReg("SN-1") { FirstName = "Ada", CompanyName = "Acme" };
        string activationCode = request.GenerateRegistrationResponse();
        Assert.True(request.ValidateRegistrationResponse(activationCode));
        // Same name and company but another serial: the code must not fit.
        Assert.False(new clsProductReg("SN-2") { FirstName = "Ada", CompanyName = "Acme" }.ValidateRegistrationResponse(activationCode));
        Assert.False(request.ValidateRegistrationResponse(""));
    }

    [Fact]
    public void EncryptPasswordRoundTripsAnyTextWithAnyKey()
    {
        foreach (string key in new[] { "12345678", "a key of another length" })
        {
            foreach (string text in new[] { "", "pässword 1" })
            {
                string encrypted = clsEncrypter.EncryptPassword(text, key);
                // Even "" changes: with the default PKCS7 padding its cipher is one 16-byte block,
                // 24 Base64 characters.
                Assert.NotEqual(text, encrypted);
                Assert.Equal(encrypted, clsEncrypter.EncryptPassword(text, key));
                Assert.Equal(text, clsEncrypter.DecryptPassword(encrypted, key));
            }
        }
        // Returns "" without decrypting, since "" is no valid cipher text.
        Assert.Equal("", clsEncrypter.DecryptPassword("", "12345678"));
    }
}
