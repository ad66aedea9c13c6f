/*
 * Bridges Unity to a static Java class on Android. Each public request method passes an event name
 * to SendEventToNative, naming this class and its CallbackVideo method as the second argument.
 * CallbackVideo turns the string it receives into the static IsFinsh flag. Awake must run before
 * any request.
 */
using UnityEngine;

public class CallJavaManager : MonoBehaviour
{
    /// <summary>
    /// Stays null until Awake runs; each request method checks it and skips the native call while
    /// it is null.
    /// </summary>
    AndroidJavaClass agent;
  
	void Awake () {
        agent = new AndroidJavaClass("com.valbemex.paintbird.Event");
    }

    public static bool IsFinsh = false;
    public void ShowBanner()
    {
        if (agent != null)
        {
            try {
                // The string result is discarded and any exception is swallowed, so a failed call
                // leaves only the log line below.
                agent.CallStatic<string>("SendEventToNative","banner","CallJavaManager,CallbackVideo");
            }
            catch (System.Exception){
            }
        }
        Debug.Log("showBnner");
    }
    public void CallbackVideo(string str)
    {
        Debug.Log("--CallbackVideo:" + str);
        // The comparison is case-sensitive, so "True" or "TRUE" sets the flag to false.
        if (str.Equals("true"))
        {
            IsFinsh = true;
        }
        else
        {
            IsFinsh = false;
        }
    }
    public void CloseBanner()
    {
        if (agent != null)
        {
            try
            {
                agent.CallStatic<string>("SendEventToNative", "closeBanner", "CallJavaManager,CallbackVideo");
            }
            catch (System.Exception){
            }
        }
        else
            Debug.Log("closeBnner");
    }

    public void InterStitial()
    {
        if (agent != null)
        {
            try
            {
                agent.CallStatic<string>("SendEventToNative", "interstitial", "CallJavaManager,CallbackVideo");
            }
            catch (System.Exception)
            {
            }
        }
        Debug.Log("interstitial");
    }
    public void ShowVideo()
    {
        if (agent != null)
        {
            try
            {
                agent.CallStatic<string>("SendEventToNative", "rewardVideo", "CallJavaManager,CallbackVideo");
            }
            catch (System.Exception){
            }
        }
        Debug.Log("rewardVideo");
    }
}
