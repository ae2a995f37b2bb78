/*
 * Serializable triple of type and key strings with an int val.
 */
using UnityEngine;
using System;

[Serializable]
public class StrStrIntPair
{
    public string type;
    public string key;

    public int val;

    public StrStrIntPair(string t, string k, int v)
    {
        type = t;
        key = k;
        val = v;
    }
}
