/*
 * Snaps a GameObject's world position to whole numbers once, when Unity calls Start, on each axis
 * whose flag is set. Axes are handled in the order x, z, y, each by two checks that read the
 * current position again. A positive coordinate with a remainder of 0.5 or more is first rounded
 * up to the next whole number. Any remainder below 0.5 then truncates the coordinate with
 * parseInt, and a value the first check already made whole passes through unchanged.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityScript.Lang;
[System.Serializable]
public class cubes_real_cordinat : MonoBehaviour 
{
    /// <summary>
    /// Axis flags, editable in the Inspector. Clearing one leaves that coordinate where it was
    /// placed.
    /// </summary>
    public System.Boolean x = true;
    public System.Boolean y = true;
    public System.Boolean z = true;
    public virtual void Start()
    {
        if (x)
        {
            if (!(this.gameObject.transform.position.x % 1 < 0.5f))
            {
                if (!(this.gameObject.transform.position.x >= 0))
                {
                    float n = UnityBuiltins.parseInt(this.gameObject.transform.position.x) - 1f;
                    // Transform.position returns a copy of the Vector3, so the changed copy must
                    // be assigned back for the move to take effect.
                    Vector3 vector = this.gameObject.transform.position;
                    vector.x = n; Vector3 vector2 = vector;
                    this.gameObject.transform.position = vector2;
                }
                if (!(this.gameObject.transform.position.x <= 0))
                {
                    // For x = 2.7 the remainder is 0.7, so the coordinate becomes parseInt(2.7) +
                    // 1 = 3.
                    float n2 = UnityBuiltins.parseInt(this.gameObject.transform.position.x) + 1f;
                    Vector3 vector3 = this.gameObject.transform.position;
                    vector3.x = n2; Vector3 vector4 = vector3;
                    this.gameObject.transform.position = vector4;
                }
            }
            // Reads the position again after any round-up. A value of 3 has remainder 0 and stays
            // 3, while 2.3 has remainder 0.3 and becomes parseInt(2.3) = 2. Negative values have a
            // remainder below zero, so they also land here and are truncated: -2.7 becomes -2.
            if (!(this.gameObject.transform.position.x % 1 >= 0.5f))
            {
                if (this.gameObject.transform.position.x != 0)
                {
                    int num = UnityBuiltins.parseInt(this.gameObject.transform.position.x);
                    Vector3 vector5 = this.gameObject.transform.position;
                    vector5.x = num; Vector3 vector6 = vector5;
                    this.gameObject.transform.position = vector6;
                }
            }
        }
        if (z)
        {
            if (!(this.gameObject.transform.position.z % 1 < 0.5f))
            {
                if (!(this.gameObject.transform.position.z >= 0))
                {
                    float n3 = UnityBuiltins.parseInt(this.gameObject.transform.position.z) - 1f;
                    Vector3 vector7 = this.gameObject.transform.position;
                    vector7.z = n3; Vector3 vector8 = vector7;
                    this.gameObject.transform.position = vector8;
                }
                if (!(this.gameObject.transform.position.z <= 0))
                {
                    float n4 = UnityBuiltins.parseInt(this.gameObject.transform.position.z) + 1f;
                    Vector3 vector9 = this.gameObject.transform.position;
                    vector9.z = n4; Vector3 vector10 = vector9;
                    this.gameObject.transform.position = vector10;
                }
            }
            if (!(this.gameObject.transform.position.z % 1 >= 0.5f))
            {
                int num2 = UnityBuiltins.parseInt(this.gameObject.transform.position.z);
                Vector3 vector11 = this.gameObject.transform.position;
                vector11.z = num2; Vector3 vector12 = vector11;
                this.gameObject.transform.position = vector12;
            }
        }
        // Returning here when y is cleared skips only the y snapping, since x and z are already
        // done.
        if (!y)
        {
            return;
        }
        if (!(this.gameObject.transform.position.y % 1 < 0.5f))
        {
            if (!(this.gameObject.transform.position.y >= 0))
            {
                float n5 = UnityBuiltins.parseInt(this.gameObject.transform.position.y) - 1f;
                Vector3 vector13 = this.gameObject.transform.position;
                vector13.y = n5; Vector3 vector14 = vector13;
                this.gameObject.transform.position = vector14;
            }
            if (!(this.gameObject.transform.position.y <= 0))
            {
                float n6 = UnityBuiltins.parseInt(this.gameObject.transform.position.y) + 1f;
                Vector3 vector15 = this.gameObject.transform.position;
                vector15.y = n6; Vector3 vector16 = vector15;
                this.gameObject.transform.position = vector16;
            }
        }
        if (!(this.gameObject.transform.position.y % 1 >= 0.5f))
        {
            int num3 = UnityBuiltins.parseInt(this.gameObject.transform.position.y);
            Vector3 vector17 = this.gameObject.transform.position;
            vector17.y = num3; Vector3 vector18 = vector17;
            this.gameObject.transform.position = vector18;
        }
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
    /// <summary>
    /// Sets all three flags to true as defaults. Serialized Inspector values are applied after
    /// construction and replace them.
    /// </summary>
    public cubes_real_cordinat()
    {
        this.x = true;
        this.y = true;
        this.z = true;
    }
}
