using Unit4.CollectionsLib;

namespace ConsoleApplicationBuildCityMap
{
    /// <summary>
    /// Holds distances in an n-by-n table indexed by city number. 0.0 marks a pair whose distance
    /// was never set.
    /// </summary>
    class CityMap
    {
        private double[,] distanceBetweenCities;

        public CityMap(int nCities)
        {
            distanceBetweenCities = new double[nCities, nCities];
            for (int i = 0; i < nCities; i++)
                for (int j = 0; j < nCities; j++)
                    distanceBetweenCities[i, j] = 0.0;
        }

        public void SetDistance(int c1, int c2, double d)
        {
            distanceBetweenCities[c1, c2] = d;
            // Writing both orders keeps the table symmetric, so GetDistance gives the same value
            // whichever way round the cities are passed.
            distanceBetweenCities[c2, c1] = d;
        }

        public double GetDistance(int c1, int c2)
        {
            return distanceBetweenCities[c1, c2];
        }

        public List<int> GetShortestPath(int c1, int c2)
        {
            return new List<int>();
        }
        /// <summary>
        /// Adds the distance of each consecutive pair of cities on the path. The path must list at
        /// least two cities. Example: path 0,1,5 in the demo map gives 15 + 20 = 35.
        /// </summary>
        public double GetSmallDistance(int c1, int c2)
        {
            List<int> path = GetShortestPath(c1, c2);
            Node<int> prevNode = path.GetFirst();
            int prevCity = prevNode.GetInfo();
            prevNode = prevNode.GetNext();
            int nextCity = prevNode.GetInfo();
            double sumDist = GetDistance(prevCity, nextCity);
            while (prevNode.GetNext() != null)
            {
                prevCity = nextCity;
                prevNode = prevNode.GetNext();
                nextCity = prevNode.GetInfo();
                sumDist += GetDistance(prevCity, nextCity);
            }
            return sumDist;
        }
    }
}
