/*
 * Stand-in for the serial hardware (RS-485 adapter / the meter's USB port).
 *
 * LD_PRELOAD library that lets Mono's real System.IO.Ports.SerialPort open and use
 * a socat pty (/dev/pts/N) as if it were a serial port. A pty has no modem lines and
 * refuses some line settings, so Mono's native helper (libMonoPosixHelper) fails where
 * a real port succeeds. Exactly these failures, on a pty only, are turned into success:
 *  - ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC returning ENOTTY: succeed
 *    (TIOCMGET reports no modem line asserted);
 *  - ioctl TIOCGSERIAL/TIOCSSERIAL returning ENOTTY (Mono sets a rate such as 28800 that
 *    termios has no code for through them): succeed, with a base rate of 115200;
 *  - tcsetattr returning EINVAL (setting Parity on an open pty): succeed.
 * Every other call and every other result goes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/serial/libptyfix.so stubs/serial/ptyfix.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/serial/libptyfix.so mono E8conf101.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* pty slaves (/dev/pts/N, the ends socat makes) have major number 136..143 */
static int is_pty(int fd)
{
	struct stat st;

	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real_ioctl(fd, request, arg);
	if (r == -1 && errno == ENOTTY && is_pty(fd) && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		errno = 0;
		return 0;
	}
	if (r == -1 && errno == ENOTTY && is_pty(fd) && (request == TIOCGSERIAL || request == TIOCSSERIAL)) {
		if (request == TIOCGSERIAL)
			*(struct serial_struct *)arg = (struct serial_struct){ .baud_base = 115200 };
		errno = 0;
		return 0;
	}
	return r;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
	static int (*real_tcsetattr)(int, int, const struct termios *);
	int r;

	if (!real_tcsetattr)
		real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	r = real_tcsetattr(fd, optional_actions, termios_p);
	if (r == -1 && errno == EINVAL && is_pty(fd)) {
		errno = 0;
		return 0;
	}
	return r;
}
