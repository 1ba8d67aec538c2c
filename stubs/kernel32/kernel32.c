/*
 * Stand-in de las dos entradas de kernel32.dll que Mono no trae (RtlMoveMemory desde una dirección
 * int y GetLocalTime), construido como libkernel32shim.so y nombrado por un <dllmap> en
 * Logica/App.config para ClockBridge.ClockCommunicator. La dirección llega como int: el
 * stand-in tc400 entrega su memoria por debajo de 2^31.
 */
#include <string.h>
#include <stdint.h>
#include <time.h>
#include <sys/time.h>

int RtlMoveMemory(void *destino, int origen, int largo)
{
    memmove(destino, (const void *)(uintptr_t)(unsigned)origen, (size_t)largo);
    return 1;
}

/* SYSTEMTIME: año, mes, día de la semana, día, hora, minuto, segundo, milisegundos. */
void GetLocalTime(unsigned short *st)
{
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tm);
    st[0] = tm.tm_year + 1900; st[1] = tm.tm_mon + 1; st[2] = tm.tm_wday; st[3] = tm.tm_mday;
    st[4] = tm.tm_hour; st[5] = tm.tm_min; st[6] = tm.tm_sec; st[7] = tv.tv_usec / 1000;
}
