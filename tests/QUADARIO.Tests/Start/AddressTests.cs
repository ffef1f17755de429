/*
 * Checks the two address splitters on one land-lot address and one road-name address.
 */
using QUADARIO.MyCall.App.Utils;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class AddressTests
    {
        [Fact]
        public void DeliveryAppAddressesSplitIntoRegionPlaceAndDetail()
        {
            // A land-lot address splits into city and district, then dong with its lot number,
            // then the rest.
            AddressUtils.AddressPart lot = AddressUtils.splitAddressLandLotBased("서울특별시 강남구 역삼동 123-45 역삼빌딩 3층", false);
            Assert.Equal("서울특별시 강남구", lot.main);
            Assert.Equal("역삼동 123-45", lot.middle);
            Assert.Equal("역삼빌딩 3층", lot.sub);

            AddressUtils.AddressPart road = AddressUtils.splitAddressRoadName("경기도 성남시 분당구 판교역로 235 에이치스퀘어", false);
            Assert.Equal("경기도 성남시 분당구", road.main);
            Assert.Equal("판교역로 235", road.middle);
            Assert.Equal("에이치스퀘어", road.sub);

            // Each splitter returns null for an address it cannot split this way.
            Assert.Null(AddressUtils.splitAddressRoadName("서울특별시 강남구 역삼동 123-45", false));
            Assert.Null(AddressUtils.splitAddressLandLotBased("서울특별시 강남구 역삼동 빌딩", true));
        }
    }
}
