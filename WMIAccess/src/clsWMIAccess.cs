/*
 * Queries a host's WMI cimv2 namespace, with credentials if given, and copies the results into
 * plain values. GetDiskSpace reads Win32_LogicalDisk, fills one clsDrive per disk and keeps only
 * fixed disks; it returns null for a blank host or on any failure. GetSerialNumbers reads
 * Win32_PhysicalMedia and returns one string per entry. The two methods share no state.
 */
using System;
using System.Collections;
using System.Management;
using System.Collections.Generic;

namespace WMIAccess
{
    public class clsWMIAccess
    {
        public static clsDrive[] GetDiskSpace(string HostName, string UserName, string Password)
        {
            ConnectionOptions con_opt = new ConnectionOptions();
            // Credentials are applied only for a non-empty user name; otherwise the
            // ConnectionOptions defaults stay in effect.
            if (UserName != "" && UserName != null)
            {
                con_opt.Username = UserName;
                con_opt.Password = Password;
            }
            // A null or blank host yields null before any connection is attempted.
            if (HostName == null) { return null; }
            if (HostName.Trim() == "") { return null; }
            if (HostName.Trim() == "\r\n") { return null; }
            List<clsDrive> Drives = new List<clsDrive>();
            try
            {
                ManagementScope Scope = new ManagementScope(
                     @"\\" + HostName + @"\root\cimv2", con_opt);

                var query = new ObjectQuery("SELECT * From Win32_LogicalDisk");

                var searcher = new ManagementObjectSearcher(Scope, query);

                using (searcher)
                using (ManagementObjectCollection queryCollection = searcher.Get())
                foreach (ManagementObject mo in queryCollection)
                {
                    var d = new clsDrive();
                    // Each property is read in its own try, so a null value leaves the field's
                    // default instead of skipping the drive. A null Size keeps -1, while
                    // unparsable text makes TryParse set 0.
                    try { d.VolumeName = mo["VolumeName"].ToString(); }
                    catch { }
                    try { uint.TryParse(mo["DriveType"].ToString(), out d.DriveType); }
                    catch { }
                    try { long.TryParse(mo["Size"].ToString(), out d.Size); }
                    catch { }
                    try { long.TryParse(mo["FreeSpace"].ToString(), out d.FreeSpace); }
                    catch { }
                    try { d.VolumeSerialNumber = mo["VolumeSerialNumber"].ToString(); }
                    catch { }

                    // Drives of any other type are read but discarded.
                    if (d.DriveType == 3) { Drives.Add(d); }
                    mo.Dispose();
                }
                return Drives.ToArray();
            }
            catch (Exception)
            {
                // A connection or query failure returns null, which tells it apart from an empty
                // array when the host has no fixed disk.
                return null;
            }

        }

        public static string[] GetSerialNumbers(string HostName, string UserName, string Password)
        {
            ConnectionOptions con_opt = new ConnectionOptions();
            if (UserName != "" && UserName != null)
            {
                con_opt.Username = UserName;
                con_opt.Password = Password;
            }

            ArrayList ret = new ArrayList();


            //Retreiving the serial  numbers of the Physical Disk Drives
            ManagementScope Scope = new ManagementScope(
           @"\\" + HostName + @"\root\cimv2", con_opt);

            var wmiSearch = new ObjectQuery("SELECT * FROM Win32_PhysicalMedia");

            var DiskDriveSn = new ManagementObjectSearcher(Scope, wmiSearch);

            // Nothing in this method catches errors, so connection or query exceptions reach the
            // caller.
            using (DiskDriveSn)
            using (ManagementObjectCollection diskSerials = DiskDriveSn.Get())
            foreach (ManagementObject moDiskSerials in diskSerials)
            {
                string strDiskSerial;

                // A missing serial becomes N/A, so the result keeps one entry per media object.
                if (moDiskSerials["SerialNumber"] == null) strDiskSerial = "N/A";
                else strDiskSerial = moDiskSerials["SerialNumber"].ToString().Trim();

                ret.Add(strDiskSerial);
                moDiskSerials.Dispose();
            }
            return (string[])ret.ToArray(typeof(string));
        }
    }
}
