/*
 * Declares native ad callback types: public ones take nothing or an error string, while internal
 * ones take an integer id first.
 */
#region

using System;

#endregion

namespace AudienceNetwork
{
	public delegate void FBNativeAdBridgeCallback ();

	public delegate void FBNativeAdBridgeErrorCallback (string error);

	internal delegate void FBNativeAdBridgeExternalCallback (int uniqueId);

	internal delegate void FBNativeAdBridgeErrorExternalCallback (int uniqueId, String error);
}
