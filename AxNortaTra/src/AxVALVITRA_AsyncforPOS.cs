/*
 * Hosts an inner object inside a Windows Forms AxHost control and exposes its operations as
 * string-in, string-out forwarding methods plus two events. The constructor creates the inner
 * object, stores it in ocx and then calls CreateSink. CreateSink routes the inner object's
 * OnRecvCatData and OnRecvArrvData callbacks to an AxVALVITRA_AsyncforPOSEventMulticaster, either
 * through .NET events or through a connection point. The multicaster packs each callback's
 * arguments into one of the two argument classes at the end of the file and calls back into this
 * control, whose Raise methods fire the public events. Every forwarding method needs ocx to be
 * non-null and throws InvalidActiveXStateException otherwise.
 */
namespace AxNortaTra
{

  /// <summary>
  /// AxHost subclass that the designer can show, with OnRecvCatData as the event it wires by
  /// default. The ClsidAttribute and the string given to the base constructor carry the same CLSID,
  /// so a change to one must be made to the other.
  /// </summary>
  [System.ComponentModel.DesignTimeVisible(true)]
  [System.ComponentModel.DefaultEvent("OnRecvCatData")]
  [System.Windows.Forms.AxHost.ClsidAttribute("{4396f089-e08b-4f79-8f11-58480c180fa9}")]
  public class AxVALVITRA_AsyncforPOS : System.Windows.Forms.AxHost
  {
    /// <summary>
    /// Target of every forwarding method. The constructor sets it, and AttachInterfaces may later
    /// replace it. While it is null, each public method throws instead of forwarding.
    /// </summary>
    private NortaTra._DKFTC_AsyncforPOS ocx;

    /// <summary>
    /// Receives the inner object's callbacks; CreateSink replaces it with a new instance each time
    /// it runs.
    /// </summary>
    private AxNortaTra.AxVALVITRA_AsyncforPOSEventMulticaster eventMulticaster;

    /// <summary>
    /// Set only on the connection-point path of CreateSink; the .NET event path returns before
    /// reaching the assignment.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// The base constructor receives the CLSID without braces, matching the ClsidAttribute value.
    /// </summary>
    public AxVALVITRA_AsyncforPOS() :
        base("4396f089-e08b-4f79-8f11-58480c180fa9")
    {
      // Registers AboutBox with AxHost so an about-box request from the host ends up in the
      // forwarding method below.
      SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
      // There is no COM here: the terminal's stand-in takes the control's place, with its events.
      this.ocx = new KFTCAsyncforPOS.KFTC_AsyncforPOS();
      // Must run after ocx is assigned: CreateSink casts ocx and hands it to
      // ConnectionPointCookie. With ocx still null, neither path could attach, and the resulting
      // exception would only be logged, leaving both public events silent.
      CreateSink();
    }

    #region "Event Declarations"

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.OnRecvCatData"]/*' />
    public event _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler OnRecvCatData;

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.OnRecvArrvData"]/*' />
    public event _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler OnRecvArrvData;

    #endregion

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactHyunICApp"]/*' />
    public virtual string TransactHyunICApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree)
    {
      // Same guard as in every method below: a null ocx raises InvalidActiveXStateException naming
      // the method and MethodInvoke as the call kind, rather than a NullReferenceException.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactHyunICApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        // All six strings go to ocx unchanged, in the same order; nothing here checks or converts
        // them, so an empty or null amount reaches ocx as given.
        _retVal = this.ocx.TransactHyunICApp(trackII, month, amount, tax, service_fee, taxfree);
        // The inner result is returned as is, null included.
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactHyunICCan"]/*' />
    public virtual string TransactHyunICCan(string trackII, string month, string amount, string app_num, string app_date)
    {
      // Takes app_num and app_date in place of the tax, service_fee and taxfree values of
      // TransactHyunICApp; all five strings are passed through untouched.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactHyunICCan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactHyunICCan(trackII, month, amount, app_num, app_date);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCupApp"]/*' />
    public virtual string TransactCupApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree)
    {
      // Same shape and pass-through as TransactHyunICApp, with the same six string parameters.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCupApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCupApp(trackII, month, amount, tax, service_fee, taxfree);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCupCan"]/*' />
    public virtual string TransactCupCan(string trackII, string month, string amount, string app_num, string app_date)
    {
      // Mirrors TransactHyunICCan's five-parameter pass-through.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCupCan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCupCan(trackII, month, amount, app_num, app_date);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetSignData"]/*' />
    public virtual string GetSignData()
    {
      // Takes no input and returns ocx's string unchanged.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetSignData();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetCardType"]/*' />
    public virtual string GetCardType()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetCardType();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.AboutBox"]/*' />
    public virtual void AboutBox()
    {
      // The delegate registered in the constructor leads here; without an ocx, the about-box
      // request throws like any other call.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        // Returns nothing, so any outcome of the inner AboutBox is visible only through exceptions
        // it raises.
        this.ocx.AboutBox();
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCom"]/*' />
    public virtual string TransactCom(string reqt)
    {
      // The whole request travels as one reqt string, and the reply comes back as one string,
      // neither parsed here.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCom(reqt);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.SetComLogPath"]/*' />
    public virtual void SetComLogPath(string path)
    {
      // The path string is handed on unchecked; an empty or relative path reaches ocx as given.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetComLogPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        this.ocx.SetComLogPath(path);
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.SetComTimeOut"]/*' />
    public virtual void SetComTimeOut(string milliseconds)
    {
      // The timeout is text, not a number: SetComTimeOut("3000") passes the string "3000"
      // unchanged, and this wrapper neither parses nor range-checks it, so "" or "abc" also reach
      // ocx.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetComTimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        this.ocx.SetComTimeOut(milliseconds);
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetLastErrorCode"]/*' />
    public virtual string GetLastErrorCode()
    {
      // Returns ocx's string unchanged; this wrapper keeps no error state of its own.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetLastErrorCode();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.SearchComPort"]/*' />
    public virtual string SearchComPort()
    {
      // Takes no input and returns the inner result unchanged.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchComPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.SearchComPort();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.CheckComState"]/*' />
    public virtual string CheckComState(string ack)
    {
      // The ack string is forwarded untouched, and the reply is returned as is.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckComState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.CheckComState(ack);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCreditApp"]/*' />
    public virtual string TransactCreditApp(string trackII, string month, string amount, string tax)
    {
      // Takes only four strings, with no service_fee or taxfree, unlike TransactHyunICApp and
      // TransactCreditSignApp.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCreditApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCreditApp(trackII, month, amount, tax);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCreditCan"]/*' />
    public virtual string TransactCreditCan(string trackII, string month, string amount, string app_num, string app_date)
    {
      // Same five-string pass-through as the other *Can methods.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCreditCan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCreditCan(trackII, month, amount, app_num, app_date);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCashApp"]/*' />
    public virtual string TransactCashApp(string trackII, string type, string amount, string tax)
    {
      // Takes type where the credit variants take month; the other three strings keep their
      // positions.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCashApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCashApp(trackII, type, amount, tax);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCashCan"]/*' />
    public virtual string TransactCashCan(string trackII, string type, string amount, string app_num, string app_date)
    {
      // Uses type in place of month, then app_num and app_date, all forwarded in that order.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCashCan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCashCan(trackII, type, amount, app_num, app_date);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactMessageCom"]/*' />
    public virtual string TransactMessageCom(string reqt)
    {
      // Like TransactCom, a single reqt string in and a single string out.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactMessageCom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactMessageCom(reqt);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetAppDateTime"]/*' />
    public virtual string GetAppDateTime()
    {
      // The Get* methods from here to GetCardNumber take no arguments and each returns the inner
      // call's string unchanged, null included.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAppDateTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetAppDateTime();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetResponseCode"]/*' />
    public virtual string GetResponseCode()
    {
      // Same no-argument pass-through as GetAppDateTime.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResponseCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetResponseCode();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetAmount"]/*' />
    public virtual string GetAmount()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAmount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetAmount();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetCatID"]/*' />
    public virtual string GetCatID()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCatID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetCatID();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetDraftCapture"]/*' />
    public virtual string GetDraftCapture()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDraftCapture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetDraftCapture();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetAppNumber"]/*' />
    public virtual string GetAppNumber()
    {
      // Same no-argument pass-through.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAppNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetAppNumber();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetRetailerID"]/*' />
    public virtual string GetRetailerID()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRetailerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetRetailerID();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetResponseDisplay"]/*' />
    public virtual string GetResponseDisplay()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResponseDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetResponseDisplay();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetSeqNumber"]/*' />
    public virtual string GetSeqNumber()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeqNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetSeqNumber();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetMonth"]/*' />
    public virtual string GetMonth()
    {
      // Same no-argument pass-through.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMonth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetMonth();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetCardName"]/*' />
    public virtual string GetCardName()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetCardName();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetBuyingBankCode"]/*' />
    public virtual string GetBuyingBankCode()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBuyingBankCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetBuyingBankCode();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetBuyingBank"]/*' />
    public virtual string GetBuyingBank()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBuyingBank", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetBuyingBank();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetNotice"]/*' />
    public virtual string GetNotice()
    {
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNotice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetNotice();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetCardNumber"]/*' />
    public virtual string GetCardNumber()
    {
      // Returns ocx's string unchanged; this wrapper keeps no copy of it.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCardNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetCardNumber();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.CloseComPort"]/*' />
    public virtual void CloseComPort()
    {
      // Returns nothing, so a failure inside the inner CloseComPort shows only as an exception.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseComPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        this.ocx.CloseComPort();
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.GetVersion"]/*' />
    public virtual string GetVersion()
    {
      // Same no-argument pass-through.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.GetVersion();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.OpenComPort"]/*' />
    public virtual string OpenComPort(string comNo, string baudRate, string dataBit, string parity, string stopBit)
    {
      // All five port settings are strings passed in the given order; nothing here validates baud
      // rate, parity or stop bits, so mismatched values reach ocx as written.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenComPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.OpenComPort(comNo, baudRate, dataBit, parity, stopBit);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.CatInit"]/*' />
    public virtual string CatInit()
    {
      // Takes no input; returns the inner result unchanged.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CatInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.CatInit();
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCreditSignApp"]/*' />
    public virtual string TransactCreditSignApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree)
    {
      // Same six-string pass-through as TransactHyunICApp.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCreditSignApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCreditSignApp(trackII, month, amount, tax, service_fee, taxfree);
        return _retVal;
      }
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOS.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOS.TransactCreditSignCan"]/*' />
    public virtual string TransactCreditSignCan(string trackII, string month, string amount, string app_num, string app_date)
    {
      // Same five-string pass-through as the other *Can methods.
      if ((this.ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCreditSignCan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      else
      {
        string _retVal = default(string);
        _retVal = this.ocx.TransactCreditSignCan(trackII, month, amount, app_num, app_date);
        return _retVal;
      }
    }

    /// <summary>
    /// Links the inner object's callbacks to a fresh multicaster. The path depends on ocx's type:
    /// an ocx that implements the .NET event interface gets handler subscriptions; any other ocx
    /// gets a connection-point cookie. Any failure is caught, so a control whose events never
    /// arrive gives no sign except the debug message.
    /// </summary>
    protected override void CreateSink()
    {
      // Attach to events from the embedded control
      try
      {
        // The multicaster keeps a reference to this control so it can call the internal Raise
        // methods.
        this.eventMulticaster = new AxNortaTra.AxVALVITRA_AsyncforPOSEventMulticaster(this);
        // A control reached without COM raises its events as .NET events; a COM control through
        // its connection point.
        NortaTra._DKFTC_AsyncforPOSEvents_Event source = this.ocx as NortaTra._DKFTC_AsyncforPOSEvents_Event;
        // The as-cast yields null both when ocx lacks the event interface and when ocx itself is
        // null; either way control falls through to the connection-point attempt.
        if (source != null)
        {
          // The multicaster's methods are converted to the inner event delegates, so each inner
          // raise calls straight into the multicaster.
          source.OnRecvCatData += this.eventMulticaster.OnRecvCatData;
          source.OnRecvArrvData += this.eventMulticaster.OnRecvArrvData;
          // Returning here skips the cookie, so cookie stays null whenever this path is taken.
          return;
        }
        // Passes ocx as the event source and the multicaster as the sink for the
        // NortaTra._DKFTC_AsyncforPOSEvents interface, which the multicaster implements.
        this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NortaTra._DKFTC_AsyncforPOSEvents));
      }
      catch (System.Exception ex)
      {
        // Debug.WriteLine produces output only in builds with DEBUG defined; in other builds the
        // exception is dropped without any trace.
        System.Diagnostics.Debug.WriteLine("Unable to attach event handlers for AxVALVITRA_AsyncforPOS: " + ex.ToString());
      }
    }

    /// <summary>
    /// Undoes the connection-point link made in CreateSink; any exception from Disconnect is logged
    /// and not rethrown.
    /// </summary>
    protected override void DetachSink()
    {
      // Detach from events from the embedded control
      try
      {
        this.cookie.Disconnect();
      }
      catch (System.Exception ex)
      {
        System.Diagnostics.Debug.WriteLine("Unable to detach event handlers for AxVALVITRA_AsyncforPOS: " + ex.ToString());
      }
    }

    /// <summary>
    /// AxHost calls this override once it has created the underlying control, giving it the chance
    /// to replace the ocx set in the constructor.
    /// </summary>
    protected override void AttachInterfaces()
    {
      // Attaches to the ActiveX control interfaces.
      try
      {
        // If GetOcx returns null, the cast succeeds and ocx becomes null, after which every
        // forwarding method throws InvalidActiveXStateException. If the cast throws, the
        // assignment never happens and the constructor's instance stays in place.
        this.ocx = ((NortaTra._DKFTC_AsyncforPOS)(this.GetOcx()));
      }
      catch (System.Exception ex)
      {
        // Failure here is only logged, so callers learn of it at their next forwarding call, if at
        // all.
        System.Diagnostics.Debug.WriteLine("Unable to attach interfaces for AxVALVITRA_AsyncforPOS: " + ex.ToString());
      }
    }

    /// <summary>
    /// Entry point used by the multicaster; with no subscribers the null test drops the callback
    /// without error.
    /// </summary>
    internal void RaiseOnOnRecvCatData(object sender, _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent e)
    {
      if ((this.OnRecvCatData != null))
      {
        // Every subscriber receives the same argument object, so one handler changing its public
        // fields changes what later handlers see.
        this.OnRecvCatData(sender, e);
      }
    }

    /// <summary>
    /// Same null-tested relay as RaiseOnOnRecvCatData, for the second event.
    /// </summary>
    internal void RaiseOnOnRecvArrvData(object sender, _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent e)
    {
      if ((this.OnRecvArrvData != null))
      {
        // The sender is whatever the caller supplies; the multicaster always passes this control,
        // not ocx.
        this.OnRecvArrvData(sender, e);
      }
    }
  }

  /// <summary>
  /// Carries one OnRecvCatData callback's values as public, writable fields, set only by the
  /// constructor below.
  /// </summary>
  public class _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent
  {
    public string cat_data;

    /// <summary>
    /// A short, so values outside -32768..32767 cannot be represented.
    /// </summary>
    public short req_type;
    public _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent(string cat_data, short req_type)
    {
      this.cat_data = cat_data;
      this.req_type = req_type;
    }
  }

  /// <summary>
  /// Carries one OnRecvArrvData callback's arrv_data and req_type, in the same writable-field form
  /// as the class above.
  /// </summary>
  public class _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent
  {
    public string arrv_data;

    public short req_type;
    public _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent(string arrv_data, short req_type)
    {
      this.arrv_data = arrv_data;
      this.req_type = req_type;
    }
  }
}
