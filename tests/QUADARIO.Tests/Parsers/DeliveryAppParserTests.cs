/*
 * Each delivery app's slip is built as ESC/POS bytes, pushed through the FabulaTech port parser,
 * and the resulting page is handed to that app's order parser, whose fields are then asserted.
 * Feed opens a COM port number unique to each test and writes to its local input. It waits until
 * the expected number of pages has been raised, so the page count shows where the port parser
 * split the job. Two tests skip Feed and give the raw slip, still framed by the init and cut
 * bytes, straight to the order parser. Store and customer copies of one order share a body and
 * differ only in their header line, so the copy type can only come from that header.
 */
using System.Linq;
using QUADARIO.MyCall.App.Baemin;
using QUADARIO.MyCall.App.CoupangEats;
using QUADARIO.MyCall.App.Ddangyo;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.SpecialDelivery;
using QUADARIO.MyCall.App.Yogiyo;
using Xunit;

namespace QUADARIO.Tests.Parsers
{
    /// <summary>
    /// One print job per delivery app, fed through the FabulaTech port parser (pages split at the
    /// cut command) and then the app's own order parser.
    /// </summary>
    public class DeliveryAppParserTests
    {
        /// <summary>
        /// Shared by the customer and store copies, with each test prepending its own header.
        /// Amounts carry the fullwidth won sign and thousands separators, which the parser must
        /// strip to reach 16000 and 17000.
        /// </summary>
        internal const string CoupangEatsBody =
            "--------------------------------\n" +
            "ABC123XYZ\n" +
            "문 앞에 놓아주세요\n" +
            "--------------------------------\n" +
            "메뉴 수량 금액\n" +
            "--------------------------------\n" +
            "불고기 2 ￦16,000\n" +
            "+ 계란추가 ￦1,000\n" +
            "--------------------------------\n" +
            "주문금액 ￦17,000\n" +
            "결제방식 : 쿠페이 선결제 완료\n" +
            "거래일시 : 2024-01-05 12:30:00\n" +
            "주문매장 : 테스트가게\n";

        /// <summary>
        /// Shared by both Baemin copies. The delivery address spans two lines after its label, one
        /// tagged lot-based and one tagged road-name, and each must land in its own field.
        /// </summary>
        internal const string BaeminBody =
            "주문번호 : B1AB00012345\n" +
            "주문일시 : 2024-04-02 20:30:33\n" +
            "가게명 : 테스트가게\n" +
            "연락처 : 050-1234-5678\n" +
            "--------------------------------\n" +
            "배달주소 :\n" +
            "(지번) 서울특별시 강남구 역삼동 123-4\n" +
            "(도로명) 서울특별시 강남구 테헤란로 1\n" +
            "--------------------------------\n" +
            "가게요청 : 맵지 않게 해주세요\n" +
            "배달요청 : 문 앞에 놓아주세요\n" +
            "--------------------------------\n" +
            "메뉴 수량 금액\n" +
            "--------------------------------\n" +
            "후라이드 치킨 1 20,000\n" +
            "+ 콜라 1.25L 1,800\n" +
            "양념 치킨 2 38,000\n" +
            "--------------------------------\n" +
            "합계 : 59,800원\n" +
            "결제방법 : 선결제 완료\n";

        /// <summary>
        /// A complete job including its header. The road-name line comes before the lot-based one
        /// here, the reverse of the Baemin body. The delivery fee sits inside the menu block.
        /// </summary>
        internal const string DdangyoJob =
            "[땡겨요] 배달 (고객용)\n" +
            "가게명 테스트가게\n" +
            "주문번호 B2404021234\n" +
            "주문일자 2024.04.02 20:30\n" +
            "--------------------------------\n" +
            "[배달주소]\n" +
            "(도로명) 서울특별시 강남구 테헤란로 1\n" +
            "(지번) 서울특별시 강남구 역삼동 123-4\n" +
            "--------------------------------\n" +
            "[고객 연락처]\n" +
            "050-1234-5678\n" +
            "[요청사항]\n" +
            "문 앞에 놓아주세요\n" +
            "--------------------------------\n" +
            "메뉴명 수량 금액\n" +
            "--------------------------------\n" +
            "후라이드 치킨 1 20,000\n" +
            " └ 콜라 변경\n" +
            "배달비 2,000\n" +
            "--------------------------------\n" +
            "합계(카드 결제완료) 22,000\n" +
            "--------------------------------\n";

        [Fact]
        public void CoupangEatsJobGivesCustomerAndStoreCopies()
        {
            // The two copies end in different cut commands, GS V 1 and ESC i, so the port parser
            // must recognise both as page ends.
            byte[] customer = PrintJob.Slip("coupang eats 샘플 [고객용]\n" + CoupangEatsBody, PrintJob.CutGS_V1);
            byte[] store = PrintJob.Slip("coupang eats 샘플 [매장용]\n" + CoupangEatsBody, PrintJob.CutESC_i);

            // Both slips go in one write, so the split into two pages can only come from the cut
            // commands, not from write boundaries.
            var pages = PrintJob.Feed(71, 2, PrintJob.Join(customer, store));

            Assert.Equal(2, pages.Count);
            // Each page equals its slip byte for byte, with the init and cut bytes still in it.
            Assert.Equal(customer, pages[0]);
            Assert.Equal(store, pages[1]);

            bool testPrint;
            var paper = CoupangEatsOrderParser.parser(pages[0], out testPrint);
            Assert.False(testPrint);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.Customer, paper.orderPaperType);
            Assert.Equal(DeliveryAppOrderPaper.Payment.AdvancePayment, paper.payment);
            Assert.Equal("ABC123XYZ", paper.orderNumber);
            Assert.Equal("문 앞에 놓아주세요", paper.request);
            Assert.Equal("2024-01-05 12:30:00", paper.orderDateTime);
            Assert.Equal("테스트가게", paper.orderStore);
            var menu = Assert.Single(paper.listMenu);
            Assert.Equal("불고기", menu.name);
            Assert.Equal(2, menu.quantity);
            // The printed 16,000 is the line amount for quantity 2, so the expected unit price is
            // 16000 / 2 = 8000.
            Assert.Equal(8000, menu.price);
            Assert.Equal("계란추가", Assert.Single(menu.subMenu).name);
            Assert.Equal(17000, paper.amount);

            // Same body under a different header, so only the paper type differs while the order
            // number still parses.
            var storePaper = CoupangEatsOrderParser.parser(pages[1], out testPrint);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.Store, storePaper.orderPaperType);
            Assert.Equal("ABC123XYZ", storePaper.orderNumber);
        }

        [Fact]
        public void YogiyoJobGivesCustomerCopy()
        {
            byte[] job = PrintJob.Slip(
                "[고객용]\n" +
                "주문 매장 : 테스트가게\n" +
                "주문 일시 : 2024-04-02 20:30:33\n" +
                "주문 번호 : 172000-006100-1250\n" +
                "결제 방법 : 요기요 결제 완료\n" +
                "연락처 : 050-1234-5678\n" +
                "--------------------------------\n" +
                "배달주소 : (도로명) 테헤란로 1 (지번) 역삼동 123-4\n" +
                "--------------------------------\n" +
                "요청 사항 : 문 앞에 놓아주세요\n" +
                "--------------------------------\n" +
                "메뉴명            수량        가격\n" +
                "--------------------------------\n" +
                "후라이드 치킨           1        20,000\n" +
                "  - 콜라(변경)          1         1,800\n" +
                "--------------------------------\n" +
                "배달료 :    2,000\n" +
                "합계 :   23,800\n" +
                "--------------------------------\n", PrintJob.CutGS_V1);

            // A single slip in a single write, so exactly one page is expected on port 72.
            var page = Assert.Single(PrintJob.Feed(72, 1, job));

            bool testPrint;
            var paper = YogiyoOrderParser.parser(page, out testPrint);
            Assert.False(testPrint);
            Assert.Equal("요기요", paper.deliveryApp);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.Customer, paper.orderPaperType);
            Assert.Equal(DeliveryAppOrderPaper.Payment.AdvancePayment, paper.payment);
            Assert.Equal("172000-006100-1250", paper.orderNumber);
            // The printed number 050-1234-5678 is expected with its hyphens removed. The Ddangyo
            // parser keeps them.
            Assert.Equal("05012345678", paper.phone);
            // Both address parts share one line and are split at their tags, each returned without
            // the tag.
            Assert.Equal("테헤란로 1", paper.roadNameAddress);
            Assert.Equal("역삼동 123-4", paper.landLotBasedAddress);
            Assert.Equal("문 앞에 놓아주세요", paper.request);
            var menu = Assert.Single(paper.listMenu);
            Assert.Equal("후라이드 치킨", menu.name);
            Assert.Equal(20000, menu.amount);
            var option = Assert.Single(menu.subMenu);
            Assert.Equal("콜라(변경)", option.name);
            Assert.Equal(1800, option.price);
            Assert.Equal(23800, paper.amount);
        }

        [Fact]
        public void YogiyoOlderLayoutReadsPaymentAndTotalAfterMenu()
        {
            // In this layout the payment text is the first line and there is no request line at
            // all.
            byte[] job = PrintJob.Slip(
                "요기요 결제 완료   \n" +
                "--------------------------------\n" +
                "주문 매장 : 테스트가게\n" +
                "주문 일시 : 2024-04-02 20:30:33\n" +
                "주문 번호 : 172000-006100-1250\n" +
                "--------------------------------\n" +
                "배달주소 : 역삼동 123-4\n" +
                "연락처 : 050-1234-5678\n" +
                "--------------------------------\n" +
                "메뉴명            수량        가격\n" +
                "--------------------------------\n" +
                "후라이드 치킨           1        20,000\n" +
                "--------------------------------\n" +
                "배달료 :    2,000\n" +
                "합계 :   22,000\n" +
                "--------------------------------\n", PrintJob.CutGS_V1);

            bool testPrint;
            // The raw job, init and cut bytes included, is parsed without going through the port.
            var paper = YogiyoOrderParser.parser(job, out testPrint);
            Assert.Equal(DeliveryAppOrderPaper.Payment.AdvancePayment, paper.payment);
            Assert.Equal("05012345678", paper.phone);
            Assert.Equal("후라이드 치킨", Assert.Single(paper.listMenu).name);
            // A missing request line yields an empty string, not null.
            Assert.Equal("", paper.request);
            Assert.Equal(22000, paper.amount);
        }

        [Fact]
        public void DdangyoJobGivesCustomerCopy()
        {
            byte[] job = PrintJob.Slip(DdangyoJob, PrintJob.CutGS_V1);

            var page = Assert.Single(PrintJob.Feed(73, 1, job));

            bool testPrint;
            var paper = DdangyoOrderParser.parser(page, out testPrint);
            Assert.False(testPrint);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.Customer, paper.orderPaperType);
            Assert.Equal(DeliveryAppOrderPaper.Payment.AdvancePayment, paper.payment);
            Assert.Equal("B2404021234", paper.orderNumber);
            // The printed 2024.04.02 20:30 is expected normalised to dashes with seconds added.
            Assert.Equal("2024-04-02 20:30:00", paper.orderDateTime);
            Assert.Equal("050-1234-5678", paper.phone);
            Assert.Equal("서울특별시 강남구 테헤란로 1", paper.roadNameAddress);
            Assert.Equal("서울특별시 강남구 역삼동 123-4", paper.landLotBasedAddress);
            // The delivery fee line is read as a second menu entry, and the "└" line becomes a
            // sub-item of the chicken.
            Assert.Equal(new[] { "후라이드 치킨", "배달비" }, paper.listMenu.Select(m => m.name));
            Assert.Equal("콜라 변경", Assert.Single(paper.listMenu[0].subMenu).name);
            Assert.Equal(22000, paper.amount);
        }

        [Fact]
        public void SpecialDeliveryJobGivesReceiptAndFlagsOrderSheet()
        {
            byte[] receipt = PrintJob.Slip(
                "영수증 [배달특급] 배달\n" +
                "상호: 테스트가게\n" +
                "사업자번호: 123-45-67890\n" +
                "주문시간: 2024-04-02 20:30:33\n" +
                "주문NO: SD12345\n" +
                "주문번호: 0042\n" +
                "연락처: 050-1234-5678\n" +
                "배달주소: 경기도 수원시 팔달구 인계동 123-4\n" +
                "\n" +
                "[사장님께]\n" +
                "맛있게 해주세요\n" +
                "\n" +
                "--------------------------------\n" +
                "메뉴명 수량 금액\n" +
                "--------------------------------\n" +
                "후라이드 치킨 1 20,000\n" +
                "- 콜라 1 1,800\n" +
                "--------------------------------\n" +
                "배달팁 2,000\n" +
                "================================\n" +
                "총결제금액 23,800\n", PrintJob.CutGS_V1);
            byte[] orderSheet = PrintJob.Slip("주문서 [배달특급] 배달\n상호: 테스트가게\n", PrintJob.CutGS_V1);

            // Receipt and order sheet go as separate writes, each ending in GS V 1, giving two
            // pages.
            var pages = PrintJob.Feed(74, 2, receipt, orderSheet);
            Assert.Equal(2, pages.Count);

            bool testPrint, isOrderSheet; string error;
            var paper = SpecialDeliveryParser.parser(pages[0], out testPrint, out isOrderSheet, out error);
            Assert.False(isOrderSheet);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.Customer, paper.orderPaperType);
            // The two order numbers on the slip are combined into one value, with the second
            // keeping its label.
            Assert.Equal("SD12345-주문번호:0042", paper.orderNumber);
            // The store id comes from the business number line.
            Assert.Equal("123-45-67890", paper.orderStoreId);
            Assert.Equal("050-1234-5678", paper.phone);
            Assert.Equal("경기도 수원시 팔달구 인계동 123-4", paper.landLotBasedAddress);
            // The delivery tip is read as a menu entry, as the Ddangyo fee is.
            Assert.Equal(new[] { "후라이드 치킨", "배달팁" }, paper.listMenu.Select(m => m.name));
            Assert.Equal(1800, Assert.Single(paper.listMenu[0].subMenu).price);
            Assert.Equal(23800, paper.amount);

            // The second page is an order sheet, not a receipt. The parser returns null and flags
            // it through isOrderSheet instead of failing.
            Assert.Null(SpecialDeliveryParser.parser(pages[1], out testPrint, out isOrderSheet, out error));
            Assert.True(isOrderSheet);
        }

        [Fact]
        public void SpecialDeliveryMenuWithLineOfSpacesParses()
        {
            // A line holding only spaces sits between the last menu item and the separator. It
            // must not add an item or end parsing before the total.
            byte[] receipt = PrintJob.Slip(
                "영수증 [배달특급] 배달\n" +
                "주문시간: 2024-04-02 20:30:33\n" +
                "주문NO: SD12345\n" +
                "메뉴명 수량 금액\n" +
                "--------------------------------\n" +
                "후라이드 치킨 1 20,000\n" +
                "   \n" +
                "--------------------------------\n" +
                "총결제금액 20,000\n", PrintJob.CutGS_V1);

            bool testPrint, isOrderSheet; string error;
            var paper = SpecialDeliveryParser.parser(receipt, out testPrint, out isOrderSheet, out error);
            Assert.Equal("후라이드 치킨", Assert.Single(paper.listMenu).name);
            Assert.Equal(20000, paper.amount);
        }

        [Fact]
        public void BaeminJobGivesOrderAndStoreCopies()
        {
            byte[] order = PrintJob.Slip("[배달의민족] 배달 [고객용]\n" + BaeminBody, PrintJob.CutGS_V1);
            byte[] store = PrintJob.Slip("[배달의민족] 포장 [매장용]\n" + BaeminBody, PrintJob.CutGS_V1);

            // Two slips in two writes on port 77, each ending in GS V 1.
            var pages = PrintJob.Feed(77, 2, order, store);
            Assert.Equal(2, pages.Count);

            bool testPrint = false;
            // testPrint is passed by ref and has to be initialised. The same variable is then
            // reused for the store copy.
            var paper = BaeminOrderParser.parser(pages[0], ref testPrint);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.ORDER, paper.orderPaperType);
            // A delivery header on the order copy leaves the sub-type null, while the pickup
            // header on the store copy yields PICKUP.
            Assert.Null(paper.orderTypeSub);
            Assert.Equal(DeliveryAppOrderPaper.Payment.AdvancePayment, paper.payment);
            Assert.Equal("B1AB00012345", paper.orderNumber);
            Assert.Equal("테스트가게", paper.orderStore);
            Assert.Equal("050-1234-5678", paper.phone);
            Assert.Equal("서울특별시 강남구 역삼동 123-4", paper.landLotBasedAddress);
            Assert.Equal("서울특별시 강남구 테헤란로 1", paper.roadNameAddress);
            Assert.Equal("맵지 않게 해주세요", paper.requestShop);
            Assert.Equal("문 앞에 놓아주세요", paper.requestDelivery);
            Assert.Equal(new[] { "후라이드 치킨", "양념 치킨" }, paper.listMenu.Select(m => m.name));
            // 38,000 for quantity 2 gives a unit price of 19000.
            Assert.Equal(19000, paper.listMenu[1].price);
            Assert.Equal(1800, Assert.Single(paper.listMenu[0].subMenu).price);
            Assert.Equal(59800, paper.amount);

            // The store copy goes to a second Baemin parser, which reads the copy type and order
            // sub-type from its header.
            var storePaper = BaeminOrderParser2.parser(pages[1], ref testPrint);
            Assert.Equal(DeliveryAppOrderPaper.OrderPaperType.STORE, storePaper.orderPaperType);
            Assert.Equal(DeliveryAppOrderPaper.OrderTypeSub.PICKUP, storePaper.orderTypeSub);
        }
    }
}
