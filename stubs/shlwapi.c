/* Stand-in for Windows' Shlwapi.dll, built into libShlwapi.so where the OS is not Windows.
   It holds the one export that frmDriveCleaner calls: StrFormatByteSize, the short form of a
   byte count, e.g. 532 gives "532 bytes" and 1340 "1.30 KB" (three significant digits, cut). */
#include <math.h>
#include <stdio.h>

char *StrFormatByteSize(long long fileSize, char *buffer, unsigned int bufferSize)
{
    static const char *units[] = { "KB", "MB", "GB", "TB", "PB", "EB" };
    double value = (double)fileSize;
    int unit = -1;

    if (fileSize < 1024) {
        snprintf(buffer, bufferSize, "%lld bytes", fileSize);
        return buffer;
    }
    while (value >= 1024 && unit < 5) {
        value /= 1024;
        unit++;
    }
    if (value < 10)
        snprintf(buffer, bufferSize, "%.2f %s", floor(value * 100) / 100, units[unit]);
    else if (value < 100)
        snprintf(buffer, bufferSize, "%.1f %s", floor(value * 10) / 10, units[unit]);
    else
        snprintf(buffer, bufferSize, "%.0f %s", floor(value), units[unit]);
    return buffer;
}
