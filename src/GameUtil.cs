using System;

public class GameUtil
{
    /// <summary>
    /// The bytes as hex text for the log, e.g. {10, 255} gives "0A-FF"; null gives "".
    /// </summary>
    public static string GetBufString(byte[] buf)
    {
        if (buf == null)
        {
            return "";
        }
        return BitConverter.ToString(buf);
    }
}
