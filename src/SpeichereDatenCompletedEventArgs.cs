namespace GlobaleDefinitionen
{
    /// <summary/>
    public class SpeichereDatenCompletedEventArgs
    {
        /// <summary/>
        public FehlerObjekt Fehler { get; set; }
    }


}
