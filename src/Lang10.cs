/*
 * Text table for language id 10, covering message ids 1 to 5, all at size 65. As in Lang1, ids 1
 * and 5 carry the same text.
 */
using UnityEngine;
public class Lang10{
    public Lang10(){
    }
    /// <summary>
    /// With LanguageScreen.displayMessageId set, the id and a dash prefix the text. Ids from 6
    /// upward get no setMessage or setSize call, even though Lang1 lists them.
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
			tO.setMessage(displayMessageId + "語言");
			tO.setSize(65);
            break;
            case 2:
			tO.setMessage(displayMessageId + "設置");
			tO.setSize(65);
            break;
            case 3:
			tO.setMessage(displayMessageId + "教程");
			tO.setSize(65);
            break;
            case 4:
			tO.setMessage(displayMessageId + "隱私政策");
			tO.setSize(65);
            break;
            case 5:
			tO.setMessage(displayMessageId + "語言");
			tO.setSize(65);
            break;
        }
        return tO;
    }
}
