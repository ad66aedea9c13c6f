using UnityEngine;

public class MoneyMove : MonoBehaviour {
    UI2DSprite sprite;
    public float speed = 1;
    public float time = 1;
    // Use this for initialization
    void Start () {
        sprite = GetComponent<UI2DSprite>();

    }
	
	// Update is called once per frame
	void Update () {
        // Alpha tracks time, which falls at half speed, so the default of 1 fades out over 2
        // seconds.
        time -= Time.deltaTime * 0.5f;
        transform.Translate(Vector3.up * speed * Time.deltaTime);
        sprite.color = new Color(1,1,1,time);
        if(time <= 0)
        {
            Destroy(gameObject);
        }
	}
}
