/*
 * Declares a COM-imported class through which managed code creates and calls a native COM
 * component. Every method is extern with no managed body, so each call goes through COM interop,
 * and text passes in and out as BSTR strings. The parameterless getters take no input, so whatever
 * they return can only come from state kept inside the COM object. The two events carry data the
 * component pushes back. The event provider in this document handles subscriptions by advising one
 * sink helper per handler on the object's connection point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NortaTra
{
    /// <summary>
    /// The class is ComImport and its Guid is the class id, so constructing it with new asks COM to
    /// create the registered component instead of running managed code. ComSourceInterfaces names
    /// the outgoing interface whose events the class exposes. ClassInterfaceType.None means no
    /// extra class interface is generated.
    /// </summary>
    [ComSourceInterfaces(typeof(_DKFTC_AsyncforPOSEvents))]
    [Guid("4396F089-E08B-4F79-8F11-58480C180FA9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class VALVITRA_AsyncforPOSClass : _DKFTC_AsyncforPOS, VALVITRA_AsyncforPOS, _DKFTC_AsyncforPOSEvents_Event
    {
        /// <summary>
        /// Handlers receive a string and a short, the same arguments the sink helper's
        /// OnRecvCatData forwards.
        /// </summary>
        public virtual extern event _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler OnRecvCatData;

        /// <summary>
        /// The add and remove accessors are extern, so subscribing goes through the COM event
        /// machinery rather than a managed delegate field.
        /// </summary>
        public virtual extern event _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler OnRecvArrvData;

        /// <summary>
        /// Late-bound IDispatch callers invoke members by their DispId, so changing any id here
        /// breaks those bindings. Dispatch ids 1 through 0x26 each appear exactly once in this
        /// class. The request goes in and the reply comes back as one BSTR, so any structure in
        /// either must be encoded as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactCom([MarshalAs(UnmanagedType.BStr)] string Reqt);

        /// <summary>
        /// This is void, so the call gives no result string of its own. Dispatch id 2 is not here;
        /// it belongs to TransactMessageCom further down.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetComLogPath([MarshalAs(UnmanagedType.BStr)] string Path);

        /// <summary>
        /// The timeout is a string, not an integer, so a numeric value must be converted first, for
        /// example 3000 becomes "3000".
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SetComTimeOut([MarshalAs(UnmanagedType.BStr)] string Milliseconds);

        /// <summary>
        /// It takes no arguments, so the code it returns can only reflect state the COM object
        /// keeps between calls.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorCode();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string SearchComPort();

        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CheckComState([MarshalAs(UnmanagedType.BStr)] string Ack);

        /// <summary>
        /// The four-argument form takes trackII, month, amount and tax. The later six-argument
        /// variants add service_fee and taxfree after tax.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactCreditApp([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string tax);

        /// <summary>
        /// Compared with TransactCreditApp, tax is dropped and app_num and app_date are appended.
        /// Every method ending in Can follows this same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactCreditCan([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string app_num, [MarshalAs(UnmanagedType.BStr)] string app_date);

        /// <summary>
        /// It takes type where the credit methods take month; the rest of the argument order
        /// matches TransactCreditApp.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactCashApp([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string type, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string tax);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern string TransactCashCan([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string type, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string app_num, [MarshalAs(UnmanagedType.BStr)] string app_date);

        /// <summary>
        /// This method holds dispatch id 2 although it is declared after ids 3 to 11, so an id
        /// cannot be inferred from its position in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactMessageCom([MarshalAs(UnmanagedType.BStr)] string Reqt);

        /// <summary>
        /// This getter and the ones after it, ids 12 through 0x1a, take no input and return BSTR
        /// text read from the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern string GetAppDateTime();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern string GetResponseCode();

        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAmount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCatID();

        /// <summary>
        /// Hexadecimal and decimal DispIds are mixed in this class. 0x10 here is 16, right after
        /// GetCatID's 15, and GetSeqNumber's 20 equals 0x14.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDraftCapture();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern string GetAppNumber();

        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRetailerID();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetResponseDisplay();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern string GetSeqNumber();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern string GetMonth();

        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardName();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetBuyingBankCode();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetBuyingBank();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern string GetNotice();

        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardNumber();

        /// <summary>
        /// It is void and parameterless, so the caller learns nothing from the call itself.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseComPort();

        /// <summary>
        /// Id 0x1d (29) is declared before OpenComPort's 0x1c (28), another place where position
        /// does not follow the id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetVersion();

        /// <summary>
        /// All five serial settings go over as strings, so a baud rate of 9600 is passed as "9600".
        /// Unlike CloseComPort, this method returns a BSTR reply.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string OpenComPort([MarshalAs(UnmanagedType.BStr)] string ComNo, [MarshalAs(UnmanagedType.BStr)] string BaudRate, [MarshalAs(UnmanagedType.BStr)] string DataBit, [MarshalAs(UnmanagedType.BStr)] string Parity, [MarshalAs(UnmanagedType.BStr)] string StopBit);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern string CatInit();

        /// <summary>
        /// The six parameters here, in this order, are also used by TransactHyunICApp and
        /// TransactCupApp. service_fee and taxfree follow tax.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern string TransactCreditSignApp([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string tax, [MarshalAs(UnmanagedType.BStr)] string service_fee, [MarshalAs(UnmanagedType.BStr)] string taxfree);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern string TransactCreditSignCan([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string app_num, [MarshalAs(UnmanagedType.BStr)] string app_date);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern string TransactHyunICApp([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string tax, [MarshalAs(UnmanagedType.BStr)] string service_fee, [MarshalAs(UnmanagedType.BStr)] string taxfree);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern string TransactHyunICCan([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string app_num, [MarshalAs(UnmanagedType.BStr)] string app_date);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TransactCupApp([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string tax, [MarshalAs(UnmanagedType.BStr)] string service_fee, [MarshalAs(UnmanagedType.BStr)] string taxfree);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern string TransactCupCan([MarshalAs(UnmanagedType.BStr)] string trackII, [MarshalAs(UnmanagedType.BStr)] string month, [MarshalAs(UnmanagedType.BStr)] string amount, [MarshalAs(UnmanagedType.BStr)] string app_num, [MarshalAs(UnmanagedType.BStr)] string app_date);

        /// <summary>
        /// Ids 0x25 and 0x26 continue after the transaction methods, which use 0x1f through 0x24.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignData();

        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardType();

        /// <summary>
        /// -552 is the standard COM dispatch id for an About box, which is why it lies outside the
        /// 1 to 0x26 range of the other members.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
}
