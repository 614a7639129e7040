// A plain stand-in for System.Management (WMI), a Windows service that Mono only answers with
// NotImplementedException. It holds just the members clsWMIAccess calls and answers its two
// queries for this machine from its real disks; any other host is unreachable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ManagementScope
    {
        public string Path;
        public ConnectionOptions Options;

        public ManagementScope(string path, ConnectionOptions options)
        {
            Path = path;
            Options = options;
        }
    }

    public class ObjectQuery
    {
        public string QueryString;

        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }
    }

    /* A WMI object: its properties by name, null where the system has no value. These objects
       hold no native resource, so Dispose has nothing to release. */
    public class ManagementObject : Dictionary<string, object>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : System.ComponentModel.Component
    {
        private ManagementScope _Scope;
        private ObjectQuery _Query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            _Scope = scope;
            _Query = query;
        }

        public ManagementObjectCollection Get()
        {
            // The scope's path is \\host\root\cimv2.
            string host = _Scope.Path.Split('\\')[2].ToLower();
            // Only these names and this machine's own host name count as local. Any other host
            // throws COMException here, where WMI would try to reach it over the network.
            if (host != "localhost" && host != "127.0.0.1" && host != "." && host != IPGlobalProperties.GetIPGlobalProperties().HostName.ToLower())
            {
                throw new COMException("The RPC server is unavailable.");
            }
            if (!String.IsNullOrEmpty(_Scope.Options.Username))
            {
                // WMI refuses credentials on a local connection with a ManagementException; this
                // stub throws UnauthorizedAccessException instead.
                throw new UnauthorizedAccessException("User credentials cannot be used for local connections.");
            }

            ManagementObjectCollection result = new ManagementObjectCollection();
            switch (_Query.QueryString.ToUpper())
            {
                case "SELECT * FROM WIN32_LOGICALDISK":
                    Dictionary<string, string> deviceNumbers = new Dictionary<string, string>();
                    foreach (string line in File.ReadAllLines("/proc/self/mountinfo"))
                    {
                        // Fields: mount id, parent id, major:minor, root, mount point, ...
                        string[] fields = line.Split(' ');
                        string[] device = fields[2].Split(':');
                        // Holds the mount's device numbers in hex, so 8:1 gives "00080001", not
                        // the volume serial number WMI reports.
                        deviceNumbers[fields[4]] = int.Parse(device[0]).ToString("X4") + int.Parse(device[1]).ToString("X4");
                    }
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        ManagementObject disk = new ManagementObject();
                        disk["DriveType"] = (uint)drive.DriveType;
                        disk["VolumeName"] = drive.IsReady ? drive.VolumeLabel : null;
                        disk["Size"] = drive.IsReady ? (object)(ulong)drive.TotalSize : null;
                        disk["FreeSpace"] = drive.IsReady ? (object)(ulong)drive.AvailableFreeSpace : null;
                        disk["VolumeSerialNumber"] = deviceNumbers.ContainsKey(drive.Name) ? deviceNumbers[drive.Name] : null;
                        result.Add(disk);
                    }
                    return result;
                case "SELECT * FROM WIN32_PHYSICALMEDIA":
                    foreach (string block in Directory.GetDirectories("/sys/block"))
                    {
                        string name = System.IO.Path.GetFileName(block);
                        if (name.StartsWith("loop") || name.StartsWith("ram") || name.StartsWith("zram")) continue;
                        ManagementObject media = new ManagementObject();
                        media["SerialNumber"] = null;
                        foreach (string serialFile in new string[] { block + "/serial", block + "/device/serial" })
                        {
                            if (File.Exists(serialFile)) media["SerialNumber"] = File.ReadAllText(serialFile);
                        }
                        result.Add(media);
                    }
                    return result;
                default:
                    // Only these two queries are known, so any other WQL, even with a WHERE
                    // clause, throws ArgumentException here, where WMI would run it.
                    throw new ArgumentException("Invalid query: " + _Query.QueryString);
            }
        }
    }
}
