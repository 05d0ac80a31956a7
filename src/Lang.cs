/*
 * Routes a message id to the text table of the language chosen in
 * LanguageScreen.selectedLanguageId, returning either the message text or its font size. Nineteen
 * table objects are created once, when the class is first used, and every lookup shares them. Each
 * lookup has the chosen table build a fresh TextObject and reads one value from it. getMessage and
 * getSize for the same id therefore make two separate table calls.
 */
using UnityEngine;

public static class Lang {
    /// <summary>
    /// Field lang1 serves language id 1, lang2 serves id 2, and so on up to lang19. Both switches
    /// below rely on this numbering.
    /// </summary>
    static public Lang1 lang1 = new Lang1();
    static public Lang2 lang2 = new Lang2();
    static public Lang3 lang3 = new Lang3();
    static public Lang4 lang4 = new Lang4();
    static public Lang5 lang5 = new Lang5();
    static public Lang6 lang6 = new Lang6();
    static public Lang7 lang7 = new Lang7();
    static public Lang8 lang8 = new Lang8();
    static public Lang9 lang9 = new Lang9();
    static public Lang10 lang10 = new Lang10();
    static public Lang11 lang11 = new Lang11();
    static public Lang12 lang12 = new Lang12();
    static public Lang13 lang13 = new Lang13();
    static public Lang14 lang14 = new Lang14();
    static public Lang15 lang15 = new Lang15();
    static public Lang16 lang16 = new Lang16();
    static public Lang17 lang17 = new Lang17();
    static public Lang18 lang18 = new Lang18();
    static public Lang19 lang19 = new Lang19();

    /// <summary>
    /// The language id is read on every call, so a change takes effect at the next lookup with
    /// nothing to reset here. An id outside 1 to 19 matches no case and yields string.Empty. A
    /// message id the chosen table does not list returns whatever that table's TextObject holds by
    /// default.
    /// </summary>
    static public string getMessage(int messageId) {
        string message = string.Empty;
        // When LanguageScreen.displayMessageId is on, the tables prefix the id and a dash.
        // Example: message 3 in lang1 gives "3-Tutorial".
        switch (LanguageScreen.selectedLanguageId) {
            case 1:
                message = Lang.lang1.getTextObject(messageId).getMessage();
                break;
            case 2:
                message = Lang.lang2.getTextObject(messageId).getMessage();
                break;
            case 3:
                message = Lang.lang3.getTextObject(messageId).getMessage();
                break;
            case 4:
                message = Lang.lang4.getTextObject(messageId).getMessage();
                break;
            case 5:
                message = Lang.lang5.getTextObject(messageId).getMessage();
                break;
            case 6:
                message = Lang.lang6.getTextObject(messageId).getMessage();
                break;
            case 7:
                message = Lang.lang7.getTextObject(messageId).getMessage();
                break;
            case 8:
                message = Lang.lang8.getTextObject(messageId).getMessage();
                break;
            case 9:
                message = Lang.lang9.getTextObject(messageId).getMessage();
                break;
            case 10:
                message = Lang.lang10.getTextObject(messageId).getMessage();
                break;
            case 11:
                message = Lang.lang11.getTextObject(messageId).getMessage();
                break;
            case 12:
                message = Lang.lang12.getTextObject(messageId).getMessage();
                break;
            case 13:
                message = Lang.lang13.getTextObject(messageId).getMessage();
                break;
            case 14:
                message = Lang.lang14.getTextObject(messageId).getMessage();
                break;
            case 15:
                message = Lang.lang15.getTextObject(messageId).getMessage();
                break;
            case 16:
                message = Lang.lang16.getTextObject(messageId).getMessage();
                break;
            case 17:
                message = Lang.lang17.getTextObject(messageId).getMessage();
                break;
            case 18:
                message = Lang.lang18.getTextObject(messageId).getMessage();
                break;
            case 19:
                message = Lang.lang19.getTextObject(messageId).getMessage();
                break;
        }
        return message;
    }
    /// <summary>
    /// Mirrors getMessage case for case, with 10 as the fallback when the language id is outside 1
    /// to 19. Example: message 1 in lang1 gives 65, and message 3 gives 50.
    /// </summary>
    static public int getSize(int messageId) {
        int size = 10;
        // A new language needs a field above plus a case in both switches. Without the case, one
        // lookup falls back to string.Empty or 10 while the other works.
        switch (LanguageScreen.selectedLanguageId) {
            case 1:
                size = Lang.lang1.getTextObject(messageId).getSize();
                break;
            case 2:
                size = Lang.lang2.getTextObject(messageId).getSize();
                break;
            case 3:
                size = Lang.lang3.getTextObject(messageId).getSize();
                break;
            case 4:
                size = Lang.lang4.getTextObject(messageId).getSize();
                break;
            case 5:
                size = Lang.lang5.getTextObject(messageId).getSize();
                break;
            case 6:
                size = Lang.lang6.getTextObject(messageId).getSize();
                break;
            case 7:
                size = Lang.lang7.getTextObject(messageId).getSize();
                break;
            case 8:
                size = Lang.lang8.getTextObject(messageId).getSize();
                break;
            case 9:
                size = Lang.lang9.getTextObject(messageId).getSize();
                break;
            case 10:
                size = Lang.lang10.getTextObject(messageId).getSize();
                break;
            case 11:
                size = Lang.lang11.getTextObject(messageId).getSize();
                break;
            case 12:
                size = Lang.lang12.getTextObject(messageId).getSize();
                break;
            case 13:
                size = Lang.lang13.getTextObject(messageId).getSize();
                break;
            case 14:
                size = Lang.lang14.getTextObject(messageId).getSize();
                break;
            case 15:
                size = Lang.lang15.getTextObject(messageId).getSize();
                break;
            case 16:
                size = Lang.lang16.getTextObject(messageId).getSize();
                break;
            case 17:
                size = Lang.lang17.getTextObject(messageId).getSize();
                break;
            case 18:
                size = Lang.lang18.getTextObject(messageId).getSize();
                break;
            case 19:
                size = Lang.lang19.getTextObject(messageId).getSize();
                break;
        }
        return size;
    }
}
