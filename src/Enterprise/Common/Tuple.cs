/*
 * A two-item tuple with value equality and a factory that infers its type arguments; == and Equals
 * compare the items with object.Equals, and the hash combines the item hashes.
 */
using System;

namespace Enterprise.Common
{
    public static class Tuple
    {
        public static Tuple<T1, T2> Create<T1, T2>(T1 item1, T2 item2)
        {
            return new Tuple<T1, T2>(item1, item2);
        }
    }

    public class Tuple<TItem1, TItem2>
    {
        public Tuple(TItem1 item1, TItem2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public TItem1 Item1 { get; private set; }

        public TItem2 Item2 { get; private set; }

        public static bool operator ==(Tuple<TItem1, TItem2> tuple1, Tuple<TItem1, TItem2> tuple2)
        {
            // A null left side equals only a null right side; otherwise Equals returns false for a
            // null right side.
            return ReferenceEquals(tuple1, null) ? ReferenceEquals(tuple2, null) : tuple1.Equals(tuple2);
        }

        public static bool operator !=(Tuple<TItem1, TItem2> tuple1, Tuple<TItem1, TItem2> tuple2)
        {
            return !(tuple1 == tuple2);
        }

        public override bool Equals(object obj)
        {
            var tuple = obj as Tuple<TItem1, TItem2>;
            return (tuple != null) && (Equals(Item1, tuple.Item1) && Equals(Item2, tuple.Item2));
        }

        public override int GetHashCode()
        {
            // Null items hash as zero, and XOR gives swapped items the same hash when both item
            // types match.
            return (ReferenceEquals(Item1, null) ? 0 : Item1.GetHashCode()) 
                ^ (ReferenceEquals(Item2, null) ? 0 : Item2.GetHashCode());
        }
    }
}
