using ElvoNex.GlobaleDefinitionen.Basis.SL.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
    /// <summary>
    /// Kombiniert die beiden Werte <see cref="Wert"/> (Ja/Nein) und <see cref="FilterOptionen"/>.
    /// </summary>
    public class FilterOptionenBool {
        #region Felder
        /// <summary>
        /// Das <see cref="FilterOptionen"/>-Feld.
        /// </summary>
        /// <seealso cref="Option"/>
        FilterOptionen _Option;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FilterOptionenBool"/>-Klasse.
        /// </summary>
        public FilterOptionenBool()
        {
            // Starts as "don't care", so Wert keeps its default false until a concrete option is
            // set.
            Option = FilterOptionen.EgalBool;
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Auswahl mit <see cref="bool"/>.
        /// </summary>
        public bool Wert { get; set; }

        /// <summary>
        /// Auswahl mit <see cref="FilterOptionen"/>.
        /// </summary>
        public FilterOptionen Option
        {
            get {
                return _Option;
            }
            set {
                _Option = value;
                // EgalBool leaves Wert untouched. Any other option overwrites it: NurJaBool gives
                // true, every other value gives false.
                if (value != FilterOptionen.EgalBool)
                {
                    Wert = value == FilterOptionen.NurJaBool;
                }
            }
        }
        #endregion

        #region Vergleich
        protected bool Equals(FilterOptionenBool other)
        {
            // Wert is compared as well, so two EgalBool filters with different leftover Wert
            // values are not equal.
            return Wert.Equals(other.Wert) && _Option == other._Option;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match, so a subclass instance never equals a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((FilterOptionenBool) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same fields as Equals, keeping hash and equality consistent. The
                // multiplication may overflow, which unchecked permits.
                return (Wert.GetHashCode() * 397) ^ (int) _Option;
            }
        }
        #endregion
    }
}
