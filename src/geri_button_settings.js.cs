/*
 * An empty MonoBehaviour whose Start, Update and Main have no bodies.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class geri_button_settings : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
