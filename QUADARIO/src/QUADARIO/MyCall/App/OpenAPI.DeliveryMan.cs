/*
 * Wraps a remote delivery-person service reached through HTTP form POSTs. Each public method first
 * calls IsAlive, which checks the local network and pings the isalive endpoint, and then posts a
 * form body to an endpoint named by appending a suffix to mAPI; the body is BuildDefaultParam's
 * identity fields plus the call's own fields. Replies are parsed as a JSON envelope: ret.RetCode
 * decides success, and the data member is turned back into text and parsed again into the model
 * type. Failures come back as sentinel values rather than exceptions: -1 or null after a failed
 * health check, and null, 0, negative codes or message strings, depending on the method.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.ModelDeliveryman;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;
namespace QUADARIO.MyCall.App
{
    public class OpenAPIDeliveryManBridge
    {
        /// <summary>
        /// Read once when the instance is created, so this instance keeps the address it started
        /// with even if the provisioned value is replaced later. Each endpoint name is appended
        /// directly, with no separator added.
        /// </summary>
        private string mAPI = QUADARIO.MyCall.App.Provision.ProvisionManager.Provision.MYCALL_DELIVERYMAN_API;
        public OpenAPIDeliveryManBridge()
        {
        }
        /// <summary>
        /// Builds the identity fields that start every request body. For example, UID 7, group 3
        /// and key K give uid=7&amp;groupid=3&amp;appkey=K. The values are read from the global
        /// info and settings on each call and inserted without escaping.
        /// </summary>
        string BuildDefaultParam()
        {
            string _param = string.Format("uid={0}", Program.gMyInfo.UID) +
                                string.Format("&groupid={0}", Program.gMyInfo.GROUP_ID) +
                                string.Format("&appkey={0}", Program.gMySetting.mAppKey);
            return _param;
        }
        /// <summary>
        /// Returns 0 when the service answers with code 200, and -1 when no network interface is up
        /// (no request is sent then). Any other reply code is returned as it is, and any throw
        /// during the request or parsing gives 404. A reply code of 0 also comes back as 0, so
        /// callers treat it as alive. Callers read any negative value as a network problem and any
        /// positive value as a service problem.
        /// </summary>
        public int IsAlive()
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return -1;
            }

            string _api = mAPI + "isalive";

            int _ret = 404;

            try
            {
                string _resp = string.Empty;
                // The isalive request has an empty body, so passing this check does not depend on
                // the identity fields.
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, "", "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    _ret = 0;
                }
                else
                {
                    _ret = _retCode.ret.RetCode;
                }
            }
            catch (Exception)
            {
                _ret = 404;
            }

            return _ret;
        }


        public int GetMyDeliveryManCount()
        {
            // This is the health gate shared by the other methods: a negative result shows the
            // network message and a positive one the service message, and both return -1 before
            // any request is sent.
            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                return -1;
            }
            if (_isAlive > 0)
            {
                MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                return -1;
            }
            // Stays 0 when the reply code is not 200 or anything throws, so 0 covers both an empty
            // count and a failed request.
            int _ret = 0;

            string _api = mAPI + "deliverymancnt";
            string _param = this.BuildDefaultParam();

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    // data is an untyped JSON value; turning it into text and parsing it again
                    // turns {"COUNT":n} into a jCount.
                    OpenAPIDeliveryManBridge.jCount _cnt = Newtonsoft.Json.JsonConvert.DeserializeObject<OpenAPIDeliveryManBridge.jCount>(_retCode.data.ToString());
                    _ret = _cnt.COUNT;                    
                }
            }
            catch (Exception)
            {
            }

            return _ret;
        }

        public List<MybellDeliverer> GetMyDeliveryMan()
        {
            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                return null;
            }
            if (_isAlive > 0)
            {
                MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                return null;
            }
            // Stays null after a non-200 reply or an exception. An empty list means the service
            // answered successfully with no entries.
            List<MybellDeliverer> _ret = null;

            string _api = mAPI + "getmydeliveryman";
            string _param = this.BuildDefaultParam();

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    _ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MybellDeliverer>>(_retCode.data.ToString());                    
                }
            }
            catch (Exception)
            {
            }

            return _ret;
        }

        public MybellDeliverer GetDeliveryManInfo(string DManID)
        {
            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                return null;
            }
            if (_isAlive > 0)
            {
                MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                return null;
            }
            MybellDeliverer _ret = null;

            string _api = mAPI + "getdeliverymanInfo";
            string _param = this.BuildDefaultParam();
            // The delivery-person id is appended as given, without escaping.
            _param += string.Format("&did={0}", DManID);

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    _ret = Newtonsoft.Json.JsonConvert.DeserializeObject<MybellDeliverer>(_retCode.data.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _ret;
        }

        /// <summary>
        /// Returns data.seq on success and -1 after a failed health check. Returns -10 when the
        /// code is 200 or 0 but data is missing, and -20 for any other code. Any exception gives
        /// -99, including one from the health check or from a null OrderItem, because everything
        /// sits inside the try. sODType defaults to A.
        /// </summary>
        public int SetDeliveryOrder(Order OrderItem, string sInTime, string sDeliPay, string sODType = "A")
        {            
            try
            {
                int _isAlive = IsAlive();
                if (_isAlive < 0)
                {
                    MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                    return -1;
                }
                if (_isAlive > 0)
                {
                    MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                    return -1;
                }

                string _api = mAPI + "setdeliveryorder";
                string _param = this.BuildDefaultParam();
                _param += string.Format("&orderno={0}", OrderItem.ORDER_NO);
                // Addresses and the memo are free text, so they are escaped before being added
                // to the field list.
                _param += string.Format("&daddress1={0}", Uri.EscapeDataString(OrderItem.CUSTOMER_ADDRESS_1 ?? ""));
                _param += string.Format("&daddress2={0}", Uri.EscapeDataString(OrderItem.CUSTOMER_ADDRESS_2 ?? ""));
                _param += string.Format("&raddress1={0}", Uri.EscapeDataString(OrderItem.ROAD_NAME_ADDRESS_1 ?? ""));
                _param += string.Format("&raddress2={0}", Uri.EscapeDataString(OrderItem.ROAD_NAME_ADDRESS_2 ?? ""));                               
                _param += string.Format("&payment={0}", OrderItem.PAYMENT);
                _param += string.Format("&paymethod={0}", OrderItem.PAYMENT_METHOD);
                // Sent as 24-hour local time with second precision. In a custom format string the
                // colons are replaced by the current culture's time separator.
                _param += string.Format("&orderdt={0}", OrderItem.ORDER_DATE.ToString("yyyy-MM-dd HH:mm:ss"));
                _param += string.Format("&intime={0}", sInTime);
                _param += string.Format("&note={0}", Uri.EscapeDataString(OrderItem.ORDER_MEMO ?? ""));
                _param += string.Format("&delivpay={0}", sDeliPay);
                // The phone number, payment values, sInTime and sDeliPay are inserted without
                // escaping, unlike the address and memo fields.
                _param += string.Format("&consignee={0}", OrderItem.CUSTOMER_TEL_NUM);
                _param += string.Format("&type={0}", sODType);

                string _resp = string.Empty;

                QUADARIO.MyCall.App.Model.JsonResultSMSDeliveryManServiceRegister _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonResultSMSDeliveryManServiceRegister>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                // Unlike the read methods, this accepts code 0 as success alongside 200.
                if (_retCode.ret.RetCode == 200 || _retCode.ret.RetCode == 0)
                {
                    if (_retCode.data == null)
                    {
                        return -10;
                    }

                    return _retCode.data.seq;
                }
                else
                {
                    return -20;
                }

            }
            catch (Exception ex)
            { 
                Console.WriteLine(ex.Message);

                return -99; 
            }
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message for the caller to show. A failed
        /// health check returns the network or service message (returned, not displayed), another
        /// code returns the server's RetMsg, and an exception returns a fixed error text.
        /// </summary>
        public string CancelDeliveryOrder(int SEQ)
        {
            string _ret = "";

            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                return "인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.";                
            }
            if (_isAlive > 0)
            {
                return "마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.";                
            }

            string _api = mAPI + "canceldeliveryorder";
            string _param = this.BuildDefaultParam();
            _param += string.Format("&seq={0}", SEQ);

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                // Code 0 counts as success here, as in SetDeliveryOrder.
                if (_retCode.ret.RetCode == 200 || _retCode.ret.RetCode == 0)
                {
                    _ret = "";
                }
                else
                {
                    _ret = _retCode.ret.RetMsg;
                }
            }
            catch (Exception)
            {
                _ret = "취소를 수행하는 중 오류가 발생하였습니다.";
            }

            return _ret;
        }


        /// <summary>
        /// Works like CancelDeliveryOrder, with an empty string on code 200 or 0 and text to show
        /// otherwise. The status and order number are sent as given, without escaping.
        /// </summary>
        public string SetDeliveryOrderStatus(string sOrderNo, string sStatus)
        {
            string _ret = "";

            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                return "인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.";
            }
            if (_isAlive > 0)
            {
                return "마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.";
            }

            string _api = mAPI + "setdeliveryorderstatus";
            string _param = this.BuildDefaultParam();
            _param += string.Format("&stat={0}", sStatus);
            _param += string.Format("&orderno={0}", sOrderNo);

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200 || _retCode.ret.RetCode == 0)
                {
                    _ret = "";
                }
                else
                {
                    _ret = _retCode.ret.RetMsg;
                }
            }
            catch (Exception)
            {
                _ret = "주문 배달 상태 수정을 수행하는 중 오류가 발생하였습니다.";
            }

            return _ret;
        }

        /// <summary>
        /// sFilter is sent as the bfstart field and defaults to NOTSTARTED. Returns null after a
        /// failed health check, a non-200 reply, or an exception before the list is parsed.
        /// </summary>
        public List<DeliveryOrder> GetMyDeliveryOrderedList(string sFilter = "NOTSTARTED")
        {
            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                return null;
            }
            if (_isAlive > 0)
            {
                MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                return null;
            }
            List<DeliveryOrder> _ret = null;

            string _api = mAPI + "getmydeliveryorderedlist";
            string _param = this.BuildDefaultParam();
            _param += string.Format("&bfstart={0}", sFilter);

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    _ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeliveryOrder>>(_retCode.data.ToString());

                    // The service sends dates as strings. Each non-empty one is parsed with
                    // DateTime.Parse under the current culture into its DateTime field, and empty
                    // ones leave that field unchanged. _ret is assigned before this loop, so if a
                    // parse throws, the list comes back with the remaining dates unconverted. If
                    // data parses to a null list, foreach throws and null is returned.
                    foreach (DeliveryOrder _d in _ret)
                    {

                        if (!string.IsNullOrEmpty(_d.SORDER_DATE)) { _d.ORDER_DATE = DateTime.Parse(_d.SORDER_DATE); }
                        if (!string.IsNullOrEmpty(_d.SSTART_DT)) { _d.START_DT = DateTime.Parse(_d.SSTART_DT); }
                        if (!string.IsNullOrEmpty(_d.SEND_DT)) { _d.END_DT = DateTime.Parse(_d.SEND_DT); }
                        if (!string.IsNullOrEmpty(_d.SCATCH_DT)) { _d.CATCH_DT = DateTime.Parse(_d.SCATCH_DT); }
                    }
                }
            }
            catch (Exception)
            {
            }

            return _ret;
        }


        /// <summary>
        /// Returns null after a failed health check, a non-200 code or an exception. A null or
        /// empty list also returns null without a request, but only after the health check has
        /// already run and possibly shown a message.
        /// </summary>
        public List<DeliveryOrderStatus> GetMySMSDeliveryOrderStatusList(List<string> lstOrderNo, string sFilter = "*")
        {
            int _isAlive = IsAlive();
            if (_isAlive < 0)
            {
                MsgBox.Inform("인터넷 연결이 원활하지 않습니다.\n인터넷 연결 상태를 확인해 주세요.", false);
                return null;
            }
            if (_isAlive > 0)
            {
                MsgBox.Inform("마이벨 배달원 서비스가 원할하지 않습니다.\n다음에 다시 이용해 주세요.", false);
                return null;
            }
            if (lstOrderNo == null || lstOrderNo.Count < 1)
            {
                return null;
            }

            // Joins the order numbers with commas, e.g. [A1, B2, C3] gives A1,B2,C3. The
            // single-item branch gives the same result the loop would.
            string sOrderNos = "";
            if (lstOrderNo.Count == 1)
            {
                sOrderNos = lstOrderNo[0];
            }
            else
            {
                for (int i = 0; i < lstOrderNo.Count; i++)
                {
                    string _odNo = lstOrderNo[i];
                    if (i > 0) { sOrderNos += ","; }
                    sOrderNos += _odNo;
                }

            }

            List<DeliveryOrderStatus> _ret = null;

            string _api = mAPI + "getmysmsdeliveryorderedstatus";
            string _param = this.BuildDefaultParam();
            // The comma-joined list goes unescaped into a single orderno field. sFilter defaults
            // to *.
            _param += string.Format("&orderno={0}", sOrderNos);
            _param += string.Format("&filter={0}", sFilter);

            try
            {
                string _resp = string.Empty;
                QUADARIO.MyCall.App.Model.JsonRetCode _retCode = Newtonsoft.Json.JsonConvert.DeserializeObject<QUADARIO.MyCall.App.Model.JsonRetCode>(CommonUtil.SendData_POST(_api, _param, "form", ""));
                if (_retCode.ret.RetCode == 200)
                {
                    _ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeliveryOrderStatus>>(_retCode.data.ToString());
                }
            }
            catch (Exception)
            {
            }

            return _ret;
        }

        #region Json Class
        /// <summary>
        /// Shape of the deliverymancnt data payload. Json.NET maps the COUNT member onto this
        /// property, ignoring case by default.
        /// </summary>
        public class jCount
        {
            public int COUNT { get; set; }
            public jCount() { }
        }
        #endregion

    }
}
