/* Stand-in for kernel32's GetShortPathName (Windows only): Linux has no 8.3 names, so the
   path itself, with '\' turned into '/', is the short name. Returns its length when the path
   exists, 0 when it does not or the buffer is too small. */
#include <string.h>
#include <sys/stat.h>

unsigned int GetShortPathName(const char *longPath, char *shortPath, int bufferLength)
{
    struct stat st;
    size_t i, len = longPath ? strlen(longPath) : 0;
    if (len == 0 || (int)len >= bufferLength) return 0;
    for (i = 0; i <= len; i++) shortPath[i] = longPath[i] == '\\' ? '/' : longPath[i];
    if (stat(shortPath, &st) != 0) { shortPath[0] = 0; return 0; }
    return (unsigned int)len;
}
