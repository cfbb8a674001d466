// Stand-in for the SocialConnector plug-in (the phone's share sheet): there is no share sheet
// here, so Share prints (Debug.Log, "[share] ") what would be shared and whether the image exists.
using System.IO;
using UnityEngine;

namespace SocialConnector
{
    public class SocialConnector
    {
        public static void Share(string text, string url, string imagePath)
        {
            Debug.Log("[share] text: " + text);
            Debug.Log("[share] url: " + url);
            Debug.Log("[share] image: " + imagePath + (File.Exists(imagePath) ? " (exists)" : " (missing)"));
        }
    }
}
