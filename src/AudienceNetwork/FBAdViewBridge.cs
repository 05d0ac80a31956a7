/*
 * Declares ad view callback shapes: public ones take nothing or an error string; internal ones add
 * an integer id.
 */
#region


#endregion

namespace AudienceNetwork
{
    public delegate void FBAdViewBridgeCallback ();

    public delegate void FBAdViewBridgeErrorCallback (string error);

    internal delegate void FBAdViewBridgeExternalCallback (int uniqueId);

    internal delegate void FBAdViewBridgeErrorExternalCallback (int uniqueId, string error);
}
