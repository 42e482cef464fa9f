/*
 * Reflection helpers for types. One turns an enum type into an observable list of EnumAbbildung
 * items sorted by Kennzeichen, with texts taken from an optional resource manager. Another picks,
 * from a set of types, the one marked with a given GruppierungsebeneTyp attribute. A third creates
 * an instance of a type, or returns default for a null type.
 */
namespace GlobaleDefinitionen.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ElvoNex.Resourcen;
    using global::GlobaleDefinitionen.Interfaces;


    public static class TypeExtensions {
        public static ObservableCollection<IAbbildungBasis> AlsAbbildungsListe<T>( this Type enumType, IWinWaResourcenManager resourceManager ) where T : IComparable {
            if( enumType == null ) {
                throw new ArgumentException( "enumType" );
            }

            if( !enumType.IsEnum ) {
                throw new ArgumentException( "enumType" );
            }

            if( !TypeExtensionsBasis.IsIntegralNumber( typeof( T ) ) ) {
                throw new ArgumentException( "T" );
            }

            // An enum's members are its static fields; BindingFlags.Static leaves out the instance
            // field that holds the value.
            var fields = enumType.GetFields( System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );

            var fieldValues = fields.Select( fieldInfo => _AlsAbbildungsListe<T>( fieldInfo, enumType, resourceManager ) );

            var enumerable = fieldValues.ToList();

            return new ObservableCollection<IAbbildungBasis>( enumerable.OrderBy( x => x.Kennzeichen ) );
        }

        private static IAbbildungBasis _AlsAbbildungsListe<T>( System.Reflection.FieldInfo fieldInfo, Type enumType, IWinWaResourcenManager resourceManager ) where T : IComparable {
            var fieldInfoName = fieldInfo.Name;

            // Unboxing to int only works when the enum's underlying type is int.
            var fieldValue = ( int )Enum.Parse( enumType, fieldInfoName, true );

            // Convert.ChangeType then converts to T; a value outside T's range, such as 300 into
            // byte, throws OverflowException.
            var wert = ( T )Convert.ChangeType( fieldValue, typeof( T ) );

            // With a non-blank resource text, tag and bildmeldung both use it; otherwise a member
            // A gets tag "~A" and bildmeldung "A".
            var tag = resourceManager != null && !string.IsNullOrWhiteSpace( resourceManager[fieldInfoName] ) ? resourceManager[fieldInfoName] : "~" + fieldInfoName;
            var bildmeldung = resourceManager != null && !string.IsNullOrWhiteSpace( resourceManager[fieldInfoName] ) ? resourceManager[fieldInfoName] : fieldInfoName;

            return new EnumAbbildung( wert, wert, bildmeldung, tag );
        }

        /// <summary>
        /// First throws InvalidOperationException when no type matches; attributes inherited from
        /// base types are not checked.
        /// </summary>
        public static Type GetType( this IEnumerable<Type> types, GruppierungsebeneTyp gruppierungsebeneTyp ) {
            return
                types.First(
                            type =>
                            type.GetCustomAttributes( typeof( GruppierungsebeneTypKennzeichenAttribute ), false )
                                .Cast<GruppierungsebeneTypKennzeichenAttribute>()
                                .Any( gruppierungsebeneTypKennzeichen => gruppierungsebeneTypKennzeichen.GruppierungsebeneTyp == gruppierungsebeneTyp ) );
        }

        /// <summary>
        /// A null type gives default(T); otherwise the type needs a public parameterless
        /// constructor, and the result must cast to T.
        /// </summary>
        public static T CreateInstance<T>( this Type type ) {
            return type == null ? default(T) : (T)Activator.CreateInstance( type );
        }
    }
}
