using System.Collections.Generic;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// A first-in first-out queue that holds each element once, found by its Equals and
    /// GetHashCode. Enqueueing an element that is already queued moves it to the back.
    /// </summary>
    public class UniqueElementQueue<T> where T:class, IMergeable<T>
    {
        readonly LinkedList<T> elements;
        readonly Dictionary<T, LinkedListNode<T>> elementIndex;

        public UniqueElementQueue()
        {
            elementIndex = new Dictionary<T, LinkedListNode<T>>();
            elements = new LinkedList<T>();
        }	

        public bool Enqueue(T element)
        {
            // Make sure that only elements that are unique are entered into the queue
            // if the item is already on the queue set it to the previous position
            var preExisted = false;
            if (elementIndex.TryGetValue(element, out var existingNode))
            {
                elements.Remove(existingNode);
                // The new element merges the old one and replaces it in both the list and the
                // index.
                element.Merge(existingNode.Value);
                preExisted = true;
            }
            var newNode = new LinkedListNode<T>(element);
            elements.AddLast(newNode);
            elementIndex[element] = newNode;
            return preExisted;
        }

        /// <summary>
        /// Returns null when the queue is empty, which is why T must be a class.
        /// </summary>
        public T Dequeue()
        {
            var node = elements.First;
            if (node != null)
            {
                elementIndex.Remove(node.Value);
                elements.RemoveFirst();
                return node.Value;
            }
            return null;
        }
    }
}
