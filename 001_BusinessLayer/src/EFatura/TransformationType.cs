namespace BusinessLayer.EFatura
{
    /// <summary>
    /// Numbers are explicit, so they can be stored; do not renumber them.
    /// </summary>
    public enum TransformationType
    {
        EdmBilisim = 1,
        HizliBilisim = 2,
        GibEArsiv = 3,
    }
}
