/*
 * Two-way map between sources and targets. Forward lookups use the dictionary key, while backward
 * lookups scan the values linearly. DefineMapping refuses an already mapped target, and
 * Dictionary.Add refuses a repeated source, so both sides stay unique and a backward scan matches
 * at most one pair. Add lets a collection initializer fill the mapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Helpers
{
    public class OneToOneMapper<TSource, TTarget> : IEnumerable<KeyValuePair<TSource, TTarget>>
    {
        private readonly Dictionary<TSource, TTarget> _mapping = new Dictionary<TSource, TTarget>();

        public IEnumerator<KeyValuePair<TSource, TTarget>> GetEnumerator() => _mapping.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _mapping.GetEnumerator();

        public void Add(TSource source, TTarget target)
        {
            DefineMapping(source, target);
        }

        public OneToOneMapper<TSource, TTarget> DefineMapping(TSource source, TTarget target)
        {
            // ContainsValue scans every pair, so each definition costs time linear in the map's
            // size. A repeated target throws InvalidOperationException here, and a repeated source
            // with a new target throws ArgumentException from Add below.
            if (_mapping.ContainsValue(target))
            {
                throw new InvalidOperationException(string.Format("Mapping for {0} is already defined.", target));
            }

            _mapping.Add(source, target);
            // Returning the mapper lets DefineMapping calls be chained.
            return this;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unmapped source. Use the defaulting overload or
        /// ContainsMapFor to avoid it.
        /// </summary>
        public TTarget Map(TSource source) => _mapping[source];

        public TTarget Map(TSource source, TTarget defaultValue)
        {
            return ContainsMapFor(source) ? _mapping[source] : defaultValue;
        }

        public TSource MapBackward(TTarget source)
        {
            // First throws InvalidOperationException when no stored target equals the argument.
            var pair = _mapping.First(pair2 => pair2.Value.Equals(source));
            return pair.Key;
        }

        public TSource MapBackward(TTarget source, TSource defaultValue)
        {
            // Checking first makes the default replace First's exception, at the cost of scanning
            // the values twice.
            if (!ContainsBackwardMapFor(source))
            {
                return defaultValue;
            }
            var pair = _mapping.First(pair2 => pair2.Value.Equals(source));
            return pair.Key;
        }

        public bool ContainsMapFor(TSource source) => _mapping.ContainsKey(source);

        public bool ContainsBackwardMapFor(TTarget source) => _mapping.ContainsValue(source);
    }
}
