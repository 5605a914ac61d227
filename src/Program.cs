/*
 * Prints total size, free space and readiness for each drive requested on the command line as an
 * argument like "drive-c". Each such argument is turned into a drive root name, looked up among
 * the machine's drives, and answered with one comma-separated line.
 */
using System.IO;
using System.Linq;

namespace drivespace
{
    class Program
    {
        static void Main(string[] args)
        {
            // Keys are root names such as "C:\", so lookups must match that exact form.
            var drivesByName = DriveInfo.GetDrives()
                .ToDictionary(drive => drive.Name);

            // The prefix check is case-insensitive; for example "drive-c" yields "C:\", while
            // "drive", "drive-" or "disk-c" are skipped.
            var enumerable = (from arg in args select arg.ToUpperInvariant().Split('-')
                into parts where parts.Length == 2 && parts[0].Equals("DRIVE")
                && parts[1].Length > 0 select parts[1] + ":\\");
            foreach (string driveName in enumerable)
            {
                DriveInfo info;
                if (drivesByName.TryGetValue(driveName, out info))
                {
                    // Sizes are read only when the drive is ready and reported as zero otherwise.
                    System.Console.WriteLine(
                        (info.IsReady ? info.TotalSize : 0L) + ","
                        + (info.IsReady ? info.TotalFreeSpace : 0L) + ","
                        + (info.IsReady ? "READY" : "NOTREADY")
                    );
                }
                else
                {
                    // The name matches no drive on this machine.
                    System.Console.WriteLine("0,0,NOTFOUND");
                }
            }
        }
    }
}
