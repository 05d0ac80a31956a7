// Stand-in for Facebook's SDK for Unity (Facebook.Unity), written from what the game's scripts
// call. A plain sign-in: FB_USER_ID, FB_USER_NAME and FB_USER_GENDER name the account that signs
// in; unset, every sign-in is cancelled. Not Facebook's code.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result);

    public enum HttpMethod
    {
        GET
    }

    public interface ILoginResult
    {
        string Error { get; }
    }

    public interface IGraphResult
    {
        string Error { get; }
        string RawResult { get; }
        Texture2D Texture { get; }
    }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; private set; }

        public string UserId { get; private set; }

        internal static void SignIn(string userId)
        {
            CurrentAccessToken = userId == null ? null : new AccessToken { UserId = userId };
        }
    }

    class Result : ILoginResult, IGraphResult
    {
        public string Error { get; set; }
        public string RawResult { get; set; }
        public Texture2D Texture { get; set; }
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            // Unlike Facebook's SDK, which calls this back once its setup completes, init here
            // finishes at once, and onHideUnity is never called.
            IsInitialized = true;
            onInitComplete();
        }

        /// <summary>
        /// The body is empty here, while Facebook's SDK logs an app activation event.
        /// </summary>
        public static void ActivateApp()
        {
        }

        static string Account(string setting)
        {
            return Environment.GetEnvironmentVariable(setting) ?? string.Empty;
        }

        /// <summary>
        /// The permissions are ignored and no login dialog is shown, unlike in Facebook's SDK.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            string userId = Account("FB_USER_ID");
            if (userId == string.Empty || Account("FB_USER_NAME") == string.Empty)
            {
                AccessToken.SignIn(null);
                callback(new Result { Error = "Login cancelled: no account set in FB_USER_ID and FB_USER_NAME" });
                return;
            }
            AccessToken.SignIn(userId);
            callback(new Result());
        }

        /// <summary>
        /// Answers "me?fields=X" with field X of the signed-in account and its id, and
        /// "me/picture" with a blank picture.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
        {
            // No Graph API request is sent, and the HTTP method is ignored.
            if (AccessToken.CurrentAccessToken == null)
            {
                callback(new Result { Error = "Not signed in", RawResult = string.Empty });
                return;
            }
            if (query.StartsWith("me/picture"))
            {
                callback(new Result { RawResult = string.Empty, Texture = new Texture2D() });
                return;
            }
            string field = query.Substring(query.IndexOf("fields=") + "fields=".Length);
            string fullName = Account("FB_USER_NAME");
            int space = fullName.IndexOf(' ');
            Dictionary<string, string> answer = new Dictionary<string, string>();
            switch (field)
            {
                case "name":
                    answer[field] = fullName;
                    break;
                case "first_name":
                    answer[field] = space < 0 ? fullName : fullName.Substring(0, space);
                    break;
                case "last_name":
                    answer[field] = space < 0 ? string.Empty : fullName.Substring(space + 1);
                    break;
                case "gender":
                    answer[field] = Account("FB_USER_GENDER");
                    break;
            }
            answer["id"] = AccessToken.CurrentAccessToken.UserId;
            callback(new Result { RawResult = JsonSerializer.Serialize(answer) });
        }
    }
}
