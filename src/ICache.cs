namespace GlobaleDefinitionen
{
    /// <summary>
    /// Im aktuellen System sind die Parameter fuer die Serverschnittstelle
    /// mittels ServerParameter gekapselt. ICache dient zur Abstraktion von diesem
    /// Prozess. Ziel soll sein, dass die Parameter entfallen und Cache aldelegiert
    /// werden.
    /// </summary>
    /// <remarks>
    /// <para>
    /// die Implementierung MobileCache wird eingesetzt umde die aufrufende Methode mit dem
    /// interface ablaufen zu lassen.
    /// </para>
    /// <para>
    /// Die eigentliche DataCache-Implementierung wird in WcfDao verwendet.
    /// </para>
    /// </remarks>
    public interface ICache
    {
        /// <summary>
        /// Values are stored per CacheFor key; TryRead returns false when nothing is found, without
        /// throwing.
        /// </summary>
        void Write<T>(CacheFor cacheFor, T value);

        bool TryRead<T>(CacheFor cacheFor, out T result);

        void Delete(CacheFor cacheFor);
    }
}
