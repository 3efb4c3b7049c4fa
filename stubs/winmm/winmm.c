/* Build: cc -shared -fPIC -o libWinmm.so winmm.c  (Mono finds libWinmm.so in the program folder for "Winmm.dll") */
/* Stand-in for Windows' Winmm.dll timer resolution calls; the system timer here needs no raising, so both answer TIMERR_NOERROR. */
#define TIMERR_NOERROR 0

unsigned int timeBeginPeriod(unsigned int period) { (void)period; return TIMERR_NOERROR; }
unsigned int timeEndPeriod(unsigned int period) { (void)period; return TIMERR_NOERROR; }
