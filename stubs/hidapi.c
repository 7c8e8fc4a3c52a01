/*
 * Stand-in for the hidapi library, with only the functions that ColorPro Integrate's ColorWheel
 * library calls. The ColorPro Wheel is a USB device these machines lack, so this reaches the
 * wheel emulator (stubs/wheel_emulator.py) over a Unix socket instead: the device is there while
 * the emulator listens, each report is one socket message, and a closed socket is a read error.
 * stubs/env.sh builds this file into stubs/lib/libhidapi.so for Mono's DllImport("hidapi").
 * The socket is COLORPRO_WHEEL_SOCKET, by default colorpro-wheel.sock in TMPDIR or /tmp.
 */
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

struct hid_device_info {
	char *path;
	unsigned short vendor_id, product_id;
	struct hid_device_info *next;
};

typedef struct { int fd; } hid_device;

/* A socket connected to the emulator, or -1 when it is not listening. */
static int connect_wheel(void)
{
	struct sockaddr_un address = { .sun_family = AF_UNIX };
	const char *path = getenv("COLORPRO_WHEEL_SOCKET"), *temp = getenv("TMPDIR");
	if (path && *path)
		snprintf(address.sun_path, sizeof address.sun_path, "%s", path);
	else
		snprintf(address.sun_path, sizeof address.sun_path, "%s/colorpro-wheel.sock", temp && *temp ? temp : "/tmp");
	int fd = socket(AF_UNIX, SOCK_SEQPACKET, 0);
	if (fd >= 0 && connect(fd, (struct sockaddr *)&address, sizeof address) < 0) {
		close(fd);
		fd = -1;
	}
	return fd;
}

struct hid_device_info *hid_enumerate(unsigned short vendor_id, unsigned short product_id)
{
	int fd = connect_wheel();
	if (fd < 0)
		return NULL;
	close(fd);
	struct hid_device_info *device = calloc(1, sizeof *device);
	device->path = strdup("colorpro-wheel");
	device->vendor_id = vendor_id;
	device->product_id = product_id;
	return device;
}

void hid_free_enumeration(struct hid_device_info *devices)
{
	while (devices) {
		struct hid_device_info *next = devices->next;
		free(devices->path);
		free(devices);
		devices = next;
	}
}

hid_device *hid_open(unsigned short vendor_id, unsigned short product_id, const wchar_t *serial_number)
{
	int fd = connect_wheel();
	if (fd < 0)
		return NULL;
	hid_device *device = malloc(sizeof *device);
	device->fd = fd;
	return device;
}

int hid_write(hid_device *device, const unsigned char *data, size_t length)
{
	return send(device->fd, data, length, MSG_NOSIGNAL);
}

/* One report, 0 when none came within milliseconds (-1 waits), -1 once the socket is closed. */
int hid_read_timeout(hid_device *device, unsigned char *data, size_t length, int milliseconds)
{
	struct pollfd wait = { .fd = device->fd, .events = POLLIN };
	int ready = poll(&wait, 1, milliseconds);
	if (ready <= 0)
		return ready;
	int read = recv(device->fd, data, length, 0);
	return read > 0 ? read : -1;
}

void hid_close(hid_device *device)
{
	close(device->fd);
	free(device);
}
