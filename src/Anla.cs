using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <inheritdoc />
	/// <summary>
	/// Anlageklasse
	/// </summary>
	/// <remarks>Anlageklasse (07.07.2016 08:23:12)</remarks>
	/// <history>
	/// 07.07.2016 08:23:12 Template erstellt
	/// </history>
	[Serializable]
	public class Anla : AbbildungBasis, IEquatable<Anla>, IAbbildung
	{
		#region Membervariablen

		/// <summary>
		/// Every field below takes part in Equals and GetHashCode, including the editor and
		/// edit-date stamps. Two copies of the same asset class therefore stop being equal once
		/// either one is saved again.
		/// </summary>
		private byte _anla_mandant;
		private Int32 _anla_key_anla;
		private String _anla_anla;
		private String _anla_bez;
		private Int16 _anla_editor;
		private DateTime _anla_editdat;

		#endregion

		#region IAbbildung

		/// <summary>
		/// Kennzeichen</summary>
		/// <remarks>Object als Kennzeichen gibt Spielraum für
		/// Erweiterungen bzw. unterschiedliche Objekte.</remarks>
		[IgnoreDataMember]
		public override IComparable Kennzeichen => anla_anla;

		/// <summary>
		/// Schlüssel</summary>
		/// <remarks>Object als Schlüssel für spätere Erweiterungen auf Multiple Schlüssel</remarks>
		[IgnoreDataMember]
		public override object Schluessel => anla_key_anla;

		/// <summary>
		/// Bezeichnung</summary>
		[IgnoreDataMember]
		public override string Bezeichnung => anla_bez;

		/// <summary>
		/// Anzeigetext</summary>
		/// <remarks>Der im Picker oder Listview sichtbare Text</remarks>
		[IgnoreDataMember]
		public override string Anzeigetext => anla_anla + " " + anla_bez;

		#endregion

		#region Basis-Methoden

		/// <inheritdoc />
		/// <summary>
		///   <para>Gibt einen <see cref="T:System.String" /> zurück, der dieses Element darstellt.</para>
		/// </summary>
		/// <returns> Eine Zeichenfolge, die dieses Element darstellt.
		/// </returns>
		public override string ToString()
		{
			// Null text fields appear as empty here. For example, key 3 with text "K1" and no
			// description gives "KeyAnla 3, Kennz K1, Bez ".
			return $"KeyAnla {anla_key_anla}, Kennz {anla_anla}, Bez {anla_bez}";
		}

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
		public bool Equals(Anla other)
		{
			// A null argument is never equal, so the == operator can pass null through
			// object.Equals without throwing.
			if (ReferenceEquals(null, other))
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return _anla_mandant == other._anla_mandant &&
					_anla_key_anla == other._anla_key_anla &&
					string.Equals(_anla_anla, other._anla_anla) &&
					string.Equals(_anla_bez, other._anla_bez) &&
					_anla_editor == other._anla_editor &&
					_anla_editdat.Equals(other._anla_editdat);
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
			// An exact type match is required, so an instance of a derived class never equals a
			// plain Anla even when every field matches.
			if (obj.GetType() != GetType())
				return false;
			return Equals((Anla)obj);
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
			// The multiply-and-xor steps may exceed the Int32 range. Unchecked lets them wrap
			// silently instead of throwing.
			unchecked
			{
				var hashCode = _anla_mandant.GetHashCode();
				// The hash uses the same mutable fields as Equals. An instance whose values change
				// while it sits in a hash-based set or dictionary can no longer be found there.
				hashCode = (hashCode * 397) ^ _anla_key_anla;
				hashCode = (hashCode * 397) ^ (_anla_anla != null ? _anla_anla.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_anla_bez != null ? _anla_bez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _anla_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _anla_editdat.GetHashCode();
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
		public static bool operator ==(Anla left, Anla right)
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
		public static bool operator !=(Anla left, Anla right)
		{
			return !Equals(left, right);
		}

		#endregion

		#region AbbildungBasis

		/// <inheritdoc />
		/// <summary>
		/// Ermittelt die ID für Import und Sort</summary>
		/// <returns>Die ID für die IAbbildung</returns>
		protected override Dictionary<String, object> _ErmittleID()
		{
			// Import and sort identify the record by the numeric key alone. The short text
			// anla_anla serves only as the Kennzeichen.
			return ErzeugeID(nameof(anla_key_anla), anla_key_anla);
		}

		#endregion

		#region Spaltenzugriff

		/// <summary>
		/// Mandant-Zugriff</summary>
		public byte Mandant
		{
			// This goes through anla_mandant instead of the field, so a change made through
			// Mandant still raises change notification.
			get { return anla_mandant; }
			set { anla_mandant = value; }
		}

		/// <summary>
		///  Gets or sets the anla_mandant.
		/// </summary>
		/// <value>
		/// The Anlageklasse-mandant.
		/// </value>
		public byte anla_mandant
		{
			get
			{
				return _anla_mandant;
			}

			set
			{
				// All setters go through CheckPropertyChanged with the property name from nameof.
				// Renaming a property therefore also renames the name that notification and
				// validation see.
				CheckPropertyChanged<byte>(nameof(anla_mandant), ref _anla_mandant, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anla_key_anla.
		/// </summary>
		/// <value>
		/// The Anlageklasse-key_anla.
		/// </value>
		public int anla_key_anla
		{
			get
			{
				return _anla_key_anla;
			}

			set
			{
				CheckPropertyChanged<int>(nameof(anla_key_anla), ref _anla_key_anla, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anla_anla.
		/// </summary>
		/// <value>
		/// The Anlageklasse-anla.
		/// </value>
		[StringLaenge(6)]
		public string anla_anla
		{
			get
			{
				return _anla_anla;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(anla_anla), ref _anla_anla, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anla_bez.
		/// </summary>
		/// <value>
		/// The Anlageklasse-bez.
		/// </value>
		[StringLaenge(50)]
		public string anla_bez
		{
			get
			{
				return _anla_bez;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(anla_bez), ref _anla_bez, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anla_editor.
		/// </summary>
		/// <value>
		/// The Anlageklasse-editor.
		/// </value>
		public Int16 anla_editor
		{
			get
			{
				return _anla_editor;
			}

			set
			{
				CheckPropertyChanged<short>(nameof(anla_editor), ref _anla_editor, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anla_editdat.
		/// </summary>
		/// <value>
		/// The Anlageklasse-editdat.
		/// </value>
		public DateTime anla_editdat
		{
			get
			{
				return _anla_editdat;
			}

			set
			{
				CheckPropertyChanged<DateTime>(nameof(anla_editdat), ref _anla_editdat, ref value);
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
		private static readonly IPruefung _Pruefung = new AnlaPruefung();

		#endregion
	}
}
