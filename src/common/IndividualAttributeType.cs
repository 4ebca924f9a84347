/*
 * Lists the kinds of attributes an individual can carry, from contact details to identity and
 * status, with Other and Unknown fallbacks.
 */
using System;

namespace com.mivenia.gedcom.common
{
    public enum IndividualAttributeType
    {
        Email, 
        Fax, 
        Caste, 
        Nationality, 
        Occupation, 
        Residence, 
        Attribute, 
        Military, 
        Education, 
        Ssn, 
        NationalId, 
        Marriages, 
        Children, 
        Property, 
        Religion, 
        Title, 
        Website, 
        Other, 
        Unknown
    }
}
