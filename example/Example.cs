#:project ../src/Gedcom.csproj
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using com.mivenia.gedcom.common;
using com.mivenia.gedcom.interfaces;
using com.mivenia.gedcom.structures;

// For each argument: is it GEDCOM text, which GedcomTag it names, and which of GedcomUtil's lists name it.
(string Name, string Tags)[] groups =
{
    ("family event", GedcomUtil.FamilyEventTags),
    ("family link", GedcomUtil.FamilyLinkTags),
    ("individual event", GedcomUtil.IndividualEventTags),
    ("individual attribute", GedcomUtil.IndividualAttributeTags),
};
var record = new ExampleRecord();
foreach (var argument in args)
{
    var isText = argument.All(character => GedcomUtil.GedcomRegex.IsMatch(character.ToString()));
    var tag = Enum.IsDefined(typeof(GedcomTag), argument) ? Enum.Parse<GedcomTag>(argument) : GedcomTag.UNKNOWN;
    var names = groups.Where(group => Regex.IsMatch(argument, "^(" + group.Tags + ")$")).Select(group => group.Name);
    Console.WriteLine($"{argument}: text {isText}, tag {tag}, groups: {string.Join(", ", names.DefaultIfEmpty("none"))}");
    if (tag == GedcomTag.OBJE)
    {
        record.Multimedia.Add(new GedcomMultimediaStructure());
    }
}
Console.WriteLine($"multimedia kept: {record.Multimedia.Count}");

/// <summary>
/// A caller's record: the library declares IMultiMedia, its callers implement it.
/// </summary>
class ExampleRecord : IMultiMedia
{
    public List<GedcomMultimediaStructure> Multimedia { get; } = new List<GedcomMultimediaStructure>();
}
