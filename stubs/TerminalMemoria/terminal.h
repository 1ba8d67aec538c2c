/*
 * Terminal en memoria que comparten los stand-ins nativos stubs/tc400 (libtc400.so) y
 * stubs/HCNetSDK (libHCNetSDK.so): cada uno lo incluye y tiene sus propios terminales. Un terminal
 * es una dirección (ip y puerto) con su número de serie, usuarios, huellas, caras, marcas, reloj y
 * ajustes. Los terminales se leen, la primera vez que se usan, del archivo que nombra la variable
 * de entorno TERMINAL_VARIABLE (la define quien incluye este archivo); una dirección que no está
 * en el archivo no contesta. Formato, una línea por dato ('#' al inicio: comentario), los datos
 * después de una línea "terminal" son de ese terminal:
 *   terminal <ip> <puerto> <serie>
 *   usuario <id> <clave> <tarjeta> <nombre>
 *   huella <id> <dedo> <plantilla en hexadecimal>
 *   cara <id> <plantilla en hexadecimal>
 *   marca <id> <aaaa-mm-dd> <hh:mm:ss> [tipo]
 * Las fechas son las del reloj del terminal, guardadas como segundos "ingenuos" (timegm); el reloj
 * arranca en la hora local de la máquina y se corre con un desfase al fijarlo.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <time.h>
#include <sys/mman.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

#define MAX_TERMINALES 32
#define MAX_USUARIOS 256
#define MAX_PLANTILLAS 512
#define MAX_MARCAS 4096
#define MAX_PLANTILLA 512

typedef struct { int id, clave, tarjeta, dept, privilegio, grupo, zona, flags; char nombre[64]; } usuario_t;
typedef struct { int usuario, dedo, largo; unsigned char datos[MAX_PLANTILLA]; } plantilla_t;
typedef struct { int id, usuario, tipo; long long cuando; } marca_t;
typedef struct {
    char ip[64];
    int puerto, serie;
    long long desfase;
    int volumen, intervalo, precision, segundosPuerta, aperturas;
    char claveAdmin[32];
    unsigned char ip4[4];
    usuario_t usuarios[MAX_USUARIOS]; int nUsuarios;
    plantilla_t huellas[MAX_PLANTILLAS]; int nHuellas;
    plantilla_t caras[MAX_USUARIOS]; int nCaras;
    marca_t marcas[MAX_MARCAS]; int nMarcas, proximaMarca;
} terminal_t;

static terminal_t *terminales[MAX_TERMINALES];
static int nTerminales = -1;

/* Segundos ingenuos de la hora local de la máquina. */
static long long term_local(void)
{
    time_t ahora = time(NULL);
    struct tm tm;
    localtime_r(&ahora, &tm);
    return (long long)timegm(&tm);
}

static long long term_ahora(terminal_t *t) { return term_local() + t->desfase; }

static void term_fijar(terminal_t *t, long long cuando) { t->desfase = cuando - term_local(); }

static int term_hex(const char *texto, unsigned char *datos, int max)
{
    int n = 0;
    unsigned v;
    while (n < max && sscanf(texto + 2 * n, "%2x", &v) == 1) datos[n++] = (unsigned char)v;
    return n;
}

static usuario_t *term_usuario(terminal_t *t, int id)
{
    for (int i = 0; i < t->nUsuarios; i++) if (t->usuarios[i].id == id) return &t->usuarios[i];
    return NULL;
}

/* Alta o modificación; 0 si no hay lugar. */
static int term_guardar_usuario(terminal_t *t, const usuario_t *u)
{
    usuario_t *existente = term_usuario(t, u->id);
    if (!existente) {
        if (t->nUsuarios == MAX_USUARIOS) return 0;
        existente = &t->usuarios[t->nUsuarios++];
    }
    *existente = *u;
    return 1;
}

static plantilla_t *term_plantilla(plantilla_t *v, int n, int usuario, int dedo)
{
    for (int i = 0; i < n; i++) if (v[i].usuario == usuario && v[i].dedo == dedo) return &v[i];
    return NULL;
}

static int term_guardar_plantilla(plantilla_t *v, int *n, int max, int usuario, int dedo, const unsigned char *datos, int largo)
{
    plantilla_t *p = term_plantilla(v, *n, usuario, dedo);
    if (largo <= 0 || largo > MAX_PLANTILLA) return 0;
    if (!p) {
        if (*n == max) return 0;
        p = &v[(*n)++];
    }
    p->usuario = usuario; p->dedo = dedo; p->largo = largo;
    memcpy(p->datos, datos, largo);
    return 1;
}

static void term_quitar_plantillas(plantilla_t *v, int *n, int usuario)
{
    int j = 0;
    for (int i = 0; i < *n; i++) if (v[i].usuario != usuario) v[j++] = v[i];
    *n = j;
}

/* Baja del usuario con sus huellas y su cara; 0 si no estaba. */
static int term_borrar_usuario(terminal_t *t, int id)
{
    usuario_t *u = term_usuario(t, id);
    if (!u) return 0;
    *u = t->usuarios[--t->nUsuarios];
    term_quitar_plantillas(t->huellas, &t->nHuellas, id);
    term_quitar_plantillas(t->caras, &t->nCaras, id);
    return 1;
}

static int term_marcar(terminal_t *t, int usuario, long long cuando, int tipo)
{
    if (t->nMarcas == MAX_MARCAS) return 0;
    marca_t *m = &t->marcas[t->nMarcas++];
    m->id = ++t->proximaMarca; m->usuario = usuario; m->cuando = cuando; m->tipo = tipo;
    return 1;
}

static void term_cargar(void)
{
    const char *ruta = getenv(TERMINAL_VARIABLE);
    FILE *f = ruta ? fopen(ruta, "r") : NULL;
    char linea[2048], texto[1100];
    terminal_t *t = NULL;
    nTerminales = 0;
    if (!f) return;
    while (fgets(linea, sizeof linea, f)) {
        usuario_t u = {0};
        int id, dedo, tipo = 0, n;
        struct tm tm = {0};
        if (linea[0] == '#') continue;
        if (sscanf(linea, "terminal %63s %d %d", texto, &id, &n) == 3 && nTerminales < MAX_TERMINALES) {
            t = terminales[nTerminales++] = calloc(1, sizeof(terminal_t));
            strcpy(t->ip, texto); t->puerto = id; t->serie = n;
        } else if (!t) {
            continue;
        } else if (sscanf(linea, "usuario %d %d %d %n", &u.id, &u.clave, &u.tarjeta, &n) == 3) {
            snprintf(u.nombre, sizeof u.nombre, "%s", linea + n);
            u.nombre[strcspn(u.nombre, "\r\n")] = 0;
            term_guardar_usuario(t, &u);
        } else if (sscanf(linea, "huella %d %d %1099s", &id, &dedo, texto) == 3) {
            unsigned char datos[MAX_PLANTILLA];
            term_guardar_plantilla(t->huellas, &t->nHuellas, MAX_PLANTILLAS, id, dedo, datos, term_hex(texto, datos, MAX_PLANTILLA));
        } else if (sscanf(linea, "cara %d %1099s", &id, texto) == 2) {
            unsigned char datos[MAX_PLANTILLA];
            term_guardar_plantilla(t->caras, &t->nCaras, MAX_USUARIOS, id, 0, datos, term_hex(texto, datos, MAX_PLANTILLA));
        } else if (sscanf(linea, "marca %d %d-%d-%d %d:%d:%d %d", &id, &tm.tm_year, &tm.tm_mon, &tm.tm_mday,
                          &tm.tm_hour, &tm.tm_min, &tm.tm_sec, &tipo) >= 7) {
            tm.tm_year -= 1900; tm.tm_mon -= 1;
            term_marcar(t, id, (long long)timegm(&tm), tipo);
        }
    }
    fclose(f);
}

/* El terminal en esa dirección (puerto 0: cualquiera), o NULL si nadie contesta ahí. */
static terminal_t *term_buscar(const char *ip, int puerto)
{
    if (nTerminales < 0) term_cargar();
    for (int i = 0; ip && i < nTerminales; i++)
        if (strcmp(terminales[i]->ip, ip) == 0 && (puerto == 0 || terminales[i]->puerto == puerto)) return terminales[i];
    return NULL;
}

/*
 * Memoria que se entrega como int: tiene que quedar debajo de 2^31 en x86-64 y en arm64 por igual,
 * así que se pide a mmap en direcciones bajas fijas sin pisar nada (MAP_FIXED_NOREPLACE; en un
 * núcleo que no lo conoce es una sugerencia y se comprueba dónde quedó). Los primeros 16 bytes
 * guardan el largo del bloque para liberarlo.
 */
static int term_memoria_baja(size_t largo, void **bloque)
{
    size_t total = largo + 16;
    for (uintptr_t sugerida = 0x10000000; sugerida + total < 0x7fffffff; sugerida += 0x100000) {
        void *p = mmap((void *)sugerida, total, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == MAP_FAILED) continue;
        if ((uintptr_t)p + total >= 0x7fffffff) { munmap(p, total); continue; }
        *(size_t *)p = total;
        *bloque = (char *)p + 16;
        return (int)(uintptr_t)*bloque;
    }
    *bloque = NULL;
    return 0;
}

static int term_liberar(int direccion)
{
    if (direccion <= 16) return 0;
    char *p = (char *)(uintptr_t)(unsigned)direccion - 16;
    return munmap(p, *(size_t *)p) == 0;
}
