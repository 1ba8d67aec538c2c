/*
 * Stand-in de AvzScanner.dll, el lector de huellas de escritorio (AvzScannerInterop/AvzScanner.cs),
 * construido como libAvzScanner.so al lado de Logica.exe. Exporta las entradas Avz* que llama
 * Comunicacion.Comunicacion.ControladorUni. Los lectores conectados se leen, la primera vez, del
 * archivo que nombra AVZSCANNER_LECTORES, una línea por lector ('#' empieza un comentario):
 *   lector <nombre> [dedo]
 * donde dedo es el número del dedo apoyado en ese lector (sin él, el lector no tiene dedo).
 * Una captura es una imagen de 256 x 296 grises hecha del dibujo de ese dedo más ruido propio de
 * cada captura; la característica (256 bytes) son los promedios de 16 x 16 bloques de la imagen, y
 * el puntaje de dos características es su correlación en por ciento. Convenciones (las del
 * llamador): AvzOpenDevice y AvzProcess devuelven 1 si anduvo y 0 si no; AvzGetImage deja 1 en su
 * estado si leyó un dedo; AvzMatch devuelve 1 si el puntaje llega al umbral (p2) y AvzMatchN el
 * índice de la mejor de n características que llega al umbral (p3), o -1.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <math.h>

#define ANCHO 256
#define ALTO 296
#define LARGO_CARACTERISTICA 256

static struct { char nombre[64]; int dedo, abierto, capturas; } lectores[8];
static int nLectores = -1;

static void cargar(void)
{
    const char *ruta = getenv("AVZSCANNER_LECTORES");
    FILE *f = ruta ? fopen(ruta, "r") : NULL;
    char linea[256];
    nLectores = 0;
    if (!f) return;
    while (fgets(linea, sizeof linea, f) && nLectores < 8) {
        int dedo = 0;
        if (linea[0] != '#' && sscanf(linea, "lector %63s %d", lectores[nLectores].nombre, &dedo) >= 1)
            lectores[nLectores++].dedo = dedo;
    }
    fclose(f);
}

static uint32_t azar(uint32_t *estado) { *estado = *estado * 1664525u + 1013904223u; return *estado >> 8; }

/* Nombres de los lectores en casilleros de 64 bytes; devuelve cuántos hay. */
uint16_t AvzFindDevice(char *nombres)
{
    if (nLectores < 0) cargar();
    for (int i = 0; i < nLectores; i++) memcpy(nombres + 64 * i, lectores[i].nombre, 64);
    return (uint16_t)nLectores;
}

uint32_t AvzOpenDevice(int16_t lector, uint32_t modo)
{
    if (nLectores < 0) cargar();
    if (lector < 0 || lector >= nLectores) return 0;
    lectores[lector].abierto = 1;
    return 1;
}

void AvzCloseDevice(int16_t lector)
{
    if (lector >= 0 && lector < nLectores) lectores[lector].abierto = 0;
}

/* Sin dedo la imagen queda en blanco y el estado en 0. */
void AvzGetImage(int16_t lector, unsigned char *imagen, uint16_t *estado)
{
    int hay = lector >= 0 && lector < nLectores && lectores[lector].abierto && lectores[lector].dedo > 0;
    *estado = (uint16_t)hay;
    memset(imagen, 255, ANCHO * ALTO);
    if (!hay) return;
    uint32_t dibujo = (uint32_t)lectores[lector].dedo * 2654435761u, ruido = dibujo ^ (uint32_t)++lectores[lector].capturas * 40503u;
    unsigned char base[16][16];
    for (int i = 0; i < 256; i++) base[i / 16][i % 16] = 60 + azar(&dibujo) % 130;
    double angulo = (lectores[lector].dedo % 7) * 0.4;
    for (int y = 0; y < ALTO; y++)
        for (int x = 0; x < ANCHO; x++) {
            int v = base[y / 19 < 16 ? y / 19 : 15][x / 16] + (int)(30 * sin((x * cos(angulo) + y * sin(angulo)) / 3.0)) + (int)(azar(&ruido) % 51) - 25;
            imagen[y * ANCHO + x] = (unsigned char)(v < 0 ? 0 : v > 255 ? 255 : v);
        }
}

/* Característica de una imagen: 0 si no hay dedo en ella (imagen pareja). */
int AvzProcess(const unsigned char *imagen, unsigned char *caracteristica, unsigned char *trabajo, unsigned char p3, unsigned char p4, uint16_t p5)
{
    int minimo = 255, maximo = 0;
    for (int b = 0; b < 256; b++) {
        int suma = 0, n = 0;
        for (int y = (b / 16) * 18; y < (b / 16) * 18 + 18; y++)
            for (int x = (b % 16) * 16; x < (b % 16) * 16 + 16; x++, n++) suma += imagen[y * ANCHO + x];
        caracteristica[b] = (unsigned char)(suma / n);
        if (caracteristica[b] < minimo) minimo = caracteristica[b];
        if (caracteristica[b] > maximo) maximo = caracteristica[b];
    }
    return maximo - minimo > 20;
}

/* Plantilla de dos capturas del mismo dedo: el promedio de sus características. */
uint16_t AvzPackFeature(const unsigned char *a, const unsigned char *b, unsigned char *plantilla)
{
    for (int i = 0; i < LARGO_CARACTERISTICA; i++) plantilla[i] = (unsigned char)((a[i] + b[i] + 1) / 2);
    return 1;
}

static int puntaje(const unsigned char *a, const unsigned char *b)
{
    double ma = 0, mb = 0, sab = 0, saa = 0, sbb = 0;
    for (int i = 0; i < LARGO_CARACTERISTICA; i++) { ma += a[i]; mb += b[i]; }
    ma /= LARGO_CARACTERISTICA; mb /= LARGO_CARACTERISTICA;
    for (int i = 0; i < LARGO_CARACTERISTICA; i++) {
        sab += (a[i] - ma) * (b[i] - mb); saa += (a[i] - ma) * (a[i] - ma); sbb += (b[i] - mb) * (b[i] - mb);
    }
    return saa > 0 && sbb > 0 && sab > 0 ? (int)(100 * sab / sqrt(saa * sbb)) : 0;
}

int AvzMatch(const unsigned char *a, const unsigned char *b, uint16_t umbral, uint16_t reservado)
{
    return puntaje(a, b) >= umbral;
}

int AvzMatchN(const unsigned char *a, const unsigned char *lista, uint32_t n, uint16_t umbral, uint16_t reservado)
{
    int mejor = -1, mejorPuntaje = umbral - 1;
    for (uint32_t i = 0; i < n; i++) {
        int p = puntaje(a, lista + i * LARGO_CARACTERISTICA);
        if (p > mejorPuntaje) { mejor = (int)i; mejorPuntaje = p; }
    }
    return mejor;
}

/* BMP de 8 bits en grises; 1 si se escribió. */
uint16_t AvzSaveHueBMPFile(const char *ruta, const unsigned char *imagen)
{
    FILE *f = fopen(ruta, "wb");
    if (!f) return 0;
    uint32_t inicio = 14 + 40 + 1024, total = inicio + ANCHO * ALTO, cero = 0;
    uint32_t info[10] = { 40, ANCHO, ALTO, 1 | (8 << 16), 0, ANCHO * ALTO, 2835, 2835, 256, 0 };
    fwrite("BM", 1, 2, f); fwrite(&total, 4, 1, f); fwrite(&cero, 4, 1, f); fwrite(&inicio, 4, 1, f); fwrite(info, 4, 10, f);
    for (int i = 0; i < 256; i++) { unsigned char c[4] = { i, i, i, 0 }; fwrite(c, 1, 4, f); }
    for (int y = ALTO - 1; y >= 0; y--) fwrite(imagen + y * ANCHO, 1, ANCHO, f);
    return fclose(f) == 0;
}
