/// <summary>
/// Builds a TextObject for a message id, covering ids 1 to 13 with their own font sizes. The text
/// carries an "id-" prefix when LanguageScreen.displayMessageId is set, and each call returns a
/// fresh instance.
/// </summary>
public class Lang19 {
    public Lang19() {
    }

    public TextObject getTextObject(int messageId) {
        TextObject textObject = new TextObject();
        string displayMessageId;
        if (LanguageScreen.displayMessageId == true) {
            // For example, id 12 with the flag on yields "12-" followed by the case 12 text at
            // size 34.
            displayMessageId = messageId + "-";
        } else {
            displayMessageId = string.Empty;
        }
        switch (messageId) {
        case 1:
            textObject.setMessage(displayMessageId + "भाषा");
            textObject.setSize(65);
            break;
        case 2:
            textObject.setMessage(displayMessageId + "सेटिंग्स");
            textObject.setSize(65);
            break;
        case 3:
            textObject.setMessage(displayMessageId + "ट्यूटोरियल");
            // Sizes step down by id range: 65 for ids 1 and 2, 50 for ids 3 through 11, and 34 for
            // ids 12 and 13.
            textObject.setSize(50);
            break;
        case 4:
            textObject.setMessage(displayMessageId + "गोपनीयता नीति");
            textObject.setSize(50);
            break;
        case 5:
            // Case 5 repeats the case 1 text but uses size 50 rather than 65, so the same word
            // renders smaller here.
            textObject.setMessage(displayMessageId + "भाषा");
            textObject.setSize(50);
            break;
        case 6:
            textObject.setMessage(displayMessageId + "चैट सक्षम करें");
            textObject.setSize(50);
            break;
        case 7:
            textObject.setMessage(displayMessageId + "संगीत सक्षम करें");
            textObject.setSize(50);
            break;
        case 8:
            textObject.setMessage(displayMessageId + "ध्वनि सक्षम करें");
            textObject.setSize(50);
            break;
        case 9:
            textObject.setMessage(displayMessageId + "इस एप को रेट करे");
            textObject.setSize(50);
            break;
        case 10:
            textObject.setMessage(displayMessageId + "इस एप को शेयर कीजिए");
            textObject.setSize(50);
            break;
        case 11:
            textObject.setMessage(displayMessageId + "और ऐप");
            textObject.setSize(50);
            break;
        case 12:
            textObject.setMessage(displayMessageId + "लॉग इन");
            // The two labels at ids 12 and 13 use the smallest size, 34.
            textObject.setSize(34);
            break;
        case 13:
            textObject.setMessage(displayMessageId + "लॉग आउट");
            textObject.setSize(34);
            break;
        }
        // Zero, negative or ids above 13 fall through every case and return an empty message at
        // the default size 10, without the id prefix.
        return textObject;
    }
}
