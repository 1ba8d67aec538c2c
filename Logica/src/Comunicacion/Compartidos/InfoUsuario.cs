/*
 * Carries one employee's enrollment record for a clock: identity number, name, password, card,
 * department, group, rights and options, the fingerprint list and face template. It also holds
 * deactivation flags and a slot for the result code of the last operation. The fingerprint and
 * face counts are worked out on read from whether the list and face are present, so a null list
 * and an empty one both report zero fingerprints.
 */
using System.Collections.Generic;

namespace Comunicacion.Compartidos
{
    public class InfoUsuario
    {
        string _Nombre;
        int _Persona;
        string _Pass;
        int _CardNo;
        int _Dept;
        int _Grupo;
        int _KQOption;
        int _FPMark;
        int _Admin;
        List<Huella> _huellas;
        Face _cara;
        bool _EsBaja;
        bool _BajaSuave;
        int _ResultadoOperacion;
        int _refRel;
        int _refAcceso;

        /// <summary>
        /// Sets only the scalar fields; Huellas and Cara stay null, so CantHuellas and CantCara
        /// read 0 until they are assigned, and the flags and references default to false and 0.
        /// </summary>
        public InfoUsuario(int pFuncionario, string pPass, int pCardNo, int pDept, int pGrupo, int pKQOption, int pFPMark, int pAdmin, string pNombre)
        {
            _Pass = pPass;
            _Persona = pFuncionario;
            _CardNo = pCardNo;
            _Dept = pDept;
            _Grupo = pGrupo;
            _KQOption = pKQOption;
            _FPMark = pFPMark;
            _Admin = pAdmin;
            _Nombre = pNombre;
        }

        /// <summary>
        /// Leaves every field at its default (strings, Huellas and Cara null, numbers 0, flags
        /// false), so callers fill it through the setters.
        /// </summary>
        public InfoUsuario()
        {

        }

        public string CaraTexto
        {
            // Reads the text form from the Face object, so Cara must be assigned first; with no
            // face this throws NullReferenceException rather than returning null.
            get { return _cara.TextoFace; }
        }

        public int RefAcceso
        {
            get { return _refAcceso; }
            set { _refAcceso = value; }
        }
        public int RefRel
        {
            get { return _refRel; }
            set { _refRel = value; }
        }

        public int ResultadoOperacion
        {
            get { return _ResultadoOperacion; }
            set { _ResultadoOperacion = value; }
        }

        public bool BajaSuave
        {
            get { return _BajaSuave; }
            set { _BajaSuave = value; }
        }

        public bool EsBaja
        {
            get { return _EsBaja; }
            set { _EsBaja = value; }
        }

        public Face Cara
        {
            get { return _cara; }
            set { _cara = value; }
        }

        public List<Huella> Huellas
        {
            get { return _huellas; }
            set { _huellas = value; }
        }

        public int Admin
        {
            get { return _Admin; }
            set { _Admin = value; }
        }

        public int FPMark
        {
            get { return _FPMark; }
            set { _FPMark = value; }
        }

        public int KQOption
        {
            get { return _KQOption; }
            set { _KQOption = value; }
        }
        public int Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        public int Dept
        {
            get { return _Dept; }
            set { _Dept = value; }
        }

        public int CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        public string Pass
        {
            get { return _Pass; }
            set { _Pass = value; }
        }
        public int Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Reports presence rather than a count: 1 when a face is set, otherwise 0.
        /// </summary>
        public int CantCara
        {
            get
            {
                if (_cara != null)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// A null list gives 0, the same as an empty list; a list of three fingerprints gives 3.
        /// </summary>
        public int CantHuellas
        {
            get 
            {
                if (_huellas != null)
                {
                    return _huellas.Count;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
