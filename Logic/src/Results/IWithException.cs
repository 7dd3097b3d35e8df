/*
 * Lets a result type expose an Exception through a read-only property.
 */
using System;

namespace Logic.Results
{
    public interface IWithException
    {
        Exception Exception { get; }
    }
}
