/*
 * A connection to one access clock by its address and communication key, over the controller that
 * FabricaComunicacion hands out (ZKTECO for a clock of the CM707 platform, the default HYSON
 * otherwise): connect, list the positions of its access records, read one record by position as a
 * ControlAcceso, clear its records, and find the fingerprints of its users. ModelosDeReloj names
 * the platform models a clock can be used with (Reloj.UsoPlataforma).
 */
using System;
using System.Collections.Generic;
using Comunicacion.Compartidos;
using Comunicacion.Interfaces;

namespace Comunicacion
{
    public enum ModelosDeReloj
    {
        CM707_Plataforma = 1
    }

    public class Conexion
    {
        private IComunicacion controlador;
        private Reloj reloj;

        /// <summary>
        /// The access records read by buscarSoloAccesos, in the clock's order (position 1 first).
        /// </summary>
        private List<PreMarca> registros = new List<PreMarca>();

        public Conexion(string ip, int puerto, int clave, bool esCM707)
        {
            string marca = esCM707 ? nameof(Reloj.MarcasSoportadas.ZKTECO) : nameof(Reloj.MarcasSoportadas.HYSON);
            controlador = FabricaComunicacion.getControladorComunicacion(marca);
            reloj = new Reloj(marca, ip, 0, ip, "TCP", puerto) { Password = clave };
        }

        /// <summary>
        /// Connects for a new reading: the records read before are forgotten. False when the clock
        /// does not answer.
        /// </summary>
        public bool conectarAReloj()
        {
            registros = new List<PreMarca>();
            return conectarSimple();
        }

        public bool conectarSimple()
        {
            return controlador.getConexion(reloj);
        }

        /// <summary>
        /// Reads the clock's access records and gives their positions, 1 to n (none when the clock
        /// does not answer).
        /// </summary>
        public List<int> buscarSoloAccesos()
        {
            registros = controlador.cargarPremarcas(reloj) ?? new List<PreMarca>();
            List<int> posiciones = new List<int>();
            for (int i = 1; i <= registros.Count; i++)
            {
                posiciones.Add(i);
            }
            return posiciones;
        }

        /// <summary>
        /// The record at a position given by buscarSoloAccesos: the person (its number on the
        /// clock) and the moment, as Desde and Hasta; the clock is the caller's to set.
        /// </summary>
        public CompartidosV9.ControlAcceso obtenerAccesoPorPosicion(int posicion)
        {
            PreMarca registro = registros[posicion - 1];
            return new CompartidosV9.ControlAcceso
            {
                Persona = new CompartidosV9.Funcionario { Id = registro.IdFuncionario },
                Desde = registro.Hora,
                Hasta = registro.Hora,
                PosicionInterna = posicion
            };
        }

        /// <summary>
        /// Clears the clock's access records: above 0 when done.
        /// </summary>
        public int limpiarAccesoReloj()
        {
            return controlador.borrarTodosLosRegistros(reloj);
        }

        /// <summary>
        /// The users on the clock with their fingerprints; null when it does not answer.
        /// </summary>
        public List<InfoUsuario> buscarUsuarios()
        {
            return controlador.obtenerInfoDeLosFuncionariosDeUnReloj(reloj);
        }

        /// <summary>
        /// The fingerprints (person, finger) of the clock's user persona; none when the clock does
        /// not answer or has no such user.
        /// </summary>
        public List<CompartidosV9.Huella> encontrarUsuariosEnRelojAccesos(int persona)
        {
            InfoUsuario usuario = buscarUsuarios()?.Find(u => u.Persona == persona);
            return (usuario?.Huellas ?? new List<Huella>()).ConvertAll(h => new CompartidosV9.Huella(h.Funcionario, h.Numero));
        }
    }
}
