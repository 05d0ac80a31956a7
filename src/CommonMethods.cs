using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Builds the UI of every screen: images, texts and buttons. Each new object is parented to the
/// given transform at local position (x, y), sized width x height in canvas units, and returned.
/// Image names are paths under Resources.
/// </summary>
public class CommonMethods {

	// Font used by the texts created after setFontName, loaded from Resources/Fonts.
	private string fontName;

	public CommonMethods() {
		fontName = "Arial";
	}

	public void setFontName(string fontName) {
		this.fontName = fontName;
	}

	// ############ IMAGES ############

	/// <summary>
	/// Stretches the image over the parent, shrunk evenly on every side to the given percent, e.g.
	/// 80 leaves a 10 percent margin all round.
	/// </summary>
	public GameObject CreateImageFullScreen(Transform parent, string image, float percent) {
		return CreateImageFullScreenWithTransparency(parent, image, percent, 1f);
	}

	public GameObject CreateImageFullScreenWithTransparency(Transform parent, string image, float percent, float alpha) {
		GameObject imageObject = CreateUIObject(parent, image, 0, 0, 0, 0);
		RectTransform rectTransform = imageObject.GetComponent<RectTransform>();
		float margin = (100f - percent) / 200f;
		rectTransform.anchorMin = new Vector2(margin, margin);
		rectTransform.anchorMax = new Vector2(1f - margin, 1f - margin);
		AddImage(imageObject, image, alpha);
		return imageObject;
	}

	public GameObject CreateImageAtLoc(Transform parent, string image, float x, float y, float width, float height) {
		return CreateImageAtLocWithTransparency(parent, image, x, y, width, height, 1f);
	}

	/// <summary>
	/// Alpha runs from 0, fully transparent, to 1, opaque.
	/// </summary>
	public GameObject CreateImageAtLocWithTransparency(Transform parent, string image, float x, float y, float width, float height, float alpha) {
		GameObject imageObject = CreateUIObject(parent, image, x, y, width, height);
		AddImage(imageObject, image, alpha);
		return imageObject;
	}

	/// <summary>
	/// Turns the image anticlockwise by the given degrees around its centre.
	/// </summary>
	public GameObject CreateImageAtLocWithRotation(Transform parent, string image, float x, float y, float width, float height, float degrees) {
		GameObject imageObject = CreateImageAtLoc(parent, image, x, y, width, height);
		imageObject.transform.localEulerAngles = new Vector3(0, 0, degrees);
		return imageObject;
	}

	public GameObject CreateImageAtLocUsingTexture2D(Transform parent, Texture2D texture, float x, float y, float width, float height) {
		GameObject imageObject = CreateUIObject(parent, texture.name, x, y, width, height);
		Image imageComponent = imageObject.AddComponent<Image>();
		imageComponent.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		return imageObject;
	}

	// ############ TEXTS ############

	public GameObject CreateText(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName) {
		return CreateAlignedText(parent, x, y, width, height, text, fontSize, colourName, TextAnchor.MiddleCenter);
	}

	/// <summary>
	/// The text starts at x and runs to the right.
	/// </summary>
	public GameObject CreateTextLeftSide(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName) {
		return CreateAlignedText(parent, x, y, width, height, text, fontSize, colourName, TextAnchor.MiddleLeft);
	}

	/// <summary>
	/// The text ends at x.
	/// </summary>
	public GameObject CreateTextRightSide(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName) {
		return CreateAlignedText(parent, x, y, width, height, text, fontSize, colourName, TextAnchor.MiddleRight);
	}

	// ############ BUTTONS ############

	public GameObject CreateButtonWithImage(Transform parent, string image, float x, float y, float width, float height, UnityAction onClick) {
		return CreateButtonWithImageHavingTransparency(parent, image, x, y, width, height, onClick, 1f);
	}

	public GameObject CreateButtonWithImageHavingTransparency(Transform parent, string image, float x, float y, float width, float height, UnityAction onClick, float alpha) {
		GameObject buttonObject = CreateImageAtLocWithTransparency(parent, image, x, y, width, height, alpha);
		buttonObject.AddComponent<Button>().onClick.AddListener(onClick);
		return buttonObject;
	}

	/// <summary>
	/// A text that can be tapped: a clear image takes the taps over the button's area.
	/// </summary>
	public GameObject CreateButtonWithText(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName, UnityAction onClick) {
		return CreateAlignedTextButton(parent, x, y, width, height, text, fontSize, colourName, onClick, TextAnchor.MiddleCenter);
	}

	public GameObject CreateButtonWithTextLeftSide(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName, UnityAction onClick) {
		return CreateAlignedTextButton(parent, x, y, width, height, text, fontSize, colourName, onClick, TextAnchor.MiddleLeft);
	}

	/// <summary>
	/// A plain white button with its text in black.
	/// </summary>
	public GameObject CreateButton(Transform parent, float x, float y, float width, float height, string text, int fontSize, UnityAction onClick) {
		GameObject buttonObject = CreateUIObject(parent, text, x, y, width, height);
		buttonObject.AddComponent<Image>().color = Color.white;
		CreateText(buttonObject.transform, 0, 0, width, height, text, fontSize, "black");
		buttonObject.AddComponent<Button>().onClick.AddListener(onClick);
		return buttonObject;
	}

	// ############ HELPERS ############

	GameObject CreateUIObject(Transform parent, string objectName, float x, float y, float width, float height) {
		GameObject uiObject = new GameObject(objectName);
		RectTransform rectTransform = uiObject.AddComponent<RectTransform>();
		rectTransform.SetParent(parent);
		rectTransform.sizeDelta = new Vector2(width, height);
		rectTransform.localPosition = new Vector2(x, y);
		rectTransform.localScale = new Vector3(1, 1, 1);
		return uiObject;
	}

	void AddImage(GameObject imageObject, string image, float alpha) {
		Image imageComponent = imageObject.AddComponent<Image>();
		imageComponent.sprite = Resources.Load<Sprite>(image);
		imageComponent.color = new Color(1, 1, 1, alpha);
	}

	GameObject CreateAlignedText(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName, TextAnchor alignment) {
		GameObject textObject = CreateUIObject(parent, "Text", x, y, width, height);
		Text textComponent = textObject.AddComponent<Text>();
		textComponent.text = text;
		textComponent.font = Resources.Load<Font>("Fonts/" + fontName);
		textComponent.fontSize = fontSize;
		textComponent.color = GetColour(colourName);
		textComponent.alignment = alignment;
		// Callers often give no size at all, so the text is never wrapped or cut.
		textComponent.horizontalOverflow = HorizontalWrapMode.Overflow;
		textComponent.verticalOverflow = VerticalWrapMode.Overflow;
		return textObject;
	}

	GameObject CreateAlignedTextButton(Transform parent, float x, float y, float width, float height, string text, int fontSize, string colourName, UnityAction onClick, TextAnchor alignment) {
		GameObject buttonObject = CreateUIObject(parent, text, x, y, width, height);
		buttonObject.AddComponent<Image>().color = new Color(1, 1, 1, 0);
		CreateAlignedText(buttonObject.transform, 0, 0, width, height, text, fontSize, colourName, alignment);
		buttonObject.AddComponent<Button>().onClick.AddListener(onClick);
		return buttonObject;
	}

	/// <summary>
	/// The colour names the screens use; any other name gives black.
	/// </summary>
	Color GetColour(string colourName) {
		switch (colourName) {
			case "white":
				return Color.white;
			case "blue":
				return Color.blue;
			case "red":
				return Color.red;
			case "green":
				return Color.green;
			case "yellow":
				return Color.yellow;
			default:
				return Color.black;
		}
	}
}
