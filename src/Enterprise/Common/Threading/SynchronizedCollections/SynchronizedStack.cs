using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
    /// <summary>
    /// An auxiliary class to implement thread-safe operations on the stack
    /// </summary>
    /// <typeparam name="T">The type of stack values</typeparam>
    public class SynchronizedStack<T> : IEnumerable<T>
    {
        /// <summary>
        /// Every operation locks the one wrapped Stack&lt;T&gt;, so each call below is atomic, but
        /// a sequence of two calls is not.
        /// </summary>
        private readonly SynchronizedObject<Stack<T>> _stack = new SynchronizedObject<Stack<T>>(new Stack<T>());

        /// <summary>
        /// Gets the number of values on the stack threadsafely
        /// </summary>
        public int Count
        {
            get { return _stack.ExecuteSynchronizedFunc(stack => stack.Count); }
        }

        /// <summary>
        /// Gets the value on the top of the stack without removing it threadsafely.
        /// </summary>
        /// <returns>The value on top of the stack.</returns>
        public T Peek()
        {
            // Throws InvalidOperationException from Stack<T> when the stack is empty.
            return _stack.ExecuteSynchronizedFunc(stack => stack.Peek());
        }

        /// <summary>
        /// Pops a value from the stack removing it from the underlying storage.
        /// If there are no values on the stack, <paramref name="create"/> delegate is used to create a value.
        /// The scan operation is done atomically (threadsafely).
        /// </summary>
        /// <param name="create">The delegate to create value if there are no values on the stack.</param>
        /// <returns>The value on top of the stack or a newly created one.</returns>
        public T PopOrCreate(Func<T> create)
        {
            T localResult = default(T);
            // Only the check-and-pop runs under the lock; create() runs outside it, so a slow
            // factory blocks no one, and two threads finding it empty both create.
            return _stack.ExecuteSynchronizedFunc(stack => TryPopUnsafe(stack, out localResult)) ? localResult : create();
        }

        /// <summary>
        /// Pops a value from the stack removing it from the underlying storage threadsafely.
        /// </summary>
        /// <returns>The value on top of the stack.</returns>
        public T Pop()
        {
            return _stack.ExecuteSynchronizedFunc(stack => stack.Pop());
        }

        /// <summary>
        /// Pushes a value to the stack adding it to the underlying storage threadsafely.
        /// </summary>
        /// <param name="item">The stack value.</param>
        public void Push(T item)
        {
            _stack.ExecuteSynchronizedAction(stack => stack.Push(item));
        }

        /// <summary>
        /// Creates an enumerator over a copy of values on the stack.
        /// </summary>
        /// <returns>An enumerator.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            // The copy is taken under the lock and lists the top first, so pushes and pops during
            // enumeration do not affect it.
            return _stack.ExecuteSynchronizedFunc(stack => new List<T>(stack)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Callers must already hold the stack's lock.
        /// </summary>
        private static bool TryPopUnsafe(Stack<T> stack, out T result)
        {
            if (!stack.Any())
            {
                result = default(T);
                return false;
            }

            result = stack.Pop();

            return true;
        }
    }
}
