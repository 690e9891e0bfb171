/*
 * Holds the object handed out by BeginModify and applies the modifications made to it.
 */
using System;

namespace Enterprise.Configuration.Editing
{
    public interface IObjectModification<T> where T : class
    {
        T Object { get; }
        void Apply();
    }
}
