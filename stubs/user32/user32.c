/* Stand-in for Windows' user32.dll, which does not exist under Mono on Linux.
 * It answers the three calls Frm_Main makes, so that its handlers run on:
 * there is no window animation and no system move loop to hand the drag to. */
int AnimateWindow(void *hwnd, int time, int flags) { return 1; }
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
