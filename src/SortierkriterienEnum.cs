namespace GlobaleDefinitionen
{
    /// <summary>
    /// The sort criteria that an article filter macro keeps in its order.
    /// </summary>
    public enum SortierkriterienEnum
    {
    }
}
