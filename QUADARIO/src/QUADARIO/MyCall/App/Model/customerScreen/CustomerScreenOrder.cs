using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.customerScreen
{
    /// <summary>
    /// 고객용 화면 장바구니: the basket the customer-facing display shows.
    /// </summary>
    public class CustomerScreenOrder
    {
        public List<CustomerScreenOrderGoods> orderGoods;
        public int amount;
        public int discount;
        public string payment;
    }

    /// <summary>
    /// One line of the customer-facing basket.
    /// </summary>
    public class CustomerScreenOrderGoods
    {
        public string name;
        public int price;
        public int quantity;
        public int amount;
        public int totalAmount;
        public int discount;
        public int totalDiscount;
        public List<CustomerScreenOrderGoods> options;
    }
}
