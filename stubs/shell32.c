/* Stand-in for the Windows shell's SHChangeNotify (shell32.dll), which Mono loads as libshell32.so.
   No shell here keeps file associations to refresh, so the call does nothing. */
void SHChangeNotify(int wEventId, int uFlags, void *dwItem1, void *dwItem2)
{
}
