/*
 * The other half of DvrSdk: the login mode field of LoginParams and the callback that
 * NET_DVR_StartRemoteConfig calls with each block of data the device sends back.
 */
using System;

namespace DvrClient
{
    partial class DvrSdk
    {
        /// <summary>
        /// Marshals as a 4-byte int, like the other int fields of LoginParams.
        /// </summary>
        public enum LoginMode
        {
        }

        /// <summary>
        /// Receives the kind of data, the buffer and its length, and the pUserData given to
        /// NET_DVR_StartRemoteConfig.
        /// </summary>
        public delegate void RemoteConfigCommand(int dwType, IntPtr lpBuffer, int dwBufLen, IntPtr pUserData);
    }
}
