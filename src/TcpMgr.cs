/*
 * Owns the client's TCP connections and turns incoming packets into UI updates. Start registers a
 * handler per reply command; each handler parses the payload bytes with the matching message
 * parser and passes the result to LoginView or to the GameView component on gRoomGo. The login
 * connection carries both the handshake and the chat requests, so it must be connected before
 * GetRoomMsg runs, and l2C_LoginMsg must be filled by a login reply before the create-role,
 * room-switch and room-list paths read it.
 */
using Login;
using MsgPro;
using Net;
using UnityEngine;
using UnityEngine.UI;

public class TcpMgr : MonoSingleton<TcpMgr>
{
    public TcpConn loginServer;
    public TcpConn gateWayServer;
    public L2C_LoginMsg l2C_LoginMsg;
    public LoginView lv;
    public GameObject gRoomGo;
    public GameObject loginViewGo;
    private void Start()
    {
        // Each RegisterCmd pairs a command id with the method that parses its payload; a reply id
        // not registered here gets no handler from this class.
        CmdMapping.RegisterCmd((uint)Cmd.L2C_LoginConnectAck, OnLoginAck);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_LoginMsg, L2C_LoginMsgF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_CreateRoleRes, L2C_CreateRoleResF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_SendMsgRes, L2C_SendMsgResF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_GetRoomMsgListRes, L2C_GetRoomMsgListResF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_SwitchRoomRes, L2C_SwitchRoomResF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_GetUserInfoRes, L2C_GetUserInfoResF);
        CmdMapping.RegisterCmd((uint)Cmd.L2C_PopularMsgRes, L2C_PopularMsgResF);
    }
    public TcpConn ConnectLogin(string ip, int port)
    {
        // Any previous login connection is released before a new one replaces it, so reconnecting
        // never leaves two sockets open, nor one that keeps trying to connect.
        loginServer?.ReleaseTcp();
        loginServer = new TcpConn(ip, port, ConnectServerType.Login);
        loginServer.CreateSocketAndConnect();
        return loginServer;
    }
    public void CloseLogin()
    {
        if (loginServer != null)
        {
            loginServer.CloseSocket();
        }
    }
    public void CloseGateWay()
    {
        if (gateWayServer != null)
        {
            gateWayServer.CloseSocket();
        }
    }
    /// <summary>
    /// Unlike ConnectLogin, the gateway connection object is created once and reconnected on every
    /// call, so the ip and port of later calls are not used.
    /// </summary>
    public TcpConn ConnectGateWay(string ip, int port)
    {
        if (gateWayServer == null)
        {
            gateWayServer = new TcpConn(ip, port, ConnectServerType.GateWay);
        }       
        gateWayServer.CreateSocketAndConnect();
        return gateWayServer;
    }
    /// <summary>
    /// 程序退出时注消网络
    /// </summary>
    private void OnApplicationQuit()
    {
        // Both connections are released first, then DestroySelf runs DisposeSelf, clears the
        // static Instance and destroys this GameObject.
        if (loginServer!=null )
        {
            loginServer.ReleaseTcp();
        }
        if (gateWayServer != null)
        {
            gateWayServer.ReleaseTcp();
        }
        DestroySelf();
        Debug.Log("程序退出");
    }

    /// <summary>
    /// Despite the parameter name, both connect and close events arrive here; values not listed
    /// fall to default and are ignored.
    /// </summary>
    public void OnSyncEvent(uint closeEvent)
    {
        switch (closeEvent)
        {
            // The login socket has connected; the client answers at once with the connect request,
            // whose reply reaches OnLoginAck.
            case (uint)EventID.OnLoginConnect:
                if (loginServer!=null)
                {
                    C2L_LoginConnectAck req = new C2L_LoginConnectAck();
                    req.Code = "<CONNECT_CODE>";
                    loginServer.SendProToMsg((uint)Cmd.C2L_LoginConnectAck, req);
                }
                Debug.Log("登录服连接");
                break;
            case (uint)EventID.OnLoginClose:
                Debug.Log("登录服退出");
                break;
            default:
                break;
        }
    }
    public void OnLoginAck(byte[] ack)
    {
        L2C_LoginConnectAck resAck = L2C_LoginConnectAck.Parser.ParseFrom(ack);
        // The reply's UnixNano value goes to the login view, so lv must be assigned before this
        // reply can arrive.
        lv.OnConnectSuccess(resAck.UnixNano);
    }
    public void OnServerErrors(uint errorCode)
    {
        if (lv != null)
        {
            lv.OnServerErrors(errorCode);
        }
        // gRoomGo must be assigned even while only the login view is shown, since this line reads
        // a component from it.
        if (gRoomGo.GetComponent<GameView>() != null)
        {
            gRoomGo.GetComponent<GameView>().OnServerErrors(errorCode);
        }
    }
    /// <summary>
    /// 登录之后返回
    /// </summary>
    /// <param name="ack"></param>
    public void L2C_LoginMsgF(byte[] ack)
    {
        // The reply is stored before GetRoomMsg is called, because GetRoomMsg reads its RoomID.
        l2C_LoginMsg = L2C_LoginMsg.Parser.ParseFrom(ack);
        loginViewGo.SetActive(false);
        gRoomGo.SetActive(true);
        GetRoomMsg();
    }
    public void L2C_CreateRoleResF(byte[] ack)
    {
        L2C_CreateRoleRes createRoleRes = L2C_CreateRoleRes.Parser.ParseFrom(ack);
        // A create-role reply that arrives before any login reply changes nothing, since there is
        // no record to update.
        if (l2C_LoginMsg != null)
        {
            l2C_LoginMsg.RoleID = createRoleRes.RoleID;
            l2C_LoginMsg.RoleName = createRoleRes.RoleName;
            l2C_LoginMsg.RoomID = createRoleRes.RoomID;
            gRoomGo.GetComponent<GameView>().ReFlushUser();
            GetRoomMsg();
        }
    }
    /// <summary>
    /// 获取所有消息
    /// </summary>
    private void GetRoomMsg()
    {
        C2L_GetRoomMsgListReq c2L_GetRoomMsgListReq = new C2L_GetRoomMsgListReq();
        // Example: RoomID 7 requests room 7; RoomID 0 or any negative value requests room 1.
        if (l2C_LoginMsg.RoomID>0)//已有房间
        {
            c2L_GetRoomMsgListReq.RoomID = l2C_LoginMsg.RoomID;
        }
        else//在大厅
        {
            c2L_GetRoomMsgListReq.RoomID = 1;
        }
        // Sent on the login connection, not the gateway.
        loginServer.SendProToMsg((uint)Cmd.C2L_GetRoomMsgListReq, c2L_GetRoomMsgListReq);
    }
    public void L2C_SendMsgResF(byte[] ack)
    {
        L2C_SendMsgRes sendMsgRes = L2C_SendMsgRes.Parser.ParseFrom(ack);
        gRoomGo.GetComponent<GameView>().OnSendMsg(sendMsgRes);
    }
    /// <summary>
    /// 默认(请求房间消息)
    /// </summary>
    /// <param name="ack"></param>
    public void L2C_GetRoomMsgListResF(byte[] ack)
    {
        L2C_GetRoomMsgListRes getRoomMsgListRes = L2C_GetRoomMsgListRes.Parser.ParseFrom(ack);
        gRoomGo.GetComponent<GameView>().ReFlushMsg(getRoomMsgListRes.RoomID,getRoomMsgListRes.Msgs);
    }
    public void L2C_SwitchRoomResF(byte[] ack)
    {
        L2C_SwitchRoomRes switchRoomRes = L2C_SwitchRoomRes.Parser.ParseFrom(ack);
        // The stored RoomID is replaced before the view refreshes, so later GetRoomMsg calls
        // request this room.
        l2C_LoginMsg.RoomID = switchRoomRes.RoomID;
        gRoomGo.GetComponent<GameView>().ReFlushUser();
        gRoomGo.GetComponent<GameView>().ReFlushMsg(switchRoomRes.RoomID, switchRoomRes.Msgs);
    }
    public void L2C_GetUserInfoResF(byte[] ack)
    {
        L2C_GetUserInfoRes getUserInfoRes = L2C_GetUserInfoRes.Parser.ParseFrom(ack);
        gRoomGo.GetComponent<GameView>().GetUserInfo(getUserInfoRes);
    }
    public void L2C_PopularMsgResF(byte[] ack)
    {
        L2C_PopularMsgRes popularMsgRes = L2C_PopularMsgRes.Parser.ParseFrom(ack);
        gRoomGo.GetComponent<GameView>().GetMsgInfo(popularMsgRes);
    }
}
