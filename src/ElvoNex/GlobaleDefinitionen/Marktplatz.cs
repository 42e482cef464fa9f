/*
 * Keeps Marktplatz entries in a list addressed by their mapl_key_mapl value instead of by
 * position, and extends Mapl with an Aktiv filter option and value equality. Setting through the
 * key indexer replaces the entry and raises one PropertyChanged with an empty name, which by
 * INotifyPropertyChanged convention means any property may have changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ElvoNex.GlobaleDefinitionen
{
  public class Marktplaetze : List<global::GlobaleDefinitionen.Marktplatz>, INotifyPropertyChanged
  {
    /// <summary>
    /// Hides the List indexer, so only calls through a Marktplaetze reference look up by key. With
    /// entries keyed 7 and 3, this[3] returns the second entry and this[5] returns null.
    /// </summary>
    public new global::GlobaleDefinitionen.Marktplatz this[int i]
    {
      get { return this.FirstOrDefault(m => m.mapl_key_mapl == i); }
      set
      {
        // The old entry is removed and the new value appended at the end, so a set reorders the
        // list; with no match it only appends.
        var marktplatz = this.FirstOrDefault(m => m.mapl_key_mapl == i);
        if (marktplatz != null)
          Remove(marktplatz);

        Add(value);

        _OnPropertyChanged(string.Empty);
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void _OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}

namespace GlobaleDefinitionen
{
  public class Marktplatz : Mapl, IEquatable<Marktplatz>
  {
    public Marktplatz()
    {

    }

    /// <summary>
    /// Copies the six Mapl fields one by one; Aktiv keeps its default.
    /// </summary>
    public Marktplatz(Mapl mapl)
    {
      mapl_mandant = mapl.mapl_mandant;
      mapl_key_mapl = mapl.mapl_key_mapl;
      mapl_bezeichnung = mapl.mapl_bezeichnung;
      mapl_default_aktiv = mapl.mapl_default_aktiv;
      mapl_aktiv = mapl.mapl_aktiv;
      ampl_key_agru = mapl.ampl_key_agru;
    }

    private FilterOptionenBool _Aktiv;
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    public FilterOptionenBool Aktiv
    {
      get { return _Aktiv; }
      set { CheckPropertyChanged("Aktiv", ref _Aktiv, value); }
    }

    #region IEquatable
    /// <summary>
    /// base.Equals(other) binds to Mapl.Equals(Mapl), so the inherited fields are compared first;
    /// static object.Equals then treats two null Aktiv values as equal.
    /// </summary>
    public bool Equals(Marktplatz other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;

      return base.Equals(other) && Equals(Aktiv, other.Aktiv);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;

      if (obj.GetType() != GetType())
        return false;

      return Equals((Marktplatz) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Uses 0 for a null Aktiv, matching the null handling in Equals.
        return (base.GetHashCode() * 397) ^ (Aktiv != null ? Aktiv.GetHashCode() : 0);
      }
    }

    public static bool operator ==(Marktplatz left, Marktplatz right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(Marktplatz left, Marktplatz right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
