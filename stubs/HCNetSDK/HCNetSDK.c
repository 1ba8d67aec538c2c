/*
 * Stand-in de HCNetSDK.dll, el SDK de los terminales HikVision (DvrClient/DvrSdk.cs), construido
 * como libHCNetSDK.so al lado de Logica.exe y nombrado por un <dllmap> en Logica/App.config
 * (el código lo importa con la ruta de Windows "..\..\..\HCNetSDK\HCNetSDK.dll"). Exporta las
 * entradas NET_DVR_* que llama Comunicacion.Comunicacion.ControladorHikVision y hace el trabajo
 * sobre un terminal en memoria por dirección (stubs/TerminalMemoria/terminal.h), cargado del
 * archivo que nombra HCNETSDK_TERMINALES.
 * Convenciones (las del llamador): NET_DVR_Login_V40 da un id de sesión >= 0, o -1 si nadie
 * contesta en la dirección y puerto; NET_DVR_StartRemoteConfig da un manejador >= 0 para un
 * comando, o -1; NET_DVR_GetNextRemoteConfig entrega un RemoteConfigItem por llamada y devuelve
 * 1000, o 1002 cuando no hay más; NET_DVR_SendWithRecvRemoteConfig devuelve 1000 (con Status 1 en
 * la respuesta) o 1003. Los comandos y los campos del RemoteConfigItem que lleva cada uno:
 *   1 marcas:   Command usuario, Channel tipo, Condition "aaaa-mm-dd hh:mm:ss"
 *   2 usuarios: Command id, Channel tarjeta, Condition nombre, Data clave (texto)
 *   3 huellas de un usuario (lpInBuffer: int id), 4 su cara: Command usuario, Channel dedo (0 la
 *     cara), Condition[0..3] largo, Data plantilla (hasta 128 bytes)
 *   5 guardar usuario, 6 guardar huella, 7 guardar cara (mismos campos), 8 borrar usuario
 *     (Command id), 9 borrar las marcas
 * NET_DVR_RemoteControl con el comando 1 abre la puerta del Channel pedido.
 */
#define TERMINAL_VARIABLE "HCNETSDK_TERMINALES"
#include "../TerminalMemoria/terminal.h"

#define SIGUE 1000
#define FIN 1002
#define FALLA 1003

typedef struct {
    char DeviceAddress[129]; unsigned char Protocol; unsigned short PortNumber; char UserName[64], Password[64];
    int LoginMode; void *ParentWindow; int UseAsyncLogin; unsigned char Flags[4]; int ConnectTimeout; unsigned char Reserved, Extra[119];
} LoginParams;
typedef struct { int Command; unsigned char Condition[32]; int Channel; void *OutputBuffer; unsigned char Data[128]; } RemoteConfigItem;
typedef struct { int RequestId; unsigned char Input[32], Output[32]; int Status; unsigned char Flag, Extra[131]; } RemoteConfigRequest;
typedef struct { int Channel; unsigned char Command, Reserved[3]; unsigned char Parameters[588], Payload[64]; } RemoteControlCommand;

static terminal_t *sesiones[64];
static int nSesiones;
static struct { terminal_t *t; int comando, usuario, cursor; } consultas[64];
static unsigned ultimoError;

static int error(unsigned codigo) { ultimoError = codigo; return -1; }

int NET_DVR_Init(void) { return 1; }

unsigned NET_DVR_GetLastError(void) { return ultimoError; }

/* DeviceLoginResult: el número de serie va en el byte 84. */
int NET_DVR_Login_V40(LoginParams *datos, unsigned char *resultado)
{
    terminal_t *t = term_buscar(datos->DeviceAddress, datos->PortNumber);
    if (!t) return error(7);
    if (nSesiones == 64) return error(41);
    memcpy(resultado + 84, &t->serie, 4);
    sesiones[nSesiones] = t;
    ultimoError = 0;
    return nSesiones++;
}

int NET_DVR_StartRemoteConfig(int sesion, int comando, const void *entrada, int largo, void *aviso, void *datosAviso)
{
    if (sesion < 0 || sesion >= nSesiones) return error(47);
    if (comando < 1 || comando > 9) return error(17);
    for (int i = 0; i < 64; i++)
        if (!consultas[i].t) {
            consultas[i].t = sesiones[sesion]; consultas[i].comando = comando; consultas[i].cursor = 0;
            consultas[i].usuario = entrada && largo >= 4 ? *(const int *)entrada : 0;
            return i;
        }
    return error(41);
}

int NET_DVR_StopRemoteConfig(int manejador)
{
    if (manejador < 0 || manejador >= 64 || !consultas[manejador].t) return error(3) + 1;
    consultas[manejador].t = NULL;
    return 1;
}

static void plantilla_a_item(const plantilla_t *p, RemoteConfigItem *item)
{
    int largo = p->largo > 128 ? 128 : p->largo;
    item->Command = p->usuario; item->Channel = p->dedo;
    memcpy(item->Condition, &largo, 4);
    memcpy(item->Data, p->datos, largo);
}

/* El siguiente elemento de la consulta; las plantillas se buscan entre las del usuario pedido. */
int NET_DVR_GetNextRemoteConfig(int manejador, RemoteConfigItem *item, int largo)
{
    if (manejador < 0 || manejador >= 64 || !consultas[manejador].t || largo < (int)sizeof *item) { error(3); return FALLA; }
    terminal_t *t = consultas[manejador].t;
    int *cursor = &consultas[manejador].cursor, usuario = consultas[manejador].usuario;
    memset(item, 0, sizeof *item);
    switch (consultas[manejador].comando) {
    case 1:
        if (*cursor >= t->nMarcas) return FIN;
        {
            marca_t *m = &t->marcas[(*cursor)++];
            time_t cuando = (time_t)m->cuando;
            struct tm tm;
            gmtime_r(&cuando, &tm);
            item->Command = m->usuario; item->Channel = m->tipo;
            strftime((char *)item->Condition, 32, "%Y-%m-%d %H:%M:%S", &tm);
        }
        return SIGUE;
    case 2:
        if (*cursor >= t->nUsuarios) return FIN;
        {
            usuario_t *u = &t->usuarios[(*cursor)++];
            item->Command = u->id; item->Channel = u->tarjeta;
            snprintf((char *)item->Condition, 32, "%s", u->nombre);
            snprintf((char *)item->Data, 128, "%d", u->clave);
        }
        return SIGUE;
    case 3:
    case 4: {
        plantilla_t *v = consultas[manejador].comando == 3 ? t->huellas : t->caras;
        int n = consultas[manejador].comando == 3 ? t->nHuellas : t->nCaras;
        while (*cursor < n && v[*cursor].usuario != usuario) (*cursor)++;
        if (*cursor >= n) return FIN;
        plantilla_a_item(&v[(*cursor)++], item);
        return SIGUE;
    }
    }
    error(17);
    return FALLA;
}

int NET_DVR_SendWithRecvRemoteConfig(int manejador, RemoteConfigItem *item, int largo, RemoteConfigRequest *respuesta, int largoRespuesta, void *resultado)
{
    if (manejador < 0 || manejador >= 64 || !consultas[manejador].t || largo < (int)sizeof *item) { error(3); return FALLA; }
    terminal_t *t = consultas[manejador].t;
    int hecho = 0, largoPlantilla;
    memcpy(&largoPlantilla, item->Condition, 4);
    switch (consultas[manejador].comando) {
    case 5: {
        usuario_t u = {0};
        u.id = item->Command; u.tarjeta = item->Channel; u.clave = atoi((const char *)item->Data);
        memcpy(u.nombre, item->Condition, 32);
        hecho = u.id > 0 && term_guardar_usuario(t, &u);
        break;
    }
    case 6:
        hecho = term_usuario(t, item->Command) && largoPlantilla <= 128 &&
                term_guardar_plantilla(t->huellas, &t->nHuellas, MAX_PLANTILLAS, item->Command, item->Channel, item->Data, largoPlantilla);
        break;
    case 7:
        hecho = term_usuario(t, item->Command) && largoPlantilla <= 128 &&
                term_guardar_plantilla(t->caras, &t->nCaras, MAX_USUARIOS, item->Command, 0, item->Data, largoPlantilla);
        break;
    case 8: hecho = term_borrar_usuario(t, item->Command); break;
    case 9: t->nMarcas = 0; hecho = 1; break;
    }
    if (respuesta && largoRespuesta >= (int)sizeof *respuesta) respuesta->Status = hecho;
    if (!hecho) error(17);
    return hecho ? SIGUE : FALLA;
}

int NET_DVR_RemoteControl(int sesion, int comando, RemoteControlCommand *orden, int largo)
{
    if (sesion < 0 || sesion >= nSesiones) return error(47) + 1;
    if (comando != 1 || !orden || orden->Channel < 1) return error(17) + 1;
    sesiones[sesion]->aperturas++;
    return 1;
}
