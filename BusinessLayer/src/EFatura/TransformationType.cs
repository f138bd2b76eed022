/*
 * Numbered from 1, so a default zero value matches no member.
 */
namespace BusinessLayer.EFatura
{
    public enum TransformationType
    {
        EdmWsdl = 1,
        HizliWsdl = 2,
        GIB = 3,
    }
}
