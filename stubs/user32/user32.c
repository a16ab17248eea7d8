/*
 * Stand-in for Windows' user32.dll, which does not exist under Mono on Linux. The program's calls
 * (RegisterHotKey, UnregisterHotKey, ReleaseCapture, SendMessage) reach it through the dllmap in
 * ShopSystem.exe.config; each answers success and does nothing else: a global hot key and a window
 * drag started by a message are not there under X11. Built with gcc into libuser32.so beside
 * ShopSystem.exe by the ShopSystem project.
 */
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk) { return 1; }
int UnregisterHotKey(void *hWnd, int id) { return 1; }
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int wMsg, int wParam, int lParam) { return 1; }
