/*
 * Ties the banner's visibility to this component's enabled state through the assigned bridge.
 */
using UnityEngine;

public class GuanImage : MonoBehaviour {
	public CallJavaManager AndroidJava;
	void OnDisable(){
		AndroidJava.CloseBanner ();
	}
	void OnEnable(){
		AndroidJava.ShowBanner ();
	}
}
