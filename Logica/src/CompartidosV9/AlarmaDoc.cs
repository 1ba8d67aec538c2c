/*
 * Holds one expired-document alarm: which employee and document, when the document expires, where
 * the notice goes, when the last notice went out, and an optional photo. Callers either use the
 * four-argument constructor for the core identity and expiry and then fill the remaining
 * properties, or use the empty constructor and set everything. A second group of read-only members
 * exposes the same employee code, name and expiry date under other names, so both views always
 * agree.
 */
using System;

namespace CompartidosV9
{
    /// <summary>
    /// Clase usada para identificar una alarma de vencimiento.
    /// </summary>
    [Serializable]
    public class AlarmaDoc
    {
        /// <summary>
        /// Plain backing fields with no validation; ints start at 0, strings and Imagen at null,
        /// and dates at DateTime.MinValue until assigned.
        /// </summary>
        private System.Int32 _CodDocumento;
        private System.String _CorreoElectronico;
        private System.DateTime _UltimaNotificacion;
        private System.String _NombreFuncionario;
        private System.DateTime _Vencimiento;
        private System.String _TipoDocumentoTexto;
        private System.Int32 _CodFuncionario;
        private System.String _Sexo;
        private System.Int32 _Evento;
        private System.Drawing.Bitmap _Imagen;

        /// <summary>
        /// Leaves every field at its default, so all values must then come through the property
        /// setters.
        /// </summary>
        public AlarmaDoc() { }

        /// <summary>
        /// Sexo del funcionario con el que se genero la alarma.
        /// </summary>
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        

        /// <summary>
        /// Código del documento vencido.
        /// </summary>
        public int CodDocumento
        {
            get { return _CodDocumento; }
            set { _CodDocumento = value; }
        }

        /// <summary>
        /// Direccion de Correo Electronico a la que se enviará
        /// la notificación por esta alarma.
        /// </summary>
        public string CorreoElectronico
        {
            get { return _CorreoElectronico; }
            set { _CorreoElectronico = value; }
        }

        /// <summary>
        /// Fecha y Hora de la última notificación relacionada
        /// con el documento en cuestión.
        /// </summary>
        public DateTime UltimaNotificacion
        {
            get { return _UltimaNotificacion; }
            set { _UltimaNotificacion = value; }
        }

        /// <summary>
        /// Nombre del funcionario relacionado con la alarma.
        /// </summary>
        public string NombreFuncionario
        {
            get { return _NombreFuncionario; }
            set { _NombreFuncionario = value; }
        }

        /// <summary>
        /// Sets only the employee code, name, document type text and expiry date; CodDocumento,
        /// CorreoElectronico, UltimaNotificacion, Sexo, Evento and Imagen stay at their defaults
        /// for the caller to fill.
        /// </summary>
        public AlarmaDoc(int pCodFun, string pNombreFuncionario, string pTipoDocTexto, DateTime pVencimiento)
        {
            _NombreFuncionario = pNombreFuncionario;
            _CodFuncionario = pCodFun;
            _TipoDocumentoTexto = pTipoDocTexto;
            _Vencimiento = pVencimiento;
        }

        /// <summary>
        /// Fecha en que expira el documento en cuestión
        /// </summary>
        public DateTime Vencimiento
        {
            get { return _Vencimiento; }
            set { _Vencimiento = value; }
        }

        /// <summary>
        /// Nombre del tipo de documento vencido
        /// </summary>
        public string TipoDocumentoTexto
        {
            get { return _TipoDocumentoTexto; }
            set { _TipoDocumentoTexto = value; }
        }

        /// <summary>
        /// Código del funcionario relacionado con el documento vencido
        /// </summary>
        public int CodFuncionario
        {
            get { return _CodFuncionario; }
            set { _CodFuncionario = value; }
        }

        #region Cosas que solo consumo
        /// <summary>
        /// Returns true for every instance; it does not compare Vencimiento with the current date.
        /// </summary>
        public bool Vencido { get { return true; } }

        public override string ToString()
        {
            // For TipoDocumentoTexto "Licencia" and NombreFuncionario "N" this gives "Documento
            // Licencia de N ha expirado"; a null value is formatted as an empty string.
            return String.Format("Documento {0} de {1} ha expirado",
                TipoDocumentoTexto, NombreFuncionario);
        }

        /// <summary>
        /// Imagen (foto)de alarma incluyente.
        /// </summary>
        public System.Drawing.Bitmap Imagen
        {
            get { return _Imagen; }
            set { _Imagen = value; }
        }
        #endregion
        #region cosasdefunfun
        /// <summary>
        /// Read-only alias over the same field as CodFuncionario, so a change made through
        /// CodFuncionario is seen here too.
        /// </summary>
        public int CodFun { get { return _CodFuncionario; } }

        public int Evento
        {
            get { return _Evento; }
            set { _Evento = value; }
        }

        /// <summary>
        /// Fecha and FechaTexto both read _Vencimiento; FechaTexto uses DateTime.ToString() with
        /// the current culture, so its text differs between machines with different regional
        /// settings.
        /// </summary>
        public DateTime Fecha { get { return _Vencimiento; } }

        public string FechaTexto { get { return _Vencimiento.ToString(); } }

        /// <summary>
        /// Nombre and NombreTexto both return the employee name unchanged.
        /// </summary>
        public string Nombre { get { return _NombreFuncionario; } }

        public string NombreTexto { get { return _NombreFuncionario; } }
        #endregion
    }
}
