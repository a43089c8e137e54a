/* Stand-in for the vendor's launcher, the native program that starts this UI.
 * It holds the named shared memory SCREENCAMERADLG while it runs (ScreenCamera.exe opens only
 * while it exists), starts "mono ScreenCamera.exe" from its own folder, which holds lang.ini, with
 * MONO_IOMAP=all and its folder first on PATH (where the explorer.exe, control.exe and ffmpeg
 * stand-ins are), and removes the shared memory when the UI exits. It passes A=1: the trial flag
 * stays on, as for an unpaid copy. */
#include <fcntl.h>
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/mman.h>
#include <sys/wait.h>
#include <unistd.h>

#define SHARED_MEMORY "/SCREENCAMERADLG"
#define ARGUMENTS "L=english;T=ScreenCamera;V=1.0;O=https://www.vendor.example/screencamera/order.asp;A=1;"

int main(void)
{
    char self[PATH_MAX], path[PATH_MAX * 2];
    ssize_t n = readlink("/proc/self/exe", self, sizeof self - 1);
    if (n < 0)
        return 1;
    self[n] = 0;
    char *dir = dirname(self);
    if (chdir(dir) != 0)
        return 1;
    snprintf(path, sizeof path, "%s:%s", dir, getenv("PATH") ? getenv("PATH") : "/usr/bin:/bin");
    setenv("PATH", path, 1);
    setenv("MONO_IOMAP", "all", 1);

    int fd = shm_open(SHARED_MEMORY, O_CREAT | O_RDWR, 0600);
    if (fd < 0 || ftruncate(fd, 4096) != 0) {
        perror("shm_open");
        return 1;
    }
    pid_t pid = fork();
    if (pid == 0) {
        execlp("mono", "mono", "ScreenCamera.exe", ARGUMENTS, (char *)NULL);
        perror("mono");
        _exit(127);
    }
    int status = 1;
    if (pid > 0)
        waitpid(pid, &status, 0);
    close(fd);
    shm_unlink(SHARED_MEMORY);
    return WIFEXITED(status) ? WEXITSTATUS(status) : 1;
}
