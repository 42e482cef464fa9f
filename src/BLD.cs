/*
 * Holds one record made of many string properties plus a byte array, two object-valued properties,
 * two ints, a bool and nine Auswertungsdaten objects, and gives it value equality. Equals(object)
 * rejects null and any other runtime type, returns true at once for the same reference, and
 * otherwise hands over to Equals(BLD). Equals(BLD) ANDs one comparison per property and stops at
 * the first difference. GetHashCode folds the same set of properties into one int by multiplying
 * by 397 and XORing. Every property has a public setter, so the hash changes whenever a compared
 * property is reassigned.
 */
#region using

using System;

#endregion

#pragma warning disable 1591

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Implementing IEquatable&lt;BLD&gt; lets generic collections and LINQ call the typed Equals
	/// directly instead of going through Equals(object) and its type check. No constructor is
	/// declared, so a new instance starts with every string property, BEZ and BILD null, both ints
	/// at 0 and the bool false. Equals and GetHashCode check each of those nulls before using the
	/// value, so a freshly created instance can be compared and hashed without setting anything.
	/// </summary>
	public class BLD: IEquatable<BLD>
	{
		/// <summary>
		/// Compared through the static object.Equals, which treats two nulls as equal and one null
		/// as unequal, and otherwise calls Equals on the object stored here. Its hash step calls
		/// that object's own GetHashCode. Whether two records are equal and hash alike therefore
		/// depends on how the assigned implementation defines both methods.
		/// </summary>
		public IBLDBezeichnungen BEZ { get; set; }

		/// <summary>
		/// 280
		/// </summary>
		public string AQ { get; set; }

		/// <summary>
		/// 120
		/// </summary>
		public string ARTNR { get; set; }

		/// <summary>
		/// 18
		/// </summary>
		public string AUSFUEHRUNG { get; set; }

		/// <summary>
		/// Arrays do not override Equals or GetHashCode, so Equals(BILD, other.BILD) and
		/// BILD.GetHashCode work on the array reference, not its bytes. Two records holding
		/// separate arrays with identical content are unequal, while two records sharing one array
		/// instance stay equal. Changing bytes inside the array alters neither equality nor the
		/// hash.
		/// </summary>
		public byte[] BILD { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_13 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_14 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_15 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_16 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_17 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_18 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_19 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_20 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string B_SUM { get; set; }

		/// <summary>
		/// 120
		/// </summary>
		public string DB { get; set; }

		/// <summary>
		/// 8
		/// </summary>
		public string DT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_13 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_14 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_15 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_16 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_17 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_18 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_19 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_20 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string D_SUM { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string EKWERT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_13 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_14 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_15 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_16 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_17 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_18 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_19 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_20 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string E_SUM { get; set; }

		/// <summary>
		/// 40
		/// </summary>
		public string FARBBEZ { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_13 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_14 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_15 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_16 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_17 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_18 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_19 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_20 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string G_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string IK { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string IVKWERT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string IVKWERT_TATSAECHLICH { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string VKISTDURCHSCHNITTNETTO { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string VKISTDURCHSCHNITTBRUTTO { get; set; }

		/// <summary>
		/// 280
		/// </summary>
		public string LIEFARTNR { get; set; }

		/// <summary>
		/// 160
		/// </summary>
		public string LIEFERANT { get; set; }

		/// <summary>
		/// 50
		/// </summary>
		public string MODELL { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string RABATT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string SPANNE { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string RETOURENMENGE { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string RETOURENWERT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string RETOURENQUOTE { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string REDUZIERUNGSMENGE { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string REDUZIERUNGSWERT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string ROHERTRAG { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string ROHERTRAGPROZENT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string LAGERUMSCHLAGSGESCHWINDIGKEIT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string RENDITEKENNZIFFER { get; set; }

		/// <summary>
		/// 240
		/// </summary>
		public string VKAKT { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string VKEMPF { get; set; }

		/// <summary>
		/// 40
		/// </summary>
		public string SK { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string SVKWERT { get; set; }

		/// <summary>
		/// 280
		/// </summary>
		public string EKKOSTEN { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_0 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_0 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_E_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_0 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string T_V_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_1 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_10 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_11 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_12 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_13 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_14 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_15 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_16 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_17 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_18 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_19 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_2 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_20 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_3 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_4 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_5 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_6 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_7 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_8 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_9 { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string V_SUM { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string WE { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string ZAEHLER_LFDNR { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string ZAEHLER_MAX { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string ZAEHLER_TEXT { get; set; }

		/// <summary>
		/// Compared and hashed like the summary-annotated strings above. string.Equals is ordinal
		/// and case-sensitive, so "X", "x" and "X " all count as different values.
		/// </summary>
		public string AUSFUEHRUNG_TRUE { get; set; }

		/// <summary>
		/// FILIALBESTAENDE and FILIALBESTAENDEKURZ are compared independently of each other. Two
		/// records that agree on one but not the other are unequal.
		/// </summary>
		public string FILIALBESTAENDE { get; set; }

		public string FILIALBESTAENDEKURZ { get; set; }

		/// <summary>
		/// Compared with == and mixed into the hash as the raw int, with no null check because an
		/// int cannot be null. At its default of 0, the hash step at that point only multiplies the
		/// running value by 397.
		/// </summary>
		public int INVENTORYTURNOVERRATE { get; set; }

		/// <summary>
		/// Handled the same way as INVENTORYTURNOVERRATE: == in Equals and the raw value XORed in
		/// GetHashCode. For example, a running value of 1 and PROFITABILITY 5 give 1 * 397 ^ 5 =
		/// 397 ^ 5 = 392.
		/// </summary>
		public int PROFITABILITY { get; set; }

		/// <summary>
		/// Equals compares this flag with bool.Equals. Its hash contribution is bool.GetHashCode,
		/// which is 1 for true and 0 for false, so at its step it can only flip the lowest bit.
		/// </summary>
		public bool PREISSPRUNGKZDRUCKEN { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_1 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_2 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_3 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_4 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_5 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_6 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_7 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_8 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_9 { get; set; }
		/// <summary>
		/// 20
		/// </summary>
		public string RG_10 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_11 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_12 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_13 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_14 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_15 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_16 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_17 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_18 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_19 { get; set; }

		/// <summary>
		/// 20
		/// </summary>
		public string RG_20 { get; set; }

		/// <summary>
		/// Part of both Equals and GetHashCode. In both methods it is placed alphabetically between
		/// FILIALBESTAENDEKURZ and the G_ properties rather than in declaration order, which
		/// matters when matching the two lists against each other.
		/// </summary>
		public string FIRMENNAME { get; set; }

		/// <summary>
		/// Compared with the static object.Equals and hashed only when not null. Two records
		/// therefore agree on this property when both are null, when they hold the same reference,
		/// or when the Equals of the ART type says the values match.
		/// </summary>
		public ART ART { get; set; }

		/// <summary>
		/// This property and the ones below it, down to REKLAMATIONQUOTE, all take part in Equals
		/// and GetHashCode through ordinal, null-safe string comparison. Two nulls match, but null
		/// and "" do not.
		/// </summary>
		public string ONLINERETOURQUOTE { get; set; }

		public string LIEFERTREUE { get; set; }

		public string WASSERDICHT { get; set; }

		public string WECHSELFUSSBETT { get; set; }

		public string ONLINEUMSATZMENGE { get; set; }

		public string ONLINERETOURENMENGE { get; set; }

		public string REKLAMATIONMENGE { get; set; }

		public string REKLAMATIONWERT { get; set; }

		public string REKLAMATIONQUOTE { get; set; }

		/// <summary>
		/// RUECKSENDUNGSMENGE, RUECKSENDUNGSWERT and RUECKSENDUNGSQUOTE appear in neither Equals
		/// nor GetHashCode. Two records that differ only in these three strings compare equal and
		/// produce the same hash.
		/// </summary>
		public string RUECKSENDUNGSMENGE { get; set; }

		public string RUECKSENDUNGSWERT { get; set; }

		public string RUECKSENDUNGSQUOTE { get; set; }

		/// <summary>
		/// 13
		/// </summary>
		public string VEDESARTIKELNUMMER { get; set; }

		/// <summary>
		/// 10
		/// </summary>
		public string KONDITIONENGRUPPE { get; set; }

		/// <summary>
		/// 1
		/// </summary>
		public string SORTIMENTSKENNZEICHEN { get; set; }

		/// <summary>
		/// 16
		/// </summary>
		public string LETZTEEKS { get; set; }

		/// <summary>
		/// None of the nine Auswertungsdaten properties, from here down to
		/// OffeneDispoAnzahlArtikel, is read by Equals or GetHashCode. Replacing or changing them
		/// never alters equality or the hash, even while the record is stored in a hash-based
		/// collection.
		/// </summary>
		public Auswertungsdaten Bestand { get; set; }

		public Auswertungsdaten BestandZeitraumAnfang { get; set; }

		public Auswertungsdaten Umsatz { get; set; }

		public Auswertungsdaten Wareneingang { get; set; }

		public Auswertungsdaten OffeneDispo { get; set; }

		public Auswertungsdaten BestandAnzahlArtikel { get; set; }

		public Auswertungsdaten UmsatzAnzahlArtikel { get; set; }

		public Auswertungsdaten WareneingangAnzahlArtikel { get; set; }

		public Auswertungsdaten OffeneDispoAnzahlArtikel { get; set; }

		#region Equals

		/// <summary>
		/// Returns true only when every compared property matches. Null returns false, the same
		/// reference returns true, and otherwise one long &amp;&amp; chain runs. Because &amp;&amp;
		/// short-circuits, the method returns false at the first mismatch, so the order of the
		/// terms affects speed but never the result.
		/// </summary>
		public bool Equals(BLD other)
		{
			// A null argument is never equal, which keeps a.Equals(null) false as the
			// object.Equals contract requires. Without this check, the chain below would throw on
			// the first other.AQ access.
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			// When both sides are the same instance, every property, including the BILD reference,
			// trivially matches. This shortcut skips the long comparison chain.
			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// string.Equals(a, b) is the static ordinal, case-sensitive comparison that accepts
			// nulls, so no property needs its own null check. For example, null vs null is true,
			// null vs "" is false, and "12,50" vs "12,50 " is false because of the trailing space.
			// A property added to GetHashCode but not here would let equal records hash
			// differently, so the two lists must be kept in step.
			return string.Equals(AQ, other.AQ) && Equals(ART, other.ART) && string.Equals(ARTNR, other.ARTNR) && string.Equals(AUSFUEHRUNG, other.AUSFUEHRUNG)
				&& string.Equals(AUSFUEHRUNG_TRUE, other.AUSFUEHRUNG_TRUE) && string.Equals(B_1, other.B_1) && string.Equals(B_10, other.B_10)
				&& string.Equals(B_11, other.B_11) && string.Equals(B_12, other.B_12) && string.Equals(B_13, other.B_13) && string.Equals(B_14, other.B_14)
				&& string.Equals(B_15, other.B_15) && string.Equals(B_16, other.B_16) && string.Equals(B_17, other.B_17) && string.Equals(B_18, other.B_18)
				&& string.Equals(B_19, other.B_19) && string.Equals(B_2, other.B_2) && string.Equals(B_20, other.B_20) && string.Equals(B_3, other.B_3)
				&& string.Equals(B_4, other.B_4) && string.Equals(B_5, other.B_5) && string.Equals(B_6, other.B_6) && string.Equals(B_7, other.B_7)
				&& string.Equals(B_8, other.B_8) && string.Equals(B_9, other.B_9) && string.Equals(B_SUM, other.B_SUM) && Equals(BEZ, other.BEZ) && Equals(BILD, other.BILD) 
				&& string.Equals(D_1, other.D_1)	&& string.Equals(D_10, other.D_10) && string.Equals(D_11, other.D_11) && string.Equals(D_12, other.D_12) 
				&& string.Equals(D_13, other.D_13) && string.Equals(D_14, other.D_14) && string.Equals(D_15, other.D_15) && string.Equals(D_16, other.D_16) 
				&& string.Equals(D_17, other.D_17) && string.Equals(D_18, other.D_18) && string.Equals(D_19, other.D_19) && string.Equals(D_2, other.D_2) 
				&& string.Equals(D_20, other.D_20)	&& string.Equals(D_3, other.D_3) && string.Equals(D_4, other.D_4)	&& string.Equals(D_5, other.D_5) 
				&& string.Equals(D_6, other.D_6) && string.Equals(D_7, other.D_7) && string.Equals(D_8, other.D_8) && string.Equals(D_9, other.D_9) 
				&& string.Equals(D_SUM, other.D_SUM) && string.Equals(DB, other.DB)	&& string.Equals(DT, other.DT) && string.Equals(E_1, other.E_1) 
				&& string.Equals(E_10, other.E_10) && string.Equals(E_11, other.E_11) && string.Equals(E_12, other.E_12)	&& string.Equals(E_13, other.E_13) 
				&& string.Equals(E_14, other.E_14) && string.Equals(E_15, other.E_15) && string.Equals(E_16, other.E_16) && string.Equals(E_17, other.E_17) 
				&& string.Equals(E_18, other.E_18) && string.Equals(E_19, other.E_19) && string.Equals(E_2, other.E_2) && string.Equals(E_20, other.E_20) 
				&& string.Equals(E_3, other.E_3) && string.Equals(E_4, other.E_4) && string.Equals(E_5, other.E_5) && string.Equals(E_6, other.E_6) 
				&& string.Equals(E_7, other.E_7) && string.Equals(E_8, other.E_8) && string.Equals(E_9, other.E_9) && string.Equals(E_SUM, other.E_SUM) 
				&& string.Equals(EKKOSTEN, other.EKKOSTEN) && string.Equals(EKWERT, other.EKWERT) && string.Equals(FARBBEZ, other.FARBBEZ) 
				&& string.Equals(FILIALBESTAENDE, other.FILIALBESTAENDE) && string.Equals(FILIALBESTAENDEKURZ, other.FILIALBESTAENDEKURZ) 
				&& string.Equals(FIRMENNAME, other.FIRMENNAME) && string.Equals(G_1, other.G_1) && string.Equals(G_10, other.G_10) && string.Equals(G_11, other.G_11) 
				&& string.Equals(G_12, other.G_12) && string.Equals(G_13, other.G_13) && string.Equals(G_14, other.G_14) && string.Equals(G_15, other.G_15) 
				&& string.Equals(G_16, other.G_16) && string.Equals(G_17, other.G_17) && string.Equals(G_18, other.G_18) && string.Equals(G_19, other.G_19) 
				&& string.Equals(G_2, other.G_2) && string.Equals(G_20, other.G_20) && string.Equals(G_3, other.G_3) && string.Equals(G_4, other.G_4) 
				&& string.Equals(G_5, other.G_5) && string.Equals(G_6, other.G_6) && string.Equals(G_7, other.G_7) && string.Equals(G_8, other.G_8) 
				&& string.Equals(G_9, other.G_9) && string.Equals(IK, other.IK) && INVENTORYTURNOVERRATE == other.INVENTORYTURNOVERRATE && string.Equals(IVKWERT, other.IVKWERT) 
				&& string.Equals(IVKWERT_TATSAECHLICH, other.IVKWERT_TATSAECHLICH) 
				&& string.Equals(LAGERUMSCHLAGSGESCHWINDIGKEIT, other.LAGERUMSCHLAGSGESCHWINDIGKEIT) && string.Equals(LIEFARTNR, other.LIEFARTNR) 
				&& string.Equals(LIEFERANT, other.LIEFERANT) && string.Equals(LIEFERTREUE, other.LIEFERTREUE) && string.Equals(MODELL, other.MODELL) 
				&& string.Equals(ONLINERETOURENMENGE, other.ONLINERETOURENMENGE) && string.Equals(ONLINERETOURQUOTE, other.ONLINERETOURQUOTE) 
				&& string.Equals(ONLINEUMSATZMENGE, other.ONLINEUMSATZMENGE) && PREISSPRUNGKZDRUCKEN.Equals(other.PREISSPRUNGKZDRUCKEN)
				&& PROFITABILITY == other.PROFITABILITY && string.Equals(RABATT, other.RABATT) && string.Equals(REDUZIERUNGSMENGE, other.REDUZIERUNGSMENGE) 
				&& string.Equals(REDUZIERUNGSWERT, other.REDUZIERUNGSWERT) && string.Equals(REKLAMATIONMENGE, other.REKLAMATIONMENGE) 
				&& string.Equals(REKLAMATIONQUOTE, other.REKLAMATIONQUOTE) && string.Equals(REKLAMATIONWERT, other.REKLAMATIONWERT) 
				&& string.Equals(RENDITEKENNZIFFER, other.RENDITEKENNZIFFER) && string.Equals(RETOURENMENGE, other.RETOURENMENGE) 
				&& string.Equals(RETOURENQUOTE, other.RETOURENQUOTE) && string.Equals(RETOURENWERT, other.RETOURENWERT) && string.Equals(RG_1, other.RG_1) 
				&& string.Equals(RG_10, other.RG_10) && string.Equals(RG_11, other.RG_11) && string.Equals(RG_12, other.RG_12) && string.Equals(RG_13, other.RG_13) 
				&& string.Equals(RG_14, other.RG_14) && string.Equals(RG_15, other.RG_15) && string.Equals(RG_16, other.RG_16) && string.Equals(RG_17, other.RG_17) 
				&& string.Equals(RG_18, other.RG_18) && string.Equals(RG_19, other.RG_19) && string.Equals(RG_2, other.RG_2) && string.Equals(RG_20, other.RG_20) 
				&& string.Equals(RG_3, other.RG_3) && string.Equals(RG_4, other.RG_4) && string.Equals(RG_5, other.RG_5) && string.Equals(RG_6, other.RG_6) 
				&& string.Equals(RG_7, other.RG_7) && string.Equals(RG_8, other.RG_8) && string.Equals(RG_9, other.RG_9) && string.Equals(ROHERTRAG, other.ROHERTRAG) 
				&& string.Equals(ROHERTRAGPROZENT, other.ROHERTRAGPROZENT) && string.Equals(SK, other.SK) && string.Equals(SPANNE, other.SPANNE) 
				&& string.Equals(SVKWERT, other.SVKWERT) && string.Equals(T_0, other.T_0) && string.Equals(T_1, other.T_1) && string.Equals(T_10, other.T_10) 
				&& string.Equals(T_11, other.T_11) && string.Equals(T_12, other.T_12) && string.Equals(T_2, other.T_2) && string.Equals(T_3, other.T_3) 
				&& string.Equals(T_4, other.T_4) && string.Equals(T_5, other.T_5) && string.Equals(T_6, other.T_6) && string.Equals(T_7, other.T_7) 
				&& string.Equals(T_8, other.T_8) && string.Equals(T_9, other.T_9) && string.Equals(T_E_0, other.T_E_0) && string.Equals(T_E_1, other.T_E_1) 
				&& string.Equals(T_E_10, other.T_E_10) && string.Equals(T_E_11, other.T_E_11) && string.Equals(T_E_12, other.T_E_12) && string.Equals(T_E_2, other.T_E_2) 
				&& string.Equals(T_E_3, other.T_E_3) && string.Equals(T_E_4, other.T_E_4) && string.Equals(T_E_5, other.T_E_5) && string.Equals(T_E_6, other.T_E_6) 
				&& string.Equals(T_E_7, other.T_E_7) && string.Equals(T_E_8, other.T_E_8) && string.Equals(T_E_9, other.T_E_9) && string.Equals(T_V_0, other.T_V_0) 
				&& string.Equals(T_V_1, other.T_V_1) && string.Equals(T_V_10, other.T_V_10) && string.Equals(T_V_11, other.T_V_11) && string.Equals(T_V_12, other.T_V_12) 
				&& string.Equals(T_V_2, other.T_V_2) && string.Equals(T_V_3, other.T_V_3) && string.Equals(T_V_4, other.T_V_4) && string.Equals(T_V_5, other.T_V_5) 
				&& string.Equals(T_V_6, other.T_V_6) && string.Equals(T_V_7, other.T_V_7) && string.Equals(T_V_8, other.T_V_8) && string.Equals(T_V_9, other.T_V_9) 
				&& string.Equals(V_1, other.V_1) && string.Equals(V_10, other.V_10) && string.Equals(V_11, other.V_11) && string.Equals(V_12, other.V_12) 
				&& string.Equals(V_13, other.V_13) && string.Equals(V_14, other.V_14) && string.Equals(V_15, other.V_15) && string.Equals(V_16, other.V_16) 
				&& string.Equals(V_17, other.V_17) && string.Equals(V_18, other.V_18) && string.Equals(V_19, other.V_19) && string.Equals(V_2, other.V_2) 
				&& string.Equals(V_20, other.V_20) && string.Equals(V_3, other.V_3) && string.Equals(V_4, other.V_4) && string.Equals(V_5, other.V_5) 
				&& string.Equals(V_6, other.V_6) && string.Equals(V_7, other.V_7) && string.Equals(V_8, other.V_8) && string.Equals(V_9, other.V_9) 
				&& string.Equals(V_SUM, other.V_SUM) && string.Equals(VKAKT, other.VKAKT) && string.Equals(VKEMPF, other.VKEMPF) 
				&& string.Equals(VKISTDURCHSCHNITTBRUTTO, other.VKISTDURCHSCHNITTBRUTTO) && string.Equals(VKISTDURCHSCHNITTNETTO, other.VKISTDURCHSCHNITTNETTO) 
				&& string.Equals(WASSERDICHT, other.WASSERDICHT) && string.Equals(WE, other.WE) && string.Equals(WECHSELFUSSBETT, other.WECHSELFUSSBETT) 
				&& string.Equals(ZAEHLER_LFDNR, other.ZAEHLER_LFDNR) && string.Equals(ZAEHLER_MAX, other.ZAEHLER_MAX) && string.Equals(ZAEHLER_TEXT, other.ZAEHLER_TEXT) 
				&& string.Equals(VEDESARTIKELNUMMER, other.VEDESARTIKELNUMMER) 
				&& string.Equals(KONDITIONENGRUPPE, other.KONDITIONENGRUPPE) && string.Equals(SORTIMENTSKENNZEICHEN, other.SORTIMENTSKENNZEICHEN) 
				&& string.Equals(LETZTEEKS, other.LETZTEEKS);
		}

		/// <summary>
		/// Entry point for non-generic callers such as object-typed collections and
		/// object.Equals(a, b). It screens the argument in three steps and casts only after they
		/// pass.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Null is never equal to an existing instance. Returning here also keeps the GetType
			// call below from throwing a NullReferenceException.
			if (ReferenceEquals(null, obj))
			{
				return false;
			}

			// Same reference means equal without any property comparison, matching the shortcut in
			// the typed overload.
			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// Compares the exact runtime type rather than using is or as. An instance of a
			// subclass therefore never equals a plain BLD, even with identical properties, and
			// a.Equals(b) agrees with b.Equals(a) when only one side is derived.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			// The cast cannot fail here because the type check above guaranteed that obj has
			// exactly this runtime type.
			return Equals((BLD) obj);
		}
		#endregion

		/// <summary>
		/// Records that are equal under Equals(BLD) get equal hashes, because both methods read the
		/// same properties and string hashes depend only on content. Every input is settable, so
		/// changing a compared property while the record is a key in a Dictionary or HashSet leaves
		/// it in the wrong bucket, and lookups then miss it. String hash codes are not guaranteed
		/// stable across processes or runtime versions, so the result should not be stored or
		/// compared outside the running program.
		/// </summary>
		public override int GetHashCode()
		{
			// Multiplying by 397 overflows int after a few steps. unchecked makes it wrap silently
			// instead of throwing OverflowException, even if the project turns on checked
			// arithmetic.
			unchecked
			{
				// Seeds the hash from the first property, with 0 for null. Worked example: AQ
				// hashing to 10 and every later property null gives 10, then 3970 after ART,
				// 1576090 after ARTNR, and 625707730 after AUSFUEHRUNG. AUSFUEHRUNG_TRUE then
				// wraps the next product to -702134358.
				var hashCode = AQ != null ? AQ.GetHashCode() : 0;
				// Each step multiplies the running value by 397 before XORing in the next
				// property, so the same string stored in two different properties changes the hash
				// differently. A null contributes 0, so its step only multiplies.
				hashCode = (hashCode * 397) ^ (ART != null ? ART.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ARTNR != null ? ARTNR.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (AUSFUEHRUNG != null ? AUSFUEHRUNG.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (AUSFUEHRUNG_TRUE != null ? AUSFUEHRUNG_TRUE.GetHashCode() : 0);
				// The B_ properties are hashed in the string sort order B_1, B_10 to B_19, B_2,
				// B_20, B_3 and so on, the same order Equals uses. Reordering lines here changes
				// every hash produced but keeps the hash consistent with Equals, as long as the
				// set of properties is unchanged.
				hashCode = (hashCode * 397) ^ (B_1 != null ? B_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_10 != null ? B_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_11 != null ? B_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_12 != null ? B_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_13 != null ? B_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_14 != null ? B_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_15 != null ? B_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_16 != null ? B_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_17 != null ? B_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_18 != null ? B_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_19 != null ? B_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_2 != null ? B_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_20 != null ? B_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_3 != null ? B_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_4 != null ? B_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_5 != null ? B_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_6 != null ? B_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_7 != null ? B_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_8 != null ? B_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_9 != null ? B_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (B_SUM != null ? B_SUM.GetHashCode() : 0);
				// The hash comes from the stored object's own GetHashCode. It agrees with Equals
				// only if that implementation keeps equal objects hashing alike.
				hashCode = (hashCode * 397) ^ (BEZ != null ? BEZ.GetHashCode() : 0);
				// For an array this is the identity-based hash, matching the reference comparison
				// in Equals. Records with byte-for-byte equal but distinct arrays usually land in
				// different buckets.
				hashCode = (hashCode * 397) ^ (BILD != null ? BILD.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_1 != null ? D_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_10 != null ? D_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_11 != null ? D_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_12 != null ? D_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_13 != null ? D_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_14 != null ? D_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_15 != null ? D_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_16 != null ? D_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_17 != null ? D_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_18 != null ? D_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_19 != null ? D_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_2 != null ? D_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_20 != null ? D_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_3 != null ? D_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_4 != null ? D_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_5 != null ? D_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_6 != null ? D_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_7 != null ? D_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_8 != null ? D_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_9 != null ? D_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (D_SUM != null ? D_SUM.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (DB != null ? DB.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (DT != null ? DT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_1 != null ? E_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_10 != null ? E_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_11 != null ? E_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_12 != null ? E_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_13 != null ? E_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_14 != null ? E_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_15 != null ? E_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_16 != null ? E_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_17 != null ? E_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_18 != null ? E_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_19 != null ? E_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_2 != null ? E_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_20 != null ? E_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_3 != null ? E_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_4 != null ? E_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_5 != null ? E_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_6 != null ? E_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_7 != null ? E_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_8 != null ? E_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_9 != null ? E_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (E_SUM != null ? E_SUM.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (EKKOSTEN != null ? EKKOSTEN.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (EKWERT != null ? EKWERT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (FARBBEZ != null ? FARBBEZ.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (FILIALBESTAENDE != null ? FILIALBESTAENDE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (FILIALBESTAENDEKURZ != null ? FILIALBESTAENDEKURZ.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (FIRMENNAME != null ? FIRMENNAME.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_1 != null ? G_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_10 != null ? G_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_11 != null ? G_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_12 != null ? G_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_13 != null ? G_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_14 != null ? G_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_15 != null ? G_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_16 != null ? G_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_17 != null ? G_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_18 != null ? G_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_19 != null ? G_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_2 != null ? G_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_20 != null ? G_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_3 != null ? G_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_4 != null ? G_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_5 != null ? G_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_6 != null ? G_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_7 != null ? G_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_8 != null ? G_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (G_9 != null ? G_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (IK != null ? IK.GetHashCode() : 0);
				// An int is its own hash, so the raw value is XORed in without a null check. For
				// example, a running value of 2 and a rate of 3 give 794 ^ 3 = 793.
				hashCode = (hashCode * 397) ^ INVENTORYTURNOVERRATE;
				hashCode = (hashCode * 397) ^ (IVKWERT != null ? IVKWERT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (IVKWERT_TATSAECHLICH != null ? IVKWERT_TATSAECHLICH.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (LAGERUMSCHLAGSGESCHWINDIGKEIT != null ? LAGERUMSCHLAGSGESCHWINDIGKEIT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (LIEFARTNR != null ? LIEFARTNR.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (LIEFERANT != null ? LIEFERANT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (LIEFERTREUE != null ? LIEFERTREUE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (MODELL != null ? MODELL.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ONLINERETOURENMENGE != null ? ONLINERETOURENMENGE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ONLINERETOURQUOTE != null ? ONLINERETOURQUOTE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ONLINEUMSATZMENGE != null ? ONLINEUMSATZMENGE.GetHashCode() : 0);
				// Mixes the flag in as 1 or 0, so at this step true and false differ only in the
				// lowest bit.
				hashCode = (hashCode * 397) ^ PREISSPRUNGKZDRUCKEN.GetHashCode();
				// Like INVENTORYTURNOVERRATE, the raw int is XORed in directly, with 0 leaving
				// just the multiplication.
				hashCode = (hashCode * 397) ^ PROFITABILITY;
				hashCode = (hashCode * 397) ^ (RABATT != null ? RABATT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (REDUZIERUNGSMENGE != null ? REDUZIERUNGSMENGE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (REDUZIERUNGSWERT != null ? REDUZIERUNGSWERT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (REKLAMATIONMENGE != null ? REKLAMATIONMENGE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (REKLAMATIONQUOTE != null ? REKLAMATIONQUOTE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (REKLAMATIONWERT != null ? REKLAMATIONWERT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RENDITEKENNZIFFER != null ? RENDITEKENNZIFFER.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RETOURENMENGE != null ? RETOURENMENGE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RETOURENQUOTE != null ? RETOURENQUOTE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RETOURENWERT != null ? RETOURENWERT.GetHashCode() : 0);
				// The RG_ block follows the same string sort order as Equals: RG_1, RG_10 to
				// RG_19, RG_2, RG_20, then RG_3 to RG_9.
				hashCode = (hashCode * 397) ^ (RG_1 != null ? RG_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_10 != null ? RG_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_11 != null ? RG_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_12 != null ? RG_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_13 != null ? RG_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_14 != null ? RG_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_15 != null ? RG_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_16 != null ? RG_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_17 != null ? RG_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_18 != null ? RG_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_19 != null ? RG_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_2 != null ? RG_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_20 != null ? RG_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_3 != null ? RG_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_4 != null ? RG_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_5 != null ? RG_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_6 != null ? RG_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_7 != null ? RG_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_8 != null ? RG_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RG_9 != null ? RG_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ROHERTRAG != null ? ROHERTRAG.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ROHERTRAGPROZENT != null ? ROHERTRAGPROZENT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (SK != null ? SK.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (SPANNE != null ? SPANNE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (SVKWERT != null ? SVKWERT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_0 != null ? T_0.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_1 != null ? T_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_10 != null ? T_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_11 != null ? T_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_12 != null ? T_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_2 != null ? T_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_3 != null ? T_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_4 != null ? T_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_5 != null ? T_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_6 != null ? T_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_7 != null ? T_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_8 != null ? T_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_9 != null ? T_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_0 != null ? T_E_0.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_1 != null ? T_E_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_10 != null ? T_E_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_11 != null ? T_E_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_12 != null ? T_E_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_2 != null ? T_E_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_3 != null ? T_E_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_4 != null ? T_E_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_5 != null ? T_E_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_6 != null ? T_E_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_7 != null ? T_E_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_8 != null ? T_E_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_E_9 != null ? T_E_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_0 != null ? T_V_0.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_1 != null ? T_V_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_10 != null ? T_V_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_11 != null ? T_V_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_12 != null ? T_V_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_2 != null ? T_V_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_3 != null ? T_V_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_4 != null ? T_V_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_5 != null ? T_V_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_6 != null ? T_V_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_7 != null ? T_V_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_8 != null ? T_V_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (T_V_9 != null ? T_V_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_1 != null ? V_1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_10 != null ? V_10.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_11 != null ? V_11.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_12 != null ? V_12.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_13 != null ? V_13.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_14 != null ? V_14.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_15 != null ? V_15.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_16 != null ? V_16.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_17 != null ? V_17.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_18 != null ? V_18.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_19 != null ? V_19.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_2 != null ? V_2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_20 != null ? V_20.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_3 != null ? V_3.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_4 != null ? V_4.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_5 != null ? V_5.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_6 != null ? V_6.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_7 != null ? V_7.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_8 != null ? V_8.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_9 != null ? V_9.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (V_SUM != null ? V_SUM.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (VKAKT != null ? VKAKT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (VKEMPF != null ? VKEMPF.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (VKISTDURCHSCHNITTBRUTTO != null ? VKISTDURCHSCHNITTBRUTTO.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (VKISTDURCHSCHNITTNETTO != null ? VKISTDURCHSCHNITTNETTO.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (WASSERDICHT != null ? WASSERDICHT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (WE != null ? WE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (WECHSELFUSSBETT != null ? WECHSELFUSSBETT.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ZAEHLER_LFDNR != null ? ZAEHLER_LFDNR.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ZAEHLER_MAX != null ? ZAEHLER_MAX.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ZAEHLER_TEXT != null ? ZAEHLER_TEXT.GetHashCode() : 0);
				// These last four steps mirror the last four comparisons in Equals. A newly
				// compared property can be appended after LETZTEEKS in both methods, keeping their
				// property sets identical.
				hashCode = (hashCode * 397) ^ (VEDESARTIKELNUMMER != null ? VEDESARTIKELNUMMER.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (KONDITIONENGRUPPE != null ? KONDITIONENGRUPPE.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (SORTIMENTSKENNZEICHEN != null ? SORTIMENTSKENNZEICHEN.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (LETZTEEKS != null ? LETZTEEKS.GetHashCode() : 0);
				// Returns the wrapped 32-bit result. It may be negative, as in the example above,
				// which hash-based collections accept.
				return hashCode;
			}
		}
	}
}
