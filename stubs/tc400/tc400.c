/*
 * Stand-in de tc400.dll, el SDK de los relojes ANVIZ (Interop/Tc400Native.cs), construido como
 * libtc400.so al lado de Logica.exe. Exporta las entradas CKT_* que llama
 * ClockBridge.ClockCommunicator y hace el trabajo sobre un terminal en memoria por dirección
 * (stubs/TerminalMemoria/terminal.h), cargado del archivo que nombra TC400_TERMINALES.
 * Convenciones (las del llamador): 1 es éxito y 0 falla; un número de terminal (sno) sirve
 * después de CKT_RegisterNet o CKT_RegisterNetWithPort con la dirección de un terminal que
 * existe; las listas se entregan en memoria por debajo de 2^31 cuya dirección va en un int y se
 * devuelven con CKT_FreeMemory; las marcas llevan la hora en segundos desde 2000-01-01.
 */
#define TERMINAL_VARIABLE "TC400_TERMINALES"
#include "../TerminalMemoria/terminal.h"

#define EPOCA_2000 946684800LL

typedef struct { int Index; unsigned char CardNumber[8]; int Password; unsigned char Name[12]; int Department, Privilege, Group, TimeZone, Flags; } PersonInfo;
typedef struct { int RecordId, PersonId, Time, State, Kind; unsigned char Extra[20]; } ClockingRecord;
typedef struct { int SerialNumber, DeviceType, FirmwareVersion, HardwareVersion, UserCapacity, FingerprintCapacity, RecordCapacity,
                 MaxUsers, BaudRate, ComPort, Reserved, MachineNumber, Flags; unsigned char ReservedBytes[8]; } DeviceInfo;
#pragma pack(push, 1)
typedef struct { int Year; unsigned short Milliseconds; unsigned char Second, Minute, Hour, Day, Month, Libre[7]; } DeviceClock;
#pragma pack(pop)

static struct { int sno; terminal_t *t; } registros[64];
static int nRegistros, esperaRed = 5000;

static terminal_t *por_sno(int sno)
{
    for (int i = 0; i < nRegistros; i++) if (registros[i].sno == sno) return registros[i].t;
    return NULL;
}

void CKT_UnregisterSnoNet(int sno)
{
    for (int i = 0; i < nRegistros; i++)
        if (registros[i].sno == sno) { registros[i] = registros[--nRegistros]; return; }
}

void CKT_Disconnect(void) { nRegistros = 0; }

int CKT_SetNetTimeouts(int ms) { esperaRed = ms; return 1; }

int CKT_RegisterNetWithPort(int sno, int puerto, const char *ip)
{
    terminal_t *t = term_buscar(ip, puerto);
    if (!t || nRegistros == 64) return 0;
    CKT_UnregisterSnoNet(sno);
    registros[nRegistros].sno = sno;
    registros[nRegistros++].t = t;
    return 1;
}

int CKT_RegisterNet(int sno, const char *ip) { return CKT_RegisterNetWithPort(sno, 0, ip); }

int CKT_ReportConnections(int *cantidad) { *cantidad = nRegistros; return 1; }

int CKT_FreeMemory(int direccion) { return term_liberar(direccion); }

int CKT_GetDeviceInfo(int sno, DeviceInfo *d)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    memset(d, 0, sizeof *d);
    d->SerialNumber = t->serie; d->DeviceType = 400; d->FirmwareVersion = 1; d->HardwareVersion = 1;
    d->UserCapacity = d->MaxUsers = MAX_USUARIOS; d->FingerprintCapacity = MAX_PLANTILLAS; d->RecordCapacity = MAX_MARCAS;
    d->MachineNumber = sno;
    return 1;
}

int CKT_GetCounts(int sno, int *usuarios, int *huellas, int *marcas)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    *usuarios = t->nUsuarios; *huellas = t->nHuellas; *marcas = t->nMarcas;
    return 1;
}

/* Todas las marcas, 40 bytes cada una; devuelve cuántas (-1 sin conexión o sin memoria). */
int CKT_GetClockingRecordEx(int sno, int *direccion)
{
    terminal_t *t = por_sno(sno);
    ClockingRecord *r;
    if (!t || !(*direccion = term_memoria_baja(t->nMarcas * sizeof(ClockingRecord), (void **)&r))) return -1;
    memset(r, 0, t->nMarcas * sizeof(ClockingRecord));
    for (int i = 0; i < t->nMarcas; i++) {
        r[i].RecordId = t->marcas[i].id; r[i].PersonId = t->marcas[i].usuario;
        r[i].Time = (int)(t->marcas[i].cuando - EPOCA_2000); r[i].Kind = t->marcas[i].tipo;
    }
    return t->nMarcas;
}

/* Borra las primeras "cantidad" marcas, o todas con cantidad 0; tipo no se usa. */
int CKT_ClearClockingRecord(int sno, int tipo, int cantidad)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    if (cantidad <= 0 || cantidad > t->nMarcas) cantidad = t->nMarcas;
    memmove(t->marcas, t->marcas + cantidad, (t->nMarcas - cantidad) * sizeof(marca_t));
    t->nMarcas -= cantidad;
    return 1;
}

/* Todos los usuarios, 48 bytes cada uno; devuelve cuántos (-1 sin conexión o sin memoria). */
int CKT_ListPersonInfoEx(int sno, int *direccion)
{
    terminal_t *t = por_sno(sno);
    PersonInfo *p;
    if (!t || !(*direccion = term_memoria_baja(t->nUsuarios * sizeof(PersonInfo), (void **)&p))) return -1;
    memset(p, 0, t->nUsuarios * sizeof(PersonInfo));
    for (int i = 0; i < t->nUsuarios; i++) {
        usuario_t *u = &t->usuarios[i];
        p[i].Index = u->id; memcpy(p[i].CardNumber, &u->tarjeta, 4); p[i].Password = u->clave;
        memcpy(p[i].Name, u->nombre, strnlen(u->nombre, 12));
        p[i].Department = u->dept; p[i].Privilege = u->privilegio; p[i].Group = u->grupo; p[i].TimeZone = u->zona; p[i].Flags = u->flags;
    }
    return t->nUsuarios;
}

int CKT_ModifyPersonInfo(int sno, PersonInfo *p)
{
    terminal_t *t = por_sno(sno);
    usuario_t u = {0};
    if (!t || p->Index <= 0) return 0;
    u.id = p->Index; memcpy(&u.tarjeta, p->CardNumber, 4); u.clave = p->Password;
    memcpy(u.nombre, p->Name, 12);
    u.dept = p->Department; u.privilegio = p->Privilege; u.grupo = p->Group; u.zona = p->TimeZone; u.flags = p->Flags;
    return term_guardar_usuario(t, &u);
}

/* que: 0xFF borra el usuario con sus huellas; otro valor borra sólo la huella de ese dedo. */
int CKT_DeletePersonInfo(int sno, int id, int que)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    if (que == 0xFF) return term_borrar_usuario(t, id);
    plantilla_t *h = term_plantilla(t->huellas, t->nHuellas, id, que);
    if (!h) return 0;
    *h = t->huellas[--t->nHuellas];
    return 1;
}

/* La plantilla de un dedo en memoria baja: 1 y su dirección y largo, 0 si ese dedo no está. */
int CKT_GetFPTemplate(int sno, int id, int dedo, int *direccion, int *largo)
{
    terminal_t *t = por_sno(sno);
    plantilla_t *h = t ? term_plantilla(t->huellas, t->nHuellas, id, dedo) : NULL;
    void *bloque;
    if (!h || !(*direccion = term_memoria_baja(h->largo, &bloque))) return 0;
    memcpy(bloque, h->datos, h->largo);
    *largo = h->largo;
    return 1;
}

int CKT_PutFPTemplate(int sno, int id, int dedo, const unsigned char *datos, int largo)
{
    terminal_t *t = por_sno(sno);
    if (!t || !term_usuario(t, id)) return 0;
    return term_guardar_plantilla(t->huellas, &t->nHuellas, MAX_PLANTILLAS, id, dedo, datos, largo);
}

int CKT_GetDeviceClock(int sno, DeviceClock *c)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    time_t ahora = (time_t)term_ahora(t);
    struct tm tm;
    gmtime_r(&ahora, &tm);
    memset(c, 0, sizeof *c);
    c->Year = tm.tm_year + 1900; c->Month = tm.tm_mon + 1; c->Day = tm.tm_mday;
    c->Hour = tm.tm_hour; c->Minute = tm.tm_min; c->Second = tm.tm_sec;
    return 1;
}

/* Cambia la fecha (o la hora) del reloj del terminal y deja la otra parte como estaba. */
static int fijar(int sno, int fecha, int a, int b, int c)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    time_t ahora = (time_t)term_ahora(t);
    struct tm tm;
    gmtime_r(&ahora, &tm);
    if (fecha) { tm.tm_year = a - 1900; tm.tm_mon = b - 1; tm.tm_mday = c; }
    else { tm.tm_hour = a; tm.tm_min = b; tm.tm_sec = c; }
    term_fijar(t, (long long)timegm(&tm));
    return 1;
}

int CKT_SetDeviceDate(int sno, short anio, short mes, short dia) { return fijar(sno, 1, anio, mes, dia); }

int CKT_SetDeviceTime(int sno, short hora, short minuto, short segundo) { return fijar(sno, 0, hora, minuto, segundo); }

/* Ajustes: cada uno queda guardado en el terminal. */
#define AJUSTE(nombre, campo) int nombre(int sno, int valor) { terminal_t *t = por_sno(sno); if (!t) return 0; t->campo = valor; return 1; }
AJUSTE(CKT_SetSpeakerVolume, volumen)
AJUSTE(CKT_SetRepeatKQ, intervalo)
AJUSTE(CKT_SetComparePrecision, precision)
AJUSTE(CKT_SetDoor, segundosPuerta)

int CKT_ForceOpenLock(int sno)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    t->aperturas++;
    return 1;
}

/* Los administradores pasan a usuarios comunes. */
int CKT_DeleteAdmins(int sno)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    for (int i = 0; i < t->nUsuarios; i++) t->usuarios[i].privilegio = 0;
    return 1;
}

/* Vuelve los ajustes a los de fábrica; usuarios y marcas quedan. */
int CKT_ResetDevice(int sno)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    t->volumen = t->intervalo = t->precision = t->segundosPuerta = 0;
    t->claveAdmin[0] = 0;
    return 1;
}

int CKT_SetDeviceIPAddr(int sno, const unsigned char *ip)
{
    terminal_t *t = por_sno(sno);
    if (!t) return 0;
    memcpy(t->ip4, ip, 4);
    return 1;
}

int CKT_SetDeviceAdminPassword(int sno, const char *clave)
{
    terminal_t *t = por_sno(sno);
    if (!t || !clave) return 0;
    snprintf(t->claveAdmin, sizeof t->claveAdmin, "%s", clave);
    return 1;
}
