/*
 * Holds one logical disk's values and derives used space and a low-free-space flag from them.
 */
namespace WMIAccess
{
    public class clsDrive
    {
        public string VolumeName = "";
        public long Size = -1;
        public long FreeSpace = -1;
        public uint DriveType = 0;// Removable Disk = 2 , 3= FIxed
        public string VolumeSerialNumber;

        public long UsedSpace
        {
            get { return this.Size - this.FreeSpace; }
        }

        public bool IsCriticalLow
        {
            // For example, Size 200 and FreeSpace 10 give 5 percent, which is below the default
            // 10, so the flag is true.
            get { return ((double) this.FreeSpace/this.Size)*100 < FreeSpaceThreshold; }
        }

        public static int FreeSpaceThreshold = 10;
    }
}
