/*
 * Swaps path separators between Unity's forward slashes and Windows backslashes. The array
 * variants rewrite each entry in place and return nothing.
 */
using UnityEngine;

public class PathUtil
{
    /// <summary>
    /// This asset folder path is written in Unity style, with forward slashes.
    /// </summary>
    public const string EditResPath = "Assets/AddressableRes/";

    public static string FormatToUnityPath(string path)
    {
        return path.Replace(@"\", "/");
    }
    public static string FormatToSysFilePath(string path)
    {
        return path.Replace("/", @"\");
    }
    public static void FormatToUnityPaths(string[] path)
    {
        for (var i = 0; i < path.Length; i++)
        {
            path[i] = path[i].Replace(@"\", "/");
        }
    }
    public static void FormatToSysFilePaths(string[] path)
    {
        for (var i = 0; i < path.Length; i++)
        {
            path[i] = path[i].Replace("/", @"\");
        }
    }
}
