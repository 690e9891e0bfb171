/*
 * Null-tolerant disposal helpers for an IDisposable or for any object that may implement it. Also
 * wraps a sequence in a collection that disposes each of its items when the collection itself is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Enterprise.Common
{
    /// <summary>
    /// Convenient extension methods for <see cref="IDisposable"/> interface.
    /// </summary>
    public static class DisposableExtension
    {
        public static void DisposeIfNotNull(this IDisposable disposable)
        {
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        /// <summary>
        /// The "as" cast turns null, or an object that is not disposable, into null, so nothing
        /// happens.
        /// </summary>
        public static void DisposeIfDisposable(this object disposable)
        {
            (disposable as IDisposable).DisposeIfNotNull();
        }

        public static DisposableCollection<T> AsDisposable<T>(this IEnumerable<T> enumerable)
            where T : IDisposable
        {
            return new DisposableCollection<T>(enumerable);
        }

        public class DisposableCollection<T> : Collection<T>, IDisposable
            where T : IDisposable
        {
            /// <summary>
            /// ToList enumerates the source once and takes a snapshot, so later changes to the
            /// source do not affect what gets disposed.
            /// </summary>
            public DisposableCollection(IEnumerable<T> enumerable)
                : base(enumerable.ToList())
            {
            }

            #region Implementation of IDisposable

            public void Dispose()
            {
                foreach (T item in this)
                {
                    item.Dispose();
                }
            }

            #endregion
        }
    }
}
