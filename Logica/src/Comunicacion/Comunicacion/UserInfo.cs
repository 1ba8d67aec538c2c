/*
 * Plain record of one staff member, held in public fields with no validation. Numbers start at
 * zero and strings start empty rather than null, and each instance gets its own three-element
 * timeZones array of zeros. Nothing enforces the ranges given for privilege, Group or the password
 * length, so the caller must keep values within them before the record is sent anywhere.
 */
namespace Comunicacion.Comunicacion
{
    public class UserInfo
    {
        /// <summary>
        /// Functionary's ID
        /// </summary>
        public int userNo = 0;

        /// <summary>
        /// Functionary's rights, it can be one of the following values:
        /// 0 -- none
        /// 1 -- register
        /// 2 -- manager
        /// 3 -- super managers
        /// </summary>
        public int privilege = 0;

        /// <summary>
        /// Functionary's password, A maximum of 6 characters are supported (this feature is not supported by fingerprint devices with relative models)
        /// </summary>
        public string userPwd = "";

        /// <summary>
        /// Functionary's name
        /// </summary>
        public string userName = "";

        /// <summary>
        /// Card number of the staff
        /// </summary>
        public uint cardNo = 0;

        /// <summary>
        /// Functionary's group (0-7)
        /// </summary>
        public int Group = 0;

        /// <summary>
        /// Functionary's Authorize time domain (3 Maximum)
        /// </summary>
        public ushort[] timeZones = new ushort[3];

        /// <summary>
        /// Second Password of the Functionary
        /// </summary>
        public string Pin2 = "";

        /// <summary>
        /// An instance built here keeps every field default listed above.
        /// </summary>
        public UserInfo() { }


    }
}
