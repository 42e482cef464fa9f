/*
 * Declares an empty marker attribute; only its presence on a target matters.
 */
using System;

namespace GlobaleDefinitionen
{
    public class IngnoreInChangeDetectionAttribute : Attribute
    {
    }
}
