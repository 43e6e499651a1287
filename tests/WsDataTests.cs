/*
 * Tests WsData's tag stripping, request paths and getters, switching the data service on or off
 * before each WsData is built.
 */
using System.Collections.Generic;
using Xunit;

namespace Mobile.Renrivel.Droid.Tests
{
    public class WsDataTests
    {
        [Fact]
        public void StripTagsDropsEverythingFromALessThanToTheNextGreaterThan()
        {
            var wsData = new WsData();

            Assert.Equal("Hi!", wsData.StripTagsCharArray("<b>Hi</b>!"));
            // An unclosed tag drops the rest of the string.
            Assert.Equal("a", wsData.StripTagsCharArray("a<b c"));
        }

        [Fact]
        public void GetEntityByIdLeavesOutAnIdOfZeroAndLetsANameOverrideTheId()
        {
            Phone.UseService();
            var wsData = new WsData();

            // With no id, the path ends at the method name.
            Assert.Equal("/RenrivelWS/Renrivel/GetParkList", wsData.getEntityById<List<Park>>("GetParkList").ResponseUri.AbsolutePath);
            Assert.Equal("/RenrivelWS/Renrivel/GetPark/3", wsData.getEntityById<List<Park>>("GetPark", 3).ResponseUri.AbsolutePath);
            // The name takes the place of the id 6 in the path, and the single record returned has
            // RID 66.
            var byName = wsData.getEntityById<List<Sehir>>("GetSehir", 6, "Yozgat");
            Assert.Equal("/RenrivelWS/Renrivel/GetSehir/Yozgat", byName.ResponseUri.AbsolutePath);
            Assert.Equal(66, Assert.Single(byName.Data).RID);
        }

        [Fact]
        public void GetBolgeAdReturnsTheRegion()
        {
            Phone.UseService();

            Assert.Equal("9. Bölge Müdürlüğü", Assert.Single(new WsData().getBolgeAd(9)).AD);
            // A region with no record gives an empty list.
            Assert.Empty(new WsData().getBolgeAd(1));
        }

        [Fact]
        public void GettersReturnEmptyListsWhenTheServiceIsDown()
        {
            Phone.UseNoService();

            // With the service down, getters return empty lists instead of throwing.
            Assert.Empty(new WsData().getPark());
            Assert.Empty(new WsData().getBolgeAd(9));
        }
    }
}
