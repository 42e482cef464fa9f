using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The rules of one member of a record.
    /// </summary>
    public class MemberRegeln<T>
    {
        private readonly IEnumerable<MemberRegel<T>> _Regeln;

        public MemberRegeln(Expression<Func<T, object>> member, IEnumerable<MemberRegel<T>> regeln)
        {
            Member = Globs.ErmittleName(member);
            _Regeln = regeln;
        }

        public string Member { get; private set; }

        /// <summary>
        /// Checks each rule when the property name is empty or names this member.
        /// </summary>
        public void Pruefe(T element, string propertyName, FehlerObjekt fehler)
        {
            if (!string.IsNullOrEmpty(propertyName) && propertyName != Member)
            {
                return;
            }

            foreach (MemberRegel<T> regel in _Regeln)
            {
                if (!regel.Bedingung(element))
                {
                    _FuegeFehlerHinzu(fehler, regel, element);
                }
            }
        }

        protected virtual void _FuegeFehlerHinzu(FehlerObjekt fehler, MemberRegel<T> regel, T element)
        {
            fehler.Add(regel.FehlerMeldung, regel.Anzeigetext);
        }
    }
}
