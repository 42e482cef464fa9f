using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <inheritdoc />
	/// <summary>
	/// Artikelundergruppe
	/// </summary>
	/// <remarks>Artikelundergruppe (07.07.2016 08:23:34)</remarks>
	/// <history>
	/// 07.07.2016 08:23:34 Template erstellt
	/// </history>
	[Serializable]
	public class Arau : AbbildungBasis, IEquatable<Arau>, IAbbildung
	{
		#region Membervariablen

		/// <summary>
		/// All five columns are bytes, so position, element and column each range from 0 to 255.
		/// </summary>
		private byte _arau_mandant;
		private byte _arau_position;
		private byte _arau_key_gebe;
		private byte _arau_element;
		private byte _arau_spalte;

		#endregion

		#region IEquatable

		/// <inheritdoc />
		/// <summary>
		///   <para>Gibt einen Wert zurück, der angibt, ob die aktuelle Objektinstanz gleich einem anderen Objekt desselben Typs ist.</para>
		/// </summary>
		/// <param name="other">
		///   <paramref name="other" /> Ein Objekt, das mit diesem Objekt verglichen werden soll.
		/// </param>
		/// <returns>true, wenn der aktuelle Wert gleich dem <paramref name="other" /> Wert des Parameters ist, andernfalls. false
		/// </returns>
		public bool Equals(Arau other)
		{
			if (ReferenceEquals(null, other))
				return false;
			if (ReferenceEquals(this, other))
				return true;
			// Equality needs all five bytes to match. Records with the same position and key_gebe
			// but a different element or column are unequal, even though they share an ID.
			return _arau_element == other._arau_element &&
					_arau_key_gebe == other._arau_key_gebe &&
					_arau_mandant == other._arau_mandant &&
					_arau_position == other._arau_position &&
					_arau_spalte == other._arau_spalte;
		}

		/// <inheritdoc />
		/// <summary>
		///   <para>Bestimmt, ob das angegebene <see cref="T:System.Object" /> gleich dem aktuellen <see cref="T:System.Object" />ist.</para>
		/// </summary>
		/// <param name="obj">
		///   <paramref name="obj" />Der <see cref="T:System.Object" />, der mit dem aktuellen verglichen werden soll. <see cref="T:System.Object" />
		/// </param>
		/// <returns>
		///   <para>true, wenn das angegebene <see cref="T:System.Object" /> gleich dem aktuellen <see cref="T:System.Object" />ist, andernfalls. false</para>
		/// </returns>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			if (obj.GetType() != GetType())
				return false;
			return Equals((Arau)obj);
		}

		/// <inheritdoc />
		/// <summary>
		///   <para>Dient als Hashfunktion für einen bestimmten Typ. </para>
		/// </summary>
		/// <returns>
		///   <para>Ein Hashcode für das aktuelle <see cref="T:System.Object" />.</para>
		/// </returns>
		public override int GetHashCode()
		{
			// The shifts can overflow Int32. Unchecked makes them wrap instead of throwing.
			unchecked
			{
				// The fields are combined in the same order as in Equals. Keep the two lists in
				// step when columns change.
				var hashCode = _arau_element.GetHashCode();
				hashCode = (hashCode * 397) ^ _arau_key_gebe.GetHashCode();
				hashCode = (hashCode * 397) ^ _arau_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ _arau_position.GetHashCode();
				hashCode = (hashCode * 397) ^ _arau_spalte.GetHashCode();
				return hashCode;
			}
		}

		/// <inheritdoc />
		/// <summary>
		///   <para>Vergleichsoperator</para>
		/// </summary>
		/// <param name="left">Linker Term</param>
		/// <param name="right">Rechter Term</param>
		/// <returns>
		///   <para>true oder false</para>
		/// </returns>
		public static bool operator ==(Arau left, Arau right)
		{
			return Equals(left, right);
		}

		/// <inheritdoc />
		/// <summary>
		///   <para>Ungleichoperator</para>
		/// </summary>
		/// <param name="left">Linker Term</param>
		/// <param name="right">Rechter Term</param>
		/// <returns>
		///   <para>true oder false</para>
		/// </returns>
		public static bool operator !=(Arau left, Arau right)
		{
			return !Equals(left, right);
		}

		#endregion

		#region IAbbildung

		/// <summary>
		/// Kennzeichen</summary>
		/// <remarks>Object als Kennzeichen gibt Spielraum für
		/// Erweiterungen bzw. unterschiedliche Objekte.</remarks>
		[IgnoreDataMember]
		public override IComparable Kennzeichen => string.Empty;

		/// <summary>
		/// Schlüssel</summary>
		/// <remarks>Object als Schlüssel für spätere Erweiterungen auf Multiple Schlüssel</remarks>
		[IgnoreDataMember]
		public override object Schluessel => string.Empty;

		/// <summary>
		/// Bezeichnung</summary>
		[IgnoreDataMember]
		public override string Bezeichnung => string.Empty;

		#endregion

		#region AbbildungBasis

		/// <inheritdoc />
		/// <summary>
		/// Ermittelt die ID für Import und Sort</summary>
		/// <returns>Die ID für die IAbbildung</returns>
		protected override Dictionary<String, object> _ErmittleID()
		{
			// The identity is the composite of position and key_gebe. For example, position 2 with
			// key_gebe 5 produces a two-entry ID that is distinct from position 5 with key_gebe 2.
			return ErzeugeID(nameof(arau_position), arau_position, nameof(arau_key_gebe), arau_key_gebe);
		}

		#endregion

		#region Spaltenzugriff

		/// <summary>
		/// Mandant-Zugriff</summary>
		public byte Mandant
		{
			// Routed through arau_mandant so that notification also fires for Mandant.
			get { return arau_mandant; }
			set { arau_mandant = value; }
		}

		/// <summary>
		///  Gets or sets the arau_mandant.
		/// </summary>
		/// <value>
		/// The UGG-mandant.
		/// </value>
		public byte arau_mandant
		{
			get
			{
				return _arau_mandant;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(arau_mandant), ref _arau_mandant, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the arau_position.
		/// </summary>
		/// <value>
		/// The UGG-position.
		/// </value>
		public byte arau_position
		{
			get
			{
				return _arau_position;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(arau_position), ref _arau_position, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the arau_key_gebe.
		/// </summary>
		/// <value>
		/// The UGG-key_gebe.
		/// </value>
		public byte arau_key_gebe
		{
			get
			{
				return _arau_key_gebe;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(arau_key_gebe), ref _arau_key_gebe, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the arau_element.
		/// </summary>
		/// <value>
		/// The UGG-element.
		/// </value>
		public byte arau_element
		{
			get
			{
				return _arau_element;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(arau_element), ref _arau_element, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the arau_spalte.
		/// </summary>
		/// <value>
		/// The UGG-spalte.
		/// </value>
		public byte arau_spalte
		{
			get
			{
				return _arau_spalte;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(arau_spalte), ref _arau_spalte, ref value);
			}
		}

		#endregion

		#region Pruefungen

		/// <summary>
		/// Ermitteln der Fehlermeldung</summary>
		public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

		/// <summary>
		/// Ermitteln der Fehlermeldung pro Eigenschaft
		/// </summary>
		/// <param name="columnName">Name der Eigenschaft</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

		// ReSharper disable once RedundantNameQualifier
		private static readonly IPruefung _Pruefung = new ArauPruefung();

		#endregion
	}
}
