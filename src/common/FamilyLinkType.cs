/*
 * Tells whether a person links to a family as child or as spouse.
 */
namespace com.mivenia.gedcom.common
{
    public enum FamilyLinkType
    {
        Child,
        Spouse
    }
}
