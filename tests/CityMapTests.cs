/*
 * Tests CityMap with xUnit: symmetric distances first, then the shortest route and its length on
 * the fixed five-city map from GetMap.
 */
using Unit4.CollectionsLib;
using Xunit;

namespace ConsoleApplicationBuildCityMap
{
    public class CityMapTests
    {
        [Fact]
        public void SetDistanceWritesBothDirections()
        {
            CityMap map = new CityMap(3);
            map.SetDistance(0, 1, 15.0);
            Assert.Equal(15.0, map.GetDistance(0, 1));
            Assert.Equal(15.0, map.GetDistance(1, 0));
            // A pair that was never set reads back as 0.0.
            Assert.Equal(0.0, map.GetDistance(0, 2));
        }

        /// <summary>
        /// From 0 to 3: direct road 40, via 2 (the nearer first step) 35, via 1 20. City 4 has no roads.
        /// </summary>
        private static CityMap GetMap()
        {
            CityMap map = new CityMap(5);
            map.SetDistance(0, 1, 10.0);
            map.SetDistance(0, 2, 5.0);
            map.SetDistance(0, 3, 40.0);
            map.SetDistance(1, 3, 10.0);
            map.SetDistance(2, 3, 30.0);
            return map;
        }

        [Fact]
        public void GetShortestPathTakesTheShortestRoute()
        {
            CityMap map = GetMap();
            string text = "";
            // Reads the list from its head, so the expected text runs from start city to
            // destination.
            for (Node<int> node = map.GetShortestPath(0, 3).GetFirst(); node != null; node = node.GetNext())
                text += node.GetInfo() + " ";
            // 0-1-3 costs 10+10=20, beating 0-2-3 at 35 and the direct 40.
            Assert.Equal("0 1 3 ", text);
            // Unreachable city 4 gives an empty list, not null.
            Assert.Null(map.GetShortestPath(0, 4).GetFirst());
        }

        [Fact]
        public void GetSmallDistanceAddsUpTheRoute()
        {
            // 10 from 0 to 1 plus 10 from 1 to 3.
            Assert.Equal(20.0, GetMap().GetSmallDistance(0, 3));
        }
    }
}
