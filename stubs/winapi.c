/* Stand-in for the imm32.dll and user32.dll calls the program makes, not part of the program.
   Mono looks for [DllImport("imm32.dll")] as libimm32.dll.so (and user32.dll as
   libuser32.dll.so) beside the exe; the build compiles this file under both names:
     gcc -shared -fPIC -o OUT/libimm32.dll.so stubs/winapi.c
     gcc -shared -fPIC -o OUT/libuser32.dll.so stubs/winapi.c
   No IME runs here, so there is never an input context: ImmGetContext returns 0 (NULL), as on
   Windows without an IME, and the caller leaves early. */
#include <stddef.h>
#include <stdint.h>

void *ImmGetContext(void *hWnd) { return NULL; }
int ImmReleaseContext(void *hWnd, void *hIMC) { return 1; }
/* no composition string: 0 bytes copied (W and A forms, and the undecorated name) */
int32_t ImmGetCompositionStringW(void *hIMC, uint32_t dwIndex, void *lpBuf, uint32_t dwBufLen) { return 0; }
int32_t ImmGetCompositionStringA(void *hIMC, uint32_t dwIndex, void *lpBuf, uint32_t dwBufLen) { return 0; }
int32_t ImmGetCompositionString(void *hIMC, uint32_t dwIndex, void *lpBuf, uint32_t dwBufLen) { return 0; }
int SetForegroundWindow(void *hWnd) { return 1; }
