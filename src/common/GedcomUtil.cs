/*
 * Holds shared GEDCOM helpers: a one-character pattern and pipe-separated tag lists grouped by
 * record kind.
 */
using System;
using System.Text.RegularExpressions;

namespace com.mivenia.gedcom.common
{
    public class GedcomUtil
    {
        /// <summary>
        /// Matches exactly one character that is a word character, whitespace, or printable ASCII
        /// from '!' to '~'.
        /// </summary>
        public static readonly Regex GedcomRegex = new Regex(@"^(\w|\s|[!-~])$");

         /// <summary>
         /// RESI is also in IndividualAttributeTags.
         /// </summary>
         public static String FamilyEventTags = "ANUL|CENS|DIV|DIVF|ENGA|MARR|MARB|MARC|MARL|MARS|RESI"; 
         public static String FamilyLinkTags = "FAMS|FAMC"; 
         public static String IndividualEventTags = "BIRT|DEAT|GRAD"; 
         public static String IndividualAttributeTags = "EMAIL|FAX|CAST|NATI|OCCU|RESI|IDNO|NMR|TITL|_EMAIL|_MARNM";
    }
}
