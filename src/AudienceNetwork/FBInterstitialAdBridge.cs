/*
 * Declares interstitial ad callback types: public ones take nothing or an error string, and
 * internal ones also take an integer id first.
 */
#region


#endregion

namespace AudienceNetwork
{
    public delegate void FBInterstitialAdBridgeCallback ();

    public delegate void FBInterstitialAdBridgeErrorCallback (string error);

    internal delegate void FBInterstitialAdBridgeExternalCallback (int uniqueId);

    internal delegate void FBInterstitialAdBridgeErrorExternalCallback (int uniqueId, string error);
}
