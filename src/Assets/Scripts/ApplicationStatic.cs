/*
 * Holds one webcam texture in a static field that outlives scene loads.
 */
using UnityEngine;

namespace Assets.Scripts
{
    public static class ApplicationStatic
    {
        public static WebCamTexture WctCamTexture;
    }
}
