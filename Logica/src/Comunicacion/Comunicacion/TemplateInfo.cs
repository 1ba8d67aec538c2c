/*
 * Plain record of one fingerprint template with zero and empty-string defaults. Nothing links Size
 * to the length of TemplateStr, and nothing checks that fingerID stays within 0-9, so whoever
 * fills the record must keep these values consistent.
 */
namespace Comunicacion.Comunicacion
{
    public class TemplateInfo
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
        /// Functionary's fingerprint index number (0-9)
        /// </summary>
        public int fingerID = 0;

        /// <summary>
        /// Relative sign (not necessary to assign value)
        /// </summary>
        public int Valid = 0;

        /// <summary>
        /// Template's data
        /// </summary>
        public string TemplateStr = "";

        /// <summary>
        /// Template's type, need to be the same value as the function parameter
        /// </summary>
        public string TemplateType = "";
    }
}
