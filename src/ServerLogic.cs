/*
 * Keeps the address and server type for one connection and owns the TcpConn built from them.
 * SetIpAndPt must be called before Connect. Each send, package and status method forwards to the
 * TcpConn and does nothing, or returns null or false, while no connection exists.
 */
using Net;
using UnityEngine;

public class ServerLogic
{

    private TcpIpAndPort ipAndPort;     //tcp地址

    public TcpConn tcp;
    
    protected ConnectServerType m_serverType;
    //设置ip端口
    public void SetIpAndPt(string ip, int port, ConnectServerType serverType)
    {
        ipAndPort.Ip = ip;
        ipAndPort.Port = port;
        m_serverType = serverType;
    }

    //创建建立连接
    public void Connect()
    {
        // Each call releases the previous TcpConn, then builds a new one in its place.
        CloseTcp();
        tcp = new TcpConn(ipAndPort.Ip, ipAndPort.Port, m_serverType);
        tcp.CreateSocketAndConnect();
    }

    //关闭tcp
    private void CloseTcp()
    {
        if (tcp != null)
        {
            // ReleaseTcp is called, but the field still points to the old object until Connect
            // replaces it.
            tcp.ReleaseTcp();
        }
    }

    //销毁自己
    public void DestroySelf()
    {
        if (tcp != null)
        {
            tcp.ReleaseTcp();
        }
    }

    //写入数据
    public void SendMsg(uint cmd, byte[] data)
    {
        if (tcp != null)
        {
            tcp.SendMsg(cmd, data);
        }
    }
    
    //打包数据
    public void SendMsgByBuf(byte[] msgbuf)
    {
        if (tcp != null)
        {
            tcp.SendMsgByBuf(msgbuf);
        }
    }
    
    //打包
    public byte[] PackageOne(uint cmd, byte[] data)
    {
        if (tcp != null)
        {
            return tcp.PackageOne(cmd, data);
        }

        // Without a connection there is no packer, so the caller gets null instead of bytes.
        return null;
    }
    
    //tcp状态
    public bool IsConnect()
    {
        return tcp != null && tcp.IsConnect();
    }
}
