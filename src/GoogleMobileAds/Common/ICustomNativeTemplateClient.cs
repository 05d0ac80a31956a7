/*
 * Contract for a native template ad: its template id, text and image bytes by key, asset names,
 * clicks and impressions.
 */
namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
