/*
 * Declares a single method that creates a Guid, so callers depend only on this interface.
 */
using System;

namespace Implementationen
{
    public interface IGuidErzeuger
    {
        Guid ErzeugeGuid();
    }
}
