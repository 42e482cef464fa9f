using System;

namespace GlobaleDefinitionen.Extensions
{
    /// <summary>
    /// Type checks that the enum conversions of TypeExtensions rest on.
    /// </summary>
    public static class TypeExtensionsBasis
    {
        /// <summary>
        /// True for the signed and unsigned integer types from byte to long; char, decimal, the
        /// floating-point types and enums are not integral numbers here.
        /// </summary>
        public static bool IsIntegralNumber(Type type)
        {
            if (type == null || type.IsEnum)
            {
                return false;
            }

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;
                default:
                    return false;
            }
        }
    }
}
