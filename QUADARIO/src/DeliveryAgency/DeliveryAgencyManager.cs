/*
 * Sends the agency's API requests and turns the answers into ApiResult values and the program's
 * call models. Each public call builds a JObject, either from a request model or from
 * createRequest plus extra keys, and hands it to post. post checks the agency's URL, posts the
 * JSON with a 10-second timeout and reads the common error field. The call methods go through
 * postCall, which maps the answer's call object with convert and, for V1 callers, convertToV1.
 * ListCookingTime is the only shared mutable state: call_checkCharge may replace it, and convert
 * copies it into every call it maps, so a charge check made first decides the times that later
 * calls report.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DeliveryAgency.Model;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using QUADARIO.MyCall.App.Model.openapi;
using QUADARIO.MyCall.App.Utils;

namespace DeliveryAgency
{
    /// <summary>
    /// Client of the delivery agency's API (Agency.API_URL_MYBELL + request name, JSON POST answered
    /// by ResponseBase {error, message} and its payload). Every call answers an ApiResult: result 0
    /// on success, below 0 with the agency's or the network's message.
    /// </summary>
    public class DeliveryAgencyManager
    {
        /// <summary>
        /// Timeout in seconds, passed to every post.
        /// </summary>
        private const int _timeoutSeconds = 10;

        public DeliveryCompany Agency { get; private set; }

        /// <summary>
        /// "V1": the agency answers the V1 models; else the V2 (nullable) ones.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Cooking times (minutes) the shop can choose; the agency's own list once a V2 charge check
        /// has given one.
        /// </summary>
        public List<int> ListCookingTime { get; private set; }

        /// <summary>
        /// The cooking-time list starts with these default choices and keeps them until a charge
        /// check supplies the agency's list.
        /// </summary>
        public DeliveryAgencyManager(DeliveryCompany agency, string version = "V2")
        {
            Agency = agency;
            Version = version;
            ListCookingTime = new List<int> { 5, 10, 15, 20, 25, 30, 40, 50, 60 };
        }

        /// <summary>
        /// The agency's payment type for an order's PAYMENT_METHOD (C card, S cash, P prepaid, M mixed).
        /// </summary>
        public string getPayType(string payMethod)
        {
            // Any other value, including "S", an empty string and null, is sent as "cash".
            switch (payMethod)
            {
                case "C":
                    return "card";
                case "P":
                    return "prepaid";
                case "M":
                    return "mixed";
                default:
                    return "cash";
            }
        }

        /// <summary>
        /// On success, the mapped id from the answer goes into valueString; on failure, valueString
        /// is not set.
        /// </summary>
        public ApiResult account_mapping(string myBellID, string deliveryAgencyID, string businessRegistrationNumber)
        {
            JObject response;
            ApiResult result = post("account_mapping", JObject.FromObject(new RequestMapping { myBellID = myBellID, deliveryAgencyID = deliveryAgencyID, businessRegistrationNumber = businessRegistrationNumber }), out response);
            if (result.result == 0)
            {
                result.valueString = response.ToObject<ResponseMappingV2>().id;
            }
            return result;
        }

        public ApiResult call_checkCharge<T>(string uid, string agencyId, string landLotBasedAddress, string roadNameAddress, string address1, string address2, string memo, double? latitude, double? longitude, GeocodeAddress geocodeAddress, string orderTel, int amount, out T rateCheck)
        {
            // rateCheck stays default unless the call succeeds and data is a JSON object, so a
            // success with no data still gives result 0 with a default rateCheck.
            rateCheck = default(T);
            JObject request = createRequest(uid, agencyId);
            addAddress(request, landLotBasedAddress, roadNameAddress, address1, address2, latitude, longitude, geocodeAddress);
            request["memo"] = memo;
            request["phone"] = orderTel;
            request["amount"] = amount;

            JObject response;
            ApiResult result = post("check_charge", request, out response);
            if (result.result == 0 && response["data"] != null && response["data"].Type == JTokenType.Object)
            {
                rateCheck = response["data"].ToObject<T>();
                // data is read a second time as the V2 model whatever T is, so the cooking times
                // are taken even for a V1 caller. An empty or absent list keeps the current one.
                DeliveryAgencyRateCheckV2 v2 = response["data"].ToObject<DeliveryAgencyRateCheckV2>();
                if (v2.availableCookingTimes != null && v2.availableCookingTimes.Count > 0)
                {
                    ListCookingTime = v2.availableCookingTimes;
                }
            }
            return result;
        }

        public ApiResult call_new<T>(string uid, string agencyId, string orderNo, string landLotBasedAddress, string roadNameAddress, string address1, string address2, string memo, int? cookingTime, string payType, int amount, int paidCard, int paidCash, string phone, string orderPhone, double? latitude, double? longitude, GeocodeAddress geocodeAddress, List<DataMenu> menu, out T deliveryAgencyCall)
        {
            // A new call has no call number, so callNumber is sent as JSON null.
            JObject request = createCallRequest(uid, agencyId, orderNo, null, landLotBasedAddress, roadNameAddress, address1, address2, memo, cookingTime, payType, amount, paidCard, paidCash, phone, orderPhone, latitude, longitude, geocodeAddress, menu);
            return postCall("call_new", request, out deliveryAgencyCall);
        }

        public ApiResult call_modify<T>(string uid, string agencyId, string orderNo, string callNo, string landLotBasedAddress, string roadNameAddress, string address1, string address2, string memo, int? cookingTime, string payType, int amount, int paidCard, int paidCash, string phone, string orderPhone, double? latitude, double? longitude, GeocodeAddress geocodeAddress, List<DataMenu> menu, out T deliveryAgencyCall)
        {
            // Same request body as call_new, with callNumber set to callNo.
            JObject request = createCallRequest(uid, agencyId, orderNo, callNo, landLotBasedAddress, roadNameAddress, address1, address2, memo, cookingTime, payType, amount, paidCard, paidCash, phone, orderPhone, latitude, longitude, geocodeAddress, menu);
            return postCall("call_modify", request, out deliveryAgencyCall);
        }

        public ApiResult call_get<T>(string uid, string agencyId, string orderNo, string callNo, string end, out T deliveryAgencyCall)
        {
            JObject request = createRequest(uid, agencyId);
            request["orderNumber"] = orderNo;
            request["callNumber"] = callNo;
            request["end"] = end;
            return postCall("call_get", request, out deliveryAgencyCall);
        }

        public ApiResult call_cancel(string uid, string agencyId, string orderNo, string callNo)
        {
            JObject request = createRequest(uid, agencyId);
            request["orderNumber"] = orderNo;
            request["callNumber"] = callNo;
            JObject response;
            // Only the ApiResult is returned; the answer's body is not read beyond post's error
            // check.
            return post("call_cancel", request, out response);
        }

        public ApiResult getExtraCharge(string uid, string agencyId, out int extraCharge)
        {
            // Stays -1 when the status request fails or has no data. A missing extraCharge in the
            // data gives 0.
            extraCharge = -1;
            JObject response;
            ApiResult result = post("status", JObject.FromObject(new RequestStatus { uid = uid, agencyId = agencyId }), out response);
            ResponseStatusV2 status = result.result == 0 ? response.ToObject<ResponseStatusV2>() : null;
            if (status != null && status.data != null)
            {
                extraCharge = status.data.extraCharge ?? 0;
                result.valueInt = extraCharge;
            }
            return result;
        }

        /// <summary>
        /// The agency's rider status text; the wait in minutes when the agency gives it as a number, else -1.
        /// </summary>
        public ApiResult getDeliveryManWait(string uid, string agencyId, out int wait, out string waitStatus)
        {
            // A status such as "15" gives wait 15. A text status gives -1 while waitStatus keeps
            // the text, and both values also go into the ApiResult.
            wait = -1;
            waitStatus = null;
            JObject response;
            ApiResult result = post("status", JObject.FromObject(new RequestStatus { uid = uid, agencyId = agencyId }), out response);
            ResponseStatusV2 status = result.result == 0 ? response.ToObject<ResponseStatusV2>() : null;
            if (status != null && status.data != null)
            {
                waitStatus = status.data.deliveryManStatus;
                if (!int.TryParse(waitStatus, out wait))
                {
                    wait = -1;
                }
                result.valueInt = wait;
                result.valueString = waitStatus;
            }
            return result;
        }

        public ApiResult getDeposit(string uid, string agencyId, out int? deposit)
        {
            // Stays null on failure or when the answer has no store. A store with no deposit gives
            // null here but 0 in valueInt.
            deposit = null;
            JObject response;
            ApiResult result = post("shop", JObject.FromObject(new RequestShop { uid = uid, agencyId = agencyId }), out response);
            ResponseShopV2 shop = result.result == 0 ? response.ToObject<ResponseShopV2>() : null;
            if (shop != null && shop.store != null)
            {
                deposit = shop.store.deposit;
                result.valueInt = deposit ?? 0;
            }
            return result;
        }

        public ApiResult deliveryAgency_finance(string uid, string agencyId, string businessRegistrationNumber, out DeliveryAgencyFinanceV2 finance)
        {
            // On success, this is the answer's data, which may itself be null.
            finance = null;
            JObject response;
            ApiResult result = post("finance", JObject.FromObject(new RequestFinanceEx { uid = uid, agencyId = agencyId, businessRegistrationNumber = businessRegistrationNumber }), out response);
            if (result.result == 0)
            {
                finance = response.ToObject<ResponseFinanceV2>().data;
            }
            return result;
        }

        private static JObject createRequest(string uid, string agencyId)
        {
            // Every request starts from the uid and agencyId as serialised by RequestBase.
            return JObject.FromObject(new RequestBase { uid = uid, agencyId = agencyId });
        }

        private static void addAddress(JObject request, string landLotBasedAddress, string roadNameAddress, string address1, string address2, double? latitude, double? longitude, GeocodeAddress geocodeAddress)
        {
            // Every address key is written, as JSON null when its value is null. The road-name
            // address goes under the key loadNameAddress.
            request["landLotBasedAddress"] = landLotBasedAddress;
            request["loadNameAddress"] = roadNameAddress;
            request["address1"] = address1;
            request["address2"] = address2;
            request["latitude"] = latitude;
            request["longitude"] = longitude;
            // geocode is added only when given, so otherwise the key is absent rather than null.
            if (geocodeAddress != null)
            {
                request["geocode"] = JToken.FromObject(geocodeAddress);
            }
        }

        private static JObject createCallRequest(string uid, string agencyId, string orderNo, string callNo, string landLotBasedAddress, string roadNameAddress, string address1, string address2, string memo, int? cookingTime, string payType, int amount, int paidCard, int paidCash, string phone, string orderPhone, double? latitude, double? longitude, GeocodeAddress geocodeAddress, List<DataMenu> menu)
        {
            JObject request = createRequest(uid, agencyId);
            request["orderNumber"] = orderNo;
            request["callNumber"] = callNo;
            addAddress(request, landLotBasedAddress, roadNameAddress, address1, address2, latitude, longitude, geocodeAddress);
            request["memo"] = memo;
            // Cooking time is sent as text, e.g. 15 becomes "15"; null stays JSON null.
            request["cookingTime"] = cookingTime == null ? null : cookingTime.ToString();
            request["paymentMethod"] = payType;
            request["amount"] = amount;
            request["paidCard"] = paidCard;
            request["paidCash"] = paidCash;
            request["phone"] = phone;
            request["orderPhone"] = orderPhone;
            // menu is serialised as a JSON array, or as JSON null when there is none.
            request["menu"] = menu == null ? null : JToken.FromObject(menu);
            return request;
        }

        /// <summary>
        /// Posts a call request; its call becomes T (DeliveryAgencyCall or DeliveryAgencyCallV2).
        /// </summary>
        private ApiResult postCall<T>(string name, JObject request, out T deliveryAgencyCall)
        {
            deliveryAgencyCall = default(T);
            JObject response;
            ApiResult result = post(name, request, out response);
            // The call is mapped only when the answer holds call as an object. Otherwise the out
            // value stays default, while result may still be 0.
            if (result.result == 0 && response["call"] != null && response["call"].Type == JTokenType.Object)
            {
                DataCallV2 call = response["call"].ToObject<DataCallV2>();
                DeliveryAgencyCallV2 callV2 = convert(call);
                // Any T other than DeliveryAgencyCall receives the V2 object by cast, so T must be
                // DeliveryAgencyCallV2 or a type it casts to; any other T throws
                // InvalidCastException.
                if (typeof(T) == typeof(DeliveryAgencyCall))
                {
                    deliveryAgencyCall = (T)(object)convertToV1(callV2);
                }
                else
                {
                    deliveryAgencyCall = (T)(object)callV2;
                }
                // The agency's call number is also returned in valueString.
                result.valueString = call.callNumber;
            }
            return result;
        }

        private DeliveryAgencyCallV2 convert(DataCallV2 call)
        {
            int? cookingTime = null;
            int minutes;
            // A cookingTime that is not a whole number, such as "15분" or null, becomes null.
            if (int.TryParse(call.cookingTime, out minutes))
            {
                cookingTime = minutes;
            }
            // Charges stay nullable, but the total treats a missing part as 0: charge 3000 with no
            // extra charge gives TOTAL_CHARGE 3000. The cancel time fills COMPLETE_TIME when there
            // is no complete time. Payments are copied into the V2 payment model through a JSON
            // round trip, matched by property name.
            return new DeliveryAgencyCallV2
            {
                ORDER_NO = call.orderNumber,
                AGENCY = Agency == null ? null : Agency.ID,
                CALL_NO = call.callNumber,
                PHONE = call.phone,
                CHARGE = call.charge,
                EXTRA_CHARGE = call.extraCharge,
                TOTAL_CHARGE = (call.charge ?? 0) + (call.extraCharge ?? 0),
                COOKING_TIME = cookingTime,
                MEMO = call.memo,
                STATUS = call.status,
                AVAILABLE_COOKING_TIMES = JsonConvert.SerializeObject(ListCookingTime),
                DELIVERY_MAN_ID = call.deliveryManID,
                DELIVERY_MAN_NAME = call.deliveryManName,
                DELIVERY_MAN_PHONE = call.deliveryManPhone,
                REGISTER_TIME = call.timeRegister,
                ASSIGN_TIME = call.timeAssign,
                PICKUP_TIME = call.timePickup,
                COMPLETE_TIME = call.timeComplete ?? call.timeCancel,
                payments = call.payments == null ? null : JToken.FromObject(call.payments).ToObject<List<PaymentInformationV2>>()
            };
        }

        /// <summary>
        /// The V1 model has no nullable numbers here, so missing charges and cooking time become 0.
        /// Payments are carried over through JSON, as in convert.
        /// </summary>
        private static DeliveryAgencyCall convertToV1(DeliveryAgencyCallV2 call)
        {
            return new DeliveryAgencyCall
            {
                ORDER_NO = call.ORDER_NO,
                AGENCY = call.AGENCY,
                CALL_NO = call.CALL_NO,
                PHONE = call.PHONE,
                CHARGE = call.CHARGE ?? 0,
                EXTRA_CHARGE = call.EXTRA_CHARGE ?? 0,
                TOTAL_CHARGE = call.TOTAL_CHARGE ?? 0,
                COOKING_TIME = call.COOKING_TIME ?? 0,
                MEMO = call.MEMO,
                STATUS = call.STATUS,
                AVAILABLE_COOKING_TIMES = call.AVAILABLE_COOKING_TIMES,
                DELIVERY_MAN_ID = call.DELIVERY_MAN_ID,
                DELIVERY_MAN_NAME = call.DELIVERY_MAN_NAME,
                DELIVERY_MAN_PHONE = call.DELIVERY_MAN_PHONE,
                REGISTER_TIME = call.REGISTER_TIME,
                ASSIGN_TIME = call.ASSIGN_TIME,
                PICKUP_TIME = call.PICKUP_TIME,
                COMPLETE_TIME = call.COMPLETE_TIME,
                payments = call.payments == null ? null : JToken.FromObject(call.payments).ToObject<List<PaymentInformation>>()
            };
        }

        private ApiResult post(string name, JObject request, out JObject response)
        {
            response = null;
            // No request is sent without an agency or its URL; the result is -1 with a fixed
            // message.
            if (Agency == null || string.IsNullOrEmpty(Agency.API_URL_MYBELL))
            {
                return new ApiResult { result = -1, message = "배달대행사 정보를 확인 할 수 없습니다." };
            }

            // The URL is the agency's base URL with the request name appended, e.g. base +
            // "call_new". The JObject is handed over as a dictionary of its top-level keys.
            RestApiResult<JObject> r = ApiUtils.callApiPostJson<JObject>(new Uri(Agency.API_URL_MYBELL + name), null, request.ToObject<Dictionary<string, object>>(), _timeoutSeconds);
            if (!ApiUtils.isSuccess(r) || r.response == null)
            {
                // A failed HTTP call gives the negated status code, e.g. 404 gives -404, with
                // ApiUtils' message; response stays null.
                return new ApiResult { result = -(int)r.StatusCode, message = ApiUtils.getResultMessage(r) };
            }

            response = r.response;
            // An HTTP success can still carry an agency error. Any non-zero error gives a negative
            // result: error 3 and error -3 both give -3. response stays set for the caller.
            ResponseBase responseBase = response.ToObject<ResponseBase>();
            if (responseBase.error != 0)
            {
                return new ApiResult { result = -Math.Abs(responseBase.error), message = responseBase.message };
            }
            // On success, the agency's message is carried along as well.
            return new ApiResult { result = (int)Constants.API_RESULT.SUCCESS, message = responseBase.message };
        }
    }
}
