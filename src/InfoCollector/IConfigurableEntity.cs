/*
 * A node in a tree of configurable entities, with read-only name, description and settings, child
 * entities, and a settable IsSelected flag.
 */
using System;
using System.Collections.Generic;

namespace InfoCollector
{
    public interface IConfigurableEntity
    {
        String Name { get; }
        String Description { get; }
        object FineSettings { get; }
        IEnumerable<IConfigurableEntity> Children { get; }
        Boolean IsSelected { get; set; }
    }
}
