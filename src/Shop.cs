/*
 * Represents one shop row: its key, client, short number, name, type, linked branch, shipping and
 * export settings, stock-minus options and edit stamps. It also carries six extra values
 * (FilialeKurz, Shopart, SharFormat, Versandart, EdemUebertragung and shop_fili) that are set by
 * plain assignment followed by a notification. Column properties write through
 * CheckPropertyChanged instead. The base-class identifier uses only shop_key_shop, but Equals,
 * GetHashCode and the == and != operators cover every field declared here, the six extra values
 * included. Validation messages come from one shared ShopPruefung instance.
 */
using System;
using System.Linq.Expressions;
using Basis.Resourcen;
using GlobaleDefinitionen.Interfaces;
using Tools;
using Tools.Bankdaten;
using Tools.Bankdaten.Enums;

namespace GlobaleDefinitionen
{
    #region Shop

    /// <summary>
    /// Abbildung, um die Shoptabelle abzubilden.
    /// Primärschlüssel ist <see cref="shop_key_shop"/>.
    /// </summary>
    /// <remarks>
    /// Aenderungsdatum: 2016-03-14
    /// </remarks>
    public class Shop : AbbildungBasis, IEquatable<Shop>, IAbbildung, System.ComponentModel.IDataErrorInfo
    {
        #region Header

        /// <summary>
        /// Shared across all Shop instances and handed to ErmittleFehlermeldung by both Error and
        /// the indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ShopPruefung();

        /// <summary>
        /// Backing fields for the six extra values. They are not part of the identifier, but Equals
        /// and GetHashCode do use them.
        /// </summary>
        private decimal? _shop_fili;
        private string _FilialeKurz;
        private string _Shopart;
        private string _SharFormat;
        private string _Versandart;
        private string _EdemUebertragung;
        /// <summary>
        /// Backing fields for the column properties. The nullable types let a column stay unset,
        /// and the comparisons in Equals treat two unset values as equal.
        /// </summary>
        private short _shop_key_shop;
        private byte _shop_mandant;
        private short _shop_shop;
        private string _shop_bez;
        private short? _shop_shar;
        private int? _shop_key_fili;
        private string _shop_reva;
        private string _shop_lieferzeit;
        private decimal? _shop_edem;
        private byte? _shop_periode_option;
        private byte? _shop_periode_art;
        private short? _shop_periode;
        private byte? _shop_winwa_bild;
        private byte? _shop_bild_count;
        private bool? _shop_fv;
        private bool? _shop_oa_webtoagru;
        private bool? _shop_oa_agrutoweb;
        private short _shop_editor;
        private DateTime _shop_editdat;
        private decimal? _shop_vkosten;
        private decimal? _shop_vkostenfrei_ab;
        private DateTime? _shop_letzter_export;
        private DateTime? _shop_letzter_vollst_export;
        private byte? _shop_bestand_minus;
        private string _shop_export_firma;
        /// <summary>
        /// Unlike the bool? flags above, these two are non-nullable, so a new instance holds false
        /// until they are set.
        /// </summary>
        private bool _shop_filialpreise;
        private bool _shop_alle_eans;
        private byte? _shop_gesamtbestand_minus;
        private byte? _shop_gesamtbestand_markplatz_minus;
        private short _shop_kundensuche;
        private short _shop_umsatzverbuchung;

        /// <summary>
        /// Returns the same empty string for every instance.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Returns the short shop number shop_shop boxed as an object, not shop_key_shop, which
        /// alone makes up the identifier built in _ErmittleID.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Object Schluessel
        {
            get { return shop_shop; }
        }

        /// <summary>
        /// Returns shop_bez as stored, so it is null while no name has been set.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return shop_bez; }
        }

        /// <summary>
        /// Assigns the field and then calls OnPropertyChanged on every set, even when the value is
        /// unchanged. The property is passed as a lambda rather than as a name string.
        /// </summary>
        public decimal? shop_fili
        {
            get { return _shop_fili; }
            set { _shop_fili = value; OnPropertyChanged(() => shop_fili); }
        }

        public string FilialeKurz
        {
            get { return _FilialeKurz; }
            set { _FilialeKurz = value; OnPropertyChanged(() => FilialeKurz); }
        }

        public string Shopart
        {
            get { return _Shopart; }
            // Uses the same assign-then-notify pattern as shop_fili. None of the six extra values
            // goes through CheckPropertyChanged.
            set { _Shopart = value; OnPropertyChanged(() => Shopart); }
        }

        public string SharFormat
        {
            get { return _SharFormat; }
            set { _SharFormat = value; OnPropertyChanged(() => SharFormat); }
        }

        public string Versandart
        {
            get { return _Versandart; }
            set { _Versandart = value; OnPropertyChanged(() => Versandart); }
        }

        public string EdemUebertragung
        {
            get { return _EdemUebertragung; }
            set { _EdemUebertragung = value; OnPropertyChanged(() => EdemUebertragung); }
        }

        /// <summary>
        /// Formats eight values on one line. shop_shar appears under the label Shopart, and a null
        /// value prints as nothing. Example: shop_shop 3, shop_bez "Web", shop_key_shop 7,
        /// shop_shar 2, shop_key_fili null, shop_edem 1, shop_bild_count 4 and shop_filialpreise
        /// true give "Shop 3-Web KeyShop 7 Shopart 2 KeyFili  Edem 1 Bildcount 4 Filialpreise
        /// True".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Shop {0}-{1} KeyShop {2} Shopart {3} KeyFili {4} Edem {5} Bildcount {6} Filialpreise {7}"
                , shop_shop
                , shop_bez
                , shop_key_shop
                , shop_shar
                , shop_key_fili
                , shop_edem
                , shop_bild_count
                , shop_filialpreise);
        }

        #region object-Override
        /// <summary>
        /// Uses ReferenceEquals for the null and identity checks because writing other == null here
        /// would call the overloaded operator, which calls back into Equals. Every instance field
        /// of this class is compared, so two rows with the same shop_key_shop still differ when,
        /// for example, only shop_editdat differs.
        /// </summary>
        public bool Equals(Shop other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals is ordinal and treats two nulls as equal, so an unset text matches
            // another unset text but not an empty string. The nullable numbers use lifted ==, and
            // the bool? and DateTime? fields use Nullable Equals; both count null as equal to null
            // and never equal to a value.
            return string.Equals(_FilialeKurz, other._FilialeKurz)
                   && string.Equals(_Shopart, other._Shopart)
                   && string.Equals(_SharFormat, other._SharFormat)
                   && string.Equals(_Versandart, other._Versandart)
                   && string.Equals(_EdemUebertragung, other._EdemUebertragung)
                   && _shop_key_shop == other._shop_key_shop
                   && _shop_mandant == other._shop_mandant
                   && _shop_shop == other._shop_shop
                   && string.Equals(_shop_bez, other._shop_bez)
                   && _shop_shar == other._shop_shar
                   && _shop_key_fili == other._shop_key_fili
                   && string.Equals(_shop_reva, other._shop_reva)
                   && string.Equals(_shop_lieferzeit, other._shop_lieferzeit)
                   && _shop_edem == other._shop_edem
                   && _shop_periode_option == other._shop_periode_option
                   && _shop_periode_art == other._shop_periode_art
                   && _shop_periode == other._shop_periode
                   && _shop_winwa_bild == other._shop_winwa_bild
                   && _shop_bild_count == other._shop_bild_count
                   && _shop_fv.Equals(other._shop_fv)
                   && _shop_oa_webtoagru.Equals(other._shop_oa_webtoagru)
                   && _shop_oa_agrutoweb.Equals(other._shop_oa_agrutoweb)
                   && _shop_editor == other._shop_editor
                   && _shop_editdat.Equals(other._shop_editdat)
                   && _shop_vkosten == other._shop_vkosten
                   && _shop_vkostenfrei_ab == other._shop_vkostenfrei_ab
                   && _shop_letzter_export.Equals(other._shop_letzter_export)
                   && _shop_letzter_vollst_export.Equals(other._shop_letzter_vollst_export)
                   && _shop_bestand_minus == other._shop_bestand_minus
                   && string.Equals(_shop_export_firma, other._shop_export_firma)
                   && _shop_filialpreise.Equals(other._shop_filialpreise)
                   && _shop_alle_eans.Equals(other._shop_alle_eans)
                   && _shop_gesamtbestand_minus == other._shop_gesamtbestand_minus
                   && _shop_gesamtbestand_markplatz_minus == other._shop_gesamtbestand_markplatz_minus
                   && _shop_kundensuche == other._shop_kundensuche
                   && _shop_umsatzverbuchung == other._shop_umsatzverbuchung
                   && _shop_fili == other._shop_fili;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so an instance of a derived type is never
            // equal to a Shop.
            if (obj.GetType() != GetType()) return false;
            return Equals((Shop) obj);
        }

        /// <summary>
        /// Folds the same fields as Equals, in the same order, by multiplying by 397 and xoring
        /// inside unchecked, so overflow wraps. Null strings and unset nullables add 0, so a null
        /// bool? and false hash alike while Equals still tells them apart. Example: with
        /// _FilialeKurz null the start is 0, and 0*397 ^ hash(_Shopart) is just the Shopart hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _FilialeKurz != null ? _FilialeKurz.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ (_Shopart != null ? _Shopart.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_SharFormat != null ? _SharFormat.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_Versandart != null ? _Versandart.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_EdemUebertragung != null ? _EdemUebertragung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _shop_key_shop.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_shop.GetHashCode();
                hashCode = (hashCode*397) ^ (_shop_bez != null ? _shop_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _shop_shar.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_key_fili.GetHashCode();
                hashCode = (hashCode*397) ^ (_shop_reva != null ? _shop_reva.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_shop_lieferzeit != null ? _shop_lieferzeit.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _shop_edem.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_periode_option.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_periode_art.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_periode.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_winwa_bild.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_bild_count.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_fv.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_oa_webtoagru.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_oa_agrutoweb.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_editdat.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_vkosten.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_vkostenfrei_ab.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_letzter_export.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_letzter_vollst_export.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_bestand_minus.GetHashCode();
                hashCode = (hashCode*397) ^ (_shop_export_firma != null ? _shop_export_firma.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _shop_filialpreise.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_alle_eans.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_gesamtbestand_minus.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_gesamtbestand_markplatz_minus.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_kundensuche.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_umsatzverbuchung.GetHashCode();
                hashCode = (hashCode*397) ^ _shop_fili.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals. It returns true for two nulls and false when only one
        /// side is null; otherwise it calls the Equals(object) override above.
        /// </summary>
        public static bool operator ==(Shop left, Shop right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Negates the same call, so == and != never disagree.
        /// </summary>
        public static bool operator !=(Shop left, Shop right)
        {
            return !Equals(left, right);
        }
        #endregion

        #endregion

        #region Params

        /// <summary>
        /// Only the primary key column goes into the identifier; the extra values and the edit
        /// stamps do not.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "shop_key_shop", this.shop_key_shop
            });
        }

        /// <summary>
        /// Alias for shop_mandant that goes through its setter, so both names share one backing
        /// field and one change path.
        /// </summary>
        public byte Mandant
        {
            get { return shop_mandant; }
            set { shop_mandant = value; }
        }

        /// <summary>
        /// Primärschlüssel
        /// </summary>
        public new short shop_key_shop
        {
            get { return _shop_key_shop; }
            // Like every column setter here, this passes its backing field and the new value by
            // reference. The column name it hands to CheckPropertyChanged is the string literal.
            set { CheckPropertyChanged("shop_key_shop", ref _shop_key_shop, ref value); }
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public new byte shop_mandant
        {
            get { return _shop_mandant; }
            set { CheckPropertyChanged("shop_mandant", ref _shop_mandant, ref value); }
        }

        /// <summary>
        /// "Kurzbezeichnung" des Shops
        /// </summary>
        public new short shop_shop
        {
            get { return _shop_shop; }
            set { CheckPropertyChanged("shop_shop", ref _shop_shop, ref value); }
        }

        /// <summary>
        /// Bezeichnung --> shop[].name
        /// </summary>
        [StringLaenge(50)]
        public new string shop_bez
        {
            get { return _shop_bez; }
            set { CheckPropertyChanged("shop_bez", ref _shop_bez, ref value); }
        }

        /// <summary>
        /// Art des Shoptyp's Z.B. unterschiedliche Preise, EDEM-Import, WWS-Export, ...
        /// </summary>
        public new short? shop_shar
        {
            // ToString prints this value under the label Shopart. The Shopart property itself is a
            // separate text value.
            get { return _shop_shar; }
            set { CheckPropertyChanged("shop_shar", ref _shop_shar, ref value); }
        }

        /// <summary>
        /// Verweis auf die Filiale, die hinter diesem Shop steht.
        ///
        /// Shop <--> Filiale
        /// </summary>
        public new int? shop_key_fili
        {
            get { return _shop_key_fili; }
            // Nullable, so null means no branch is set, and ToString then prints nothing after
            // KeyFili.
            set { CheckPropertyChanged("shop_key_fili", ref _shop_key_fili, ref value); }
        }

        /// <summary>
        /// Verweis auf die Tabelle hfst05, in der die Versandarten verwaltet werden.
        /// (schema: hfst05)
        ///
        /// Versandart
        /// </summary>
        [StringLaenge(3)]
        public new string shop_reva
        {
            get { return _shop_reva; }
            set { CheckPropertyChanged("shop_reva", ref _shop_reva, ref value); }
        }

        /// <summary>
        /// Lieferzeit
        /// (schema: an_text: lieferzeit_shop)
        /// </summary>
        [StringLaenge(50)]
        public new string shop_lieferzeit
        {
            get { return _shop_lieferzeit; }
            set { CheckPropertyChanged("shop_lieferzeit", ref _shop_lieferzeit, ref value); }
        }

        /// <summary>
        /// EDEM-Übertragung (schema: edemuebertragung, spalte: kennz)
        /// </summary>
        public new decimal? shop_edem
        {
            get { return _shop_edem; }
            set { CheckPropertyChanged("shop_edem", ref _shop_edem, ref value); }
        }

        /// <summary>
        /// Methode der Zeitberechnung
        /// </summary>
        public new byte? shop_periode_option
        {
            get { return _shop_periode_option; }
            set { CheckPropertyChanged("shop_periode_option", ref _shop_periode_option, ref value); }
        }

        /// <summary>
        /// Einheit Periode
        ///
        /// 0 - Minuten
        /// 1 - Stunden
        /// 2 - Tage
        /// 3 - Wochen
        /// 4 - Monate
        /// 5 - Jahre
        /// </summary>
        public new byte? shop_periode_art
        {
            get { return _shop_periode_art; }
            set { CheckPropertyChanged("shop_periode_art", ref _shop_periode_art, ref value); }
        }

        /// <summary>
        /// nach Periode
        /// </summary>
        public new short? shop_periode
        {
            get { return _shop_periode; }
            set { CheckPropertyChanged("shop_periode", ref _shop_periode, ref value); }
        }

        /// <summary>
        /// 0 - UID-Name
        /// 1 - Binär
        /// </summary>
        public new byte? shop_winwa_bild
        {
            get { return _shop_winwa_bild; }
            set { CheckPropertyChanged("shop_winwa_bild", ref _shop_winwa_bild, ref value); }
        }

        /// <summary>
        /// maximale Anzahl der exportierten Bilder (Typ: byte?)
        /// </summary>
        public new byte? shop_bild_count
        {
            // Being a byte, the limit ranges from 0 to 255, and null leaves it unset.
            get { return _shop_bild_count; }
            set { CheckPropertyChanged("shop_bild_count", ref _shop_bild_count, ref value); }
        }

        /// <summary>
        /// Überträgt den Lagerverkauf über diesen Shop an die Lagerfiliale rückwärts (Bestand Filiale)
        /// </summary>
        public new bool? shop_fv
        {
            get { return _shop_fv; }
            set { CheckPropertyChanged("shop_fv", ref _shop_fv, ref value); }
        }

        /// <summary>
        /// Online-Allianz: Übertragung Web --> AGRU
        /// </summary>
        public new bool? shop_oa_webtoagru
        {
            get { return _shop_oa_webtoagru; }
            set { CheckPropertyChanged("shop_oa_webtoagru", ref _shop_oa_webtoagru, ref value); }
        }

        /// <summary>
        /// Online-Allianz: Übertragung AGRU --> Web
        /// </summary>
        public new bool? shop_oa_agrutoweb
        {
            get { return _shop_oa_agrutoweb; }
            set { CheckPropertyChanged("shop_oa_agrutoweb", ref _shop_oa_agrutoweb, ref value); }
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public new short shop_editor
        {
            get { return _shop_editor; }
            set { CheckPropertyChanged("shop_editor", ref _shop_editor, ref value); }
        }

        /// <summary>
        /// letzte Änderung
        /// </summary>
        public new DateTime shop_editdat
        {
            get { return _shop_editdat; }
            set { CheckPropertyChanged("shop_editdat", ref _shop_editdat, ref value); }
        }

        /// <summary>
        /// Versandkosten
        /// </summary>
        public new decimal? shop_vkosten
        {
            get { return _shop_vkosten; }
            set { CheckPropertyChanged("shop_vkosten", ref _shop_vkosten, ref value); }
        }

        /// <summary>
        /// Versankostenfrei ab
        /// </summary>
        public new decimal? shop_vkostenfrei_ab
        {
            get { return _shop_vkostenfrei_ab; }
            set { CheckPropertyChanged("shop_vkostenfrei_ab", ref _shop_vkostenfrei_ab, ref value); }
        }

        /// <summary>
        /// letztes Export-Datum
        /// </summary>
        public new DateTime? shop_letzter_export
        {
            get { return _shop_letzter_export; }
            set { CheckPropertyChanged("shop_letzter_export", ref _shop_letzter_export, ref value); }
        }

        /// <summary>
        /// letztes vollständiges Export-Datum (Artikelstammdaten und Preise)
        /// </summary>
        public new DateTime? shop_letzter_vollst_export
        {
            get { return _shop_letzter_vollst_export; }
            set { CheckPropertyChanged("shop_letzter_vollst_export", ref _shop_letzter_vollst_export, ref value); }
        }

        /// <summary>
        /// Ist das Flag gesetzt und der Bestand kleiner als "0", wird statt dessen der Bestand "0" übergeben.
        /// 0 - disabled
        /// 1 - enabled
        /// </summary>
        public new byte? shop_bestand_minus
        {
            get { return _shop_bestand_minus; }
            set { CheckPropertyChanged("shop_bestand_minus", ref _shop_bestand_minus, ref value); }
        }

        /// <summary>
        /// shop_export_firma
        /// </summary>
        [StringLaenge(20)]
        public new string shop_export_firma
        {
            get { return _shop_export_firma; }
            set { CheckPropertyChanged("shop_export_firma", ref _shop_export_firma, ref value); }
        }

        /// <summary>
        /// Filialpreise Zeigt an, ob bei Artikeln mit mehreren Filialpreisen auch
        /// alle Filialpreise gesendet werden
        /// false - Nur Filialpreis der eigenen Filiale wird übertragen
        /// true - Alle Filialpreise werden übertragen (bei gleichen Filialpreisen am Artikel, wird nur ein Filialpreis je Preischlüssel exportiert)
        /// </summary>
        public new bool shop_filialpreise
        {
            // Non-nullable, so a freshly created Shop holds false until this is set.
            get { return _shop_filialpreise; }
            set { CheckPropertyChanged("shop_filialpreise", ref _shop_filialpreise, ref value); }
        }

        /// <summary>
        /// Die Eanübertragung der Edem-daten aktivieren
        /// </summary>
        public new bool shop_alle_eans
        {
            get { return _shop_alle_eans; }
            set { CheckPropertyChanged("shop_alle_eans", ref _shop_alle_eans, ref value); }
        }

        /// <summary>
        /// Wird die Option gewählt, so kann es trotz eines negativen Bestandes zu Verkäufen kommen.
        /// 0 - disabled
        /// 1 - den Bestand der eigenen Filiale darf im Minus sein
        /// 2 - den Gesamtbestand darf im Minus sein
        /// 3 - den Gesamtbestand darf im Minus sein, aber lokal muss vorhanden sein
        /// </summary>
        public new byte? shop_gesamtbestand_minus
        {
            get { return _shop_gesamtbestand_minus; }
            set { CheckPropertyChanged("shop_gesamtbestand_minus", ref _shop_gesamtbestand_minus, ref value); }
        }

        /// <summary>
        /// Gesamtbestand im markplatz im minus bei Auftrag
        /// 0 - disabled
        /// 1 - enable
        /// </summary>
        public new byte? shop_gesamtbestand_markplatz_minus
        {
            get { return _shop_gesamtbestand_markplatz_minus; }
            set { CheckPropertyChanged("shop_gesamtbestand_markplatz_minus", ref _shop_gesamtbestand_markplatz_minus, ref value); }
        }

        /// <summary>
        /// Kundensuche bei Auftragserfassung
        /// </summary>
        public new short shop_kundensuche
        {
            get { return _shop_kundensuche; }
            set { CheckPropertyChanged("shop_kundensuche", ref _shop_kundensuche, ref value); }
        }

        /// <summary>
        /// Verbuchung der Umsätze 1 - nicht buchen
        /// </summary>
        public new short shop_umsatzverbuchung
        {
            // A new instance holds 0 here; only the value 1 is described above.
            get { return _shop_umsatzverbuchung; }
            set { CheckPropertyChanged("shop_umsatzverbuchung", ref _shop_umsatzverbuchung, ref value); }
        }

        #endregion

        #region IDataErrorInfo Members

        /// <summary>
        /// Passes an empty column name to get the message for the whole object; the indexer below
        /// passes a single column name instead.
        /// </summary>
        public string Error
        {
            get
            {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
    #endregion
}
