/*
 * Represents one clock event for an employee: who (CodFun and Nombre), when (Fecha), which event
 * code, and an image with its file path. The parameterless constructor fills every field so that
 * no property is null. FechaTexto and NombreTexto give read-only strings for display.
 */
using System;
using System.Drawing;

namespace CompartidosV9
{
    [Serializable()]
    public class Novedades
    {
        private string _nombre;
        private DateTime _fecha;
        private int _codFun;
        private int _evento;
        private string _rutaImagen;
        private Bitmap _imagen;
                
        public Bitmap Imagen
        {
            get { return _imagen; }
            set { _imagen = value; }
        }

        public string RutaImagen
        {
            get { return _rutaImagen; }
            set { _rutaImagen = value; }
        }

        public int CodFun
        {
            get { return _codFun; }
            set { _codFun = value; }
        }

        public int Evento
        {
            get { return _evento; }
            set { _evento = value; }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
        /// <summary>
        /// Gives the date only, in the current culture's short format; the time of day is dropped.
        /// </summary>
        public string FechaTexto
        {
            get { return _fecha.ToShortDateString(); }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public string NombreTexto
        {
            get { return _nombre; }
        }

        public Novedades()
        {
            // new DateTime() equals DateTime.MinValue, so an event whose date was never set shows
            // year 0001.
            Fecha = new DateTime();
            CodFun = 0;
            Evento = 0;
            Nombre = "";
            RutaImagen = "";
            // A 1x1 bitmap keeps Imagen non-null right after construction, so it can be drawn
            // without a null check.
            Imagen = new Bitmap(1, 1);
        }

        /// <summary>
        /// A news item of the sistema tables: its text, and the number it is shown under.
        /// </summary>
        public Novedades(string descripcion) : this()
        {
            Nombre = descripcion;
        }

        public Novedades(int codigo, string descripcion) : this(descripcion)
        {
            this.codigo = codigo;
        }

        public int codigo;

        public string descripcion
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
                
    }
}
