/*
 * Declares a callback type that receives a single boolean success value.
 */
#region

using UnityEngine;

#endregion

namespace AudienceNetwork
{
    public delegate void FBNativeAdHandlerValidationCallback (bool success);
}
