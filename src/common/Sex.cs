/*
 * Gives each sex an explicit value; since Unknown is -1, default(Sex) is Male.
 */
namespace com.mivenia.gedcom.common
{
    public enum Sex
    {
        Male = 0,
        Female = 1,
        Unknown = -1
    }
}
