// Stand-in for NGUI's UI2DSprite widget, which is not rebuilt here: a MonoBehaviour that keeps
// its color. Nothing is drawn.
using UnityEngine;

public class UI2DSprite : MonoBehaviour {
	public Color color;
}
