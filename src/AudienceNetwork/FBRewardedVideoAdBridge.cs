/*
 * Declares rewarded video callback types: public ones take nothing or an error string, and
 * internal ones also take an integer id first.
 */
#region


#endregion

namespace AudienceNetwork
{
    public delegate void FBRewardedVideoAdBridgeCallback ();

    public delegate void FBRewardedVideoAdBridgeErrorCallback (string error);

    internal delegate void FBRewardedVideoAdBridgeExternalCallback (int uniqueId);

    internal delegate void FBRewardedVideoAdBridgeErrorExternalCallback (int uniqueId, string error);
}
