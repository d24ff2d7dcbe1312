using System;
using System.Runtime.InteropServices;

namespace CyvoTor
{
    public class MoreFileInfo
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetDiskFreeSpace(
          string lpRootPathName
          , out int lpSectorsPerCluster
          , out int lpBytesPerSector
          , out int lpNumberOfFreeClusters
          , out int lpTotalNumberOfClusters);

        /// <summary>
        /// Bytes per cluster of the volume of a drive such as "C:", or 0 when Windows can't tell.
        /// </summary>
        public static long GetClusterSize(string sDrive)
        {
            int iSectorsPerCluster, iBytesPerSector, iFreeClusters, iTotalClusters;
            if (!GetDiskFreeSpace(sDrive + "\\", out iSectorsPerCluster, out iBytesPerSector, out iFreeClusters, out iTotalClusters))
            {
                return 0;
            }
            return (long)iSectorsPerCluster * iBytesPerSector;
        }
    }
}
