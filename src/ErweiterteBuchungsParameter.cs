// ReSharper disable CheckNamespace

using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Carries three serialized booking options that notify on every set and compare by value.
  /// </summary>
  [DataContract]
  public class ErweiterteBuchungsParameter : NotifyPropertyChangedBase, IEquatable<ErweiterteBuchungsParameter>
  {
    private bool _Filialauftrag;

    [DataMember]
    public bool Filialauftrag
    {
      get { return _Filialauftrag; }
      set
      {
        // Stores and notifies without comparing to the old value, so assigning the same value
        // still raises PropertyChanged.
        _Filialauftrag = value;
        OnPropertyChanged(() => Filialauftrag);
      }
    }

    private int _KeyLief;

    [DataMember]
    public int KeyLief
    {
      get { return _KeyLief; }
      set
      {
        _KeyLief = value;
        OnPropertyChanged(() => KeyLief);
      }
    }

    private string _Auftrag;

    [DataMember]
    public string Auftrag
    {
      get { return _Auftrag; }
      set
      {
        _Auftrag = value;
        OnPropertyChanged(() => Auftrag);
      }
    }

    public override string ToString()
    {
      return string.Format("Filialauftrag: {0}, KeyLief: {1}, Auftrag {2}", Filialauftrag, KeyLief, Auftrag);
    }

    #region IEquatable
    /// <summary>
    /// Equal only when all three backing fields match; String.Equals counts two null Auftrag values
    /// as equal.
    /// </summary>
    public bool Equals(ErweiterteBuchungsParameter other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;

      return _Filialauftrag.Equals(other._Filialauftrag)
             && _KeyLief == other._KeyLief
             && String.Equals(_Auftrag, other._Auftrag);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;

      return obj.GetType() == GetType()
             && Equals((ErweiterteBuchungsParameter)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Fields are mixed in the same order as Equals, with 0 for a null Auftrag. Example:
        // Filialauftrag true gives 1, then (1 * 397) ^ KeyLief 5 gives 392, which is multiplied by
        // 397 again before the Auftrag hash is mixed in.
        int result = _Filialauftrag.GetHashCode();
        result = (result * 397) ^ _KeyLief;
        result = (result * 397) ^ (_Auftrag != null ? _Auftrag.GetHashCode() : 0);
        return result;
      }
    }

    /// <summary>
    /// Static object.Equals checks references and null before calling Equals, so comparing with
    /// null needs no extra handling and does not recurse into this operator.
    /// </summary>
    public static bool operator ==(ErweiterteBuchungsParameter left, ErweiterteBuchungsParameter right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(ErweiterteBuchungsParameter left, ErweiterteBuchungsParameter right)
    {
      return !Equals(left, right);
    }
    #endregion IEquatable
  }
}
