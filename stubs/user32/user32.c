/*
 * Stand-in for the three user32.dll entry points that FormMain calls (GetWindowLong,
 * SetWindowLong, SetWindowPos). Mono's own support library has no SetWindowLong, so
 * Dalritor.exe.config maps user32.dll here. It keeps each window's long values (such as the
 * extended style) so that a value set is read back; window positions are left to Mono.
 */
#include <stdint.h>
#include <stddef.h>

#define SLOTS 256

static struct { void *hwnd; int index; int value; } slots[SLOTS];
static int used;

static int find(void *hwnd, int index)
{
    for (int i = 0; i < used; i++)
        if (slots[i].hwnd == hwnd && slots[i].index == index)
            return i;
    return -1;
}

int GetWindowLong(void *hwnd, int index)
{
    int i = find(hwnd, index);
    return i < 0 ? 0 : slots[i].value;
}

int SetWindowLong(void *hwnd, int index, int value)
{
    int i = find(hwnd, index);
    if (i < 0)
    {
        if (used == SLOTS)
            return 0;
        i = used++;
        slots[i].hwnd = hwnd;
        slots[i].index = index;
        slots[i].value = 0;
    }
    int previous = slots[i].value;
    slots[i].value = value;
    return previous;
}

int SetWindowPos(void *hwnd, void *insertAfter, int x, int y, int cx, int cy, unsigned int flags)
{
    (void)hwnd; (void)insertAfter; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return 1;
}
