/*
 * Wraps a sequence so it can be enumerated and then disposed as a group. Enumeration passes
 * straight through to the wrapped sequence. Dispose walks the sequence again, disposing each item
 * that implements IDisposable and skipping the rest.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Enterprise.Common.Collections
{
	public class CollectionOfDisposables<T> : IEnumerable<T>, IDisposable
	{
		private readonly IEnumerable<T> _collection;

		public CollectionOfDisposables(IEnumerable<T> collection)
		{
			Guard.CheckNotNull(collection, "collection");
			_collection = collection;
		}

        public IEnumerator<T> GetEnumerator()
		{
			return _collection.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _collection.GetEnumerator();
		}

        public void Dispose()
		{
            foreach (var item in _collection)
			{
				var disposable = item as IDisposable;
				try
				{
                }
				finally
				{
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
		}
	}
}
