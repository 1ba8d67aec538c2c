/*
 * Turns COM event callbacks into .NET events on the wrapper. The COM event source calls one of
 * these interface methods with plain int and string arguments. Each method packs those arguments,
 * in the same order, into a new event object of the matching type and passes it to the parent's
 * method of the same event name prefixed "RaiseOnOn", with the parent as sender. The only state is
 * the parent reference set in the constructor. ClassInterfaceType.None stops COM from generating a
 * class interface, so COM clients reach this object only through the events interface it
 * implements.
 */
using System.Runtime.InteropServices;

namespace AxFaceSdk_V10Lib
{
    // Receives the COM events of the control and raises them on the parent wrapper.
    //
    // Do not change the EventMulticaster's name/namespace or any delegates in the future.  If you do, you break
    // COM event handling with legacy clients.

    [ClassInterface(ClassInterfaceType.None)]
    public class AxFaceSdk_V10EventMulticaster:  FaceSdk_V10Lib._DFaceSdk_V10Events
    {
        // Hold a reference to the parent that raises the events.
        private AxFaceSdk_V10 parent = null;

        // Standard constructor to grab parent.
        public AxFaceSdk_V10EventMulticaster(AxFaceSdk_V10 parent)
        {
            // The parent is stored without a null check and is not reassigned anywhere in this
            // class. A null parent does not fail here; it fails on the first callback, with a
            // NullReferenceException at that method's Raise call, after the event object has
            // already been built.
            this.parent = parent;
        }


          // handling code for event OnEventWriteStudentCard
        public virtual void OnEventWriteStudentCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Every handler follows this two-step shape: build the event object, then raise it. If
            // the event object's constructor throws, the Raise call never runs and the exception
            // leaves this method back toward the COM caller.
            _DFaceSdk_V10Events_OnEventWriteStudentCardEvent e = new _DFaceSdk_V10Events_OnEventWriteStudentCardEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            // The parent, not this multicaster, is passed as sender. Subscribers therefore see the
            // wrapper as the source. The method does not return to the COM caller until this Raise
            // call returns.
            parent.RaiseOnOnEventWriteStudentCard(parent, e);
        }

        // handling code for event OnEventModifyUserAndFeature
        public virtual void OnEventModifyUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
        {
            
            // The four int arguments after lExtendParam go in positionally. Because they are all
            // ints, swapping lUserInfoOpCode and lFeatureOpCode would compile and silently
            // mislabel the values, so keep this order identical to the event constructor's.
            _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent e = new _DFaceSdk_V10Events_OnEventModifyUserAndFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lUserInfoOpCode, lFeatureOpCode, strPersonNo);
            parent.RaiseOnOnEventModifyUserAndFeature(parent, e);
        }

        // handling code for event OnEventGetSingleUserTmplPhotoInfo
        public virtual void OnEventGetSingleUserTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // The ten length/data pairs are passed in order 1 through 10. Moving one pair shifts
            // every later photo into the wrong slot without a compile error. The lengths are not
            // compared with the strings' lengths here.
            _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserTmplPhotoInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventGetSingleUserTmplPhotoInfo(parent, e);
        }

        // handling code for event OnEventGetAllUsersTmplPhotoInfo
        public virtual void OnEventGetAllUsersTmplPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // lCurrentItem and lTotalItems pass through unchanged. If the source reports item 3 of
            // 10, the event carries 3 and 10. No running count is kept in this class, so any
            // progress tracking across callbacks belongs to subscribers.
            _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent e = new _DFaceSdk_V10Events_OnEventGetAllUsersTmplPhotoInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventGetAllUsersTmplPhotoInfo(parent, e);
        }

        // handling code for event OnEventGenPhotoAndFeatureExtend
        public virtual void OnEventGenPhotoAndFeatureExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // The unnumbered photo pair (lPhotoLen, strBase64PhotoData) comes before the ten
            // numbered pairs, and the feature pair comes before both. All three groups must stay
            // in this sequence to line up with the event constructor.
            _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent e = new _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureExtendEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventGenPhotoAndFeatureExtend(parent, e);
        }

        // handling code for event OnEventEnrollUserExtend
        public virtual void OnEventEnrollUserExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // The signature is identical to the GenPhotoAndFeatureExtend handler, but a separate
            // event type and Raise method are used. Sharing one between them would send these
            // callbacks to the other event's subscribers.
            _DFaceSdk_V10Events_OnEventEnrollUserExtendEvent e = new _DFaceSdk_V10Events_OnEventEnrollUserExtendEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventEnrollUserExtend(parent, e);
        }

        // handling code for event OnEventVerifyUserByDownloadFeatureAndGrayPhoto
        public virtual void OnEventVerifyUserByDownloadFeatureAndGrayPhoto(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lFeatUpdate, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // lVerifyResult, lScore and lFeatUpdate are adjacent ints, so their order is the only
            // thing keeping them apart. The feature pair then precedes the unnumbered photo pair
            // and the ten numbered ones.
            _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent e = new _DFaceSdk_V10Events_OnEventVerifyUserByDownloadFeatureAndGrayPhotoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lFeatUpdate, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventVerifyUserByDownloadFeatureAndGrayPhoto(parent, e);
        }

        // handling code for event OnEventGetSingleUserInfoFast
        public virtual void OnEventGetSingleUserInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSinglePersonInfoLen, string strSinglePersonData)
        {
            
            // A single length plus one string carry the whole record. The string is handed on as
            // received, with no parsing or length check, so a null string from the interop layer
            // reaches subscribers as null.
            _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserInfoFastEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lSinglePersonInfoLen, strSinglePersonData);
            // Raising here is unconditional. A zero lSinglePersonInfoLen or an empty string still
            // produces an event, and deciding what an empty result means is left to subscribers.
            parent.RaiseOnOnEventGetSingleUserInfoFast(parent, e);
        }

        // handling code for event OnEventGetAllUsersInfoFast
        public virtual void OnEventGetAllUsersInfoFast(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTotalItems, int lAllPersonsInfoLen, string strAllPersonsData)
        {
            
            // lTotalItems comes before lAllPersonsInfoLen. Both are ints, so reversing them would
            // compile and hand the byte length to subscribers as the item count.
            _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent e = new _DFaceSdk_V10Events_OnEventGetAllUsersInfoFastEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lTotalItems, lAllPersonsInfoLen, strAllPersonsData);
            parent.RaiseOnOnEventGetAllUsersInfoFast(parent, e);
        }

        // handling code for event OnEventGetLfmUserPhotoInfo
        public virtual void OnEventGetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // lWidth and lHeight are passed as received, with no range check. Zero or negative
            // values reach subscribers unchanged, and so does a photo string whose length
            // disagrees with lPhotoLen.
            _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent e = new _DFaceSdk_V10Events_OnEventGetLfmUserPhotoInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, lWidth, lHeight, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetLfmUserPhotoInfo(parent, e);
        }

        // handling code for event OnEventSetLfmUserPhotoInfo
        public virtual void OnEventSetLfmUserPhotoInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // Only the four common arguments and lUserID are carried, so this event reports which
            // user the operation concerned but returns no data.
            _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEvent e = new _DFaceSdk_V10Events_OnEventSetLfmUserPhotoInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventSetLfmUserPhotoInfo(parent, e);
        }

        // handling code for event OnEventDownloadLfmModelLib
        public virtual void OnEventDownloadLfmModelLib(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the four common arguments are forwarded. Like the other bare handlers, it
            // allocates a fresh event object per callback, so a subscriber that keeps the object
            // does not see it overwritten by a later callback.
            _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent e = new _DFaceSdk_V10Events_OnEventDownloadLfmModelLibEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDownloadLfmModelLib(parent, e);
        }

        // handling code for event OnEventAddUser2Info
        public virtual void OnEventAddUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // The numbered "2" handlers use their own event types and Raise methods, distinct from
            // the AddUserInfo handler further down, even though the arguments are the same.
            _DFaceSdk_V10Events_OnEventAddUser2InfoEvent e = new _DFaceSdk_V10Events_OnEventAddUser2InfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventAddUser2Info(parent, e);
        }

        // handling code for event OnEventModifyUser2Info
        public virtual void OnEventModifyUser2Info(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // Same shape as the AddUser2Info handler; only the event type and target Raise method
            // differ. Keep each callback wired to its own Raise method when editing either one.
            _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent e = new _DFaceSdk_V10Events_OnEventModifyUser2InfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventModifyUser2Info(parent, e);
        }

        // handling code for event OnEventGetSingleUserInfo2
        public virtual void OnEventGetSingleUserInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
        {
            
            // The trailing four ints (recogMode, verifyOption, recogMode2, verifyOption2) follow
            // the photo pair and alternate mode then option. Their names lack the l prefix used
            // elsewhere, so match them by position, not by naming pattern.
            _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event e = new _DFaceSdk_V10Events_OnEventGetSingleUserInfo2Event(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
            // Subscribers to this event receive the four trailing mode and option values, which
            // the GetSingleUserInfo handler further down does not carry.
            parent.RaiseOnOnEventGetSingleUserInfo2(parent, e);
        }

        // handling code for event OnEventGetAllUsersInfo2
        public virtual void OnEventGetAllUsersInfo2(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int recogMode, int verifyOption, int recogMode2, int verifyOption2)
        {
            
            // The GetSingleUserInfo2 layout with lCurrentItem and lTotalItems inserted after
            // lExtendParam. One callback carries one user, so a full listing arrives as a sequence
            // of these raises.
            _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event e = new _DFaceSdk_V10Events_OnEventGetAllUsersInfo2Event(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, recogMode, verifyOption, recogMode2, verifyOption2);
            parent.RaiseOnOnEventGetAllUsersInfo2(parent, e);
        }

        // handling code for event OnEventGetUserTts
        public virtual void OnEventGetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVoiceG711Len, string strBase64TtsG711FmtVoice)
        {
            
            // The voice data arrives as one string with a separate length and is forwarded without
            // decoding or comparison.
            _DFaceSdk_V10Events_OnEventGetUserTtsEvent e = new _DFaceSdk_V10Events_OnEventGetUserTtsEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVoiceG711Len, strBase64TtsG711FmtVoice);
            parent.RaiseOnOnEventGetUserTts(parent, e);
        }

        // handling code for event OnEventSetUserTts
        public virtual void OnEventSetUserTts(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // This only confirms the set operation for lUserID. No voice data comes back, so the
            // event carries the common four plus the user ID.
            _DFaceSdk_V10Events_OnEventSetUserTtsEvent e = new _DFaceSdk_V10Events_OnEventSetUserTtsEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventSetUserTts(parent, e);
        }

        // handling code for event OnEventGetUserTmplNf2011Style
        public virtual void OnEventGetUserTmplNf2011Style(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lStyle, int lCurrentItem, int lTotalItems, int lUserID, int lPhotoColor, string strBase64ColorData, int lPhotoLen1, string strBase64PhotoData1, int lPhotoLen2, string strBase64PhotoData2, int lPhotoLen3, string strBase64PhotoData3, int lPhotoLen4, string strBase64PhotoData4, int lPhotoLen5, string strBase64PhotoData5, int lPhotoLen6, string strBase64PhotoData6, int lPhotoLen7, string strBase64PhotoData7, int lPhotoLen8, string strBase64PhotoData8, int lPhotoLen9, string strBase64PhotoData9, int lPhotoLen10, string strBase64PhotoData10)
        {
            
            // lPhotoColor and strBase64ColorData come before the ten numbered pairs and have no
            // length argument of their own. lStyle leads the item counters, so the three ints at
            // the front are lStyle, lCurrentItem and lTotalItems, in that order.
            _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEvent e = new _DFaceSdk_V10Events_OnEventGetUserTmplNf2011StyleEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lStyle, lCurrentItem, lTotalItems, lUserID, lPhotoColor, strBase64ColorData, lPhotoLen1, strBase64PhotoData1, lPhotoLen2, strBase64PhotoData2, lPhotoLen3, strBase64PhotoData3, lPhotoLen4, strBase64PhotoData4, lPhotoLen5, strBase64PhotoData5, lPhotoLen6, strBase64PhotoData6, lPhotoLen7, strBase64PhotoData7, lPhotoLen8, strBase64PhotoData8, lPhotoLen9, strBase64PhotoData9, lPhotoLen10, strBase64PhotoData10);
            parent.RaiseOnOnEventGetUserTmplNf2011Style(parent, e);
        }

        // handling code for event OnEventTrapExtend
        public virtual void OnEventTrapExtend(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData, string strPersonNo)
        {
            
            // strPersonNo is the last argument, after the photo pair. The other fields mirror the
            // OnEventTrap handler, so adding this after the photo data keeps the shared prefix
            // aligned with that event.
            _DFaceSdk_V10Events_OnEventTrapExtendEvent e = new _DFaceSdk_V10Events_OnEventTrapExtendEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData, strPersonNo);
            parent.RaiseOnOnEventTrapExtend(parent, e);
        }

        // handling code for event OnEventVerifyUserFreeReg
        public virtual void OnEventVerifyUserFreeReg(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lResult, int lScore, int lPhotoType, string strBase64ColorPhoto, string strBase64GrayPhoto, string strBase64FeatData)
        {
            
            // Three base64 strings arrive here with no length arguments. Nothing in this method
            // measures them, so the event carries only the strings plus lResult, lScore and
            // lPhotoType.
            _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent e = new _DFaceSdk_V10Events_OnEventVerifyUserFreeRegEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lResult, lScore, lPhotoType, strBase64ColorPhoto, strBase64GrayPhoto, strBase64FeatData);
            parent.RaiseOnOnEventVerifyUserFreeReg(parent, e);
        }

        // handling code for event OnEventSetAuthCode
        public virtual void OnEventSetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the common arguments are forwarded. Whatever result the set operation had must
            // be read from these four values by subscribers.
            _DFaceSdk_V10Events_OnEventSetAuthCodeEvent e = new _DFaceSdk_V10Events_OnEventSetAuthCodeEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAuthCode(parent, e);
        }

        // handling code for event OnEventGetAuthCode
        public virtual void OnEventGetAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string strAuthCode)
        {
            
            // strAuthCode is passed straight into the event object. This class neither stores nor
            // logs it, so it lives only as long as the event object and the subscribers' own
            // references.
            _DFaceSdk_V10Events_OnEventGetAuthCodeEvent e = new _DFaceSdk_V10Events_OnEventGetAuthCodeEvent(lDevHandle, lOpCode, lUserData, lExtendParam, strAuthCode);
            parent.RaiseOnOnEventGetAuthCode(parent, e);
        }

        // handling code for event OnEventClearAuthCode
        public virtual void OnEventClearAuthCode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Another bare four-argument handler. A fresh event object per callback means two
            // quick clear confirmations produce two distinct objects.
            _DFaceSdk_V10Events_OnEventClearAuthCodeEvent e = new _DFaceSdk_V10Events_OnEventClearAuthCodeEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventClearAuthCode(parent, e);
        }

        // handling code for event OnEventGetDeviceIP
        public virtual void OnEventGetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, string szIP)
        {
            
            // The address arrives as a string in szIP, a different prefix from the str names used
            // elsewhere. It is forwarded as is, with no parsing or format check here.
            _DFaceSdk_V10Events_OnEventGetDeviceIPEvent e = new _DFaceSdk_V10Events_OnEventGetDeviceIPEvent(lDevHandle, lOpCode, lUserData, lExtendParam, szIP);
            parent.RaiseOnOnEventGetDeviceIP(parent, e);
        }

        // handling code for event OnEventSetDeviceIP
        public virtual void OnEventSetDeviceIP(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // The result of the set operation is carried only by the four common values; the new
            // address is not echoed back.
            _DFaceSdk_V10Events_OnEventSetDeviceIPEvent e = new _DFaceSdk_V10Events_OnEventSetDeviceIPEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetDeviceIP(parent, e);
        }

        // handling code for event OnEventSetAdminPwd
        public virtual void OnEventSetAdminPwd(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the common four arguments are forwarded; no password value passes through this
            // handler.
            _DFaceSdk_V10Events_OnEventSetAdminPwdEvent e = new _DFaceSdk_V10Events_OnEventSetAdminPwdEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAdminPwd(parent, e);
        }

        // handling code for event OnEventSetThreshRecog
        public virtual void OnEventSetThreshRecog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the common four arguments are forwarded; the threshold that was set is not
            // reported back in this callback.
            _DFaceSdk_V10Events_OnEventSetThreshRecogEvent e = new _DFaceSdk_V10Events_OnEventSetThreshRecogEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetThreshRecog(parent, e);
        }

        // handling code for event OnEventTrapPlaySound
        public virtual void OnEventTrapPlaySound(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lSoundIndex)
        {
            
            // lSoundIndex is forwarded as an opaque int. It is not range-checked or mapped to
            // anything here.
            _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent e = new _DFaceSdk_V10Events_OnEventTrapPlaySoundEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lSoundIndex);
            parent.RaiseOnOnEventTrapPlaySound(parent, e);
        }

        // handling code for event OnEventTrapAccess
        public virtual void OnEventTrapAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, string szRecTime, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // szRecTime sits between lScore and lPhotoType, breaking up the int run. That makes
            // misordering the neighbouring ints less likely but still possible for lUserID,
            // lVerifyResult and lScore.
            _DFaceSdk_V10Events_OnEventTrapAccessEvent e = new _DFaceSdk_V10Events_OnEventTrapAccessEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, szRecTime, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventTrapAccess(parent, e);
        }

        // handling code for event OnEventTrapCurUserTmpNum
        public virtual void OnEventTrapCurUserTmpNum(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurTmpNum, int lTotTmpNum)
        {
            
            // lCurTmpNum precedes lTotTmpNum. Both are ints, so only their position keeps current
            // and total apart; no arithmetic is done on them here.
            _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent e = new _DFaceSdk_V10Events_OnEventTrapCurUserTmpNumEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurTmpNum, lTotTmpNum);
            parent.RaiseOnOnEventTrapCurUserTmpNum(parent, e);
        }

        // handling code for event OnEventGetDeviceInfo
        public virtual void OnEventGetDeviceInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lPwdCount, int lRecordCount, int lNewRecordCount, string strSoftWareVersion, string strSerialNumber)
        {
            
            // Four count ints come first, then the two strings. Swapping, say, lRecordCount and
            // lNewRecordCount would compile, so order is the only guard.
            _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent e = new _DFaceSdk_V10Events_OnEventGetDeviceInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserCount, lPwdCount, lRecordCount, lNewRecordCount, strSoftWareVersion, strSerialNumber);
            parent.RaiseOnOnEventGetDeviceInfo(parent, e);
        }

        // handling code for event OnEventWriteTeacherCard
        public virtual void OnEventWriteTeacherCard(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the four common arguments are forwarded.
            _DFaceSdk_V10Events_OnEventWriteTeacherCardEvent e = new _DFaceSdk_V10Events_OnEventWriteTeacherCardEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventWriteTeacherCard(parent, e);
        }

        // handling code for event OnEventGetDeviceVersion
        public virtual void OnEventGetDeviceVersion(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, string strDeviceName, string strDeviceModel, string strDeviceSn)
        {
            
            // lProtocolVer and lDeviceType are adjacent ints, followed by three strings in name,
            // model, serial order. Transposing strings compiles just as silently as transposing
            // ints.
            _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent e = new _DFaceSdk_V10Events_OnEventGetDeviceVersionEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lProtocolVer, lDeviceType, strDeviceName, strDeviceModel, strDeviceSn);
            parent.RaiseOnOnEventGetDeviceVersion(parent, e);
        }

        // handling code for event OnEventGetDeviceTime
        public virtual void OnEventGetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, string strTime, int lNtpType, string strNtpServer)
        {
            
            // The arguments alternate int and string: time zone, time, NTP type, NTP server. The
            // time string is not parsed into a DateTime here, so its format is whatever the source
            // sends.
            _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent e = new _DFaceSdk_V10Events_OnEventGetDeviceTimeEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lTimeZone, strTime, lNtpType, strNtpServer);
            parent.RaiseOnOnEventGetDeviceTime(parent, e);
        }

        // handling code for event OnEventGetSingleUserInfo
        public virtual void OnEventGetSingleUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // This is the base user-record layout: twelve identity and status fields, then one
            // photo pair. The 2, AndFeature and AllUsers variants build on it, so keep field order
            // consistent if any of them changes.
            _DFaceSdk_V10Events_OnEventGetSingleUserInfoEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleUserInfo(parent, e);
        }

        // handling code for event OnEventGetAllUsersInfo
        public virtual void OnEventGetAllUsersInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // The GetSingleUserInfo layout with lCurrentItem and lTotalItems inserted after the
            // common four. Each callback still carries exactly one user record.
            _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent e = new _DFaceSdk_V10Events_OnEventGetAllUsersInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersInfo(parent, e);
        }

        // handling code for event OnEventGetSingleUserFeature
        public virtual void OnEventGetSingleUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lFeatureLen, string strBase64Feature)
        {
            
            // The feature pair is the only payload besides lUserID. An empty string with
            // lFeatureLen 0 still raises the event.
            _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lFeatureLen, strBase64Feature);
            parent.RaiseOnOnEventGetSingleUserFeature(parent, e);
        }

        // handling code for event OnEventGetSingleUserSuccessAccess
        public virtual void OnEventGetSingleUserSuccessAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            
            // lReason sits between lPhotoLen and strBase64PhotoData, so the photo length and its
            // data are not adjacent. Keep that split order when touching this line or the event
            // constructor.
            _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserSuccessAccessEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleUserSuccessAccess(parent, e);
        }

        // handling code for event OnEventGetAllUsersAccess
        public virtual void OnEventGetAllUsersAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            
            // The signature is identical to the GetSingleUserSuccessAccess handler, but the event
            // type and Raise target differ. Subscribers pick which listing they receive by which
            // wrapper event they attach to.
            _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent e = new _DFaceSdk_V10Events_OnEventGetAllUsersAccessEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersAccess(parent, e);
        }

        // handling code for event OnEventGetAllUsersFailAccess
        public virtual void OnEventGetAllUsersFailAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            
            // The same fifteen arguments as the two access handlers above, routed to a third
            // event. lReason keeps its position between the photo length and data here too.
            _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEvent e = new _DFaceSdk_V10Events_OnEventGetAllUsersFailAccessEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersFailAccess(parent, e);
        }

        // handling code for event OnEventAddUserInfo
        public virtual void OnEventAddUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // This confirms the add operation for lUserID. No user fields come back, only the
            // common four and the ID.
            _DFaceSdk_V10Events_OnEventAddUserInfoEvent e = new _DFaceSdk_V10Events_OnEventAddUserInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventAddUserInfo(parent, e);
        }

        // handling code for event OnEventModifyUserInfo
        public virtual void OnEventModifyUserInfo(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // The same shape as AddUserInfo. Only the event type and Raise method tell the two
            // operations apart for subscribers.
            _DFaceSdk_V10Events_OnEventModifyUserInfoEvent e = new _DFaceSdk_V10Events_OnEventModifyUserInfoEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventModifyUserInfo(parent, e);
        }

        // handling code for event OnEventDelSingleUser
        public virtual void OnEventDelSingleUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // This forwards which user was the target of the delete; it does not alter any list
            // kept in this class, since there is none.
            _DFaceSdk_V10Events_OnEventDelSingleUserEvent e = new _DFaceSdk_V10Events_OnEventDelSingleUserEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventDelSingleUser(parent, e);
        }

        // handling code for event OnEventDelAllUsers
        public virtual void OnEventDelAllUsers(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // There is no user ID here, unlike DelSingleUser, because the operation is not per
            // user.
            _DFaceSdk_V10Events_OnEventDelAllUsersEvent e = new _DFaceSdk_V10Events_OnEventDelAllUsersEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDelAllUsers(parent, e);
        }

        // handling code for event OnEventModifyUserFeature
        public virtual void OnEventModifyUserFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // The new feature data is not echoed back; only lUserID identifies what changed.
            _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent e = new _DFaceSdk_V10Events_OnEventModifyUserFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventModifyUserFeature(parent, e);
        }

        // handling code for event OnEventGenPhotoAndFeature
        public virtual void OnEventGenPhotoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // The feature pair precedes the photo pair. This is the base of the Extend variant
            // above, which appends the ten numbered photo pairs after these same fields.
            _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEvent e = new _DFaceSdk_V10Events_OnEventGenPhotoAndFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGenPhotoAndFeature(parent, e);
        }

        // handling code for event OnEventEnrollUser
        public virtual void OnEventEnrollUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // The signature is identical to the GenPhotoAndFeature handler but raises its own
            // event. The Extend variant above adds the ten numbered photo pairs in the same
            // relative position.
            _DFaceSdk_V10Events_OnEventEnrollUserEvent e = new _DFaceSdk_V10Events_OnEventEnrollUserEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventEnrollUser(parent, e);
        }

        // handling code for event OnEventVerifyUserDownload
        public virtual void OnEventVerifyUserDownload(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // lVerifyResult and lScore are forwarded untouched. No threshold or pass/fail decision
            // is applied here; subscribers interpret them.
            _DFaceSdk_V10Events_OnEventVerifyUserDownloadEvent e = new _DFaceSdk_V10Events_OnEventVerifyUserDownloadEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventVerifyUserDownload(parent, e);
        }

        // handling code for event OnEventVerifyUser
        public virtual void OnEventVerifyUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // The same fields as VerifyUserDownload and Trap, each routed to its own event. A
            // copy-paste edit that points this call at the wrong Raise method would still compile.
            _DFaceSdk_V10Events_OnEventVerifyUserEvent e = new _DFaceSdk_V10Events_OnEventVerifyUserEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventVerifyUser(parent, e);
        }

        // handling code for event OnEventTrap
        public virtual void OnEventTrap(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            
            // This is the base layout that TrapExtend extends with strPersonNo. A callback of this
            // kind raises only this event, not the extended one.
            _DFaceSdk_V10Events_OnEventTrapEvent e = new _DFaceSdk_V10Events_OnEventTrapEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventTrap(parent, e);
        }

        // handling code for event OnEventDelUserAccess
        public virtual void OnEventDelUserAccess(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // Only lUserID is added to the common four. Which records were removed is not reported
            // beyond that.
            _DFaceSdk_V10Events_OnEventDelUserAccessEvent e = new _DFaceSdk_V10Events_OnEventDelUserAccessEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventDelUserAccess(parent, e);
        }

        // handling code for event OnEventGetSystemLog
        public virtual void OnEventGetSystemLog(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strRecTime, int lLogType, int lLogLevel, string strLogTitle, string strLogDesc)
        {
            
            // strRecTime precedes lLogType and lLogLevel, and the title string precedes the
            // description. The two strings are easy to transpose unnoticed, since both are
            // strings.
            _DFaceSdk_V10Events_OnEventGetSystemLogEvent e = new _DFaceSdk_V10Events_OnEventGetSystemLogEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, strRecTime, lLogType, lLogLevel, strLogTitle, strLogDesc);
            parent.RaiseOnOnEventGetSystemLog(parent, e);
        }

        // handling code for event OnEventSetDeviceTime
        public virtual void OnEventSetDeviceTime(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // Only the common four are forwarded; the time that was set does not come back in this
            // callback.
            _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent e = new _DFaceSdk_V10Events_OnEventSetDeviceTimeEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetDeviceTime(parent, e);
        }

        // handling code for event OnEventDisconnect
        public virtual void OnEventDisconnect(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // This class holds no connection state, so nothing is cleared here. The parent
            // reference stays set, and any later callback on this object is still routed to the
            // parent.
            _DFaceSdk_V10Events_OnEventDisconnectEvent e = new _DFaceSdk_V10Events_OnEventDisconnectEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDisconnect(parent, e);
        }

        // handling code for event OnEventTransparencyTransmitData
        public virtual void OnEventTransparencyTransmitData(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
        {
            
            // lFrmHead and lCtlCmd are followed by lData1 to lData8 in order, all ints. An
            // off-by-one shift in this list would move every later value without a compile error.
            _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent e = new _DFaceSdk_V10Events_OnEventTransparencyTransmitDataEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lFrmHead, lCtlCmd, lData1, lData2, lData3, lData4, lData5, lData6, lData7, lData8);
            parent.RaiseOnOnEventTransparencyTransmitData(parent, e);
        }

        // handling code for event OnEventGetDoorSensorStatus
        public virtual void OnEventGetDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            
            // lDoorSensorStatus is forwarded as an opaque int, with no mapping to named states in
            // this class.
            _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent e = new _DFaceSdk_V10Events_OnEventGetDoorSensorStatusEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
            parent.RaiseOnOnEventGetDoorSensorStatus(parent, e);
        }

        // handling code for event OnTrapDoorSensorStatus
        public virtual void OnTrapDoorSensorStatus(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            
            // The name lacks the "Event" infix, but the Raise target still follows the
            // RaiseOnOn-plus-name pattern, so it is RaiseOnOnTrapDoorSensorStatus.
            _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent e = new _DFaceSdk_V10Events_OnTrapDoorSensorStatusEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
            parent.RaiseOnOnTrapDoorSensorStatus(parent, e);
        }

        // handling code for event OnTrapInvalidUser
        public virtual void OnTrapInvalidUser(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lType, int lRawNo, string strNo)
        {
            
            // lRawNo is an int and strNo is a string, both forwarded as is. This class does not
            // convert one to the other or check that they agree.
            _DFaceSdk_V10Events_OnTrapInvalidUserEvent e = new _DFaceSdk_V10Events_OnTrapInvalidUserEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lType, lRawNo, strNo);
            parent.RaiseOnOnTrapInvalidUser(parent, e);
        }

        // handling code for event OnTrapRequestVerify
        public virtual void OnTrapRequestVerify(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lVerifyResult, int lScore, int lCardNo)
        {
            
            // The card number arrives as an int here, unlike the strCardNo strings in the
            // user-record handlers, and is passed into the event as an int.
            _DFaceSdk_V10Events_OnTrapRequestVerifyEvent e = new _DFaceSdk_V10Events_OnTrapRequestVerifyEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lVerifyResult, lScore, lCardNo);
            parent.RaiseOnOnTrapRequestVerify(parent, e);
        }

        // handling code for event OnEventGetVerifyMode
        public virtual void OnEventGetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserID, int lVerifyMode)
        {
            
            // One user's mode arrives per callback, with lCurrentItem and lTotalItems beside it.
            // lVerifyMode is forwarded as an opaque int.
            _DFaceSdk_V10Events_OnEventGetVerifyModeEvent e = new _DFaceSdk_V10Events_OnEventGetVerifyModeEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserID, lVerifyMode);
            parent.RaiseOnOnEventGetVerifyMode(parent, e);
        }

        // handling code for event OnEventSetVerifyMode
        public virtual void OnEventSetVerifyMode(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID)
        {
            
            // This confirms the set operation for lUserID only; the mode value is not echoed back.
            _DFaceSdk_V10Events_OnEventSetVerifyModeEvent e = new _DFaceSdk_V10Events_OnEventSetVerifyModeEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID);
            parent.RaiseOnOnEventSetVerifyMode(parent, e);
        }

        // handling code for event OnEventAlarmOutput
        public virtual void OnEventAlarmOutput(int lDevHandle, int lOpCode, int lUserData, int lExtendParam)
        {
            
            // This is one of the plain handlers: the four common arguments in, one event out.
            _DFaceSdk_V10Events_OnEventAlarmOutputEvent e = new _DFaceSdk_V10Events_OnEventAlarmOutputEvent(lDevHandle, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventAlarmOutput(parent, e);
        }

        // handling code for event OnEventGetSingleUserInfoAndFeature
        public virtual void OnEventGetSingleUserInfoAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserID, string strCardNo, int lPower, string strUserName, int lDeptID, int lUserStatus, int lRegStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64Feature)
        {
            
            // This extends the GetSingleUserInfo layout by appending the feature pair after the
            // photo pair. The photo length/data and feature length/data must each stay adjacent
            // and in this order.
            _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent e = new _DFaceSdk_V10Events_OnEventGetSingleUserInfoAndFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserType, lUserID, strCardNo, lPower, strUserName, lDeptID, lUserStatus, lRegStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64Feature);
            parent.RaiseOnOnEventGetSingleUserInfoAndFeature(parent, e);
        }

        // handling code for event OnEventAddUserAndFeature
        public virtual void OnEventAddUserAndFeature(int lDevHandle, int lOpCode, int lUserData, int lExtendParam, int lUserID, int lUserInfoOpCode, int lFeatureOpCode, string strPersonNo)
        {
            
            // The signature is identical to ModifyUserAndFeature, including the order of
            // lUserInfoOpCode and lFeatureOpCode, but it raises its own event. Changing one
            // handler's order without the other would leave the two inconsistent.
            _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent e = new _DFaceSdk_V10Events_OnEventAddUserAndFeatureEvent(lDevHandle, lOpCode, lUserData, lExtendParam, lUserID, lUserInfoOpCode, lFeatureOpCode, strPersonNo);
            parent.RaiseOnOnEventAddUserAndFeature(parent, e);
        }
    }
}
