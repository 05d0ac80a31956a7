/*
 * Holds the text table for language id 1, mapping each message id from 1 to 13 to a label and a
 * font size.
 */
using UnityEngine;
public class Lang1{
    public Lang1(){
    }
    /// <summary>
    /// Returns a new TextObject on every call. With LanguageScreen.displayMessageId set, the id and
    /// a dash prefix the text, so id 12 gives "12-Login". Ids 1 and 5 both give "Language", but at
    /// sizes 65 and 50. An id outside 1 to 13 gets neither setMessage nor setSize.
    /// </summary>
    public TextObject getTextObject(int messageId){
        TextObject tO = new TextObject();
        string displayMessageId;
        if(LanguageScreen.displayMessageId){
            displayMessageId = messageId + "-";
        }
        else{
            displayMessageId = string.Empty;
        }
        switch(messageId){
            case 1:
			tO.setMessage(displayMessageId + "Language");
			tO.setSize(65);
            break;
            case 2:
			tO.setMessage(displayMessageId + "Settings");
			tO.setSize(65);
            break;
            case 3:
			tO.setMessage(displayMessageId + "Tutorial");
			tO.setSize(50);
            break;
            case 4:
			tO.setMessage(displayMessageId + "Privacy Policy");
			tO.setSize(50);
            break;
            case 5:
			tO.setMessage(displayMessageId + "Language");
			tO.setSize(50);
            break;
            case 6:
			tO.setMessage(displayMessageId + "Enable Chat");
			tO.setSize(50);
            break;
            case 7:
			tO.setMessage(displayMessageId + "Enable Music");
			tO.setSize(50);
            break;
            case 8:
			tO.setMessage(displayMessageId + "Enable Sound");
			tO.setSize(50);
            break;
            case 9:
			tO.setMessage(displayMessageId + "Rate This App");
			tO.setSize(50);
            break;
            case 10:
			tO.setMessage(displayMessageId + "Share This App");
			tO.setSize(50);
            break;
            case 11:
			tO.setMessage(displayMessageId + "More Apps");
			tO.setSize(50);
            break;
            case 12:
			tO.setMessage(displayMessageId + "Login");
			// Login and Logout use the smallest size in this table, 34, below the 50 and 65 of the
			// other entries.
			tO.setSize(34);
            break;
            case 13:
			tO.setMessage(displayMessageId + "Logout");
			tO.setSize(34);
            break;
        }
        return tO;
    }
}
