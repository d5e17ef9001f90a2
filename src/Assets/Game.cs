/*
 * Runs the camera view scene. Start connects every on-screen button to a closure that shows or
 * hides objects by setting their scale, streams the device's first webcam onto two planes, and
 * starts loading an interstitial ad. An object counts as shown when its x scale is 1 and hidden
 * when it is 0, so firing, weapon choice and the night vision swap all read or write scale instead
 * of active state. Update shows the interstitial as soon as it is loaded, until the closing
 * handler sets a flag. The webcam is kept in a shared static so the back button can stop it before
 * loading the menu.
 */
using Assets.Scripts;
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class Game : MonoBehaviour
{
    private const string AdUnitIdI = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
    /// <summary>
    /// Set when the first interstitial closes; from then on Update never calls Show again.
    /// </summary>
    private bool _adClosed;

    private InterstitialAd _interstitial;
    private AdRequest _requestI;
    /// <summary>
    /// Cached once in Start, so objects tagged later are not included.
    /// </summary>
    private GameObject[] weapons;
    private bool isFirst = true;

    private void Start()
    {
        weapons = GameObject.FindGameObjectsWithTag("weapon");

        _interstitial = new InterstitialAd(AdUnitIdI);
        this._requestI = new AdRequest.Builder().Build();

        _interstitial.AdClosing += HandleAdClosing;
        _interstitial.LoadAd(this._requestI);

        GameObject.Find("FireButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            foreach (var weapon in weapons)
            {
                // Only the selected weapon has an x scale of 1, and hidden ones sit at 0, so fire
                // shakes and plays sound for the current gun only.
                if (weapon.transform.localScale.x == 1)
                {
                    weapon.GetComponent<Shake>().DoShake();
                    weapon.GetComponent<AudioSource>().Play();
                };
            }
        });

        GameObject.Find("SelectWeaponButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            GameObject.Find("SelectWeaponImage").transform.localScale = new Vector3(1, 1, 1);
        });
        GameObject.Find("NightVisionButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            // A Plane x scale of 15 means the normal view is visible; the click then swaps it for
            // the night plane, and otherwise it brings the normal view back.
            if (GameObject.Find("Plane").transform.localScale.x == 15)
            {
                GameObject.Find("Plane").transform.localScale = new Vector3(0, 0, 0);
                GameObject.Find("NightPlane").transform.localScale = new Vector3(15, 12, 1.5f);
            }
            else
            {
                GameObject.Find("Plane").transform.localScale = new Vector3(15, 12, 1.5f);
                GameObject.Find("NightPlane").transform.localScale = new Vector3(0, 0, 0);
            }
        });
        GameObject.Find("NoneButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            GameObject.Find("SelectWeaponImage").transform.localScale = new Vector3(0, 1, 1);
            GameObject.Find("CrossHead").transform.localScale = new Vector3(0, 1, 1);
            foreach (var weapon in weapons)
            {
                // An x scale of 0 hides every weapon and leaves y and z at 1.
                weapon.transform.localScale = new Vector3(0, 1, 1);

            }
        });
        GameObject.Find("DeagleButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            GameObject.Find("SelectWeaponImage").transform.localScale = new Vector3(0, 1, 1);
            GameObject.Find("CrossHead").transform.localScale = new Vector3(1, 1, 1);
            foreach (var weapon in weapons)
            {
                // Hide every tagged weapon first, then show only the chosen one.
                weapon.transform.localScale = new Vector3(0, 0, 0);
            }
            GameObject.Find("de").transform.localScale = new Vector3(1, 1, 1);
        });
        GameObject.Find("MP5Button").GetComponent<Button>().onClick.AddListener(() =>
        {
            GameObject.Find("SelectWeaponImage").transform.localScale = new Vector3(0, 1, 1);
            GameObject.Find("CrossHead").transform.localScale = new Vector3(1, 1, 1);
            foreach (var weapon in weapons)
            {
                weapon.transform.localScale = new Vector3(0, 0, 0);
            }
            GameObject.Find("mp").transform.localScale = new Vector3(1, 1, 1);
        });
        GameObject.Find("M4a1Button").GetComponent<Button>().onClick.AddListener(() =>
        {
            GameObject.Find("SelectWeaponImage").transform.localScale = new Vector3(0, 1, 1);
            GameObject.Find("CrossHead").transform.localScale = new Vector3(1, 1, 1);
            foreach (var weapon in weapons)
            {
                weapon.transform.localScale = new Vector3(0, 0, 0);
            }
            GameObject.Find("m4").transform.localScale = new Vector3(1, 1, 1);
        });
        GameObject.Find("BackButton").GetComponent<Button>().onClick.AddListener(() =>
        {
            // Stop the shared camera before leaving; Start makes a new one on the next visit.
            if (ApplicationStatic.WctCamTexture != null && ApplicationStatic.WctCamTexture.isPlaying)
            {
                ApplicationStatic.WctCamTexture.Stop();
            }
            Application.LoadLevel("Menu");
        });

        var devices = WebCamTexture.devices;
        // Uses the first camera the device reports.
        string deviceName = devices[0].name;

        ApplicationStatic.WctCamTexture = new WebCamTexture(deviceName);
        ApplicationStatic.WctCamTexture.Play();
        GameObject.Find("Plane").GetComponent<Renderer>().material.mainTexture = ApplicationStatic.WctCamTexture;
        // Both planes sample the same texture, so the night vision toggle changes only which
        // material draws the feed.
        GameObject.Find("NightPlane").GetComponent<Renderer>().material.mainTexture = ApplicationStatic.WctCamTexture;
    }

    private void Update()
    {
        if (!_adClosed)
        {
            // Checked every frame because the ad loads asynchronously; Show is called on the first
            // frame it reports as loaded.
            if (_interstitial.IsLoaded())
            {
                _interstitial.Show();
            }
        }

    }

    public void HandleAdClosing(object sender, EventArgs args)
    {
        _adClosed = true;
        // A new ad object and request are loaded after closing, but the flag set above keeps
        // Update from showing them.
        _interstitial = new InterstitialAd(AdUnitIdI);
        _requestI = new AdRequest.Builder().Build();
        _interstitial.LoadAd(_requestI);
    }

    private void OnDestroy()
    {
        if (_interstitial != null)
        {
            // Releases the current ad when this object is destroyed.
            _interstitial.Destroy();
        }
    }
}
