/*
 * Wraps the Facebook SDK: Awake starts or activates the SDK, and Login asks for read permissions.
 * Once a token exists, AuthCallback fires five Graph API requests. Their callbacks store results
 * in static fields and each sets its own flag. The callback that completes the set marks
 * allCallBackCompleted and hands the user id to the menu screen if callerScreen is "menu", and to
 * the leaderboard screen otherwise. callerScreen must be set before the last callback arrives, and
 * it is cleared afterwards.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;

public class FBManager : MonoBehaviour
{
    /// <summary>
    /// Static results that other screens read; they are complete only once allCallBackCompleted is
    /// true.
    /// </summary>
    public static bool isLoggedInFB;
    public static string uniqueToken;
    public static string fullName;
    public static string gender;
    /// <summary>
    /// 1 for "male", 0 for "female"; any other answer leaves the previous value, which is 0 at
    /// first.
    /// </summary>
    public static int genderId;
    public static Texture2D tex;
    public static string firstName;
    public static string lastName;
    public static bool allCallBackCompleted;

    /// <summary>
    /// One flag per Graph request, reset in Login and checked together in
    /// checkIfAllCallbackCompleted.
    /// </summary>
    private bool isNameCallBackCompleted;
    private bool isGenderCallBackCompleted;
    private bool isPictureCallBackCompleted;
    private bool isFirstNameCallBackCompleted;
    private bool isLastNameCallBackCompleted;

    /// <summary>
    /// Compared only with "menu"; any other value, the empty string included, routes the result to
    /// the leaderboard screen.
    /// </summary>
    public string callerScreen;

    public static FBManager Instance { get; set; }

    public void Start()
    {
        // Unity calls Awake before Start, so SDK initialisation has already begun when these
        // values are set.
        Instance = this;
        isLoggedInFB = false;
        callerScreen = string.Empty;
    }

    private void Awake()
    {
        if (!FB.IsInitialized)
        {
            // OnHideUnity is given to the SDK as the handler for when the game is hidden or shown.
            FB.Init(InitCallback, OnHideUnity);
        }
        else
        {
            FB.ActivateApp();
        }
    }

    private void InitCallback()
    {
        if (FB.IsInitialized)
        {
            FB.ActivateApp();
        }
        else
        {
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

    private void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // A timeScale of 0 stops scaled time while the game is hidden; 1 restores normal
            // speed.
            Time.timeScale = 0;
        }
        else
        {
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Clears every completion flag first, the logged-in one too, so a fresh login, a second one
    /// after success included, sends all five profile requests and waits for them again.
    /// </summary>
    public void Login()
    {
        isLoggedInFB = false;
        allCallBackCompleted = false;
        isNameCallBackCompleted = false;
        isGenderCallBackCompleted = false;
        isPictureCallBackCompleted = false;
        isFirstNameCallBackCompleted = false;
        isLastNameCallBackCompleted = false;

        var permissions = new List<string>() { "public_profile", "email", "user_friends" };
        FB.LogInWithReadPermissions(permissions, AuthCallback);
    }

    private void AuthCallback(ILoginResult result)
    {
        // Setting isLoggedInFB here makes the five requests go out at most once per Login call.
        if (!isLoggedInFB && AccessToken.CurrentAccessToken != null)
        {
            uniqueToken = AccessToken.CurrentAccessToken.UserId;
            isLoggedInFB = true;

            // Responses can arrive in any order, so each callback checks all five flags, not only
            // its own.
            FB.API("me?fields=name", HttpMethod.GET, this.NameCallBack);
            FB.API("me?fields=gender", HttpMethod.GET, this.GenderCallBack);
            FB.API("me/picture?width=180&height=205", HttpMethod.GET, this.PictureCallBack);
            FB.API("me?fields=first_name", HttpMethod.GET, this.FirstNameCallBack);
            FB.API("me?fields=last_name", HttpMethod.GET, this.LastNameCallBack);

        }
        else
        {
            Debug.Log("User cancelled login");
        }

        // Checked apart from the branch above, so a cancel message and a success message can both
        // be logged.
        if (result.Error == null)
        {
            Debug.Log("FB has logged in");
        }
        else
        {
            Debug.Log("Error during login - " + result.Error);
        }
    }

    private void NameCallBack(IGraphResult result)
    {
        fullName = parseJsonForValue(result);
        isNameCallBackCompleted = true;
        checkIfAllCallbackCompleted();
    }

    private void GenderCallBack(IGraphResult result)
    {
        gender = parseJsonForValue(result);
        if (gender == "male")
        {
            genderId = 1;
        }
        else if (gender == "female")
        {
            genderId = 0;
        }
        isGenderCallBackCompleted = true;
        checkIfAllCallbackCompleted();
    }
    private void PictureCallBack(IGraphResult result)
    {
        // The flag is set whatever the result, so a failed request still counts as completed; the
        // same holds for every callback.
        tex = result.Texture;
        isPictureCallBackCompleted = true;
        checkIfAllCallbackCompleted();
    }

    /// <summary>
    /// Takes the first "key:value" pair of the raw JSON, e.g. {"name":"A B","id":"1"} gives A B.
    /// For an error result, or without a comma, it returns an empty string.
    /// </summary>
    private string parseJsonForValue(IGraphResult result)
    {
        string parsedValue = string.Empty;
        if (string.IsNullOrEmpty(result.Error) && result.RawResult.Contains(","))
        {
            // A value holding a comma is cut short, e.g. {"name":"A, B","id":"1"} splits to
            // {"name":"A, then to "A, and yields A.
            parsedValue = result.RawResult.Split(',')[0].Split(':')[1].Replace("\"", string.Empty).Trim();
        }
        return parsedValue;
    }

    private void checkIfAllCallbackCompleted()
    {
        // Runs after every callback, but only the one that completes the set gets past this test.
        if (isNameCallBackCompleted && isGenderCallBackCompleted && isPictureCallBackCompleted && isFirstNameCallBackCompleted && isLastNameCallBackCompleted)
        {
            allCallBackCompleted = true;
            Debug.Log("FBManager.uniqueToken - " + FBManager.uniqueToken);
            if (callerScreen == "menu")
            {
                MenuScreen.Instance.facebookLoginCompleteAction(FBManager.uniqueToken);
            }
            else
            {
                LeaderboardScreen.Instance.facebookLoginCompleteAction(FBManager.uniqueToken);
            }
            // Cleared so the next login's caller has to be set again.
            callerScreen = string.Empty;
        }

    }
    private void FirstNameCallBack(IGraphResult result)
    {
        firstName = parseJsonForValue(result);
        isFirstNameCallBackCompleted = true;
        checkIfAllCallbackCompleted();
    }
    private void LastNameCallBack(IGraphResult result)
    {
        lastName = parseJsonForValue(result);
        isLastNameCallBackCompleted = true;
        checkIfAllCallbackCompleted();
    }
}
