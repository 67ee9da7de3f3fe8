/* Stand-in for the few Windows functions that JalroVio reaches and Mono does not have, mapped by
   <dllmap> in JalroVio.exe.config (user32.dll) and NAudio.dll.config (winmm.dll).
   AnimateWindow reports success and leaves the showing and hiding to the caller;
   LastAnimateWindowFlags tells a test the flags of the last call. waveOutReset and waveOutClose
   let an audio output that never opened be closed; there is no sound output here. */
static int last_flags;

int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd; (void)time;
    last_flags = flags;
    return 1;
}

int LastAnimateWindowFlags(void)
{
    return last_flags;
}

int waveOutReset(void *waveOut)
{
    (void)waveOut;
    return 0;
}

int waveOutClose(void *waveOut)
{
    (void)waveOut;
    return 0;
}
