// Stand-ins for the devices that Unity reaches: AudioSource for the speaker, WebCamTexture for
// the webcam. Nothing is heard or filmed; they only keep whether they play.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        /// <summary>
        /// Here isPlaying stays true for good, unlike Unity, where it turns false when the clip
        /// ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public struct WebCamDevice
    {
        public string name { get; internal set; }
    }

    public class WebCamTexture : Texture
    {
        public static WebCamDevice[] devices => new[] { new WebCamDevice { name = "Stand-in camera" } };

        public bool isPlaying { get; private set; }

        public WebCamTexture(string deviceName)
        {
        }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }
}
