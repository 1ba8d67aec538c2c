/*
 * Declares a serializable document record with an id, number, type, issue and expiry dates, notes,
 * two flags and a last-notice date. Each getter returns its type's default, and each setter
 * discards its value.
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
        /// Reads as default(DateTime), which is DateTime.MinValue, so it is earlier than or equal
        /// to any date it is compared with.
        /// </summary>
        public DateTime UltimaNotificacion {
            get {  return default(DateTime);  }
            set {  }
        }

        public Boolean Activo {
            get { return false;}
            set { }
        }

        public Boolean PagoPorLaEmpresa {
            get { return false;}
            set { }
        }

        public DateTime Emitido {
            get {  return default(DateTime);  }
            set {  }
        }

        public String Observacion {
            get {  return null;  }
            set {  }
        }

        public String Detalle {
            get {  return null;  }
            set {  }
        }

        public DateTime Vencimiento {
            get {  return default(DateTime);  }
            set {  }
        }

        /// <summary>
        /// Returns null, so reading a member of Tipo throws NullReferenceException.
        /// </summary>
        public TipoDeDocumento Tipo {
            get {  return null;  }
            set {  }
        }

        public String Numero {
            get {  return null;  }
            set {  }
        }

        public Int32 Id {
            get {  return 0;  }
            set {  }
        }

        /// <summary>
        /// Read-only text that returns null rather than any text taken from Tipo.
        /// </summary>
        public String TipoTexto {
            get {  return null;  }
        }
    }
}
