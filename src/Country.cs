/*
 * Maps small integer ids to two names per country: a file-style name with underscores and a
 * display name with spaces. A newly constructed instance holds an array of empty slots.
 * FillAllCountries must run first; it puts one CountryData into each slot from 1 to 224, keyed by
 * that slot's index. The two getters then index straight into that array and pass the call on to
 * the stored entry, with no search and no checks. Lookups made before filling, or with an id that
 * has no entry, fail with runtime exceptions rather than returning a default.
 */
using UnityEngine;

/// <summary>
/// Country
/// This Class keeps list of all countries.
/// Overview of Class
/// 1) FillAllCountries()
///    It Creates new Instance of every country and set the country Id,File Name, Display Name respectively.
/// 2) getCountryDispName(): Returns Display Name of Country
/// 3) getCountryFileName : Returns File Name of Country       
/// </summary>
public class Country
{

    /// <summary>
    /// Backing table indexed directly by country id, so slot n holds the entry whose id is n. The
    /// field initializer creates 250 slots (indices 0 to 249), and all of them start as null. Only
    /// 1 to 224 are ever filled, so index 0 and 225 to 249 stay null. Any new entry must use an
    /// index below 250, or the assignment throws IndexOutOfRangeException.
    /// </summary>
    private CountryData[] country = new CountryData[250];
    /// <summary>
    /// Does nothing beyond the field initializer, so a fresh instance has only null slots. Callers
    /// must invoke FillAllCountries before either getter, or the getters will dereference null.
    /// </summary>
    public Country()
    {
    }
    /// <summary>
    /// Fills slots 1 to 224 by building a new CountryData for each id and setting its id, file name
    /// and display name. Calling it again replaces every filled slot with a fresh object carrying
    /// the same values. Slots outside 1 to 224 are never touched.
    /// </summary>
    public void FillAllCountries()
    {

        // Runs i from 0 through 224 inclusive, which is 225 passes. Pass 0 matches no case and
        // does nothing. The upper bound must match the highest case label: a case numbered 225 or
        // more would never run unless this bound is raised too, and the bound must stay at most
        // 249 to fit the array.
        for (int i = 0; i <= 224; i++)
        {

            // Each pass runs at most one case. With no default branch, a value of i that has no
            // label, such as 0, simply falls out of the switch. C# rejects duplicate case labels
            // at compile time, so each id is assigned exactly once per call.
            switch (i)
            {

            // Each case follows the same four steps: create the object, store its id, then store
            // its two names. The object must be created and put into the slot before the setters
            // run, because calling a setter on a null slot would throw. The id passed is i itself,
            // so an entry's stored id always matches its array index. For example, case 1 puts the
            // entry at country[1] with id 1. Each case needs a break, because C# does not let
            // control fall through into the next case.
            case 1: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Afghanistan"); country[i].SetCountryDispName("Afghanistan"); break;
            case 2: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Albania"); country[i].SetCountryDispName("Albania"); break;
            case 3: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Algeria"); country[i].SetCountryDispName("Algeria"); break;
            // Shows the usual naming pattern. Each space in the display name is an underscore in
            // the file name, so "American_Samoa" pairs with "American Samoa". Single-word names
            // such as the ones in cases 1 to 3 use the same text for both.
            case 4: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("American_Samoa"); country[i].SetCountryDispName("American Samoa"); break;
            case 5: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Andorra"); country[i].SetCountryDispName("Andorra"); break;
            case 6: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Angola"); country[i].SetCountryDispName("Angola"); break;
            case 7: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Anguilla"); country[i].SetCountryDispName("Anguilla"); break;
            // Multi-word names keep their inner words in lower case in both strings, so id 8
            // stores "Antigua_and_Barbuda" and "Antigua and Barbuda". Only the separator character
            // differs.
            case 8: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Antigua_and_Barbuda"); country[i].SetCountryDispName("Antigua and Barbuda"); break;
            case 9: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Argentina"); country[i].SetCountryDispName("Argentina"); break;
            case 10: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Armenia"); country[i].SetCountryDispName("Armenia"); break;
            case 11: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Aruba"); country[i].SetCountryDispName("Aruba"); break;
            case 12: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Australia"); country[i].SetCountryDispName("Australia"); break;
            case 13: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Austria"); country[i].SetCountryDispName("Austria"); break;
            case 14: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Azerbaijan"); country[i].SetCountryDispName("Azerbaijan"); break;
            case 15: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bahamas"); country[i].SetCountryDispName("Bahamas"); break;
            case 16: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bahrain"); country[i].SetCountryDispName("Bahrain"); break;
            case 17: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bangladesh"); country[i].SetCountryDispName("Bangladesh"); break;
            case 18: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Barbados"); country[i].SetCountryDispName("Barbados"); break;
            case 19: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Belarus"); country[i].SetCountryDispName("Belarus"); break;
            case 20: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Belgium"); country[i].SetCountryDispName("Belgium"); break;
            case 21: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Belize"); country[i].SetCountryDispName("Belize"); break;
            case 22: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Benin"); country[i].SetCountryDispName("Benin"); break;
            case 23: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bermuda"); country[i].SetCountryDispName("Bermuda"); break;
            case 24: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bhutan"); country[i].SetCountryDispName("Bhutan"); break;
            case 25: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bolivia"); country[i].SetCountryDispName("Bolivia"); break;
            case 26: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bosnia"); country[i].SetCountryDispName("Bosnia"); break;
            case 27: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Botswana"); country[i].SetCountryDispName("Botswana"); break;
            case 28: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Brazil"); country[i].SetCountryDispName("Brazil"); break;
            case 29: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("British_Virgin_Islands"); country[i].SetCountryDispName("British Virgin Islands"); break;
            case 30: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Brunei"); country[i].SetCountryDispName("Brunei"); break;
            case 31: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Bulgaria"); country[i].SetCountryDispName("Bulgaria"); break;
            case 32: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Burkina_Faso"); country[i].SetCountryDispName("Burkina Faso"); break;
            case 33: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Burundi"); country[i].SetCountryDispName("Burundi"); break;
            case 34: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cambodia"); country[i].SetCountryDispName("Cambodia"); break;
            case 35: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cameroon"); country[i].SetCountryDispName("Cameroon"); break;
            case 36: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Canada"); country[i].SetCountryDispName("Canada"); break;
            case 37: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cape_Verde"); country[i].SetCountryDispName("Cape Verde"); break;
            case 38: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cayman_Islands"); country[i].SetCountryDispName("Cayman Islands"); break;
            case 39: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Central_African_Republic"); country[i].SetCountryDispName("Central African Republic"); break;
            case 40: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Chad"); country[i].SetCountryDispName("Chad"); break;
            case 41: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Chile"); country[i].SetCountryDispName("Chile"); break;
            case 42: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("China"); country[i].SetCountryDispName("China"); break;
            case 43: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Christmas_Island"); country[i].SetCountryDispName("Christmas Island"); break;
            case 44: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Colombia"); country[i].SetCountryDispName("Colombia"); break;
            case 45: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Comoros"); country[i].SetCountryDispName("Comoros"); break;
            case 46: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cook_Islands"); country[i].SetCountryDispName("Cook Islands"); break;
            case 47: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Costa_Rica"); country[i].SetCountryDispName("Costa Rica"); break;
            // Id 48 uses an underscore at each word break in the file name, including the short
            // "d", and a space at each break in the display name. Neither string contains any
            // other separator character.
            case 48: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cote_d_Ivoire"); country[i].SetCountryDispName("Cote d Ivoire"); break;
            case 49: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Croatia"); country[i].SetCountryDispName("Croatia"); break;
            case 50: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cuba"); country[i].SetCountryDispName("Cuba"); break;
            case 51: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Cyprus"); country[i].SetCountryDispName("Cyprus"); break;
            case 52: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Czech_Republic"); country[i].SetCountryDispName("Czech Republic"); break;
            // Id 53 holds the longest names in the table. Both strings have six words, and they
            // differ only in underscore versus space, following the same rule as case 4.
            case 53: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Democratic_Republic_of_the_Congo"); country[i].SetCountryDispName("Democratic Republic of the Congo"); break;
            case 54: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Denmark"); country[i].SetCountryDispName("Denmark"); break;
            case 55: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Djibouti"); country[i].SetCountryDispName("Djibouti"); break;
            case 56: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Dominica"); country[i].SetCountryDispName("Dominica"); break;
            case 57: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Dominican_Republic"); country[i].SetCountryDispName("Dominican Republic"); break;
            case 58: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Ecuador"); country[i].SetCountryDispName("Ecuador"); break;
            case 59: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Egypt"); country[i].SetCountryDispName("Egypt"); break;
            case 60: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("El_Salvador"); country[i].SetCountryDispName("El Salvador"); break;
            case 61: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Equatorial_Guinea"); country[i].SetCountryDispName("Equatorial Guinea"); break;
            case 62: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Eritrea"); country[i].SetCountryDispName("Eritrea"); break;
            case 63: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Estonia"); country[i].SetCountryDispName("Estonia"); break;
            case 64: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Ethiopia"); country[i].SetCountryDispName("Ethiopia"); break;
            case 65: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Falkland_Islands"); country[i].SetCountryDispName("Falkland Islands"); break;
            case 66: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Faroe_Islands"); country[i].SetCountryDispName("Faroe Islands"); break;
            case 67: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Fiji"); country[i].SetCountryDispName("Fiji"); break;
            case 68: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Finland"); country[i].SetCountryDispName("Finland"); break;
            case 69: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("France"); country[i].SetCountryDispName("France"); break;
            case 70: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("French_Polynesia"); country[i].SetCountryDispName("French Polynesia"); break;
            case 71: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Gabon"); country[i].SetCountryDispName("Gabon"); break;
            case 72: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Gambia"); country[i].SetCountryDispName("Gambia"); break;
            case 73: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Georgia"); country[i].SetCountryDispName("Georgia"); break;
            case 74: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Germany"); country[i].SetCountryDispName("Germany"); break;
            case 75: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Ghana"); country[i].SetCountryDispName("Ghana"); break;
            case 76: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Gibraltar"); country[i].SetCountryDispName("Gibraltar"); break;
            case 77: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Greece"); country[i].SetCountryDispName("Greece"); break;
            case 78: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Greenland"); country[i].SetCountryDispName("Greenland"); break;
            case 79: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Grenada"); country[i].SetCountryDispName("Grenada"); break;
            case 80: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Guam"); country[i].SetCountryDispName("Guam"); break;
            case 81: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Guatemala"); country[i].SetCountryDispName("Guatemala"); break;
            case 82: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Guinea"); country[i].SetCountryDispName("Guinea"); break;
            case 83: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Guinea_Bissau"); country[i].SetCountryDispName("Guinea Bissau"); break;
            case 84: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Guyana"); country[i].SetCountryDispName("Guyana"); break;
            case 85: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Haiti"); country[i].SetCountryDispName("Haiti"); break;
            case 86: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Honduras"); country[i].SetCountryDispName("Honduras"); break;
            // Id 87 is one of several entries for places that are not sovereign states. The code
            // treats every entry the same way, so nothing in this class tells such entries apart
            // from the others.
            case 87: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Hong_Kong"); country[i].SetCountryDispName("Hong Kong"); break;
            case 88: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Hungary"); country[i].SetCountryDispName("Hungary"); break;
            case 89: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Iceland"); country[i].SetCountryDispName("Iceland"); break;
            case 90: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("India"); country[i].SetCountryDispName("India"); break;
            case 91: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Indonesia"); country[i].SetCountryDispName("Indonesia"); break;
            case 92: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Iran"); country[i].SetCountryDispName("Iran"); break;
            case 93: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Iraq"); country[i].SetCountryDispName("Iraq"); break;
            case 94: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Ireland"); country[i].SetCountryDispName("Ireland"); break;
            case 95: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Israel"); country[i].SetCountryDispName("Israel"); break;
            case 96: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Italy"); country[i].SetCountryDispName("Italy"); break;
            case 97: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Jamaica"); country[i].SetCountryDispName("Jamaica"); break;
            case 98: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Japan"); country[i].SetCountryDispName("Japan"); break;
            case 99: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Jordan"); country[i].SetCountryDispName("Jordan"); break;
            case 100: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Kazakhstan"); country[i].SetCountryDispName("Kazakhstan"); break;
            case 101: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Kenya"); country[i].SetCountryDispName("Kenya"); break;
            case 102: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Kiribati"); country[i].SetCountryDispName("Kiribati"); break;
            case 103: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Kuwait"); country[i].SetCountryDispName("Kuwait"); break;
            case 104: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Kyrgyzstan"); country[i].SetCountryDispName("Kyrgyzstan"); break;
            case 105: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Laos"); country[i].SetCountryDispName("Laos"); break;
            case 106: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Latvia"); country[i].SetCountryDispName("Latvia"); break;
            case 107: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Lebanon"); country[i].SetCountryDispName("Lebanon"); break;
            case 108: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Lesotho"); country[i].SetCountryDispName("Lesotho"); break;
            case 109: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Liberia"); country[i].SetCountryDispName("Liberia"); break;
            case 110: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Libya"); country[i].SetCountryDispName("Libya"); break;
            case 111: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Liechtenstein"); country[i].SetCountryDispName("Liechtenstein"); break;
            case 112: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Lithuania"); country[i].SetCountryDispName("Lithuania"); break;
            case 113: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Luxembourg"); country[i].SetCountryDispName("Luxembourg"); break;
            case 114: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Macao"); country[i].SetCountryDispName("Macao"); break;
            case 115: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Macedonia"); country[i].SetCountryDispName("Macedonia"); break;
            case 116: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Madagascar"); country[i].SetCountryDispName("Madagascar"); break;
            case 117: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Malawi"); country[i].SetCountryDispName("Malawi"); break;
            case 118: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Malaysia"); country[i].SetCountryDispName("Malaysia"); break;
            case 119: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Maldives"); country[i].SetCountryDispName("Maldives"); break;
            case 120: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mali"); country[i].SetCountryDispName("Mali"); break;
            case 121: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Malta"); country[i].SetCountryDispName("Malta"); break;
            case 122: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Marshall_Islands"); country[i].SetCountryDispName("Marshall Islands"); break;
            case 123: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Martinique"); country[i].SetCountryDispName("Martinique"); break;
            case 124: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mauritania"); country[i].SetCountryDispName("Mauritania"); break;
            case 125: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mauritius"); country[i].SetCountryDispName("Mauritius"); break;
            case 126: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mexico"); country[i].SetCountryDispName("Mexico"); break;
            case 127: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Micronesia"); country[i].SetCountryDispName("Micronesia"); break;
            case 128: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Moldova"); country[i].SetCountryDispName("Moldova"); break;
            case 129: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Monaco"); country[i].SetCountryDispName("Monaco"); break;
            case 130: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mongolia"); country[i].SetCountryDispName("Mongolia"); break;
            case 131: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Montserrat"); country[i].SetCountryDispName("Montserrat"); break;
            case 132: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Morocco"); country[i].SetCountryDispName("Morocco"); break;
            case 133: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Mozambique"); country[i].SetCountryDispName("Mozambique"); break;
            case 134: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Myanmar"); country[i].SetCountryDispName("Myanmar"); break;
            case 135: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Namibia"); country[i].SetCountryDispName("Namibia"); break;
            case 136: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Nauru"); country[i].SetCountryDispName("Nauru"); break;
            case 137: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Nepal"); country[i].SetCountryDispName("Nepal"); break;
            case 138: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Netherlands"); country[i].SetCountryDispName("Netherlands"); break;
            // Id 139 follows the plain underscore-to-space pairing. Adding or removing an entry
            // like this one changes nothing else, because each case writes only its own slot.
            case 139: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Netherlands_Antilles"); country[i].SetCountryDispName("Netherlands Antilles"); break;
            case 140: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("New_Zealand"); country[i].SetCountryDispName("New Zealand"); break;
            case 141: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Nicaragua"); country[i].SetCountryDispName("Nicaragua"); break;
            case 142: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Niger"); country[i].SetCountryDispName("Niger"); break;
            case 143: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Nigeria"); country[i].SetCountryDispName("Nigeria"); break;
            case 144: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Niue"); country[i].SetCountryDispName("Niue"); break;
            case 145: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Norfolk_Island"); country[i].SetCountryDispName("Norfolk Island"); break;
            case 146: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("North_Korea"); country[i].SetCountryDispName("North Korea"); break;
            case 147: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Norway"); country[i].SetCountryDispName("Norway"); break;
            case 148: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Oman"); country[i].SetCountryDispName("Oman"); break;
            case 149: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Pakistan"); country[i].SetCountryDispName("Pakistan"); break;
            case 150: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Palau"); country[i].SetCountryDispName("Palau"); break;
            case 151: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Panama"); country[i].SetCountryDispName("Panama"); break;
            case 152: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Papua_New_Guinea"); country[i].SetCountryDispName("Papua New Guinea"); break;
            case 153: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Paraguay"); country[i].SetCountryDispName("Paraguay"); break;
            case 154: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Peru"); country[i].SetCountryDispName("Peru"); break;
            case 155: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Philippines"); country[i].SetCountryDispName("Philippines"); break;
            case 156: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Pitcairn_Islands"); country[i].SetCountryDispName("Pitcairn Islands"); break;
            case 157: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Poland"); country[i].SetCountryDispName("Poland"); break;
            case 158: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Portugal"); country[i].SetCountryDispName("Portugal"); break;
            case 159: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Puerto_Rico"); country[i].SetCountryDispName("Puerto Rico"); break;
            case 160: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Qatar"); country[i].SetCountryDispName("Qatar"); break;
            case 161: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Republic_of_the_Congo"); country[i].SetCountryDispName("Republic of the Congo"); break;
            case 162: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Romania"); country[i].SetCountryDispName("Romania"); break;
            case 163: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Russian_Federation"); country[i].SetCountryDispName("Russian Federation"); break;
            case 164: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Rwanda"); country[i].SetCountryDispName("Rwanda"); break;
            case 165: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Saint_Kitts_and_Nevis"); country[i].SetCountryDispName("Saint Kitts and Nevis"); break;
            case 166: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Saint_Lucia"); country[i].SetCountryDispName("Saint Lucia"); break;
            case 167: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Saint_Pierre"); country[i].SetCountryDispName("Saint Pierre"); break;
            case 168: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Saint_Vicent_and_the_Grenadines"); country[i].SetCountryDispName("Saint Vicent and the Grenadines"); break;
            case 169: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Samoa"); country[i].SetCountryDispName("Samoa"); break;
            case 170: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("San_Marino"); country[i].SetCountryDispName("San Marino"); break;
            case 171: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Sao_Tome_and_Principe"); country[i].SetCountryDispName("Sao Tome and Principe"); break;
            case 172: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Saudi_Arabia"); country[i].SetCountryDispName("Saudi Arabia"); break;
            case 173: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Senegal"); country[i].SetCountryDispName("Senegal"); break;
            case 174: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Serbia_and_Montenegro"); country[i].SetCountryDispName("Serbia and Montenegro"); break;
            case 175: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Seychelles"); country[i].SetCountryDispName("Seychelles"); break;
            case 176: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Sierra_Leone"); country[i].SetCountryDispName("Sierra Leone"); break;
            case 177: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Singapore"); country[i].SetCountryDispName("Singapore"); break;
            case 178: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Slovakia"); country[i].SetCountryDispName("Slovakia"); break;
            case 179: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Slovenia"); country[i].SetCountryDispName("Slovenia"); break;
            case 180: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Soloman_Islands"); country[i].SetCountryDispName("Soloman Islands"); break;
            case 181: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Somalia"); country[i].SetCountryDispName("Somalia"); break;
            case 182: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("South_Africa"); country[i].SetCountryDispName("South Africa"); break;
            case 183: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("South_Georgia"); country[i].SetCountryDispName("South Georgia"); break;
            case 184: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("South_Korea"); country[i].SetCountryDispName("South Korea"); break;
            // Id 185 stores its names in the same way as any other entry. Its position in the
            // alphabetical run is fixed by its case label, not by any sorting step.
            case 185: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Soviet_Union"); country[i].SetCountryDispName("Soviet Union"); break;
            case 186: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Spain"); country[i].SetCountryDispName("Spain"); break;
            case 187: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Sri_Lanka"); country[i].SetCountryDispName("Sri Lanka"); break;
            case 188: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Sudan"); country[i].SetCountryDispName("Sudan"); break;
            case 189: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Suriname"); country[i].SetCountryDispName("Suriname"); break;
            case 190: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Swaziland"); country[i].SetCountryDispName("Swaziland"); break;
            case 191: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Sweden"); country[i].SetCountryDispName("Sweden"); break;
            case 192: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Switzerland"); country[i].SetCountryDispName("Switzerland"); break;
            case 193: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Syria"); country[i].SetCountryDispName("Syria"); break;
            case 194: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Taiwan"); country[i].SetCountryDispName("Taiwan"); break;
            case 195: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tajikistan"); country[i].SetCountryDispName("Tajikistan"); break;
            case 196: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tanzania"); country[i].SetCountryDispName("Tanzania"); break;
            case 197: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Thailand"); country[i].SetCountryDispName("Thailand"); break;
            case 198: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tibet"); country[i].SetCountryDispName("Tibet"); break;
            // Id 199 breaks the underscore-to-space pattern. Its file name keeps a hyphen while
            // its display name has a space. So the display name cannot be rebuilt from the file
            // name just by swapping underscores, and the two strings must be kept as separate
            // values.
            case 199: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Timor-Leste"); country[i].SetCountryDispName("Timor Leste"); break;
            case 200: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Togo"); country[i].SetCountryDispName("Togo"); break;
            case 201: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tonga"); country[i].SetCountryDispName("Tonga"); break;
            case 202: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Trinidad_and_Tobago"); country[i].SetCountryDispName("Trinidad and Tobago"); break;
            case 203: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tunisia"); country[i].SetCountryDispName("Tunisia"); break;
            case 204: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Turkey"); country[i].SetCountryDispName("Turkey"); break;
            case 205: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Turkmenistan"); country[i].SetCountryDispName("Turkmenistan"); break;
            case 206: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Turks_and_Caicos_Islands"); country[i].SetCountryDispName("Turks and Caicos Islands"); break;
            case 207: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Tuvalu"); country[i].SetCountryDispName("Tuvalu"); break;
            // Id 208 stores the same abbreviation as both its file name and its display name, so
            // for this entry the two getters return equal text.
            case 208: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("UAE"); country[i].SetCountryDispName("UAE"); break;
            case 209: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Uganda"); country[i].SetCountryDispName("Uganda"); break;
            case 210: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Ukraine"); country[i].SetCountryDispName("Ukraine"); break;
            case 211: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("United_Kingdom"); country[i].SetCountryDispName("United Kingdom"); break;
            // Id 212 has a file name with more words than its display name, so the two strings
            // here differ in content, not only in separators. Nothing in this class maps from
            // either name back to an id, so lookups must always start from the number.
            case 212: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("United_States_of_America"); country[i].SetCountryDispName("United States"); break;
            case 213: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Uruguay"); country[i].SetCountryDispName("Uruguay"); break;
            // Id 214 sits after Uruguay in numeric order. The case labels, not any sorting, decide
            // each id, so moving or renumbering a line like this changes the id that a given name
            // is stored under.
            case 214: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("US_Virgin_Islands"); country[i].SetCountryDispName("US Virgin Islands"); break;
            case 215: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Uzbekistan"); country[i].SetCountryDispName("Uzbekistan"); break;
            case 216: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Vanuatu"); country[i].SetCountryDispName("Vanuatu"); break;
            case 217: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Vatican_City"); country[i].SetCountryDispName("Vatican City"); break;
            case 218: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Venezuela"); country[i].SetCountryDispName("Venezuela"); break;
            case 219: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Vietnam"); country[i].SetCountryDispName("Vietnam"); break;
            case 220: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Wallis_and_Futuna"); country[i].SetCountryDispName("Wallis and Futuna"); break;
            // Id 221 holds an entry that is not a single country, yet it is created and stored
            // exactly like the others. It is returned by the getters for id 221 like any other
            // entry.
            case 221: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("World"); country[i].SetCountryDispName("World"); break;
            case 222: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Yemen"); country[i].SetCountryDispName("Yemen"); break;
            case 223: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Zambia"); country[i].SetCountryDispName("Zambia"); break;
            // Case 224 is the highest label and matches the loop's upper bound exactly. To add an
            // entry, use the next free index, 225, and raise the loop bound to at least that value
            // in the same edit; otherwise the new case never runs.
            case 224: country[i] = new CountryData(); country[i].SetCountryId(i); country[i].SetCountryFileName("Zimbabwe"); country[i].SetCountryDispName("Zimbabwe"); break;

            } //Switch


        } //for loop


    }

    /// <summary>
    /// Returns the display name for the given id by indexing the array directly and asking the
    /// stored entry for it. For example, after FillAllCountries, getCountryDispName(212) goes to
    /// country[212] and returns what that entry's GetCountryDispName gives back for the name set in
    /// case 212. An id of 0, or one from 225 to 249, hits a null slot and throws
    /// NullReferenceException. An id below 0 or above 249 throws IndexOutOfRangeException.
    /// </summary>
    public string getCountryDispName(int countryId) {

        // The result is whatever CountryData hands back; this method adds no fallback and no
        // formatting of its own.
        return country[countryId].GetCountryDispName ();
    }
    /// <summary>
    /// Works exactly like getCountryDispName, but returns the file-style name. For example, id 4
    /// gives back what the entry returns for "American_Samoa". It has the same rules for input:
    /// FillAllCountries must already have run, the id must be from 1 to 224 to reach a filled slot,
    /// and other ids throw either NullReferenceException or IndexOutOfRangeException.
    /// </summary>
    public string getCountryFileName(int countryId) {

        // Reads the same slot that getCountryDispName reads, so for any id both getters talk to
        // one shared CountryData object.
        return country[countryId].GetCountryFileName ();
    }

}
