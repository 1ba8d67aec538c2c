/*
 * Declares a serializable document record with an id, number, type, issue and expiry dates, notes,
 * two flags and a last-notice date, each kept in its own field.
 */
using System;

namespace CompartidosV9
{
    [Serializable()]
    public class Documento
    {
        private Int32 _id;
        private String _numero;
        private TipoDeDocumento _tipo;
        private DateTime _vencimiento;
        private String _detalle;
        private String _observacion;
        private DateTime _emitido;
        private Boolean _pagoPorLaEmpresa;
        private Boolean _activo;
        private DateTime _ultimaNotificacion;

        public Documento()
        {
        }

        /// <summary>
        /// Reads as default(DateTime), which is DateTime.MinValue, until assigned, so it is earlier
        /// than or equal to any date it is compared with.
        /// </summary>
        public DateTime UltimaNotificacion {
            get {  return _ultimaNotificacion;  }
            set {  _ultimaNotificacion = value;  }
        }

        public Boolean Activo {
            get { return _activo;}
            set {  _activo = value;  }
        }

        public Boolean PagoPorLaEmpresa {
            get { return _pagoPorLaEmpresa;}
            set {  _pagoPorLaEmpresa = value;  }
        }

        public DateTime Emitido {
            get {  return _emitido;  }
            set {  _emitido = value;  }
        }

        public String Observacion {
            get {  return _observacion;  }
            set {  _observacion = value;  }
        }

        public String Detalle {
            get {  return _detalle;  }
            set {  _detalle = value;  }
        }

        public DateTime Vencimiento {
            get {  return _vencimiento;  }
            set {  _vencimiento = value;  }
        }

        /// <summary>
        /// Null until assigned, so reading a member of Tipo may throw NullReferenceException.
        /// </summary>
        public TipoDeDocumento Tipo {
            get {  return _tipo;  }
            set {  _tipo = value;  }
        }

        public String Numero {
            get {  return _numero;  }
            set {  _numero = value;  }
        }

        public Int32 Id {
            get {  return _id;  }
            set {  _id = value;  }
        }

        /// <summary>
        /// Read-only: the name of Tipo, or an empty string when no Tipo is set.
        /// </summary>
        public String TipoTexto {
            get {  return _tipo == null ? "" : _tipo.Nombre;  }
        }
    }
}
