/*
 * Holds one ages row whose only key is the int ages_geschlecht. That key serves as Kennzeichen,
 * Schluessel and KennzeichenInt, and through ToString as KennzeichenStr, while ages_bez is the
 * Bezeichnung. Setters hand the column name and the field by ref to CheckPropertyChanged, and
 * Error and the indexer delegate to ErmittleFehlermeldung with one static AgesPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

#region Using Directives

#endregion

namespace GlobaleDefinitionen
{
    public class Ages : AbbildungBasis, IAbbildung
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen => ages_geschlecht;

        /// <summary>
        /// Decimal text of the int, so 12 gives "12". Kennzeichen boxes the int and compares
        /// numerically, which puts 3 before 12, while as strings "12" sorts before "3".
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr => ages_geschlecht.ToString();

        [IgnoreDataMember]
        public int KennzeichenInt => ages_geschlecht;

        /// <summary>
        /// ages_geschlecht is an int, so GetType() returns Int32 and this is false for every
        /// instance.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString => ages_geschlecht.GetType() == typeof(string);

        [IgnoreDataMember]
        public override object Schluessel => ages_geschlecht;

        [IgnoreDataMember]
        public override String Bezeichnung => ages_bez;

        /// <summary>
        /// The identity is ages_geschlecht alone; ages_mandant is not part of it.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("ages_geschlecht", ages_geschlecht);
        }

        /// <summary>
        /// Forwards to ages_mandant so writes still pass the change check.
        /// </summary>
        public Byte Mandant
        {
            get { return ages_mandant; }
            set { ages_mandant = value; }
        }

        private Byte _ages_mandant;
        public Byte ages_mandant
        {
            get
            {
                return _ages_mandant;
            }
            set
            {
                CheckPropertyChanged("ages_mandant", ref _ages_mandant, ref value);
            }
        }

        private int _ages_geschlecht;
        public int ages_geschlecht
        {
            get
            {
                return _ages_geschlecht;
            }
            set
            {
                CheckPropertyChanged("ages_geschlecht", ref _ages_geschlecht, ref value);
            }
        }

        private string _ages_bez;
        [StringLaenge(25)]
        public string ages_bez
        {
            get
            {
                return _ages_bez;
            }
            set
            {
                CheckPropertyChanged("ages_bez", ref _ages_bez, ref value);
            }
        }

        private short _ages_editor;
        public short ages_editor
        {
            get
            {
                return _ages_editor;
            }
            set
            {
                CheckPropertyChanged("ages_editor", ref _ages_editor, ref value);
            }
        }

        private DateTime _ages_editdat;
        public DateTime ages_editdat
        {
            get
            {
                return _ages_editdat;
            }
            set
            {
                CheckPropertyChanged("ages_editdat", ref _ages_editdat, ref value);
            }
        }

        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// Created once for the type and shared by all Ages instances.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AgesPruefung();

    }
}
