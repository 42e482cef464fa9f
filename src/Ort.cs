namespace GlobaleDefinitionen
{
	#region using

	using System;
	using System.Runtime.Serialization;

	#endregion

	/// <summary>
    /// Ort
    /// </summary>
    public class Ort : Adre
    {
        #region Eigenschaften

        /// <summary>
        /// Das Kennzeichen für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // The postal code serves as both Kennzeichen and Schluessel, so two places sharing a
            // postal code have the same key.
            get { return this.adre_plz; }
        }

        /// <summary>
        /// Das Kennzeichen für die Abbildung als String.
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return this.adre_plz; }
        }

        /// <summary>
        /// Das Kennzeichen für die Abbildung als Int.
        /// </summary>
        [IgnoreDataMember]
        public Int32 KennzeichenInt
        {
            // A null postal code gives 0. A code containing any non-digit, for example "D-1234",
            // throws FormatException, and values outside the int range throw OverflowException.
            get { return Convert.ToInt32(this.adre_plz); }
        }

        /// <summary>
        /// Gibt an, ob das Kennzeichen ein String ist.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            get { return this.adre_plz is String; }
        }

        /// <summary>
        /// Der Keyfeld für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return this.adre_plz; }
        }

        /// <summary>
        /// Ggf. die Bezeichnung für die Abildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            // The place name is shown as the description, so display and key come from different
            // columns.
            get { return this.adre_ort; }
        }

        #endregion
    }
}
