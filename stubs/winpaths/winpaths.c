/*
 * Stand-in for the Windows file system's backslash directory paths, for Mono. With MONO_IOMAP=all
 * Mono maps the backslashes of a file it opens or creates to '/', but Directory.CreateDirectory,
 * Directory.Exists, DirectoryInfo.Attributes, Directory.GetFiles and the like hand a path such as
 * "C:\PS-Tools\Reports" to mkdir, stat, opendir... as one name. Preloaded
 * (LD_PRELOAD=libwinpaths.so), this makes those calls read a backslash as a separator, as Windows
 * does, and mkdir create the missing folders of such a path; a path without a backslash goes on
 * unchanged.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>

/* Declares `next`, the libc function that this one stands before. */
#define NEXT(name) \
    static __typeof__(name) *next; \
    if (!next) \
        next = (__typeof__(name) *)dlsym(RTLD_NEXT, #name)

/* The path with each backslash read as '/', in mapped; the path itself when it holds none. */
static const char *map(const char *path, char *mapped)
{
    char *separator;

    if (!path || !strchr(path, '\\') || strlen(path) >= PATH_MAX)
        return path;
    strcpy(mapped, path);
    for (separator = mapped; *separator; separator++)
        if (*separator == '\\')
            *separator = '/';
    return mapped;
}

int mkdir(const char *path, mode_t mode)
{
    char mapped[PATH_MAX];
    char *separator;
    NEXT(mkdir);

    if (map(path, mapped) == path)
        return next(path, mode);
    for (separator = strchr(mapped + 1, '/'); separator; separator = strchr(separator + 1, '/'))
    {
        *separator = '\0';
        if (next(mapped, mode) == -1 && errno != EEXIST)
            return -1;
        *separator = '/';
    }
    return next(mapped, mode);
}

/* Mono maps a file's backslashes only after open fails and access then says that no such file
 * exists; access reads them as separators here, so open does too. */
int open(const char *path, int flags, ...)
{
    char mapped[PATH_MAX];
    mode_t mode = 0;
    va_list arguments;
    NEXT(open);
    va_start(arguments, flags);
    if (flags & O_CREAT)
        mode = va_arg(arguments, mode_t);
    va_end(arguments);
    return next(map(path, mapped), flags, mode);
}

int rmdir(const char *path)
{
    char mapped[PATH_MAX];
    NEXT(rmdir);
    return next(map(path, mapped));
}

int stat(const char *path, struct stat *status)
{
    char mapped[PATH_MAX];
    NEXT(stat);
    return next(map(path, mapped), status);
}

int lstat(const char *path, struct stat *status)
{
    char mapped[PATH_MAX];
    NEXT(lstat);
    return next(map(path, mapped), status);
}

DIR *opendir(const char *path)
{
    char mapped[PATH_MAX];
    NEXT(opendir);
    return next(map(path, mapped));
}

int access(const char *path, int mode)
{
    char mapped[PATH_MAX];
    NEXT(access);
    return next(map(path, mapped), mode);
}

int chmod(const char *path, mode_t mode)
{
    char mapped[PATH_MAX];
    NEXT(chmod);
    return next(map(path, mapped), mode);
}

int unlink(const char *path)
{
    char mapped[PATH_MAX];
    NEXT(unlink);
    return next(map(path, mapped));
}

int rename(const char *from, const char *to)
{
    char mappedFrom[PATH_MAX], mappedTo[PATH_MAX];
    NEXT(rename);
    return next(map(from, mappedFrom), map(to, mappedTo));
}

int link(const char *from, const char *to)
{
    char mappedFrom[PATH_MAX], mappedTo[PATH_MAX];
    NEXT(link);
    return next(map(from, mappedFrom), map(to, mappedTo));
}

int utime(const char *path, const struct utimbuf *times)
{
    char mapped[PATH_MAX];
    NEXT(utime);
    return next(map(path, mapped), times);
}

int utimes(const char *path, const struct timeval times[2])
{
    char mapped[PATH_MAX];
    NEXT(utimes);
    return next(map(path, mapped), times);
}

char *realpath(const char *path, char *resolved)
{
    char mapped[PATH_MAX];
    NEXT(realpath);
    return next(map(path, mapped), resolved);
}
