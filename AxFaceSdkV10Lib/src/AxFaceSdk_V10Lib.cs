/*
 * Defines plain holder classes that each capture one set of integer and string values passed to a
 * constructor and expose them as public fields. Every class here begins with the same four fields,
 * lDevHandle, lOpCode, lUserData and lExtendParam, in that order, followed by values specific to
 * that class. No class has methods or validation: each constructor copies every argument into the
 * field of the same name. Callers may change any field afterwards because none is readonly. Code
 * that builds one of these must pass arguments in the declared order, since many adjacent
 * parameters share the int type and a swap compiles without error.
 */
namespace AxFaceSdk_V10Lib
{
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Carries the four shared fields plus lUserID, the same field set as
    /// _DFaceSdk_V10Events_OnEventSetVerifyModeEvent, so only the type tells the two apart.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventDelUserAccessEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        /// <summary>
        /// Each assignment is qualified with this because the parameters shadow the fields; an
        /// unqualified assignment would write the parameter to itself and leave the field at its
        /// default of zero.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventDelUserAccessEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }

    /// <summary>
    /// Pairs lCurrentItem with lTotalItems, both stored exactly as given, with no check that the
    /// current item falls within the total, so any consumer that tracks progress must range-check
    /// them itself.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventGetSystemLogEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        /// <summary>
        /// Kept as a string and never parsed here, so its format is whatever the caller passed, and
        /// it may be null because the constructor does not check it.
        /// </summary>
        public string strRecTime;
        public int lLogType;
        public int lLogLevel;
        /// <summary>
        /// Like strRecTime, the title and description strings are copied by reference with no null
        /// or length check.
        /// </summary>
        public string strLogTitle;
        public string strLogDesc;

        public _DFaceSdk_V10Events_OnEventGetSystemLogEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strRecTime, int lLogType, int lLogLevel, string strLogTitle, string strLogDesc)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.strRecTime = strRecTime;
            this.lLogType = lLogType;
            this.lLogLevel = lLogLevel;
            this.strLogTitle = strLogTitle;
            this.strLogDesc = strLogDesc;
        }
    }

    /// <summary>
    /// Holds only the four shared fields, exactly like the disconnect and alarm-output classes, so
    /// a handler that needs to distinguish them must rely on the type.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Same four-field layout as the set-device-time class; its constructor differs only in which
    /// type it populates.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventDisconnectEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventDisconnectEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// After the shared four fields come ten more int values. Each of lData1 to lData8 is a
    /// separate field with no array or count, so every slot is always present and defaults to zero
    /// if the caller passes zero.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lFrmHead;
        public int lCtlCmd;
        public int lData1;
        public int lData2;
        public int lData3;
        public int lData4;
        public int lData5;
        public int lData6;
        public int lData7;
        public int lData8;

        /// <summary>
        /// Takes fourteen int parameters in a row, the longest run of same-typed arguments in this
        /// namespace; any two swapped arguments compile silently, so callers must match this exact
        /// order.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lFrmHead = lFrmHead;
            this.lCtlCmd = lCtlCmd;
            this.lData1 = lData1;
            this.lData2 = lData2;
            this.lData3 = lData3;
            this.lData4 = lData4;
            this.lData5 = lData5;
            this.lData6 = lData6;
            this.lData7 = lData7;
            this.lData8 = lData8;
        }
    }

    /// <summary>
    /// Adds lDoorSensorStatus to the shared fields, giving the same layout as
    /// _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDoorSensorStatus;

        public _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDoorSensorStatus = lDoorSensorStatus;
        }
    }

    /// <summary>
    /// Field for field this matches the get-door-sensor-status class, so code that handles both can
    /// read lDoorSensorStatus the same way from either type.
    /// </summary>
    public class _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDoorSensorStatus;

        public _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDoorSensorStatus = lDoorSensorStatus;
        }
    }

    public class _DFaceSdk_V10Events_OnTrapInvalidUserEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lType;
        public int lRawNo;
        /// <summary>
        /// lRawNo and strNo are stored independently; nothing here derives one from the other or
        /// checks that they agree.
        /// </summary>
        public string strNo;

        public _DFaceSdk_V10Events_OnTrapInvalidUserEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lType, int lRawNo, string strNo)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lType = lType;
            this.lRawNo = lRawNo;
            this.strNo = strNo;
        }
    }

    /// <summary>
    /// lCardNo is an int here, while the single-user class stores its card number as the string
    /// strCardNo, so code moving a value between the two must do its own conversion.
    /// </summary>
    public class _DFaceSdk_V10Events_OnTrapRequestVerifyEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public int lVerifyResult;
        /// <summary>
        /// lScore and lVerifyResult are stored as given, with no range or sign check.
        /// </summary>
        public int lScore;
        public int lCardNo;

        public _DFaceSdk_V10Events_OnTrapRequestVerifyEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lCardNo)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lCardNo = lCardNo;
        }
    }

    /// <summary>
    /// Like the system-log class, this carries an lCurrentItem and lTotalItems pair with no check
    /// between them, plus a per-user lUserID and lVerifyMode.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventGetVerifyModeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserID;
        public int lVerifyMode;

        public _DFaceSdk_V10Events_OnEventGetVerifyModeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lVerifyMode)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserID = lUserID;
            this.lVerifyMode = lVerifyMode;
        }
    }

    /// <summary>
    /// Holds the shared fields and lUserID only, the same layout as the delete-user-access class.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventSetVerifyModeEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;

        public _DFaceSdk_V10Events_OnEventSetVerifyModeEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
        }
    }

    /// <summary>
    /// A third class with only the four shared fields, matching the set-device-time and disconnect
    /// classes.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventAlarmOutputEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceSdk_V10Events_OnEventAlarmOutputEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// The widest class here, with seventeen fields. lPhotoLen and lFeatureLen sit beside their
    /// string payloads but are stored independently: nothing compares a length with its string or
    /// decodes either string, so they can disagree.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserID;
        public string strCardNo;
        public int lPower;
        public string strUserName;
        public int lDeptID;
        public int lUserStatus;
        public int lRegStatus;
        public int lPhotoType;
        public int lPhotoLen;
        /// <summary>
        /// Copied by reference and never validated; an empty or null string is accepted just as
        /// readily as a populated one.
        /// </summary>
        public string strBase64PhotoData;
        public int lFeatureLen;
        public string strBase64Feature;

        /// <summary>
        /// Strings and ints alternate in this parameter list, so passing a string where an int
        /// belongs fails to compile, but swapping two neighbouring int arguments, such as
        /// lUserStatus and lRegStatus, does not.
        /// </summary>
        public _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserID = lUserID;
            this.strCardNo = strCardNo;
            this.lPower = lPower;
            this.strUserName = strUserName;
            this.lDeptID = lDeptID;
            this.lUserStatus = lUserStatus;
            this.lRegStatus = lRegStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lFeatureLen = lFeatureLen;
            this.strBase64Feature = strBase64Feature;
        }
    }

    /// <summary>
    /// Holds three separate int codes, lOpCode, lUserInfoOpCode and lFeatureOpCode. The class
    /// stores each as given without combining them, so a caller wanting one overall outcome must
    /// inspect all three.
    /// </summary>
    public class _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent
    {
        public int lDevHandle;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserID;
        public int lUserInfoOpCode;
        public int lFeatureOpCode;
        /// <summary>
        /// strPersonNo is kept alongside lUserID with no link between them; the constructor neither
        /// derives nor checks one against the other.
        /// </summary>
        public string strPersonNo;

        public _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
        {
            this.lDevHandle = lDevHandle;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserID = lUserID;
            this.lUserInfoOpCode = lUserInfoOpCode;
            this.lFeatureOpCode = lFeatureOpCode;
            this.strPersonNo = strPersonNo;
        }
    }
}
