using System;
using System.Linq;

namespace Enterprise.Common.DataTypes
{
    /// <summary>
    /// Discriminated union of two distinct types <typeparamref name="T1"/>,
    /// <typeparamref name="T2"/>.
    /// </summary>
    /// <remarks>
    /// Use functional <see cref="Dispatch{TResult}"/> method to act different ways
    /// depending whcih of <typeparamref name="T1"/> or <typeparamref name="T2"/>
    /// values we have at the moment.
    /// </remarks>
    /// <typeparam name="T1"><see cref="Type"/> of first variant. </typeparam>
    /// <typeparam name="T2"><see cref="Type"/> of second variant. </typeparam>
    [Serializable]
    public class Choice<T1, T2>
    {
        /// <summary>
        /// Kind records the constructor overload that ran, not the runtime type of data, so a
        /// subtype of T1 still dispatches as T1.
        /// </summary>
        protected Choice(T1 data)
        {
            Kind = typeof(T1);
            _data = data;
        }

        protected Choice(T2 data)
        {
            Kind = typeof(T2);
            _data = data;
        }

        /// <summary>
        /// Exactly one handler runs, picked by Kind. The other is never invoked.
        /// </summary>
        public TResult Dispatch<TResult>(Func<T1, TResult> onVariant1, Func<T2, TResult> onVariant2)
        {
            return typeof(T1) == Kind ? onVariant1(Variant1) : onVariant2(Variant2);
        }

        public void Dispatch(Action<T1> onVariant1, Action<T2> onVariant2)
        {
            if (typeof(T1) == Kind)
            {
                onVariant1(Variant1);
            }
            else
            {
                onVariant2(Variant2);
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when read for the wrong variant. Dispatch only reads
        /// the matching one.
        /// </summary>
        private T1 Variant1
        {
            get
            {
                Guard.CheckTrue<InvalidOperationException>(typeof(T1) == Kind, () => new InvalidOperationException());
                return (T1)_data;
            }
        }

        private T2 Variant2
        {
            get
            {
                Guard.CheckTrue<InvalidOperationException>(typeof(T2) == Kind, () => new InvalidOperationException());
                return (T2)_data;
            }
        }

        /// <summary>
        /// Variant values are not null-checked on construction, so a null value makes ToString
        /// throw NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}(Kind = {1}, Value = {2})",
                                 GetType().Name,
                                 Kind,
                                 Dispatch(variant1 => variant1.ToString(),
                                          variant2 => variant2.ToString()));
        }

        private Type Kind { get; set; }
        private readonly object _data;

        /// <summary>
        /// Runs once per closed generic type. Identical type arguments such as Choice&lt;int,
        /// int&gt; fail on first use, because constructor overloads would be ambiguous and Kind
        /// could not tell the variants apart.
        /// </summary>
        static Choice()
        {
            var types = new[] { typeof(T1), typeof(T2) };
            var typesAreDistinct = types.Distinct().Count() == types.Count();
            Guard.CheckTrue<ContractViolationException>(typesAreDistinct, () => new ContractViolationException("variant types must be different"));
        }
    }

    /// <summary>
    /// Discriminated union of three distinct types <typeparamref name="T1"/>,
    /// <typeparamref name="T2"/> and <typeparamref name="T3"/>
    /// </summary>
    /// <remarks>
    /// Use functional <see cref="Dispatch{TResult}"/> method to act different ways
    /// depending whcih of <typeparamref name="T1"/>, <typeparamref name="T2"/> or
    /// <typeparamref name="T3"/> values we have at the moment.
    /// </remarks>
    /// <typeparam name="T1"><see cref="Type"/> of first variant. </typeparam>
    /// <typeparam name="T2"><see cref="Type"/> of second variant. </typeparam>
    /// <typeparam name="T3"><see cref="Type"/> of third variant. </typeparam>
    [Serializable]
    public class Choice<T1, T2, T3>
    {
        protected Choice(T1 data)
        {
            Kind = typeof(T1);
            _data = data;
        }

        protected Choice(T2 data)
        {
            Kind = typeof(T2);
            _data = data;
        }

        protected Choice(T3 data)
        {
            Kind = typeof(T3);
            _data = data;
        }

        /// <summary>
        /// Checks T1, then T2. Anything else falls to T3, which the distinctness rule guarantees is
        /// correct.
        /// </summary>
        public TResult Dispatch<TResult>(Func<T1, TResult> onVariant1, Func<T2, TResult> onVariant2,
                                         Func<T3, TResult> onVariant3)
        {
            if (typeof(T1) == Kind)
            {
                return onVariant1(Variant1);
            }
            if (typeof(T2) == Kind)
            {
                return onVariant2(Variant2);
            }
            return onVariant3(Variant3);
        }

        public void Dispatch(Action<T1> onVariant1, Action<T2> onVariant2, Action<T3> onVariant3)
        {
            if (typeof(T1) == Kind)
            {
                onVariant1(Variant1);
                return;
            }
            if (typeof(T2) == Kind)
            {
                onVariant2(Variant2);
                return;
            }
            onVariant3(Variant3);
        }

        private T1 Variant1
        {
            get
            {
                Guard.CheckTrue<InvalidOperationException>(typeof(T1) == Kind, () => new InvalidOperationException());
                return (T1)_data;
            }
        }

        private T2 Variant2
        {
            get
            {
                Guard.CheckTrue<InvalidOperationException>(typeof(T2) == Kind, () => new InvalidOperationException());
                return (T2)_data;
            }
        }

        private T3 Variant3
        {
            get
            {
                Guard.CheckTrue<InvalidOperationException>(typeof(T3) == Kind, () => new InvalidOperationException());
                return (T3)_data;
            }
        }

        public override string ToString()
        {
            return string.Format("{0}(Kind = {1}, Value = {2})",
                                 GetType().Name,
                                 Kind,
                                 Dispatch(variant1 => variant1.ToString(),
                                          variant2 => variant2.ToString(),
                                          variant3 => variant3.ToString()));
        }

        private Type Kind { get; set; }
        private readonly object _data;

        /// <summary>
        /// All three type arguments must differ pairwise. For example, Choice&lt;int, string,
        /// int&gt; throws ContractViolationException.
        /// </summary>
        static Choice()
        {
            var types = new[] { typeof(T1), typeof(T2), typeof(T3) };
            var typesAreDistinct = types.Distinct().Count() == types.Count();
            Guard.CheckTrue<ContractViolationException>(typesAreDistinct, () => new ContractViolationException("variant types must be different"));
        }
    }
}
