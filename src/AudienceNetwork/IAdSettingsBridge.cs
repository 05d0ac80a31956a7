/*
 * Internal contract for adding a test device ID and setting a URL prefix.
 */
#region

using UnityEngine;

#endregion

namespace AudienceNetwork
{
    internal interface IAdSettingsBridge
    {
        void addTestDevice (string deviceID);

        void setUrlPrefix (string urlPrefix);
    }
}
