/*
 * Holds user data for two uses: a selected user record (StBenuAuswahl) and user search criteria
 * (StBenuSuche), both deriving from AbbildungBasis. Each stored setter hands its field to the base
 * CheckPropertyChanged under the property's own name, so change handling lives in the base class.
 * The search class keeps its user-id range as nullable decimals. Its string views for text input
 * are filtered through _WandleStringInDecimal before the value is stored.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Runtime.Serialization;

	[DataContract]
    public class StBenuAuswahl: AbbildungBasis
	{
	    private string _domainLogin;
        private string _email;
        private string _login;
        private string _name;
        private string _sprache;
        private string _telefon;
	    private short _userId;
 
        [DataMember]
        public string domainLogin
        {
            get { return _domainLogin; }
            set { base.CheckPropertyChanged(nameof(domainLogin), ref _domainLogin, value); }
        }   
            
        [DataMember]
        public string email
        {
            get { return _email; }
            set { base.CheckPropertyChanged(nameof(email), ref _email, value); }
        }   
            
        [DataMember]
        public string login
        {
            get { return _login; }
            set { base.CheckPropertyChanged(nameof(login), ref _login, value); }
        }   
            
        [DataMember]
        public string name
        {
            get { return _name; }
            set { base.CheckPropertyChanged(nameof(name), ref _name, value); }
        }   
            
        [DataMember]
        public string sprache
        {
            get { return _sprache; }
            set { base.CheckPropertyChanged(nameof(sprache), ref _sprache, value); }
        }   
            
        [DataMember]
        public string telefon
        {
            get { return _telefon; }
            set { base.CheckPropertyChanged(nameof(telefon), ref _telefon, value); }
        }   
            
        [DataMember]
        public short userId
        {
            get { return _userId; }
            set { base.CheckPropertyChanged(nameof(userId), ref _userId, value); }
        }   
  
        /// <summary>
        /// Mandant has no DataMember attribute, so with DataContract on the class it is left out
        /// when the object is serialized. It is not routed through CheckPropertyChanged either.
        /// </summary>
        public byte Mandant { get; set; }
    }

        public class StBenuSuche : AbbildungBasis 
    {
      private string _DomainLogin;
      private string _Email;
      private string _Login;
      private string _Name;
      private string _Sprache;
      private string _Telefon;
      /// <summary>
      /// The range limits are held only in these two fields; the decimal properties and their
      /// string views read and write the same fields.
      /// </summary>
      private decimal? _UserIdVon;
      private decimal? _UserIdBis;

      public string DomainLogin
      {
          get { return _DomainLogin; }
          set { base.CheckPropertyChanged(nameof(this.DomainLogin), ref _DomainLogin, value); }
      }

      public string Email 
      {
          get { return _Email; }
          set { base.CheckPropertyChanged(nameof(this.Email), ref _Email, value); }
      }

      public string Login 
      {
          get { return _Login; }
          set { base.CheckPropertyChanged(nameof(this.Login), ref _Login, value); }
      }

      public string Name 
      {
          get { return _Name; }
          set { base.CheckPropertyChanged(nameof(this.Name), ref _Name, value); }
      }

      public string Sprache 
      {
          get { return _Sprache; }
          set { base.CheckPropertyChanged(nameof(this.Sprache), ref _Sprache, value); }
      }

      public string Telefon 
      {
          get { return _Telefon; }
          set { base.CheckPropertyChanged(nameof(this.Telefon), ref _Telefon, value); }
      }

      public decimal? UserIdVon 
      {
          get { return _UserIdVon; }
          set
          {
              _UserIdVon = value;
              // The change is announced under the string view's name rather than under UserIdVon,
              // so a control bound to the text property is the one told of values set in code.
              base.OnPropertyChanged(() => this.UserIdVonAsString);
          }
      }

      public string UserIdVonAsString
      {
            // Convert.ToString on a null value yields an empty string, and a set value is
            // formatted with the current culture, e.g. 42 becomes "42".
            get { return Convert.ToString(_UserIdVon); }
          set
          {
              // A rejected input keeps the previous value, but the change is still announced for
              // the string view.
              _UserIdVon = _WandleStringInDecimal(value, _UserIdVon);
              base.OnPropertyChanged(() => this.UserIdVonAsString);
          }
      }

      public decimal? UserIdBis 
      {
          get { return _UserIdBis; }
          set
          {
              _UserIdBis = value;
              base.OnPropertyChanged(() => this.UserIdBisAsString);
          }
      }

      public string UserIdBisAsString
      {
            get { return Convert.ToString(this.UserIdBis); }
          set
          {
              _UserIdBis = _WandleStringInDecimal(value, _UserIdBis);
              base.OnPropertyChanged(() => this.UserIdBisAsString);
          }
      }


      /// <summary>
      /// Wandelt den Eingabewert in einen <see cref="decimal"/>-Wert.
      /// Wird die Eingabe aufgrund des aktuellen Wertes nicht akzeptiert,
      /// so wird der originelle Wert zurückgegeben
      /// </summary>
      private decimal? _WandleStringInDecimal(string wert, decimal? original)
      {
          // Blank or whitespace-only text clears the limit to null instead of keeping the old
          // value.
          if (string.IsNullOrWhiteSpace(wert))
          {
              return null;
          }

          // Input must end in a numeric character and be at most six characters long. With
          // original 12, "123" goes on to parsing and yields 123, while "123x" or "1234567"
          // returns 12. char.IsNumber also accepts numeric characters outside 0–9.
          if (char.IsNumber(wert[wert.Length - 1]) == false || wert.Length >= 7)
          {
              return original;
          }

          // Only the last character is checked, so text like "1a2" reaches this line; text that
          // does not parse keeps the original value. It parses with the current culture.
          decimal ergebnis;
          return decimal.TryParse(wert, out ergebnis) ? ergebnis : original;
      }

        public byte Mandant { get; set; }
    }
}
