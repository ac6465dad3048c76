/* Stand-in for the user32 scroll functions the form calls through DllImport. Mono has no Win32
 * windows to scroll, so there is no range and the calls do nothing.
 * Built into libuser32.so beside the .exe, where Mono looks for "user32.dll". */

int GetScrollRange(void *hwnd, int bar, int *min, int *max)
{
    *min = 0;
    *max = 0;
    return 0;
}

int SetScrollPos(void *hwnd, int bar, int pos, int redraw)
{
    return 0;
}

int PostMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return 0;
}
