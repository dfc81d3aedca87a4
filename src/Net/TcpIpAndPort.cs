/*
 * Holds an endpoint as an IP string and a port, and defines Login/Gate server kinds.
 */
using UnityEngine;
using System.Net.Sockets;
using Google.Protobuf;

public struct TcpIpAndPort
{ 
    /// <summary>
    /// 连接ip和端口
    /// </summary>
    public string Ip;
    public int Port;
}
namespace Net
{
    public enum ConnectServer
    {
        Login = 1,
        Gate = 2,
    }
}
