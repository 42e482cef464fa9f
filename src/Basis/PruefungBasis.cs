using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the validators: runs the rules of _Regeln for one property, or for all of them when
    /// the property name is empty.
    /// </summary>
    public abstract class PruefungBasis<T> : IPruefung
    {
        protected List<MemberRegeln<T>> _Regeln = new List<MemberRegeln<T>>();

        public FehlerObjekt Fehler { get; protected set; } = new FehlerObjekt();

        protected virtual void _ErstelleRegeln()
        {
        }

        public virtual FehlerObjekt FuehrePruefungenDurch(T element, string propertyName)
        {
            var fehler = new FehlerObjekt();
            foreach (MemberRegeln<T> regeln in _Regeln)
            {
                regeln.Pruefe(element, propertyName, fehler);
            }

            return fehler;
        }

        /// <summary>
        /// Adds the errors of the whole record to Fehler.
        /// </summary>
        public void Pruefe(T element)
        {
            Fehler.AddRange(FuehrePruefungenDurch(element, string.Empty));
        }

        FehlerObjekt IPruefung.FuehrePruefungenDurch(object element, string propertyName)
        {
            return FuehrePruefungenDurch((T)element, propertyName);
        }

        public bool SindDieDatenValide(T element)
        {
            return !FuehrePruefungenDurch(element, string.Empty).HatFehler();
        }

        protected static bool _SollEigenschaftGeprueftWerden<TElement>(Expression<Func<TElement, object>> eigenschaft, string propertyName)
        {
            return string.IsNullOrEmpty(propertyName) || propertyName == Globs.ErmittleName(eigenschaft);
        }
    }
}
