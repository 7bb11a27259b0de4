/*
 * Lets callers read a custom native template ad's id, asset names, and text or image assets by
 * key, and report clicks and impressions.
 */
using System.Collections.Generic;
using GoogleMobileAds.Api;

using UnityEngine;

namespace GoogleMobileAds.Common
{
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
