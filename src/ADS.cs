/*
 * Shows Unity Ads on a timer. Start keeps this object alive across scene loads, initializes the
 * ads service only where the platform supports it, and then starts a coroutine that shows the
 * first ad after 20 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class ADS : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {
			DontDestroyOnLoad (this);
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        }

        StartCoroutine(ShowAdsCOR());

    }

    IEnumerator ShowAdsCOR()
    {
        yield return new WaitForSeconds(20f);
        // Yields once per frame until an ad is ready.
        while (!Advertisement.IsReady())
        {
            yield return null;
        }
        Advertisement.Show();

        // Shows up to 100 more ads, one every 600 seconds, so the schedule runs for at least 1000
        // minutes.
        for (var i = 0; i < 100; ++i)
        {
            yield return new WaitForSeconds(600);
            while (!Advertisement.IsReady())
            {
                yield return null;
            }
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
        }

    }
}
