/*
 * Scrolls the main texture vertically by a tenth of scrollSpeed per second, 0.05 at the default
 * 0.5.
 */
using UnityEngine;

public class lav : MonoBehaviour {

    public float scrollSpeed = 0.5F;
    public float offset;

    // Update is called once per frame
    void Update()
    {
        offset += (Time.deltaTime * scrollSpeed) / 10;
        GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2(0, offset));
    }
}
