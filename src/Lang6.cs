/// <summary>
/// Builds a new TextObject carrying the text and font size for a message id. The text is prefixed
/// with the id when LanguageScreen.displayMessageId is on.
/// </summary>
public class Lang6 {
    public Lang6() {
    }

    public TextObject getTextObject(int messageId) {
        TextObject textObject = new TextObject();
        string displayMessageId;
        if (LanguageScreen.displayMessageId == true) {
            // Id 5 with the flag on becomes "5-" plus the case 5 text, which repeats the case 1
            // text.
            displayMessageId = messageId + "-";
        } else {
            displayMessageId = string.Empty;
        }
        switch (messageId) {
        case 1:
            textObject.setMessage(displayMessageId + "語言");
            textObject.setSize(65);
            break;
        case 2:
            textObject.setMessage(displayMessageId + "設置");
            textObject.setSize(65);
            break;
        case 3:
            textObject.setMessage(displayMessageId + "教程");
            textObject.setSize(65);
            break;
        case 4:
            textObject.setMessage(displayMessageId + "隱私政策");
            textObject.setSize(65);
            break;
        case 5:
            textObject.setMessage(displayMessageId + "語言");
            textObject.setSize(65);
            break;
        }
        // For ids outside 1–5 the object keeps its defaults: an empty message and size 10.
        return textObject;
    }
}
