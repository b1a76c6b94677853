/* LD_PRELOAD shim for the board stand-in: a pseudo-terminal has no modem lines, and Mono's
   SerialPort.Open fails when the line ioctls are refused. Exactly TIOCMGET, TIOCMSET, TIOCMBIS and
   TIOCMBIC succeed where the device refuses them with ENOTTY; TIOCMGET reports no line set. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
  static int (*real)(int, unsigned long, void *);
  va_list args;
  va_start(args, request);
  void *arg = va_arg(args, void *);
  va_end(args);
  if (!real)
    real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
  int result = real(fd, request, arg);
  if (result == -1 && errno == ENOTTY
      && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
    if (request == TIOCMGET)
      *(int *)arg = 0;
    return 0;
  }
  return result;
}
