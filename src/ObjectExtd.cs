/*
 * Reads the text of a Unity TextAsset, returning an empty string for any other object or for null.
 */
using UnityEngine;

public static class ObjectExtd
{
    public static string AsString(this Object obj)
    {
        var textAsset = obj as TextAsset;
        if (textAsset == null)
        {
            return "";
        }

        return textAsset.text;
    }
}
