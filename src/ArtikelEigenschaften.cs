using GlobaleDefinitionen.Interfaces;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <inheritdoc />
	/// <summary>
	/// Verknüpfung zwischen ID des Artikels und der Eigenschaft
	/// (für die Anzeige im Artikelstamm)
	/// </summary>
	/// <remarks>Verknüpfung (15.04.2018 08:49:05)</remarks>
	/// <history>
	/// 15.04.2018 08:49:05 Template erstellt
	/// </history>
	[DataContract, Serializable]
	public class ArtikelEigenschaften : IAbbildung
	{
		/// <summary>
		/// Artikelcode aus Tabelle: aebe</summary>
		[DataMember]
		public decimal AezaKeyAebe { get; set; }

		/// <summary>
		/// Eigenschaft aus Tabelle: aeig</summary>
		[DataMember]
		public Aeig Aeig { get; set; }

		/// <inheritdoc />
		/// <summary>
		///   <para>Tritt auf, wenn sich ein Eigenschaftswert ändert.</para>
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#region IAbbildung

		/// <summary>
		/// Kennzeichen</summary>
		/// <remarks>Object als Kennzeichen gibt Spielraum für
		/// Erweiterungen bzw. unterschiedliche Objekte.</remarks>
		[IgnoreDataMember]
		public IComparable Kennzeichen { get; private set; }

		/// <summary>
		/// Kennzeichen als String für die Verwendung in Tabellen und Grid-Controls
		/// </summary>
		/// <remarks>String-Darstellung des Kennzeichens</remarks>
		[IgnoreDataMember]
		public string Kennzeichentext { get; private set; }

		/// <summary>
		/// Liefert den Schlüssel</summary>
		/// <remarks>Object als Schlüssel für spätere Erweiterungen auf Multiple Schlüssel</remarks>
		[IgnoreDataMember]
		public object Schluessel { get; private set; }

		/// <summary>
		/// Liefert die Bezeichnung</summary>
		[IgnoreDataMember]
		public string Bezeichnung { get; private set; }

		/// <summary>
		/// Anzeigetext</summary>
		/// <remarks>Der im Picker oder Listview sichtbare Text</remarks>
		[IgnoreDataMember]
		public string Anzeigetext { get; private set; }

		/// <inheritdoc />
		/// <summary>
		///   <para>Aktualisiert den Zuletzt geändert Wert</para>
		/// </summary>
		/// <param name="serverParameter">Der Server-Parameter mit dem Editor-/und der Änderungszeit</param>
		/// <remarks>Diese Verknüpfung führt keinen Zuletzt-geändert-Wert.</remarks>
		public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
		{
		}

		/// <summary>
		/// IDs</summary>
		[IgnoreDataMember]
		public System.Collections.Generic.Dictionary<string, object> ID { get; private set; }

		/// <summary>
		/// Status des Datensatzes</summary>
		[IgnoreDataMember]
		public ElementStatus Status { get; set; }

		/// <summary>
		/// Mandant der Abbildung (Wird vom Server aus Optimierungsgründen nicht mitgeschickt/übertragen)</summary>
		[IgnoreDataMember]
		public byte Mandant { get; set; }

		/// <summary>
		/// Verlinkte Suchen-Funktion</summary>
		[IgnoreDataMember]
		public Func<System.Collections.Generic.Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

		/// <summary>
		/// Ausgewählt Kennzeichen für Tabellen</summary>
		[IgnoreDataMember]
		public bool Ausgewaehlt { get; set; }

		/// <summary>
		/// NichtAusgewählt Kennzeichen für Tabellen</summary>
		[IgnoreDataMember]
		public bool NichtAusgewaehlt { get; set; }

		/// <inheritdoc />
		/// <summary>
		///   <para>Selektiert den Datensatz in einer Tabelle oder Gridansicht ohne PropertyChanged abzufeuern</para>
		/// </summary>
		/// <param name="ausgewaehlt">Der Wert des ausgewaehlt-Kennzeichens</param>
		public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
		{
			// An auto-property raises no event, so this assignment stays silent, as the method
			// name promises.
			Ausgewaehlt = ausgewaehlt;
		}

		#endregion
	}
}
