/*
 * Enumerates the kinds of family events, with Other and Unknown as fallbacks.
 */
namespace com.mivenia.gedcom.common
{
    public enum FamilyEventType
    {
        Annulment, Divorce, DivorceFiled, Engagement, Marriage, MarriageBann, MarriageContract, MarriageLicense, MarriageSettlement, Other, Unknown
    }
}
