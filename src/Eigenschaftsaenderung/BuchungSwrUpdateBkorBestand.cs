namespace GlobaleDefinitionen.Eigenschaftsaenderung
{
	/// <summary/>
	public class BuchungSwrUpdateBkorBestand : Buchung, IBuchungUpdateBkorBestand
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
		public  bool BestandAktualisieren { get; set; }
	}
}
