/*
 * Builds an eight-city map with ten two-way roads, and city 7 gets none, so no other city can
 * reach it. Main ends after building the map and runs no query.
 */
using Unit4.CollectionsLib;

namespace ConsoleApplicationBuildCityMap
{
    class Program
    {
        static void Main(string[] args)
        {
            CityMap usa = new CityMap(8);
            usa.SetDistance(0, 1, 15.0);
            usa.SetDistance(0, 2, 37.0);
            usa.SetDistance(0, 3, 22.0);
            usa.SetDistance(0, 6, 30.0);
            usa.SetDistance(1, 5, 20.0);
            usa.SetDistance(2, 3, 80.0);
            usa.SetDistance(2, 4, 25.0);
            usa.SetDistance(3, 4, 67.0);
            usa.SetDistance(4, 5, 20.0);
            usa.SetDistance(5, 6, 70.0);
        }
    }
}
