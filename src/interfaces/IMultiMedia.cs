/*
 * Lets an implementing record expose its attached multimedia structures as a list.
 */
using System.Collections.Generic;
using com.mivenia.gedcom.structures;

namespace com.mivenia.gedcom.interfaces
{
    public interface IMultiMedia
    {
        List<GedcomMultimediaStructure> Multimedia { get; }
    }
}
