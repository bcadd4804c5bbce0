/* Stand-in for the Windows wininet.dll function the program reaches through P/Invoke: InternetSetOption.
 * Mono has no WinINet session whose cookies or options could be changed, so every option is accepted:
 * the call returns TRUE. Built as libwininet.so (DllImport "wininet.dll"). */

int InternetSetOption(void *hInternet, int dwOption, void *lpBuffer, int dwBufferLength)
{
    return 1;
}
