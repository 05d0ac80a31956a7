using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds one label's text and font size. New instances start with an empty message and size 10,
/// which unmatched LangN ids return unchanged.
/// </summary>
public class TextObject {
    private string message;
    private int size;

    public TextObject() {
        message = string.Empty;
        size = 10;
    }

    public string getMessage() {
        return message;
    }

    public void setMessage(string message) {
        this.message = message;
    }

    public int getSize() {
        return size;
    }

    public void setSize(int size) {
        this.size = size;
    }
}
