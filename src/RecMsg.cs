/*
 * Holds one received message as its command id and its body bytes.
 */
using Net;

public class RecMsg
{
    /// 消息Id （请求，响应，推送）
    public uint Cmd;

    /// 消息包体
    public byte[] Msgdata;

    /// <summary>
    /// Resets both fields so the object can be filled again.
    /// </summary>
    public void ResetData()
    {
        Cmd = 0;
        Msgdata = null;
    }

}
