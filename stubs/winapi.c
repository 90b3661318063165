/*
 * Stand-in for the Windows calls GDT makes from user32.dll and wininet.dll, which do not exist
 * under Mono. Built by GDT.csproj into libgdtwinapi.so and mapped by the dllmap lines of App.config.
 * There is no window manager to hand a drag to, and these machines have no internet.
 */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}

/* Reports INTERNET_CONNECTION_OFFLINE and returns false. */
int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    if (lpdwFlags)
        *lpdwFlags = 0x20;
    return 0;
}
