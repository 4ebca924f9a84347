/*
 * These tests check that GedcomUtil's text pattern accepts single GEDCOM characters, that its
 * pipe-separated tag lists sort tags into groups, and that every listed tag is a GedcomTag member.
 * They also check enum defaults and ordering, and that an IMultiMedia record keeps its list. The
 * nested Record shows how a caller implements IMultiMedia.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using com.mivenia.gedcom.common;
using com.mivenia.gedcom.interfaces;
using com.mivenia.gedcom.structures;
using Xunit;

namespace com.mivenia.gedcom.tests
{
    public class GedcomTests
    {
        /// <summary>
        /// A caller's record, as the library leaves IMultiMedia to its callers.
        /// </summary>
        private class Record : IMultiMedia
        {
            /// <summary>
            /// The getter-only property lets callers add and remove items but never swap the list
            /// itself.
            /// </summary>
            public List<GedcomMultimediaStructure> Multimedia { get; } = new List<GedcomMultimediaStructure>();
        }

        /// <summary>
        /// Each list is used as a regex alternation, so anchoring with ^( )$ forces a whole-tag
        /// match: "DIVFX" matches nothing, although an unanchored search would find DIVF inside it.
        /// </summary>
        private static bool InList(string tag, string list) => Regex.IsMatch(tag, "^(" + list + ")$");

        [Theory]
        [InlineData("\u00e9", true)]
        [InlineData("\t", true)]
        [InlineData("~", true)]
        [InlineData("\u0001", false)]
        [InlineData("\u20ac", false)]
        [InlineData("ab", false)]
        public void GedcomRegexMatchesOneTextCharacter(string text, bool expected)
        {
            Assert.Equal(expected, GedcomUtil.GedcomRegex.IsMatch(text));
        }

        [Theory]
        [InlineData("MARR", true, false, false, false)]
        [InlineData("FAMC", false, true, false, false)]
        [InlineData("GRAD", false, false, true, false)]
        [InlineData("_MARNM", false, false, false, true)]
        [InlineData("RESI", true, false, false, true)]
        [InlineData("DIVF", true, false, false, false)]
        [InlineData("DIVFX", false, false, false, false)]
        public void TagSortsIntoItsGroups(string tag, bool familyEvent, bool familyLink, bool individualEvent, bool attribute)
        {
            Assert.Equal(familyEvent, InList(tag, GedcomUtil.FamilyEventTags));
            Assert.Equal(familyLink, InList(tag, GedcomUtil.FamilyLinkTags));
            Assert.Equal(individualEvent, InList(tag, GedcomUtil.IndividualEventTags));
            Assert.Equal(attribute, InList(tag, GedcomUtil.IndividualAttributeTags));
        }

        [Fact]
        public void EveryListedTagIsAGedcomTag()
        {
            // Joining and re-splitting on "|" works only because the lists hold plain tag names
            // with no other regex syntax.
            var lists = string.Join("|", GedcomUtil.FamilyEventTags, GedcomUtil.FamilyLinkTags, GedcomUtil.IndividualEventTags, GedcomUtil.IndividualAttributeTags);
            foreach (var tag in lists.Split('|'))
            {
                Assert.True(Enum.IsDefined(typeof(GedcomTag), tag), tag);
            }
        }

        [Fact]
        public void TagNameIsItsText()
        {
            Assert.Equal("_UPD", GedcomTag._UPD.ToString());
            Assert.Equal(GedcomTag._UPD, Enum.Parse<GedcomTag>("_UPD"));
            Assert.False(Enum.IsDefined(typeof(GedcomTag), "XYZ"));
            // UNKNOWN sorts last by underlying value, and parsing code falls back to it for
            // undefined names.
            Assert.Equal(GedcomTag.UNKNOWN, Enum.GetValues<GedcomTag>()[^1]);
        }

        [Fact]
        public void RecordFieldTypesHaveTheirDefaults()
        {
            Assert.Equal(FamilyEventType.Annulment, default(FamilyEventType));
            Assert.Equal(Sex.Male, default(Sex));
            // Sex.Unknown is -1, so a default Sex of 0 reads as Male.
            Assert.Equal(Sex.Unknown, (Sex)(-1));
            Assert.Equal(GedcomUtil.FamilyLinkTags.Split('|').Length, Enum.GetValues<FamilyLinkType>().Length);
        }

        [Fact]
        public void RecordKeepsItsMultimedia()
        {
            IMultiMedia record = new Record();
            var first = new GedcomMultimediaStructure();
            var second = new GedcomMultimediaStructure();
            record.Multimedia.Add(first);
            record.Multimedia.Add(second);
            // GedcomMultimediaStructure declares no Equals override, so Remove matches by
            // reference and leaves only second.
            record.Multimedia.Remove(first);
            Assert.Equal(new[] { second }, record.Multimedia);
        }
    }
}
