// Stand-in for Unit4.CollectionsLib, a teaching library that no package registry serves:
// a singly linked list with only the members that this program calls.
namespace Unit4.CollectionsLib
{
    public class Node<T>
    {
        private T info;
        private Node<T> next;

        public Node(T info, Node<T> next)
        {
            this.info = info;
            this.next = next;
        }

        public T GetInfo()
        {
            return info;
        }

        public Node<T> GetNext()
        {
            return next;
        }
    }

    public class List<T>
    {
        private Node<T> first;

        /// <summary>
        /// Returns the first node, or null when the list is empty.
        /// </summary>
        public Node<T> GetFirst()
        {
            return first;
        }

        /// <summary>
        /// Puts info at the head of the list.
        /// </summary>
        public void Insert(T info)
        {
            first = new Node<T>(info, first);
        }
    }
}
