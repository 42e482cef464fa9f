/*
 * Maps one row of the Attr table onto an object holding identifiers, descriptive texts, nullable
 * lookup keys and many boolean flags. Each public attr_ property reads its private backing field
 * and writes through the inherited CheckPropertyChanged, passing the property name, the field and
 * the new value by reference, so storing and any change handling sit in the base class. Value
 * equality and the hash code are built from the stored field values. The identity handed to the
 * base class through _ErmittleID uses only attr_key_agru and attr_key_aaus. Validation messages
 * come from one static AttrPruefung instance, asked for the whole object through Error or for one
 * column through the string indexer.
 */
using ElvoNex.Backend.Basis;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Objekt gemappte Tabelle Attr
    /// </summary>
    public class Attr : AbbildungBasis, IEquatable<Attr>, IAbbildung
    {
        /// <summary>
        /// Created once when the type is initialized and shared by all Attr instances; Error and
        /// the column indexer both pass it to ErmittleFehlermeldung together with the instance
        /// being checked. Because it is shared, it cannot hold state belonging to a single object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AttrPruefung();
        /// <summary>
        /// Client number stored as a byte, so it can only hold 0 to 255. It takes part in Equals
        /// and GetHashCode but not in the identity built by _ErmittleID, nor in the ToString text.
        /// </summary>
        private byte _attr_mandant;
        /// <summary>
        /// First of the two key parts: _ErmittleID and ToString both use it together with
        /// attr_key_aaus. Being an int, its value goes into the hash directly without a GetHashCode
        /// call.
        /// </summary>
        private int _attr_key_agru;
        /// <summary>
        /// Second key part, a byte, so its range is 0 to 255.
        /// </summary>
        private byte _attr_key_aaus;
        /// <summary>
        /// Text fields such as this one start out null. Equals treats two nulls as equal and
        /// GetHashCode adds 0 for a null, while null and an empty string compare unequal, so an
        /// unset text and a cleared text are different values.
        /// </summary>
        private string _attr_matr_id;
        private string _attr_matr_bez;
        private string _attr_farb_id;
        private string _attr_farb_bez;
        private string _attr_farb_eas;
        private string _attr_herst_artnr;
        private string _attr_lief_artnr;
        private string _attr_katalog_bez;
        /// <summary>
        /// Bool fields like this one start false. In the hash they contribute 1 for true and 0 for
        /// false.
        /// </summary>
        private bool _attr_nos_faehig;
        private string _attr_vland;
        private string _attr_wwsident;
        private string _attr_prospekt;
        private string _attr_eveinheit;
        private string _attr_oeas;
        /// <summary>
        /// Editor id as a short. Because Equals compares it, two rows with identical content but
        /// different editors are not equal.
        /// </summary>
        private short _attr_editor;
        /// <summary>
        /// An unset field holds DateTime.MinValue. DateTime equality compares ticks only, so two
        /// edit dates with the same ticks but a different Kind still count as equal in Equals.
        /// </summary>
        private DateTime _attr_editdat;
        private string _attr_ofedas;
        private string _attr_weite_id;
        private string _attr_weite_bez;
        private bool _attr_export_schuhe24;
        private string _attr_noei_eigenschaft;
        private bool _attr_tls;
        private bool _attr_oss;
        /// <summary>
        /// Nullable decimal: null equals only null. Decimal equality is numeric, so 1.0m and 1.00m
        /// compare equal and also produce the same hash.
        /// </summary>
        private decimal? _attr_bild_id;
        /// <summary>
        /// Nullable ints like this one keep null distinct from 0 in Equals, because lifted == gives
        /// false for null == 0. In GetHashCode, null and 0 both contribute 0, so they collide in
        /// the hash while Equals still separates them.
        /// </summary>
        private int? _attr_geschlecht;
        private bool _attr_zugabe;
        private bool _attr_zugabefaehig;
        private int? _attr_key_anla;
        private int? _attr_key_brei;
        private int? _attr_key_einl;
        private int? _attr_key_hoch;
        private int? _attr_key_ofar;
        private int? _attr_key_okat;
        private int? _attr_key_omat;
        private int? _attr_key_tief;
        private int? _attr_key_wass;
        private bool _attr_prime;
        private bool _attr_ebay_plus;
        private bool _attr_schuhe_de;
        private bool _attr_zalando;
        private bool _attr_ebay;
        private bool _attr_amazon;
        private bool _attr_spartoo;
        private bool _attr_1_but;
        private bool _attr_real;
        private bool _attr_otto;
        private bool _attr_mirapodo;
        private bool _attr_hood;
        private bool _attr_klingel;
        private bool _attr_onlinefiliale;
        private bool _attr_ku13;
        private bool _attr_pos;
        private string _attr_vers_vers;
        private bool _attr_tamaris;
        private bool _attr_check24;
        private bool _attr_yatego;
        private bool _attr_export_shopfair24;
        private bool _attr_wasserdicht;
        private bool _attr_wechselfussbett;
        private int? _attr_key_napl;
        private int? _attr_key_nama;
        private int? _attr_key_napr;
        private int? _attr_key_nave;
        private int? _attr_key_naen;
        private int? _attr_key_stkz;
        private int? _attr_key_kond;
        private string _attr_vedes_lieferantenanr;
        private bool _attr_festpreis;
        private bool _attr_kein_etikett;
        private bool _attr_sortiert;
        private bool _attr_aboutyou;
        private bool _attr_legero;
        private bool _attr_gaxsys;
        private bool _attr_goertz;
        private bool _attr_look_of_the_week;
        private bool _attr_werbeartikel;
        private bool _attr_grosshandel;
        private string _attr_vertriebsstatus;
        /// <summary>
        /// Nullable short: two nulls are equal, and null never equals a number, including 0.
        /// </summary>
        private short? _attr_lieferzeit;
        private short? _attr_bestand_demo;
        private int? _attr_key_serv;
        private string _attr_werbemittel;
        private string _attr_masse;
        private bool _attr_vedes;
        private bool _attr_dsl;
        private int? _attr_key_vart;
        private string _attr_ek_abwicklung;
        private bool _attr_ohne_bestand;
        /// <summary>
        /// Last backing field; Equals and GetHashCode both end with it.
        /// </summary>
        private bool _attr_kassen_service;

        /// <summary>
        /// These three base-class overrides return an empty string and are left out of
        /// data-contract serialization by IgnoreDataMember. The record's identity is supplied
        /// through _ErmittleID instead of through them.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString() 
            => $"KeyAgru {this.attr_key_agru}, KeyAaus {this.attr_key_aaus}";

        /// <summary>
        /// Typed equality. After the null and same-reference shortcuts it compares the fields one
        /// by one and, because of &amp;&amp;, stops at the first difference. Strings go through the
        /// static string.Equals, which is ordinal and case-sensitive and treats two nulls as equal;
        /// nullable numbers use lifted ==, so null only matches null. Edit metadata (attr_editor,
        /// attr_editdat) is compared as well, so a copy that is saved again with a new edit date no
        /// longer equals the earlier one.
        /// </summary>
        public bool Equals(Attr other)
        {
            // A null argument is never equal. Checking it first keeps the field reads on other
            // from throwing NullReferenceException.
            if (ReferenceEquals(null, other)) return false;
            // A reference to the same object is trivially equal and skips the long field chain.
            if (ReferenceEquals(this, other)) return true;
            // A field added to the class has to be added both here and in GetHashCode: objects
            // that compare equal must produce the same hash. For example, two records with the
            // same keys but attr_farb_bez "rot" and "Rot" are unequal here, because the ordinal
            // comparison is case-sensitive.
            return this._attr_mandant == other._attr_mandant && this._attr_key_agru == other._attr_key_agru && this._attr_key_aaus == other._attr_key_aaus && string.Equals(this._attr_matr_id, other._attr_matr_id) && string.Equals(this._attr_matr_bez, other._attr_matr_bez) && string.Equals(this._attr_farb_id, other._attr_farb_id) && string.Equals(this._attr_farb_bez, other._attr_farb_bez) && string.Equals(this._attr_farb_eas, other._attr_farb_eas) && string.Equals(this._attr_herst_artnr, other._attr_herst_artnr) && string.Equals(this._attr_lief_artnr, other._attr_lief_artnr) && string.Equals(this._attr_katalog_bez, other._attr_katalog_bez) && this._attr_nos_faehig.Equals(other._attr_nos_faehig) && string.Equals(this._attr_vland, other._attr_vland) && string.Equals(this._attr_wwsident, other._attr_wwsident) && string.Equals(this._attr_prospekt, other._attr_prospekt) && string.Equals(this._attr_eveinheit, other._attr_eveinheit) && string.Equals(this._attr_oeas, other._attr_oeas) && this._attr_editor == other._attr_editor && this._attr_editdat.Equals(other._attr_editdat) && string.Equals(this._attr_ofedas, other._attr_ofedas) && string.Equals(this._attr_weite_id, other._attr_weite_id) && string.Equals(this._attr_weite_bez, other._attr_weite_bez) && this._attr_export_schuhe24.Equals(other._attr_export_schuhe24) && string.Equals(this._attr_noei_eigenschaft, other._attr_noei_eigenschaft) && this._attr_oss.Equals(other._attr_oss) && this._attr_bild_id == other._attr_bild_id && this._attr_geschlecht == other._attr_geschlecht && this._attr_zugabe.Equals(other._attr_zugabe) && this._attr_zugabefaehig.Equals(other._attr_zugabefaehig) && this._attr_key_anla == other._attr_key_anla && this._attr_key_brei == other._attr_key_brei && this._attr_key_einl == other._attr_key_einl && this._attr_key_hoch == other._attr_key_hoch && this._attr_key_ofar == other._attr_key_ofar && this._attr_key_okat == other._attr_key_okat && this._attr_key_omat == other._attr_key_omat && this._attr_key_tief == other._attr_key_tief && this._attr_key_wass == other._attr_key_wass && this._attr_prime.Equals(other._attr_prime) && this._attr_ebay_plus.Equals(other._attr_ebay_plus) && this._attr_schuhe_de.Equals(other._attr_schuhe_de) && this._attr_zalando.Equals(other._attr_zalando) && this._attr_ebay.Equals(other._attr_ebay) && this._attr_amazon.Equals(other._attr_amazon) && this._attr_spartoo.Equals(other._attr_spartoo) && this._attr_1_but.Equals(other._attr_1_but) && this._attr_real.Equals(other._attr_real) && this._attr_otto.Equals(other._attr_otto) && this._attr_mirapodo.Equals(other._attr_mirapodo) && this._attr_hood.Equals(other._attr_hood) && this._attr_klingel.Equals(other._attr_klingel) && this._attr_tls.Equals(other._attr_tls) && this._attr_tamaris.Equals(other._attr_tamaris) && this._attr_check24.Equals(other._attr_check24) && this._attr_yatego.Equals(other._attr_yatego) && this._attr_onlinefiliale.Equals(other._attr_onlinefiliale) && this._attr_ku13.Equals(other._attr_ku13) && this._attr_pos.Equals(other._attr_pos) && string.Equals(this._attr_vers_vers, other._attr_vers_vers) && this._attr_export_shopfair24.Equals(other._attr_export_shopfair24) && this._attr_wasserdicht.Equals(other._attr_wasserdicht) && this._attr_wechselfussbett.Equals(other._attr_wechselfussbett) && this._attr_key_napl == other._attr_key_napl && this._attr_key_nama == other._attr_key_nama && this._attr_key_napr == other._attr_key_napr && this._attr_key_nave == other._attr_key_nave && this._attr_key_naen == other._attr_key_naen && this._attr_key_stkz == other._attr_key_stkz && this._attr_key_kond == other._attr_key_kond && string.Equals(this._attr_vedes_lieferantenanr, other._attr_vedes_lieferantenanr) && this._attr_festpreis.Equals(other._attr_festpreis) && this._attr_kein_etikett.Equals(other._attr_kein_etikett) && string.Equals(this._attr_ek_abwicklung, other._attr_ek_abwicklung) && this._attr_sortiert.Equals(other._attr_sortiert) && this._attr_aboutyou.Equals(other._attr_aboutyou) && this._attr_vedes.Equals(other._attr_vedes) && this._attr_dsl.Equals(other._attr_dsl) && this._attr_legero.Equals(other._attr_legero) && this._attr_gaxsys.Equals(other._attr_gaxsys) && this._attr_goertz.Equals(other._attr_goertz) && this._attr_look_of_the_week.Equals(other._attr_look_of_the_week) && this._attr_werbeartikel.Equals(other._attr_werbeartikel) && this._attr_grosshandel.Equals(other._attr_grosshandel) && string.Equals(this._attr_vertriebsstatus, other._attr_vertriebsstatus) && this._attr_lieferzeit == other._attr_lieferzeit && this._attr_bestand_demo == other._attr_bestand_demo && this._attr_key_serv == other._attr_key_serv && string.Equals(this._attr_werbemittel, other._attr_werbemittel) && string.Equals(this._attr_masse, other._attr_masse) && this._attr_key_vart == other._attr_key_vart && this._attr_ohne_bestand.Equals(other._attr_ohne_bestand) && this._attr_kassen_service == other._attr_kassen_service;
        }

        /// <summary>
        /// Object-level entry point, used by collections and by the == and != operators. It narrows
        /// to the typed overload only when the runtime types match.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument is unequal, as in the typed overload.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // This is an exact type test rather than an is check, so an instance of a type derived
            // from Attr never equals a plain Attr. That keeps a.Equals(b) and b.Equals(a) giving
            // the same answer.
            if (obj.GetType() != this.GetType()) return false;
            // The cast cannot fail because the type check above has passed, and the typed overload
            // then repeats only the cheap shortcuts before the field chain.
            return Equals((Attr) obj);
        }

        /// <summary>
        /// Combines the same fields that Equals compares, using the multiply-by-397-then-XOR
        /// pattern. The order differs slightly (attr_ohne_bestand follows attr_zugabe), which
        /// changes only the resulting number; consistency with Equals depends on the same set of
        /// fields. The inputs are settable properties, so an instance must stay unchanged while it
        /// is a dictionary key or a hash set member, or lookups will search under the wrong hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplications wrap around instead of throwing
            // OverflowException in a build that has overflow checking enabled.
            unchecked
            {
                // Worked start: a byte's hash is its own value, so attr_mandant 1 seeds hashCode
                // with 1. With attr_key_agru 5 the next line gives (1 * 397) ^ 5 = 392, and
                // attr_key_aaus 2 then gives (392 * 397) ^ 2 = 155626.
                var hashCode = this._attr_mandant.GetHashCode();
                // An int's hash is its own value, so XORing the field directly gives the same
                // result as calling GetHashCode on it.
                hashCode = (hashCode * 397) ^ this._attr_key_agru;
                hashCode = (hashCode * 397) ^ this._attr_key_aaus.GetHashCode();
                // A null string contributes 0. Calling GetHashCode on null would throw, which is
                // why every string field here has this guard.
                hashCode = (hashCode * 397) ^ (this._attr_matr_id != null ? this._attr_matr_id.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_matr_bez != null ? this._attr_matr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_farb_id != null ? this._attr_farb_id.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_farb_bez != null ? this._attr_farb_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_farb_eas != null ? this._attr_farb_eas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_herst_artnr != null ? this._attr_herst_artnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_lief_artnr != null ? this._attr_lief_artnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_katalog_bez != null ? this._attr_katalog_bez.GetHashCode() : 0);
                // A flag adds 1 for true and 0 for false. Each flag therefore flips at most the
                // lowest bit, and the next multiplication by 397 spreads it into higher bits.
                hashCode = (hashCode * 397) ^ this._attr_nos_faehig.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_vland != null ? this._attr_vland.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_wwsident != null ? this._attr_wwsident.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_prospekt != null ? this._attr_prospekt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_eveinheit != null ? this._attr_eveinheit.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_oeas != null ? this._attr_oeas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_editor.GetHashCode();
                // The DateTime hash is derived from its ticks, in step with the tick-based
                // equality used in Equals.
                hashCode = (hashCode * 397) ^ this._attr_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_ofedas != null ? this._attr_ofedas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_weite_id != null ? this._attr_weite_id.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_weite_bez != null ? this._attr_weite_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_export_schuhe24.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_noei_eigenschaft != null ? this._attr_noei_eigenschaft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_oss.GetHashCode();
                // A nullable's GetHashCode returns 0 when it has no value, so the nullable fields
                // need no null guard, unlike the strings.
                hashCode = (hashCode * 397) ^ this._attr_bild_id.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_geschlecht.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_zugabe.GetHashCode();
                // This field sits here rather than near the end as it does in Equals. Moving lines
                // changes the hash values, but not whether equal objects match.
                hashCode = (hashCode * 397) ^ this._attr_ohne_bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_zugabefaehig.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_anla.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_brei.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_einl.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_hoch.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_ofar.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_okat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_omat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_tief.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_wass.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_prime.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_ebay_plus.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_schuhe_de.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_zalando.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_ebay.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_amazon.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_spartoo.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_1_but.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_real.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_otto.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_mirapodo.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_hood.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_klingel.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_tls.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_tamaris.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_check24.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_yatego.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_onlinefiliale.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_ku13.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_pos.GetHashCode();
                // Guarded like the other strings. A 3-character code such as "ABC" and a null code
                // give different contributions, matching their inequality in Equals.
                hashCode = (hashCode * 397) ^ (this._attr_vers_vers != null ? this._attr_vers_vers.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_export_shopfair24.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_wasserdicht.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_wechselfussbett.GetHashCode();
                // The nullable key fields from here through attr_key_kond are hashed in the same
                // order in which Equals compares them.
                hashCode = (hashCode * 397) ^ this._attr_key_napl.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_nama.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_napr.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_nave.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_naen.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_stkz.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_kond.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_vedes_lieferantenanr != null ? this._attr_vedes_lieferantenanr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_festpreis.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_kein_etikett.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_ek_abwicklung != null ? this._attr_ek_abwicklung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_sortiert.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_aboutyou.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_vedes.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_dsl.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_legero.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_gaxsys.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_goertz.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_look_of_the_week.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_werbeartikel.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_grosshandel.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_vertriebsstatus != null ? this._attr_vertriebsstatus.GetHashCode() : 0);
                // attr_lieferzeit and attr_bestand_demo are nullable shorts. Null gives 0 here,
                // the same as a stored 0, and only Equals tells those two apart.
                hashCode = (hashCode * 397) ^ this._attr_lieferzeit.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_bestand_demo.GetHashCode();
                hashCode = (hashCode * 397) ^ this._attr_key_serv.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._attr_werbemittel != null ? this._attr_werbemittel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._attr_masse != null ? this._attr_masse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._attr_key_vart.GetHashCode();
                // Final step for the last field. The value returned below is the accumulated
                // result of every step, including any wrap-around.
                hashCode = (hashCode * 397) ^ this._attr_kassen_service.GetHashCode();
                // Equal objects always reach the same value here. Different objects can still
                // collide, so hash-based collections confirm a match through Equals.
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals handles nulls before dispatching: two nulls are equal and one
        /// null is unequal; otherwise the overridden Equals(object) on left runs. So == compares
        /// values, not references, and two distinct instances with equal field values compare true.
        /// </summary>
        public static bool operator ==(Attr left, Attr right) => Equals(left, right);
        /// <summary>
        /// Defined as the exact negation of the same call, so == and != can never both be true.
        /// </summary>
        public static bool operator !=(Attr left, Attr right) => !Equals(left, right);


        /// <summary>
        /// Gibt eine eindeutige ID für die Instanz zurück
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
            => base.ErzeugeID(nameof(this.attr_key_agru), this.attr_key_agru, nameof(this.attr_key_aaus), this.attr_key_aaus);

        /// <summary>
        /// Alias for attr_mandant. Both the getter and the setter go through that property, so a
        /// write through Mandant takes the same change path and reports the name attr_mandant, not
        /// Mandant.
        /// </summary>
        public byte Mandant { get => this.attr_mandant; set => this.attr_mandant = value; }
        /// <summary>
        /// Ident des Datensatzes laut der Client-/Mandantennummer.
        /// </summary>
        public byte attr_mandant
        {
            get => this._attr_mandant;
            // The setter never writes the field itself. It passes the property name, the backing
            // field and the new value by reference to CheckPropertyChanged, and the value reaches
            // _attr_mandant only through that base method. All other attr_ setters below use the
            // same pattern, with nameof keeping each reported name in step with the property.
            set => CheckPropertyChanged(nameof(this.attr_mandant), ref this._attr_mandant, ref value);
        }
        /// <summary>
        /// Key part read by _ErmittleID and ToString, so setting it changes the identity the base
        /// class builds for this record as well as its equality and hash.
        /// </summary>
        public int attr_key_agru
        {
            get => this._attr_key_agru;
            // Goes through the same change path as the non-key fields; the setter adds no extra
            // handling for key parts.
            set => CheckPropertyChanged(nameof(this.attr_key_agru), ref this._attr_key_agru, ref value);
        }
        /// <summary>
        /// Byte key part. A caller holding an int must cast explicitly, so any range handling above
        /// 255 happens at the call site.
        /// </summary>
        public byte attr_key_aaus
        {
            get => this._attr_key_aaus;
            set => CheckPropertyChanged(nameof(this.attr_key_aaus), ref this._attr_key_aaus, ref value);
        }
        /// <summary>
        /// StringLaenge declares a width of 6. The setter itself neither trims nor rejects longer
        /// text, so only code that reads the attribute can act on the limit.
        /// </summary>
        [StringLaenge(6)]
        public string attr_matr_id
        {
            get => this._attr_matr_id;
            set => CheckPropertyChanged(nameof(this.attr_matr_id), ref this._attr_matr_id, ref value);
        }
        /// <summary>
        /// Declared width 50, the most common limit among the text columns here.
        /// </summary>
        [StringLaenge(50)]
        public string attr_matr_bez
        {
            get => this._attr_matr_bez;
            set => CheckPropertyChanged(nameof(this.attr_matr_bez), ref this._attr_matr_bez, ref value);
        }
        [StringLaenge(6)]
        public string attr_farb_id
        {
            get => this._attr_farb_id;
            set => CheckPropertyChanged(nameof(this.attr_farb_id), ref this._attr_farb_id, ref value);
        }
        [StringLaenge(50)]
        public string attr_farb_bez
        {
            get => this._attr_farb_bez;
            set => CheckPropertyChanged(nameof(this.attr_farb_bez), ref this._attr_farb_bez, ref value);
        }
        /// <summary>
        /// Declared width 3, the narrowest text column, shared with attr_oeas,
        /// attr_noei_eigenschaft and attr_vers_vers.
        /// </summary>
        [StringLaenge(3)]
        public string attr_farb_eas
        {
            get => this._attr_farb_eas;
            set => CheckPropertyChanged(nameof(this.attr_farb_eas), ref this._attr_farb_eas, ref value);
        }
        [StringLaenge(50)]
        public string attr_herst_artnr
        {
            get => this._attr_herst_artnr;
            set => CheckPropertyChanged(nameof(this.attr_herst_artnr), ref this._attr_herst_artnr, ref value);
        }
        [StringLaenge(50)]
        public string attr_lief_artnr
        {
            get => this._attr_lief_artnr;
            set => CheckPropertyChanged(nameof(this.attr_lief_artnr), ref this._attr_lief_artnr, ref value);
        }
        [StringLaenge(50)]
        public string attr_katalog_bez
        {
            get => this._attr_katalog_bez;
            set => CheckPropertyChanged(nameof(this.attr_katalog_bez), ref this._attr_katalog_bez, ref value);
        }
        public bool attr_nos_faehig
        {
            get => this._attr_nos_faehig;
            // Plain bool flag. Assigning the value it already holds still goes through
            // CheckPropertyChanged, which receives the old and new values to compare.
            set => CheckPropertyChanged(nameof(this.attr_nos_faehig), ref this._attr_nos_faehig, ref value);
        }
        /// <summary>
        /// Declared width 30, the same as attr_werbemittel.
        /// </summary>
        [StringLaenge(30)]
        public string attr_vland
        {
            get => this._attr_vland;
            set => CheckPropertyChanged(nameof(this.attr_vland), ref this._attr_vland, ref value);
        }
        [StringLaenge(50)]
        public string attr_wwsident
        {
            get => this._attr_wwsident;
            set => CheckPropertyChanged(nameof(this.attr_wwsident), ref this._attr_wwsident, ref value);
        }
        [StringLaenge(50)]
        public string attr_prospekt
        {
            get => this._attr_prospekt;
            set => CheckPropertyChanged(nameof(this.attr_prospekt), ref this._attr_prospekt, ref value);
        }
        [StringLaenge(50)]
        public string attr_eveinheit
        {
            get => this._attr_eveinheit;
            set => CheckPropertyChanged(nameof(this.attr_eveinheit), ref this._attr_eveinheit, ref value);
        }
        [StringLaenge(3)]
        public string attr_oeas
        {
            get => this._attr_oeas;
            set => CheckPropertyChanged(nameof(this.attr_oeas), ref this._attr_oeas, ref value);
        }
        /// <summary>
        /// Mitarbeiter-ID des Bearbeiters dieses Datensatzes.
        /// </summary>
        public short attr_editor
        {
            get => this._attr_editor;
            // Edit metadata uses the same change path as business fields. Because Equals compares
            // it, setting a new editor makes the object unequal to a copy taken before.
            set => CheckPropertyChanged(nameof(this.attr_editor), ref this._attr_editor, ref value);
        }
        /// <summary>
        /// Datum der letzten Bearbeitung dieses Datensatzes.
        /// </summary>
        public DateTime attr_editdat
        {
            get => this._attr_editdat;
            // The edit date is stored as given, with no rounding. Equality is tick-exact, so two
            // dates that differ by a fraction of a second are unequal.
            set => CheckPropertyChanged(nameof(this.attr_editdat), ref this._attr_editdat, ref value);
        }
        [StringLaenge(6)]
        public string attr_ofedas
        {
            get => this._attr_ofedas;
            set => CheckPropertyChanged(nameof(this.attr_ofedas), ref this._attr_ofedas, ref value);
        }
        [StringLaenge(6)]
        public string attr_weite_id
        {
            get => this._attr_weite_id;
            set => CheckPropertyChanged(nameof(this.attr_weite_id), ref this._attr_weite_id, ref value);
        }
        [StringLaenge(50)]
        public string attr_weite_bez
        {
            get => this._attr_weite_bez;
            set => CheckPropertyChanged(nameof(this.attr_weite_bez), ref this._attr_weite_bez, ref value);
        }
        /// <summary>
        /// This flag and the other bool flags are independent of each other. The class enforces no
        /// combination rule between them.
        /// </summary>
        public bool attr_export_schuhe24
        {
            get => this._attr_export_schuhe24;
            set => CheckPropertyChanged(nameof(this.attr_export_schuhe24), ref this._attr_export_schuhe24, ref value);
        }
        [StringLaenge(3)]
        public string attr_noei_eigenschaft
        {
            get => this._attr_noei_eigenschaft;
            set => CheckPropertyChanged(nameof(this.attr_noei_eigenschaft), ref this._attr_noei_eigenschaft, ref value);
        }
        public bool attr_tls
        {
            get => this._attr_tls;
            set => CheckPropertyChanged(nameof(this.attr_tls), ref this._attr_tls, ref value);
        }
        public bool attr_oss
        {
            get => this._attr_oss;
            set => CheckPropertyChanged(nameof(this.attr_oss), ref this._attr_oss, ref value);
        }
        /// <summary>
        /// Nullable decimal: null and 0 are different values for Equals. Setting null goes through
        /// CheckPropertyChanged like any other value.
        /// </summary>
        public decimal? attr_bild_id
        {
            get => this._attr_bild_id;
            set => CheckPropertyChanged(nameof(this.attr_bild_id), ref this._attr_bild_id, ref value);
        }
        /// <summary>
        /// Stored as a nullable int with no range check here, so any int or null is accepted.
        /// </summary>
        public int? attr_geschlecht
        {
            get => this._attr_geschlecht;
            set => CheckPropertyChanged(nameof(this.attr_geschlecht), ref this._attr_geschlecht, ref value);
        }
        public bool attr_zugabe
        {
            get => this._attr_zugabe;
            set => CheckPropertyChanged(nameof(this.attr_zugabe), ref this._attr_zugabe, ref value);
        }
        public bool attr_zugabefaehig
        {
            get => this._attr_zugabefaehig;
            set => CheckPropertyChanged(nameof(this.attr_zugabefaehig), ref this._attr_zugabefaehig, ref value);
        }
        /// <summary>
        /// Nullable key: for example, an old value of null and a new value of 0 are different, so a
        /// later Equals against the old copy returns false.
        /// </summary>
        public int? attr_key_anla
        {
            get => this._attr_key_anla;
            set => CheckPropertyChanged(nameof(this.attr_key_anla), ref this._attr_key_anla, ref value);
        }
        public int? attr_key_brei
        {
            get => this._attr_key_brei;
            set => CheckPropertyChanged(nameof(this.attr_key_brei), ref this._attr_key_brei, ref value);
        }
        public int? attr_key_einl
        {
            get => this._attr_key_einl;
            set => CheckPropertyChanged(nameof(this.attr_key_einl), ref this._attr_key_einl, ref value);
        }
        public int? attr_key_hoch
        {
            get => this._attr_key_hoch;
            set => CheckPropertyChanged(nameof(this.attr_key_hoch), ref this._attr_key_hoch, ref value);
        }
        public int? attr_key_ofar
        {
            get => this._attr_key_ofar;
            set => CheckPropertyChanged(nameof(this.attr_key_ofar), ref this._attr_key_ofar, ref value);
        }
        public int? attr_key_okat
        {
            get => this._attr_key_okat;
            set => CheckPropertyChanged(nameof(this.attr_key_okat), ref this._attr_key_okat, ref value);
        }
        public int? attr_key_omat
        {
            get => this._attr_key_omat;
            set => CheckPropertyChanged(nameof(this.attr_key_omat), ref this._attr_key_omat, ref value);
        }
        public int? attr_key_tief
        {
            get => this._attr_key_tief;
            set => CheckPropertyChanged(nameof(this.attr_key_tief), ref this._attr_key_tief, ref value);
        }
        public int? attr_key_wass
        {
            get => this._attr_key_wass;
            set => CheckPropertyChanged(nameof(this.attr_key_wass), ref this._attr_key_wass, ref value);
        }
        /// <summary>
        /// One of many marketplace-style flags that run down to attr_klingel. Each is compared and
        /// hashed on its own, so toggling any single one breaks equality with an earlier copy.
        /// </summary>
        public bool attr_prime
        {
            get => this._attr_prime;
            set => CheckPropertyChanged(nameof(this.attr_prime), ref this._attr_prime, ref value);
        }
        public bool attr_ebay_plus
        {
            get => this._attr_ebay_plus;
            set => CheckPropertyChanged(nameof(this.attr_ebay_plus), ref this._attr_ebay_plus, ref value);
        }
        public bool attr_schuhe_de
        {
            get => this._attr_schuhe_de;
            set => CheckPropertyChanged(nameof(this.attr_schuhe_de), ref this._attr_schuhe_de, ref value);
        }
        public bool attr_zalando
        {
            get => this._attr_zalando;
            set => CheckPropertyChanged(nameof(this.attr_zalando), ref this._attr_zalando, ref value);
        }
        public bool attr_ebay
        {
            get => this._attr_ebay;
            set => CheckPropertyChanged(nameof(this.attr_ebay), ref this._attr_ebay, ref value);
        }
        public bool attr_amazon
        {
            get => this._attr_amazon;
            set => CheckPropertyChanged(nameof(this.attr_amazon), ref this._attr_amazon, ref value);
        }
        public bool attr_spartoo
        {
            get => this._attr_spartoo;
            set => CheckPropertyChanged(nameof(this.attr_spartoo), ref this._attr_spartoo, ref value);
        }
        /// <summary>
        /// The property name starts with attr_ followed by a digit; nameof passes it unchanged to
        /// CheckPropertyChanged.
        /// </summary>
        public bool attr_1_but
        {
            get => this._attr_1_but;
            set => CheckPropertyChanged(nameof(this.attr_1_but), ref this._attr_1_but, ref value);
        }
        public bool attr_real
        {
            get => this._attr_real;
            set => CheckPropertyChanged(nameof(this.attr_real), ref this._attr_real, ref value);
        }
        public bool attr_otto
        {
            get => this._attr_otto;
            set => CheckPropertyChanged(nameof(this.attr_otto), ref this._attr_otto, ref value);
        }
        public bool attr_mirapodo
        {
            get => this._attr_mirapodo;
            set => CheckPropertyChanged(nameof(this.attr_mirapodo), ref this._attr_mirapodo, ref value);
        }
        public bool attr_hood
        {
            get => this._attr_hood;
            set => CheckPropertyChanged(nameof(this.attr_hood), ref this._attr_hood, ref value);
        }
        public bool attr_klingel
        {
            get => this._attr_klingel;
            set => CheckPropertyChanged(nameof(this.attr_klingel), ref this._attr_klingel, ref value);
        }
        public bool attr_onlinefiliale
        {
            get => this._attr_onlinefiliale;
            set => CheckPropertyChanged(nameof(this.attr_onlinefiliale), ref this._attr_onlinefiliale, ref value);
        }
        public bool attr_ku13
        {
            get => this._attr_ku13;
            set => CheckPropertyChanged(nameof(this.attr_ku13), ref this._attr_ku13, ref value);
        }
        public bool attr_pos
        {
            get => this._attr_pos;
            set => CheckPropertyChanged(nameof(this.attr_pos), ref this._attr_pos, ref value);
        }
        /// <summary>
        /// Declared width 3. A null value and an empty value are different, both for Equals and in
        /// the hash.
        /// </summary>
        [StringLaenge(3)]
        public string attr_vers_vers
        {
            get => this._attr_vers_vers;
            set => CheckPropertyChanged(nameof(this.attr_vers_vers), ref this._attr_vers_vers, ref value);
        }
        public bool attr_tamaris
        {
            get => this._attr_tamaris;
            set => CheckPropertyChanged(nameof(this.attr_tamaris), ref this._attr_tamaris, ref value);
        }
        public bool attr_check24
        {
            get => this._attr_check24;
            set => CheckPropertyChanged(nameof(this.attr_check24), ref this._attr_check24, ref value);
        }
        public bool attr_yatego
        {
            get => this._attr_yatego;
            set => CheckPropertyChanged(nameof(this.attr_yatego), ref this._attr_yatego, ref value);
        }
        public bool attr_export_shopfair24
        {
            get => this._attr_export_shopfair24;
            set => CheckPropertyChanged(nameof(this.attr_export_shopfair24), ref this._attr_export_shopfair24, ref value);
        }
        public bool attr_wasserdicht
        {
            get => this._attr_wasserdicht;
            set => CheckPropertyChanged(nameof(this.attr_wasserdicht), ref this._attr_wasserdicht, ref value);
        }
        public bool attr_wechselfussbett
        {
            get => this._attr_wechselfussbett;
            set => CheckPropertyChanged(nameof(this.attr_wechselfussbett), ref this._attr_wechselfussbett, ref value);
        }
        /// <summary>
        /// Nullable keys from here to attr_key_kond follow the same rule as the earlier ones: null
        /// is kept apart from 0 in Equals.
        /// </summary>
        public int? attr_key_napl
        {
            get => this._attr_key_napl;
            set => CheckPropertyChanged(nameof(this.attr_key_napl), ref this._attr_key_napl, ref value);
        }
        public int? attr_key_nama
        {
            get => this._attr_key_nama;
            set => CheckPropertyChanged(nameof(this.attr_key_nama), ref this._attr_key_nama, ref value);
        }
        public int? attr_key_napr
        {
            get => this._attr_key_napr;
            set => CheckPropertyChanged(nameof(this.attr_key_napr), ref this._attr_key_napr, ref value);
        }
        public int? attr_key_nave
        {
            get => this._attr_key_nave;
            set => CheckPropertyChanged(nameof(this.attr_key_nave), ref this._attr_key_nave, ref value);
        }
        public int? attr_key_naen
        {
            get => this._attr_key_naen;
            set => CheckPropertyChanged(nameof(this.attr_key_naen), ref this._attr_key_naen, ref value);
        }
        public int? attr_key_stkz
        {
            get => this._attr_key_stkz;
            set => CheckPropertyChanged(nameof(this.attr_key_stkz), ref this._attr_key_stkz, ref value);
        }
        public int? attr_key_kond
        {
            get => this._attr_key_kond;
            set => CheckPropertyChanged(nameof(this.attr_key_kond), ref this._attr_key_kond, ref value);
        }
        /// <summary>
        /// Declared width 50. Only the attribute carries this limit; the field accepts any length.
        /// </summary>
        [StringLaenge(50)]
        public string attr_vedes_lieferantenanr
        {
            get => this._attr_vedes_lieferantenanr;
            set => CheckPropertyChanged(nameof(this.attr_vedes_lieferantenanr), ref this._attr_vedes_lieferantenanr, ref value);
        }
        /// <summary>
        /// Plain bool flag. It starts false in a new instance until something sets it.
        /// </summary>
        public bool attr_festpreis
        {
            get => this._attr_festpreis;
            set => CheckPropertyChanged(nameof(this.attr_festpreis), ref this._attr_festpreis, ref value);
        }
        public bool attr_kein_etikett
        {
            get => this._attr_kein_etikett;
            set => CheckPropertyChanged(nameof(this.attr_kein_etikett), ref this._attr_kein_etikett, ref value);
        }
        public bool attr_sortiert
        {
            get => this._attr_sortiert;
            set => CheckPropertyChanged(nameof(this.attr_sortiert), ref this._attr_sortiert, ref value);
        }
        public bool attr_aboutyou
        {
            get => this._attr_aboutyou;
            set => CheckPropertyChanged(nameof(this.attr_aboutyou), ref this._attr_aboutyou, ref value);
        }
        public bool attr_legero
        {
            get => this._attr_legero;
            set => CheckPropertyChanged(nameof(this.attr_legero), ref this._attr_legero, ref value);
        }
        public bool attr_gaxsys
        {
            get => this._attr_gaxsys;
            set => CheckPropertyChanged(nameof(this.attr_gaxsys), ref this._attr_gaxsys, ref value);
        }
        public bool attr_goertz
        {
            get => this._attr_goertz;
            set => CheckPropertyChanged(nameof(this.attr_goertz), ref this._attr_goertz, ref value);
        }
        public bool attr_look_of_the_week
        {
            get => this._attr_look_of_the_week;
            set => CheckPropertyChanged(nameof(this.attr_look_of_the_week), ref this._attr_look_of_the_week, ref value);
        }
        public bool attr_werbeartikel
        {
            get => this._attr_werbeartikel;
            set => CheckPropertyChanged(nameof(this.attr_werbeartikel), ref this._attr_werbeartikel, ref value);
        }
        public bool attr_grosshandel
        {
            get => this._attr_grosshandel;
            set => CheckPropertyChanged(nameof(this.attr_grosshandel), ref this._attr_grosshandel, ref value);
        }
        [StringLaenge(50)]
        public string attr_vertriebsstatus
        {
            get => this._attr_vertriebsstatus;
            set => CheckPropertyChanged(nameof(this.attr_vertriebsstatus), ref this._attr_vertriebsstatus, ref value);
        }
        /// <summary>
        /// Nullable short. An int constant above 32767 cannot be assigned without a cast, and null
        /// stays distinct from 0.
        /// </summary>
        public short? attr_lieferzeit
        {
            get => this._attr_lieferzeit;
            set => CheckPropertyChanged(nameof(this.attr_lieferzeit), ref this._attr_lieferzeit, ref value);
        }
        /// <summary>
        /// Nullable short with the same rules as attr_lieferzeit: two nulls are equal, and null
        /// never equals a number.
        /// </summary>
        public short? attr_bestand_demo
        {
            get => this._attr_bestand_demo;
            set => CheckPropertyChanged(nameof(this.attr_bestand_demo), ref this._attr_bestand_demo, ref value);
        }
        /// <summary>
        /// Nullable key like the earlier attr_key_ fields. It enters the hash as 0 when null.
        /// </summary>
        public int? attr_key_serv
        {
            get => this._attr_key_serv;
            set => CheckPropertyChanged(nameof(this.attr_key_serv), ref this._attr_key_serv, ref value);
        }
        [StringLaenge(30)]
        public string attr_werbemittel
        {
            get => this._attr_werbemittel;
            set => CheckPropertyChanged(nameof(this.attr_werbemittel), ref this._attr_werbemittel, ref value);
        }
        /// <summary>
        /// Declared width 63, an uneven limit that differs from the 50 used by most text columns.
        /// </summary>
        [StringLaenge(63)]
        public string attr_masse
        {
            get => this._attr_masse;
            set => CheckPropertyChanged(nameof(this.attr_masse), ref this._attr_masse, ref value);
        }
        public bool attr_vedes
        {
            get => this._attr_vedes;
            set => CheckPropertyChanged(nameof(this.attr_vedes), ref this._attr_vedes, ref value);
        }
        public bool attr_dsl
        {
            get => this._attr_dsl;
            set => CheckPropertyChanged(nameof(this.attr_dsl), ref this._attr_dsl, ref value);
        }
        public int? attr_key_vart
        {
            get => this._attr_key_vart;
            set => CheckPropertyChanged(nameof(this.attr_key_vart), ref this._attr_key_vart, ref value);
        }
        /// <summary>
        /// Declared width 300, the widest text column in the class.
        /// </summary>
        [StringLaenge(300)]
        public string attr_ek_abwicklung
        {
            get => this._attr_ek_abwicklung;
            set => CheckPropertyChanged(nameof(this.attr_ek_abwicklung), ref this._attr_ek_abwicklung, ref value);
        }
        /// <summary>
        /// In Equals this flag is compared near the end, while in GetHashCode it is hashed right
        /// after attr_zugabe. It is still part of both.
        /// </summary>
        public bool attr_ohne_bestand
        {
            get => this._attr_ohne_bestand;
            set => CheckPropertyChanged(nameof(this.attr_ohne_bestand), ref this._attr_ohne_bestand, ref value);
        }
        /// <summary>
        /// Last flag. Equals compares it with == rather than Equals, which gives the same result
        /// for bool.
        /// </summary>
        public bool attr_kassen_service
        {
            get => this._attr_kassen_service;
            set => CheckPropertyChanged(nameof(this.attr_kassen_service), ref this._attr_kassen_service, ref value);
        }

        /// <summary>
        /// Message for the whole object: passes an empty column name, the shared AttrPruefung and
        /// this instance to the inherited ErmittleFehlermeldung. Together with the indexer below it
        /// has the shape of IDataErrorInfo's Error and Item members.
        /// </summary>
        public string Error => this.ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Message for one column: the same call as Error but with the caller's columnName. Passing
        /// nameof(attr_matr_id), for example, asks for that property's message and keeps the string
        /// in step with the property name.
        /// </summary>
        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, _Pruefung, this);
    }
}
