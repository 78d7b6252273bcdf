/*
 * Chooses this Light's render mode from the PlayerPrefs "grafik" setting: 0 forces per-pixel
 * lighting and other values force per-vertex. Start applies the choice once. With menu_ekrani set,
 * Update reapplies it every frame so a change made on the menu shows at once.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class isik_optimizasyonu : MonoBehaviour
{
    public bool menu_ekrani = default;

    private Light lightComp;

    public virtual void Start()
    {
        lightComp = gameObject.GetComponent<Light>();
        // A missing "grafik" key reads as 0, so per-pixel lighting is the default.
        if (PlayerPrefs.GetInt("grafik") == 0) lightComp.renderMode = LightRenderMode.ForcePixel;
        if (PlayerPrefs.GetInt("grafik") != 0) lightComp.renderMode = LightRenderMode.ForceVertex;
    }

    public virtual void Update()
    {
        if (menu_ekrani)
        {
            // Only the values 0, 1 and 2 are handled here, and each logs a message every frame it
            // matches. Any other value keeps the mode Start chose.
            if (PlayerPrefs.GetInt("grafik") == 0)
            {
                Debug.Log("yuksek");
                lightComp.renderMode = LightRenderMode.ForcePixel;
            }

            if (PlayerPrefs.GetInt("grafik") == 1)
            {
                Debug.Log("yuksekdeyil");
                lightComp.renderMode = LightRenderMode.ForceVertex;
            }

            if (PlayerPrefs.GetInt("grafik") == 2)
            {
                Debug.Log("yuksekdeyilll");
                lightComp.renderMode = LightRenderMode.ForceVertex;
            }
        }
    }

    public virtual void Main()
    {
    }
}
