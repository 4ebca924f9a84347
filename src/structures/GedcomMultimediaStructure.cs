namespace com.mivenia.gedcom.structures
{
    /// <summary>
    /// A multimedia link (OBJE) kept in a record's IMultiMedia.Multimedia list.
    /// </summary>
    public class GedcomMultimediaStructure
    {
    }
}
