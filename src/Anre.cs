using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <inheritdoc />
	/// <summary>
	/// Anrede
	/// </summary>
	/// <remarks>Anrede (07.07.2016 08:23:22)</remarks>
	/// <history>
	/// 07.07.2016 08:23:22 Template erstellt
	/// </history>
	[Serializable]
	public class Anre : AbbildungBasis, IEquatable<Anre>, IAbbildung
	{
		#region Membervariablen

		/// <summary>
		/// The identifier is a decimal, so equal values with different scale (1.0 and 1.00) compare
		/// equal, and decimal gives them the same hash.
		/// </summary>
		private Decimal _anre_anre;
		private byte _anre_mandant;
		private string _anre_kurz;
		private string _anre_kopf;
		private string _anre_brief;
		private Int16 _anre_editor;
		private DateTime _anre_editdat;
		/// <summary>
		/// The nullable import type keeps "not set" apart from 0.
		/// </summary>
		private byte? _anre_importtyp;

		#endregion

		#region IAbbildung

		/// <summary>
		/// Kennzeichen</summary>
		/// <remarks>Object als Kennzeichen gibt Spielraum für
		/// Erweiterungen bzw. unterschiedliche Objekte.</remarks>
		[IgnoreDataMember]
		public override IComparable Kennzeichen => anre_anre;

		/// <summary>
		/// Kennzeichen als String für die Verwendung in Tabellen und Grid-Controls
		/// </summary>
		/// <remarks>String-Darstellung des Kennzeichens</remarks>
		[IgnoreDataMember]
		public string KennzeichenStr => anre_anre.ToString();

		/// <summary>
		/// Kennzeichen als Int für die Verwendung in Tabellen und Grid-Controls
		/// </summary>
		/// <remarks>Int-Darstellung des Kennzeichens</remarks>
		[IgnoreDataMember]
		public int KennzeichenInt => Convert.ToInt32(anre_anre);

		/// <summary>
		/// Kennzeichen vom Type String
		/// </summary>
		[IgnoreDataMember]
		public bool IstString => (anre_anre.GetType() == typeof(String));

		/// <summary>
		/// Schlüssel</summary>
		/// <remarks>Object als Schlüssel für spätere Erweiterungen auf Multiple Schlüssel</remarks>
		[IgnoreDataMember]
		public override object Schluessel => anre_anre;

		/// <summary>
		/// Bezeichnung</summary>
		[IgnoreDataMember]
		public override string Bezeichnung => anre_kurz;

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
		public bool Equals(Anre other)
		{
			if (ReferenceEquals(null, other))
				return false;
			if (ReferenceEquals(this, other))
				return true;
			// Equals covers all eight fields, including the edit stamps and the import type, so a
			// record that has been re-saved is not equal to its earlier copy.
			return _anre_anre == other._anre_anre &&
					_anre_mandant == other._anre_mandant &&
					string.Equals(_anre_kurz, other._anre_kurz) &&
					string.Equals(_anre_kopf, other._anre_kopf) &&
					string.Equals(_anre_brief, other._anre_brief) &&
					_anre_editor == other._anre_editor &&
					_anre_editdat.Equals(other._anre_editdat) &&
					Nullable.Equals(_anre_importtyp, other._anre_importtyp);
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
			return Equals((Anre)obj);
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
			unchecked
			{
				// Each field here must match the field list in Equals. If a field is added to one,
				// it has to be added to the other, or equal objects may get different hashes.
				var hashCode = _anre_anre.GetHashCode();
				hashCode = (hashCode * 397) ^ _anre_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_anre_kurz != null ? _anre_kurz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_anre_kopf != null ? _anre_kopf.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_anre_brief != null ? _anre_brief.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _anre_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _anre_editdat.GetHashCode();
				// An unset byte? hashes to 0, the same as a stored 0. Equals still tells these two
				// apart.
				hashCode = (hashCode * 397) ^ _anre_importtyp.GetHashCode();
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
		public static bool operator ==(Anre left, Anre right)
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
		public static bool operator !=(Anre left, Anre right)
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
			// The decimal identifier alone is the ID for import and sort.
			return ErzeugeID(nameof(anre_anre), anre_anre);
		}

		#endregion

		#region Spaltenzugriff

		/// <summary>
		/// Mandant-Zugriff</summary>
		public byte Mandant
		{
			// Routed through anre_mandant so that change notification also fires for Mandant.
			get { return anre_mandant; }
			set { anre_mandant = value; }
		}

		/// <summary>
		///  Gets or sets the anre_anre.
		/// </summary>
		/// <value>
		/// The Anrede-anre.
		/// </value>
		public Decimal anre_anre
		{
			get
			{
				return _anre_anre;
			}

			set
			{
				// Changing the identifier also changes Kennzeichen, Schluessel and the ID. Any
				// collection keyed on those values must be rebuilt afterwards.
				CheckPropertyChanged<decimal>(nameof(anre_anre), ref _anre_anre, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_mandant.
		/// </summary>
		/// <value>
		/// The Anrede-mandant.
		/// </value>
		public byte anre_mandant
		{
			get
			{
				return _anre_mandant;
			}

			set
			{
				CheckPropertyChanged<byte>(nameof(anre_mandant), ref _anre_mandant, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_kurz.
		/// </summary>
		/// <value>
		/// The Anrede-kurz.
		/// </value>
		public string anre_kurz
		{
			get
			{
				return _anre_kurz;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(anre_kurz), ref _anre_kurz, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_kopf.
		/// </summary>
		/// <value>
		/// The Anrede-kopf.
		/// </value>
		public string anre_kopf
		{
			get
			{
				return _anre_kopf;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(anre_kopf), ref _anre_kopf, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_brief.
		/// </summary>
		/// <value>
		/// The Anrede-brief.
		/// </value>
		public string anre_brief
		{
			get
			{
				return _anre_brief;
			}

			set
			{
				CheckPropertyChanged<string>(nameof(anre_brief), ref _anre_brief, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_editor.
		/// </summary>
		/// <value>
		/// The Anrede-editor.
		/// </value>
		public Int16 anre_editor
		{
			get
			{
				return _anre_editor;
			}

			set
			{
				CheckPropertyChanged<short>(nameof(anre_editor), ref _anre_editor, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_editdat.
		/// </summary>
		/// <value>
		/// The Anrede-editdat.
		/// </value>
		public DateTime anre_editdat
		{
			get
			{
				return _anre_editdat;
			}

			set
			{
				CheckPropertyChanged<DateTime>(nameof(anre_editdat), ref _anre_editdat, ref value);
			}
		}

		/// <summary>
		///  Gets or sets the anre_importtyp.
		/// </summary>
		/// <value>
		/// The Anrede-importtyp.
		/// </value>
		public byte? anre_importtyp
		{
			get
			{
				return _anre_importtyp;
			}

			set
			{
				CheckPropertyChanged<byte?>(nameof(anre_importtyp), ref _anre_importtyp, ref value);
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
		private static readonly IPruefung _Pruefung = new AnrePruefung();

		#endregion
	}
}
