/*
 * An empty MonoBehaviour: Start, Update and Main have no bodies, so attaching it changes nothing.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class debugg : MonoBehaviour
{
    public debugg() {
    }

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
