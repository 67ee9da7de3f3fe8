/* Stand-in for Windows' user32.dll AnimateWindow, which Mono does not have: it reports success
   and leaves the showing and hiding to the caller. Mapped by a <dllmap> in JalroVio's .config. */
int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd; (void)time; (void)flags;
    return 1;
}
