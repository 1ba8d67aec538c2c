/*
 * Plain record of one face template: every number starts at zero and Face starts as an empty
 * string, not null. No constructor is declared, so the default parameterless one applies. Size is
 * not derived from Face, FaceID is not checked against 0-9, and no member updates VfCount or
 * ActiveTime, so the code that fills the record owns all of them.
 */
namespace Comunicacion.Comunicacion
{
    public class FaceInfo
    {
        /// <summary>
        /// Template's length
        /// </summary>
        public int Size = 0;

        /// <summary>
        /// Functionary's ID
        /// </summary>
        public int Pin = 0;

        /// <summary>
        /// Face's index number (0-9)
        /// </summary>
        public int FaceID = 0;

        /// <summary>
        /// Relative sign (not necessary to assign value)
        /// </summary>
        public int Valid = 0;

        /// <summary>
        /// Reserve
        /// </summary>
        public int Reserve = 0;

        /// <summary>
        /// Active time
        /// </summary>
        public int ActiveTime = 0;

        /// <summary>
        /// Verify fail Count
        /// </summary>
        public int VfCount = 0;

        /// <summary>
        /// Template's data
        /// </summary>
        public string Face = "";

        
    }
}
