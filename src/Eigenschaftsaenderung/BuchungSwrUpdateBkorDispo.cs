namespace GlobaleDefinitionen.Eigenschaftsaenderung
{
	/// <summary/>
	public class BuchungSwrUpdateBkorDispo : Buchung, IBuchungUpdateBkorDispo
	{
		/// <summary/>
		public int KeyAgru { get; set; }
		/// <summary/>
		public byte KeyAaus { get; set; }
		/// <summary/>
		public bool Etiketten { get; set; }
		/// <summary/>
		public bool Karteikarte { get; set; }
		/// <summary/>
		public bool DispoAktualisieren { get; set; }
	}
}
