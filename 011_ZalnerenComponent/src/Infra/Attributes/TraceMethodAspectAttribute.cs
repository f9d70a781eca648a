using System;

namespace Zalneren.Component.Infra.Attributes
{
    /// <summary>
    /// Marks a method whose calls are traced. The project builds no aspect weaver, so the mark
    /// alone is kept and the method runs as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TraceMethodAspectAttribute : Attribute
    {
    }
}
