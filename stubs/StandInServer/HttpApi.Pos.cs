// Stand-in for the POS company's server (the program's POS/Astems models): POST <base>/pos/astems/<telex>
// with an "ASTEMS-ASP" XML body (TELEX-HD, HEADER @MS_NO, DETAIL), telex = ShopInfomation, GoodsInformation,
// GoodsRegister or InquiryPrinterPerGoods; POST/GET <base>/pos/sales stores/lists SalesInformation JSON.
// A shop is the account whose POS_SHOP_ID field (console: set ID POS_SHOP_ID MS_NO) equals MS_NO.
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public partial class HttpApi
    {
        private Reply Astems(string telex, byte[] body)
        {
            XElement req = XElement.Parse(Encoding.UTF8.GetString(body));
            XElement telexHd = req.Element("TELEX-HD"), header = req.Element("HEADER"), detail = req.Element("DETAIL");
            string msNo = header != null ? (string)header.Attribute("MS_NO") : null;
            Account a;
            lock (_store.Lock)
                a = _store.Data.Accounts.Values.FirstOrDefault(x => msNo != null && x.Info.ContainsKey("POS_SHOP_ID") && x.Info["POS_SHOP_ID"] == msNo);

            var res = new XElement("ASTEMS-ASP", new XElement("TELEX-HD", new XAttribute("TelexId", (string)telexHd?.Attribute("TelexId") ?? ""),
                new XAttribute("MsgCd", (string)telexHd?.Attribute("MsgCd") ?? telex)));
            Func<string, string, XElement> head = (code, msg) => new XElement("HEADER", new XAttribute("MS_NO", msNo ?? ""), new XAttribute("MsgCd", code), new XAttribute("Message", msg));
            if (a == null)
            {
                res.Add(head("9001", "등록되지 않은 매장입니다."));
                return Xml(res);
            }
            Func<string, string> info = k => a.Info.ContainsKey(k) ? a.Info[k] : "";
            JArray goods;
            lock (_store.Lock)
            {
                if (!a.Info.ContainsKey("POS_GOODS")) a.Info["POS_GOODS"] = "[]";
                goods = JArray.Parse(a.Info["POS_GOODS"]);
            }
            switch (telex.ToLowerInvariant())
            {
                case "shopinfomation":
                    res.Add(head("0000", "OK"), new XElement("DETAIL", new XAttribute("Ms_No", msNo), new XAttribute("Ms_NM", info("COMP_NAME")),
                        new XAttribute("ChainNo", ""), new XAttribute("ChainMsNo", ""), new XAttribute("Use_Type", "Y"), new XAttribute("Open_Fg", "Y"),
                        new XAttribute("Master_Nm", info("REPRESENTATIVE")), new XAttribute("Biz_No", info("COMP_REG_NUM")), new XAttribute("Tel_No", info("PHONE1")),
                        new XAttribute("Bill_Addr", ShopAddress(a)), new XAttribute("Kitchen_Cnt", "1"), new XAttribute("UserId", a.UID)));
                    break;
                case "goodsinformation":
                    res.Add(head("0000", "OK"));
                    foreach (JObject g in goods)
                        res.Add(new XElement("DETAIL", new XAttribute("GOODS_CD", (string)g["GOODS_CD"]), new XAttribute("GOODS_NM", (string)g["GOODS_NM"]),
                            new XAttribute("SALE_PRICE", (string)g["SALE_PRICE"]), new XAttribute("USE_TYPE", "Y"), new XAttribute("SERVICE_FG", "N")));
                    break;
                case "goodsregister":
                {
                    XElement src = detail ?? header;
                    string name = (string)src.Attribute("GOODS_NM"), price = (string)src.Attribute("SALE_PRICE");
                    if (string.IsNullOrEmpty(name)) { res.Add(head("9002", "상품명이 없습니다.")); break; }
                    string code = (100000 + _store.NextSeq()).ToString();
                    goods.Add(new JObject { ["GOODS_CD"] = code, ["GOODS_NM"] = name, ["SALE_PRICE"] = price ?? "0", ["PRINT_NO"] = "1" });
                    lock (_store.Lock) a.Info["POS_GOODS"] = goods.ToString(Newtonsoft.Json.Formatting.None);
                    _store.Save();
                    res.Add(head("0000", "OK"), new XElement("DETAIL", new XAttribute("GOODS_CD", code)));
                    break;
                }
                case "inquiryprinterpergoods":
                    res.Add(head("0000", "OK"));
                    foreach (JObject g in goods)
                        res.Add(new XElement("DETAIL", new XAttribute("GOODS_CD", (string)g["GOODS_CD"]), new XAttribute("GOODS_NM", (string)g["GOODS_NM"]),
                            new XAttribute("PRINT_NO", (string)g["PRINT_NO"])));
                    break;
                default:
                    res.Add(head("9009", "unknown telex " + telex));
                    break;
            }
            return Xml(res);
        }
    }
}
