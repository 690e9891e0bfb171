/*
 * Event-argument carriers that hold one payload or two payloads, fixed after construction because
 * the setters are private. Constructors reject a null payload only when its type argument is a
 * reference type.
 */
using System;

namespace Enterprise.Common
{
    public class DataEventArgs<T1, T2> : EventArgs
    {
        public DataEventArgs(T1 data1, T2 data2)
        {
            // The check is skipped for value-type arguments, so the guard is never called with a
            // boxed struct.
            if (!(typeof(T1).IsValueType))
            {
                Guard.CheckNotNull(data1, "data1");    
            }

            if (!(typeof(T2).IsValueType))
            {
                Guard.CheckNotNull(data2, "data2");
            }

            Data1 = data1;
            Data2 = data2;
        }

        public T1 Data1 { get; private set; }

        public T2 Data2 { get; private set; }
    }

    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            if (!(typeof(TData).IsValueType))
            {
                Guard.CheckNotNull(data, "data");
            }

            Data = data;
        }

        public TData Data { get; private set; }

        public override string ToString()
        {
            return Data.ToString();
        }
    }
}
