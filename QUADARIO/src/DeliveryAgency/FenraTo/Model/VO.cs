/*
 * Defines the data shapes exchanged with a delivery-dispatch service. Each request class passes a
 * fixed request-type string to RequestBase in its constructor, and each response class extends
 * ResponseBase for its shared status fields. Record types such as DataCall and DataState are
 * embedded in several responses, so changing one reshapes every response that carries it. The only
 * logic is constructors and one property alias: nothing is validated or defaulted, so string and
 * list properties stay null until assigned.
 */
using System.Collections.Generic;

namespace DeliveryAgency.FenraTo.Model
{
    // ---- 공통 응답 ----
    public class ResponseBase
    {
        /// <summary>
        /// Every response inherits these three strings, so error and message can be checked the
        /// same way for any request; no code here interprets their values.
        /// </summary>
        public string responsetype { get; set; }
        public string error { get; set; }
        public string message { get; set; }
    }

    // ---- 주문 정보 ----
    public class DataCall
    {
        /// <summary>
        /// Order record used directly as ResponseCall.callinfo and as the base of DataState; the
        /// cancel, callinfo and state requests also carry both trackno and seq.
        /// </summary>
        public string trackno { get; set; }
        public string seq { get; set; }
        public string store { get; set; }
        public string address { get; set; }
        public string building { get; set; }
        public string dongho { get; set; }
        public string comment { get; set; }
        public string cooktime { get; set; }
        public string paytype { get; set; }
        /// <summary>
        /// Money amounts are ints while dist and coordinates are doubles; dist is an int in
        /// ResponseCheckCharge, ResponseCall and DataPaytable, so copying it from here into those
        /// needs an explicit cast.
        /// </summary>
        public int money { get; set; }
        public string tel { get; set; }
        public double dist { get; set; }
        public int charge { get; set; }
        public int extra { get; set; }
        public int total { get; set; }
        public double lon { get; set; }
        public double lat { get; set; }
        public double storelon { get; set; }
        public double storelat { get; set; }
        public string reg { get; set; }
    }

    // ---- 카드 결제 정보 ----
    public class DataCardPayment
    {
        /// <summary>
        /// Appears only as the element type of DataState.cdauths.
        /// </summary>
        public string authno { get; set; }
        public string time { get; set; }
        public string authtype { get; set; }
        public int total { get; set; }
        public string isname { get; set; }
        public string acname { get; set; }
    }

    // ---- 요금표 ----
    public class DataPaytable
    {
        /// <summary>
        /// One fee-table row pairing an int dist with an int charge; ResponsePaytable returns these
        /// as a list that nothing here sorts or searches.
        /// </summary>
        public int dist { get; set; }
        public int charge { get; set; }
    }

    // ---- 주문 상태 ----
    public class DataState : DataCall
    {
        /// <summary>
        /// This reg hides the inherited DataCall.reg rather than overriding it: a DataState used
        /// through a DataCall reference reads and writes the base reg, which is a separate value
        /// from this one.
        /// </summary>
        public string reg { get; set; }
        /// <summary>
        /// Alias for the reg declared just above, not the base one; setting regtime to a value
        /// makes DataState.reg return that same value.
        /// </summary>
        public string regtime { get { return reg; } set { reg = value; } }
        public string assign { get; set; }
        public string pickup { get; set; }
        public string done { get; set; }
        public string cancel { get; set; }
        public string crid { get; set; }
        public string crname { get; set; }
        public string crhp { get; set; }
        /// <summary>
        /// Null until assigned; each entry is one DataCardPayment record.
        /// </summary>
        public List<DataCardPayment> cdauths { get; set; }
    }

    // ---- 주문 상태 목록 ----
    public class DataStateList
    {
        /// <summary>
        /// Flat summary row: the same trackno, seq and state stamps as DataState, but cdauth is a
        /// single string instead of a DataCardPayment list and no DataCall fields are included.
        /// </summary>
        public string trackno { get; set; }
        public string seq { get; set; }
        public string assign { get; set; }
        public string pickup { get; set; }
        public string done { get; set; }
        public string cancel { get; set; }
        public string cdauth { get; set; }
    }

    // ---- 매장 ----
    public class DataStore
    {
        public string store { get; set; }
        public string name { get; set; }
        public string bizno { get; set; }
        public string tel { get; set; }
        public string hp { get; set; }
        public string address { get; set; }
    }

    // ---- 상태별 콜 목록 ----
    public class DataWait
    {
        /// <summary>
        /// ResponseWait returns these as a list; wait is an int while waitState and time are plain
        /// strings.
        /// </summary>
        public int wait { get; set; }
        public string waitState { get; set; }
        public string time { get; set; }
    }

    // ---- 정산 정보 ----
    public class DataSales
    {
        /// <summary>
        /// Per-date cash, card and prepay ints; ResponseSales carries its own count and total,
        /// which nothing here computes from these items.
        /// </summary>
        public string date { get; set; }
        public int cash { get; set; }
        public int card { get; set; }
        public int prepay { get; set; }
    }

    // ---- 입금 목록 ----
    public class DataDeposit
    {
        /// <summary>
        /// ResponseDepositList has separate incount and outcount fields; this code never derives
        /// them from the inout values of its items.
        /// </summary>
        public string date { get; set; }
        public string inout { get; set; }
        public int amount { get; set; }
        public string comment { get; set; }
    }

    // ---- 그룹 공지사항 ----
    public class DataNotice
    {
        /// <summary>
        /// The int no here is the same kind of value RequestNoticeItem sends to fetch a single
        /// notice.
        /// </summary>
        public int no { get; set; }
        public string date { get; set; }
        public string content { get; set; }
    }

    // ---- 요청/응답 VO ----
    // login
    public class RequestLogin : RequestBase
    {
        public string store { get; set; }
        public string pw { get; set; }

        /// <summary>
        /// The parameterless constructor fixes the request type to "login", so every instance
        /// carries it from creation and callers fill in only store and pw.
        /// </summary>
        public RequestLogin() : base("login") { }
    }

    /// <summary>
    /// Unlike ResponseBase.error, result and resultcode are login-specific strings returned
    /// alongside the base fields.
    /// </summary>
    public class ResponseLogin : ResponseBase
    {
        public string store { get; set; }
        public string result { get; set; }
        public string resultcode { get; set; }
    }

    // storeinfo
    public class RequestStoreInfo : RequestBase
    {
        public string store { get; set; }

        /// <summary>
        /// Passes "storeinfo" as the request type; the response carries account details plus an int
        /// remain.
        /// </summary>
        public RequestStoreInfo() : base("storeinfo") { }
    }

    public class ResponseStoreInfo : ResponseBase
    {
        public string store { get; set; }
        public string bank { get; set; }
        public string accnt { get; set; }
        public string accntname { get; set; }
        /// <summary>
        /// remain also appears as an int in ResponseCheckCharge and ResponseBalanceCheck.
        /// </summary>
        public int remain { get; set; }
        public string open { get; set; }
        public string finish { get; set; }
    }

    // checkcharge
    public class RequestCheckCharge : RequestBase
    {
        public string store { get; set; }
        public string address { get; set; }
        public string building { get; set; }
        public string dongho { get; set; }
        public double lon { get; set; }
        public double lat { get; set; }

        /// <summary>
        /// Sends an address with lon and lat; ResponseCheckCharge echoes those same six fields and
        /// adds availability, wait, account and fee values.
        /// </summary>
        public RequestCheckCharge() : base("checkcharge") { }
    }

    public class ResponseCheckCharge : ResponseBase
    {
        public string store { get; set; }
        public string address { get; set; }
        public string building { get; set; }
        public string dongho { get; set; }
        public double lon { get; set; }
        public double lat { get; set; }
        /// <summary>
        /// Kept as a string; nothing here converts it to a bool.
        /// </summary>
        public string ispossible { get; set; }
        public int wait { get; set; }
        public string bank { get; set; }
        public string accnt { get; set; }
        public int remain { get; set; }
        public int dist { get; set; }
        public int charge { get; set; }
        public int extra { get; set; }
        /// <summary>
        /// Same dist, charge, extra and total ints as ResponseCall; nothing here checks that total
        /// equals charge plus extra.
        /// </summary>
        public int total { get; set; }
    }

    // new
    public class RequestCall : RequestBase
    {
        public string store { get; set; }
        public string trackno { get; set; }
        public string address { get; set; }
        /// <summary>
        /// doroaddress exists only on requests; DataCall has no matching field, so it is not read
        /// back in call records.
        /// </summary>
        public string doroaddress { get; set; }
        public string building { get; set; }
        public string dongho { get; set; }
        public string comment { get; set; }
        public string cooktime { get; set; }
        public string paytype { get; set; }
        public int money { get; set; }
        public string tel { get; set; }

        /// <summary>
        /// Takes the request type from the subclass because RequestNew and RequestModify send
        /// identical fields; for example RequestNew passes "new" and RequestModify passes "modify".
        /// </summary>
        public RequestCall(string requesttype) : base(requesttype) { }
    }

    public class RequestNew : RequestCall
    {
        public RequestNew() : base("new") { }
    }

    public class RequestModify : RequestCall
    {
        public RequestModify() : base("modify") { }
    }

    public class ResponseCall : ResponseBase
    {
        public string result { get; set; }
        public string resultcode { get; set; }
        public int dist { get; set; }
        public int charge { get; set; }
        public int extra { get; set; }
        public int total { get; set; }

        /// <summary>
        /// Embeds the plain DataCall, not DataState, so no assign, pickup, done or cancel stamps
        /// come back here.
        /// </summary>
        public DataCall callinfo { get; set; }
    }

    // callinfo
    public class RequestCallInfo : RequestBase
    {
        public string seq { get; set; }
        public string trackno { get; set; }
        /// <summary>
        /// Has an end field but no store or start, unlike the other range requests.
        /// </summary>
        public string end { get; set; }

        public RequestCallInfo() : base("callinfo") { }
    }

    public class ResponseCallInfo : ResponseBase
    {
        /// <summary>
        /// Returns the full DataState, including courier fields and the cdauths list.
        /// </summary>
        public DataState info { get; set; }
    }

    // lookup
    public class RequestLookup : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }

        public RequestLookup() : base("lookup") { }
    }

    public class ResponseLookup : ResponseBase
    {
        /// <summary>
        /// Same DataState element type as ResponseCallList.calls.
        /// </summary>
        public List<DataState> calls { get; set; }
    }

    // cancel
    public class RequestCancel : RequestBase
    {
        public string store { get; set; }
        public string trackno { get; set; }
        public string seq { get; set; }

        public RequestCancel() : base("cancel") { }
    }

    public class ResponseCancel : ResponseBase
    {
        public string store { get; set; }
        public string trackno { get; set; }
        public string seq { get; set; }
        public string resultcode { get; set; }
    }

    // stateList
    public class RequestStateList : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }

        /// <summary>
        /// The request type string is all lower case, as are "calllist", "depositlist",
        /// "noticelist" and "noticeitem" below; the strings, not the class names, are what each
        /// request carries.
        /// </summary>
        public RequestStateList() : base("statelist") { }
    }

    public class ResponseStateList : ResponseBase
    {
        public string regresult { get; set; }
        /// <summary>
        /// Holds the flat DataStateList summaries rather than full DataState records.
        /// </summary>
        public List<DataStateList> callinfo { get; set; }
    }

    // state
    public class RequestState : RequestBase
    {
        public string trackno { get; set; }
        public string seq { get; set; }
        /// <summary>
        /// ResponseState echoes trackno, seq and state, then adds stateresult, time and the full
        /// DataState.
        /// </summary>
        public string state { get; set; }

        public RequestState() : base("state") { }
    }

    public class ResponseState : ResponseBase
    {
        public string trackno { get; set; }
        public string seq { get; set; }
        public string state { get; set; }
        public string stateresult { get; set; }
        public string time { get; set; }
        public DataState callinfo { get; set; }
    }

    // paytable
    public class RequestPaytable : RequestBase
    {
        public string store { get; set; }

        public RequestPaytable() : base("paytable") { }
    }

    public class ResponsePaytable : ResponseBase
    {
        public List<DataPaytable> items { get; set; }
    }

    // searchstore
    public class RequestSearchStore : RequestBase
    {
        /// <summary>
        /// ResponseSearchStore echoes keyword next to the matching DataStore list.
        /// </summary>
        public string keyword { get; set; }

        public RequestSearchStore() : base("searchstore") { }
    }

    public class ResponseSearchStore : ResponseBase
    {
        public string keyword { get; set; }
        public List<DataStore> stores { get; set; }
    }

    // mapping
    public class RequestMapping : RequestBase
    {
        public string ptnstore { get; set; }
        /// <summary>
        /// Sends a ptnstore and a store together; ResponseMapping echoes both and adds result.
        /// </summary>
        public string store { get; set; }

        public RequestMapping() : base("mapping") { }
    }

    public class ResponseMapping : ResponseBase
    {
        public string ptnstore { get; set; }
        public string store { get; set; }
        public string result { get; set; }
    }

    // wait
    public class RequestWait : RequestBase
    {
        public string store { get; set; }

        public RequestWait() : base("wait") { }
    }

    public class ResponseWait : ResponseBase
    {
        public string store { get; set; }
        public List<DataWait> waits { get; set; }
    }

    // sales
    public class RequestSales : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }

        public RequestSales() : base("sales") { }
    }

    public class ResponseSales : ResponseBase
    {
        public string store { get; set; }
        public int count { get; set; }
        public int total { get; set; }
        public List<DataSales> items { get; set; }
    }

    // callList
    public class RequestCallList : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }
        /// <summary>
        /// Adds a state string to the usual store and date range; the response echoes state and
        /// returns DataState records.
        /// </summary>
        public string state { get; set; }

        public RequestCallList() : base("calllist") { }
    }

    public class ResponseCallList : ResponseBase
    {
        public string store { get; set; }
        public string state { get; set; }
        public int count { get; set; }
        public int total { get; set; }
        public List<DataState> calls { get; set; }
    }

    // depositList
    public class RequestDepositList : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }

        public RequestDepositList() : base("depositlist") { }
    }

    public class ResponseDepositList : ResponseBase
    {
        public string store { get; set; }
        public int count { get; set; }
        /// <summary>
        /// incount and outcount are sent as their own ints alongside the overall count.
        /// </summary>
        public int incount { get; set; }
        public int outcount { get; set; }
        public List<DataDeposit> items { get; set; }
    }

    // noticeList
    public class RequestNoticeList : RequestBase
    {
        public string store { get; set; }
        public string start { get; set; }
        public string end { get; set; }

        public RequestNoticeList() : base("noticelist") { }
    }

    public class ResponseNoticeList : ResponseBase
    {
        public string store { get; set; }
        public int count { get; set; }
        public List<DataNotice> notices { get; set; }
    }

    // noticeItem
    public class RequestNoticeItem : RequestBase
    {
        public string store { get; set; }
        /// <summary>
        /// An int here, unlike most identifiers in these classes, which are strings.
        /// </summary>
        public int no { get; set; }

        public RequestNoticeItem() : base("noticeitem") { }
    }

    public class ResponseNoticeItem : ResponseBase
    {
        public string store { get; set; }
        public int no { get; set; }
        public string date { get; set; }
        public string content { get; set; }
    }

    // balanceCheck
    public class ResponseBalanceCheck : ResponseBase
    {
        /// <summary>
        /// Carries only store and an int remain beyond the base fields.
        /// </summary>
        public string store { get; set; }
        public int remain { get; set; }
    }

    // extra
    public class RequestExtra : RequestBase
    {
        public string store { get; set; }

        /// <summary>
        /// Passes "extra"; ResponseExtra returns a single int extra for the store.
        /// </summary>
        public RequestExtra() : base("extra") { }
    }

    public class ResponseExtra : ResponseBase
    {
        public string store { get; set; }
        public int extra { get; set; }
    }

    // crMsg
    public class ResponseCrMsg : ResponseBase
    {
        public string store { get; set; }
        public string crid { get; set; }
        /// <summary>
        /// All six fields are strings, including seq, matching how seq is typed in the other
        /// records.
        /// </summary>
        public string requestsn { get; set; }
        public string seq { get; set; }
        public string text { get; set; }
        public string result { get; set; }
    }
}
