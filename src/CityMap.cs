/*
 * Stores road lengths between numbered cities in a square table and answers route queries over it.
 * GetShortestPath runs a nearest-first search over the table, keeping a best-known distance and
 * predecessor per city, and GetSmallDistance adds up each leg of that path using the same table.
 */
using Unit4.CollectionsLib;

namespace ConsoleApplicationBuildCityMap
{
    class CityMap
    {
        private double[,] distanceBetweenCities;

        public CityMap(int nCities)
        {
            // A zero entry means there is no direct road, and SetDistance writes both directions
            // so the table stays symmetric.
            distanceBetweenCities = new double[nCities, nCities];
            for (int i = 0; i < nCities; i++)
                for (int j = 0; j < nCities; j++)
                    distanceBetweenCities[i, j] = 0.0;
        }

        public void SetDistance(int c1, int c2, double d)
        {
            distanceBetweenCities[c1, c2] = d;
            distanceBetweenCities[c2, c1] = d;
        }

        public double GetDistance(int c1, int c2)
        {
            return distanceBetweenCities[c1, c2];
        }

        /// <summary>
        /// Finds the route of least total distance from c1 to c2 (Dijkstra over the table) and
        /// returns its cities in order, c1 first and c2 last. The list is empty where c2 can't
        /// be reached from c1.
        /// </summary>
        public List<int> GetShortestPath(int c1, int c2)
        {
            int n = distanceBetweenCities.GetLength(0);
            double[] dist = new double[n];
            int[] prev = new int[n];
            bool[] done = new bool[n];
            for (int i = 0; i < n; i++)
                dist[i] = double.PositiveInfinity;
            dist[c1] = 0.0;
            int city = c1;
            while (city != -1 && city != c2)
            {
                done[city] = true;
                for (int i = 0; i < n; i++)
                    if (GetDistance(city, i) != 0.0 && dist[city] + GetDistance(city, i) < dist[i])
                    {
                        dist[i] = dist[city] + GetDistance(city, i);
                        prev[i] = city;
                    }
                // Picks the unfinished city with the smallest finite distance; if none remains,
                // city stays -1 and the loop ends with c2 unreached.
                city = -1;
                for (int i = 0; i < n; i++)
                    if (!done[i] && dist[i] < double.PositiveInfinity && (city == -1 || dist[i] < dist[city]))
                        city = i;
            }
            List<int> path = new List<int>();
            if (city == -1)
                return path;
            // Follows predecessors back from c2 to c1.
            for (; city != c1; city = prev[city])
                path.Insert(city);
            path.Insert(c1);
            return path;
        }
        public double GetSmallDistance(int c1, int c2)
        {
            // Expects c2 to be reachable and different from c1, so the path holds at least two
            // cities. On Program's map, 0 to 4 goes 0, 1, 5, 4 for 15 + 20 + 20 = 55, shorter than
            // the 37 + 25 = 62 through city 2.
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
