namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The labels of the lookup entries, read from the same resource file as every other text.
    /// </summary>
    public static class GlobaleDefinitionenResource
    {
    }
}
