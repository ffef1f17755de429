// Stand-in for the delivery-agency API (DeliveryCompany.API_URL_MYBELL = <base>/delivery-agency/<company>/),
// the app-order company API (AppOrderCompany.API_URL_MYBELL = <base>/app-order/<company>/), the address
// search (juso: /addrlink/addrLinkApi.do) and the geocoding call (map: /map-geocode/v2/geocode), answered
// from the stand-in's stored calls, orders and address table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace StandInServer
{
    public partial class HttpApi
    {
        private static readonly string[] CallStates = { "register", "assign", "pickup", "complete", "cancel" };

        // ---- delivery agency: POST JSON {uid, ...} -> ResponseBase {error, message} + payload ----

        private Reply DeliveryAgency(string[] parts, byte[] body)
        {
            // parts: "", "delivery-agency", <company>, <op>
            if (parts.Length < 4) return NotFound();
            string company = parts[2], op = parts[3];
            JObject o = body.Length > 0 ? JObject.Parse(Encoding.UTF8.GetString(body)) : new JObject();
            Account a = _store.Find((string)o["uid"] ?? (string)o["myBellID"]);
            if (a == null) return Json(new { error = 1, message = "등록되지 않은 가맹점입니다." });
            switch (op)
            {
                case "account_mapping":
                {
                    string id = company + "-" + (string)o["deliveryAgencyID"];
                    lock (_store.Lock) _store.Data.AgencyMappings[a.UID] = id;
                    _store.Save();
                    return Json(new { error = 0, message = "OK", id = id });
                }
                case "check_charge":
                {
                    JObject rate = Rate(a, o);
                    return Json(new { error = 0, message = "OK", data = rate, store = ShopInfo(a, company) });
                }
                case "call_new":
                {
                    JObject rate = Rate(a, o);
                    if ((int)rate["statusDelivery"] == 0) return Json(new { error = 2, message = "배달 가능 거리를 벗어났습니다." });
                    var call = new JObject
                    {
                        ["uid"] = a.UID, ["company"] = company,
                        ["orderNumber"] = (string)o["orderNumber"], ["callNumber"] = "C" + _store.NextSeq(), ["status"] = "register",
                        ["landLotBasedAddress"] = (string)o["landLotBasedAddress"] ?? (string)o["address"], ["loadNameAddress"] = (string)o["loadNameAddress"],
                        ["memo"] = (string)o["memo"], ["cookingTime"] = (string)o["cookingTime"], ["paymentMethod"] = (string)o["paymentMethod"],
                        ["amount"] = (int?)o["amount"] ?? 0, ["phone"] = (string)o["phone"],
                        ["charge"] = rate["charge"], ["extraCharge"] = rate["extraCharge"], ["latitude"] = rate["latitude"], ["longitude"] = rate["longitude"],
                        ["timeRegister"] = Now(), ["payments"] = new JArray(),
                    };
                    lock (_store.Lock) _store.Data.Calls[(string)call["callNumber"]] = call;
                    _store.Save();
                    Notify(call, "deliveryRegister", null);
                    return Json(new { error = 0, message = "OK", call = call, store = ShopInfo(a, company) });
                }
                case "call_get":
                case "call_modify":
                case "call_cancel":
                {
                    JObject call = FindCall(a.UID, (string)o["callNumber"], (string)o["orderNumber"]);
                    if (call == null) return Json(new { error = 3, message = "콜을 찾을 수 없습니다." });
                    if (op == "call_get") return Json(new { error = 0, message = "OK", call = call, store = ShopInfo(a, company) });
                    string status = (string)call["status"];
                    if (status == "complete" || status == "cancel" || (op == "call_modify" && status != "register"))
                        return Json(new { error = 4, message = "이미 처리된 콜입니다. (" + status + ")" });
                    if (op == "call_cancel")
                    {
                        SetCallState(call, "cancel", null);
                        return Json(new { error = 0, message = "OK" });
                    }
                    lock (_store.Lock)
                    {
                        foreach (string f in new[] { "landLotBasedAddress", "loadNameAddress", "memo", "cookingTime", "paymentMethod", "amount", "phone", "latitude", "longitude" })
                            if (o[f] != null) call[f] = o[f];
                        JObject rate = Rate(a, call);
                        call["charge"] = rate["charge"];
                        call["extraCharge"] = rate["extraCharge"];
                    }
                    _store.Save();
                    return Json(new { error = 0, message = "OK", call = call, store = ShopInfo(a, company) });
                }
                case "status":
                {
                    int active;
                    lock (_store.Lock) active = _store.Data.Calls.Values.Count(c => (string)c["uid"] == a.UID && (string)c["status"] != "complete" && (string)c["status"] != "cancel");
                    return Json(new { error = 0, message = "OK", data = new {
                        name = "Stand-in agency", phone = "", status = "open", openTime = "00:00", closeTime = "24:00",
                        extraCharge = a.ExtraCharge, deliveryManStatus = active == 0 ? "여유" : active < 5 ? "보통" : "지연" } });
                }
                case "shop":
                    return Json(new { error = 0, message = "OK", store = ShopInfo(a, company) });
                case "finance":
                {
                    string bank, account, holder;
                    if (!a.Info.TryGetValue("DA_BANK_NAME", out bank) | !a.Info.TryGetValue("DA_BANK_ACCOUNT", out account) | !a.Info.TryGetValue("DA_BANK_HOLDER", out holder))
                        return Json(new { error = 5, message = "등록된 입금 계좌가 없습니다." });
                    return Json(new { error = 0, message = "OK", data = new { bankName = bank, bankAccount = account, bankAccountHolder = holder } });
                }
                case "rate_table":
                    lock (_store.Lock)
                        return Json(new { error = 0, message = "OK", datas = _store.Data.RateTable.Select(r => new { distance = r.distance, charge = r.charge, extraCharge = a.ExtraCharge, description = "" }) });
            }
            return Json(new { error = 9, message = "unknown request " + op });
        }

        private static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        private JObject FindCall(string uid, string callNumber, string orderNumber)
        {
            lock (_store.Lock)
                return _store.Data.Calls.Values.FirstOrDefault(c => (string)c["uid"] == uid &&
                    ((callNumber != null && (string)c["callNumber"] == callNumber) || (callNumber == null && orderNumber != null && (string)c["orderNumber"] == orderNumber)));
        }

        /// <summary>Moves a call to the next state (assign/pickup/complete/cancel) and pushes the notice.</summary>
        public string SetCallState(string callNumber, string state, JObject driver)
        {
            JObject call;
            lock (_store.Lock) _store.Data.Calls.TryGetValue(callNumber, out call);
            if (call == null) return "no such call";
            int from = Array.IndexOf(CallStates, (string)call["status"]), to = Array.IndexOf(CallStates, state);
            if (to < 0) return "unknown state " + state;
            if (from >= 3 || (to != 4 && to != from + 1)) return "call is " + call["status"];
            SetCallState(call, state, driver);
            return null;
        }

        private void SetCallState(JObject call, string state, JObject driver)
        {
            lock (_store.Lock)
            {
                call["status"] = state;
                call["time" + char.ToUpper(state[0]) + state.Substring(1)] = Now();
                if (driver != null)
                {
                    call["deliveryManID"] = driver["id"];
                    call["deliveryManName"] = driver["name"];
                    call["deliveryManPhone"] = driver["phone"];
                }
            }
            _store.Save();
            Notify(call, "delivery" + char.ToUpper(state[0]) + state.Substring(1), driver);
        }

        private void Notify(JObject call, string type, JObject driver)
        {
            if (_push == null) return;
            var n = new JObject
            {
                ["id"] = Guid.NewGuid().ToString("N"), ["agency"] = call["company"], ["type"] = type, ["status"] = type == "deliveryAssign" ? "true" : call["status"],
                ["orderNumber"] = call["orderNumber"], ["callNumber"] = call["callNumber"], ["dateTime"] = Now(),
                ["address"] = call["landLotBasedAddress"], ["latitude"] = call["latitude"], ["longitude"] = call["longitude"],
                ["valueInt"] = call["charge"],
            };
            if (driver != null) n["driver"] = driver;
            _push.Push((string)call["uid"], Command.REQ_DELIVERY_AGENCY_NOTIFICATION, n.ToString(Formatting.None));
        }

        /// <summary>Pushes a shop-level notice (type "deposit" or "extraCharge") carrying the new value.</summary>
        public int NotifyShop(string uid, string type, int value)
        {
            var n = new JObject { ["id"] = Guid.NewGuid().ToString("N"), ["agency"] = "standin", ["type"] = type, ["dateTime"] = Now(), ["valueInt"] = value };
            return _push.Push(uid, Command.REQ_DELIVERY_AGENCY_NOTIFICATION, n.ToString(Formatting.None));
        }

        private object ShopInfo(Account a, string company)
        {
            AddressRow shop = FindAddress(ShopAddress(a)).FirstOrDefault();
            string name, phone;
            a.Info.TryGetValue("COMP_NAME", out name);
            a.Info.TryGetValue("PHONE1", out phone);
            return new { id = a.UID, agencyId = company, name = name, phone = phone, addressLandLotBased = shop != null ? shop.jibun : ShopAddress(a),
                addressRoad = shop != null ? shop.road : "", latitude = shop != null ? shop.y : 0, longitude = shop != null ? shop.x : 0, deposit = a.Deposit };
        }

        /// <summary>RateCheck from the distance between the shop's address and the destination (given or geocoded).</summary>
        private JObject Rate(Account a, JObject o)
        {
            double? lat = (double?)o["latitude"], lng = (double?)o["longitude"];
            if (lat.GetValueOrDefault() == 0 || lng.GetValueOrDefault() == 0)
            {
                AddressRow dest = FindAddress((string)o["loadNameAddress"] ?? (string)o["landLotBasedAddress"] ?? (string)o["address"]).FirstOrDefault();
                lat = dest != null ? dest.y : (double?)null;
                lng = dest != null ? dest.x : (double?)null;
            }
            AddressRow shop = FindAddress(ShopAddress(a)).FirstOrDefault();
            var rate = new JObject { ["status"] = "ok", ["baseCookingTime"] = 10, ["extraCharge"] = a.ExtraCharge, ["latitude"] = lat ?? 0, ["longitude"] = lng ?? 0 };
            if (lat == null || shop == null)
            {
                rate["status"] = "unknown address";
                rate["statusDelivery"] = 0;
                rate["charge"] = 0;
                rate["distance"] = 0;
                return rate;
            }
            int distance = (int)Distance(shop.y, shop.x, lat.Value, lng.Value);
            RateRow row;
            lock (_store.Lock) row = _store.Data.RateTable.OrderBy(r => r.distance).FirstOrDefault(r => r.distance >= distance);
            rate["distance"] = distance;
            rate["charge"] = row != null ? row.charge : 0;
            rate["statusDelivery"] = row != null ? 1 : 0;
            return rate;
        }

        private static double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            const double R = 6371000;
            double dLat = (lat2 - lat1) * Math.PI / 180, dLng = (lng2 - lng1) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * R * Math.Asin(Math.Sqrt(h));
        }

        // ---- app-order company API: order_confirm / order_complete / order_cancel / store_open -> ApiResult ----

        private Reply AppOrder(string[] parts, byte[] body)
        {
            if (parts.Length < 4) return NotFound();
            string company = parts[2], op = parts[3];
            JObject o = body.Length > 0 ? JObject.Parse(Encoding.UTF8.GetString(body)) : new JObject();
            if (_store.Find((string)o["myBellId"]) == null) return Json(new { result = -1, message = "등록되지 않은 가맹점입니다." });
            string orderId = (string)o["appOrderId"];
            if (op == "store_open")
            {
                bool open = (bool?)o["open"] ?? false;
                lock (_store.Lock) _store.Data.AppOrderStoreOpen[company + "/" + (string)o["appOrderStore"]] = open;
                Record(company, op, o);
                return Json(new { result = 0, message = "OK", valueString = open ? "open" : "closed" });
            }
            string[] ops = { "order_confirm", "order_complete", "order_cancel" };
            if (Array.IndexOf(ops, op) < 0) return Json(new { result = -9, message = "unknown request " + op });
            string state = LastState(company, orderId);
            if (state == "order_cancel" || state == "order_complete")
                return Json(new { result = -2, message = "이미 처리된 주문입니다.", valueString = state });
            Record(company, op, o);
            return Json(new { result = 0, message = "OK", valueInt = op == "order_confirm" ? (int?)o["estimatedTime"] ?? 0 : 0, valueString = op });
        }

        private string LastState(string company, string orderId)
        {
            lock (_store.Lock)
            {
                var last = _store.Data.AppOrderActions.LastOrDefault(x => (string)x["company"] == company && (string)x["appOrderId"] == orderId && (string)x["action"] != "store_open");
                return last != null ? (string)last["action"] : null;
            }
        }

        private void Record(string company, string op, JObject o)
        {
            var rec = (JObject)o.DeepClone();
            rec["company"] = company;
            rec["action"] = op;
            rec["time"] = Now();
            lock (_store.Lock) _store.Data.AppOrderActions.Add(rec);
            _store.Save();
        }

        // ---- address table: geocoding (GeocodeResponse) and address search (juso results) ----

        private static string Norm(string s) { return (s ?? "").Replace(" ", "").Trim(); }

        public List<AddressRow> FindAddress(string query)
        {
            string q = Norm(query);
            if (q.Length == 0) return new List<AddressRow>();
            lock (_store.Lock)
                return _store.Data.Addresses.Where(r => q.Contains(Norm(r.road)) || q.Contains(Norm(r.jibun)) || Norm(r.road).Contains(q)
                    || Norm(r.jibun).Contains(q) || q.Contains(Norm(r.roadName + r.buildingNumber))).ToList();
        }

        private Reply Geocode(string query)
        {
            var rows = FindAddress(query);
            Func<string, string, object> el = (type, name) => new { types = new[] { type }, longName = name ?? "", shortName = name ?? "", code = "" };
            // Here englishAddress is always empty, the RI element is always blank and distance is
            // always 0.0. The public geocoding service fills in the English address and gives each
            // result's distance in meters from a coordinate sent with the query.
            return Json(new
            {
                status = "OK", errorMessage = "",
                meta = new { totalCount = rows.Count, page = 1, count = rows.Count },
                addresses = rows.Select(r => new
                {
                    roadAddress = r.road, jibunAddress = r.jibun, englishAddress = "", x = r.x.ToString("R"), y = r.y.ToString("R"), distance = 0.0,
                    addressElements = new[] { el("SIDO", r.sido), el("SIGUGUN", r.sigugun), el("DONGMYUN", r.dong), el("RI", ""), el("ROAD_NAME", r.roadName),
                        el("BUILDING_NUMBER", r.buildingNumber), el("BUILDING_NAME", r.buildingName), el("LAND_NUMBER", r.landNumber), el("POSTAL_CODE", r.zip) },
                }).ToList(),
            });
        }

        /// <summary>
        /// Every matching address is returned in one answer, and currentPage is always "1" and
        /// countPerPage always "10" whatever the request asked for. The public address search
        /// instead pages its results by the currentPage and countPerPage it is sent.
        /// </summary>
        private Reply Juso(string keyword)
        {
            var rows = FindAddress(keyword);
            return Json(new
            {
                results = new
                {
                    common = new { errorCode = "0", errorMessage = "정상", totalCount = rows.Count.ToString(), currentPage = "1", countPerPage = "10" },
                    juso = rows.Select(r => new { roadAddr = r.road, roadAddrPart1 = r.road, roadAddrPart2 = "", jibunAddr = r.jibun, zipNo = r.zip,
                        siNm = r.sido, sggNm = r.sigugun, emdNm = r.dong, rn = r.roadName, buldMnnm = r.buildingNumber, bdNm = r.buildingName, lnbrMnnm = r.landNumber }).ToList(),
                },
            });
        }
    }
}
