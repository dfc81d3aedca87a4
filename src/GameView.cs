/*
 * Drives the chat room screen: it turns button clicks and room toggles into requests sent through
 * TcpMgr.Instance.loginServer, and redraws the screen when handlers elsewhere pass server replies
 * into its public methods. The login reply held in TcpMgr.Instance.l2C_LoginMsg is the shared
 * state, read for the current room, the role id and the role name. Listeners are attached in
 * OnEnable and removed in OnDisable, so the screen only reacts while it is enabled. Chat lines go
 * to RoomMsg, and query results and error texts go to Info.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;
using MsgPro;

public class GameView : MonoBehaviour
{
    public InputField userName;         //用户名
    public GameObject createUserObj;    //创建角色按钮
    public Button createUser;           
    public Text RoomID;                 //房间ID
    public Text RoomMsg;                //房间消息框
    public Toggle room1;                
    public Toggle room2;
    public Toggle room3;
    public InputField SendMsg;          //发送消息
    public Button SendMsgBtn;
    public Text Info;                   //查询信息框
    public InputField QueryUser;        //查询输入框
    public InputField QueryMsg;
    public Button QueryUserBtn;         //查询按钮
    public Button QueryMsgBtn;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void OnEnable()
    {
        //互斥选择登录房间号
        room1.onValueChanged.AddListener(OnRoom1ValChange);
        room2.onValueChanged.AddListener(OnRoom2ValChange);
        room3.onValueChanged.AddListener(OnRoom3ValChange);
        // The Button is fetched from createUserObj here, so it is the same one that OnDisable
        // later clears.
        createUser = createUserObj.GetComponent<Button>();
        createUser.onClick.AddListener(CreateUserToServer);
        // The fields are filled from the stored login data before the user can act on the screen.
        ReFlushUser();
        
        //发送消息
        SendMsgBtn.onClick.AddListener(SendMsgToServer);
        //查询玩家信息
        QueryUserBtn.onClick.AddListener(QueryUserToServer);
        //查询房间热点消息
        QueryMsgBtn.onClick.AddListener(QueryMsgToServer);
    }

    private void OnDisable()
    {
        room1.onValueChanged.RemoveAllListeners();
        room2.onValueChanged.RemoveAllListeners();
        room3.onValueChanged.RemoveAllListeners();
        SendMsgBtn.onClick.RemoveAllListeners();
        QueryUserBtn.onClick.RemoveAllListeners();
        QueryMsgBtn.onClick.RemoveAllListeners();
        // The null check covers a disable that happens before OnEnable has fetched the button.
        createUser?.onClick.RemoveAllListeners();
    }

    void OnRoom1ValChange(bool isOn)
    {
        if (isOn)
        {
            SwitchRoom(1);
        }
    }

    void OnRoom2ValChange(bool isOn)
    {
        if (isOn)
        {
            SwitchRoom(2);
        }
    }
    /// <summary>
    /// It does nothing when the chosen room matches the room in the login data, so re-selecting the
    /// current room sends no request.
    /// </summary>
    static void SwitchRoom(int roomID)
    {
        if (TcpMgr.Instance.l2C_LoginMsg.RoomID == roomID)
            return;
        C2L_SwitchRoomReq req = new C2L_SwitchRoomReq();
        req.RoomID = roomID;
        TcpMgr.Instance.loginServer.SendProToMsg((int)Cmd.C2L_SwitchRoomReq, req);
    }

    void OnRoom3ValChange(bool isOn)
    {
        if (isOn)
        {
            SwitchRoom(3);
        }
    }
    
    //向当前房间发送消息
    void SendMsgToServer()
    {
        if (SendMsg.text == "")
            return;
        C2L_SendMsgReq req = new C2L_SendMsgReq();
        req.Conent = SendMsg.text;
        TcpMgr.Instance.loginServer.SendProToMsg((int)Cmd.C2L_SendMsgReq, req);
        // The box is cleared only after sending; empty text returns above and never reaches the
        // server.
        SendMsg.text = "";
    }

    void CreateUserToServer()
    {
        // A positive RoleID means a role already exists, so the click is ignored silently.
        if (TcpMgr.Instance.l2C_LoginMsg.RoleID > 0)
        {
            return;
        }

        if (userName.text == null || userName.text == "")
        {
            RoomMsg.text = "角色名是空";
            return;
        }
        
        Login.C2L_CreateRoleReq req = new Login.C2L_CreateRoleReq();
        req.Username = userName.text;
        
        TcpMgr.Instance.loginServer.SendProToMsg((int)Cmd.C2L_CreateRoleReq, req);
    }

    public void ReFlushUser()
    {
        userName.text = TcpMgr.Instance.l2C_LoginMsg.RoleName;
        // The create button is shown only while RoleID is exactly 0.
        createUserObj.SetActive(TcpMgr.Instance.l2C_LoginMsg.RoleID == 0);
        RoomID.text = TcpMgr.Instance.l2C_LoginMsg.RoomID.ToString();
        Info.text = "";
    }
    
    //接收消息
    public void ReFlushMsg(int roomID, RepeatedField<msgInfo> Msgs)
    {
        // SetIsOnWithoutNotify marks the room's toggle without firing its listener, so the screen
        // does not send a SwitchRoom request back for a room the server reported. A roomID outside
        // 1 to 3 changes no toggle.
        switch (roomID)
        {
            case 1:
                room1.SetIsOnWithoutNotify(true);
                break;
            case 2:
                room2.SetIsOnWithoutNotify(true);
                break;
            case 3:
                room3.SetIsOnWithoutNotify(true);
                break;
        }
        if (RoomMsg == null)
            return;
        RoomMsg.text = "";
        if (Msgs.Count > 0)
        {
            StringBuilder sb = new StringBuilder();
            // The list is walked from its last item to its first, so with three messages the text
            // shows Msgs[2], then Msgs[1], then Msgs[0].
            for (int i = Msgs.Count - 1; i >= 0; i--)
            {
                AddMsgInfo(Msgs[i], sb);
            }
            RoomMsg.text = sb.ToString();
        }
    }
    
    //返回消息
    public void OnSendMsg(L2C_SendMsgRes l2cAck)
    {
        if (RoomMsg == null)
            return;
        // The new line is added after the existing text rather than replacing it, unlike
        // ReFlushMsg, which rebuilds the whole box.
        StringBuilder sb = new StringBuilder();
        sb.Append(RoomMsg.text);
        AddMsgInfo(l2cAck.MsgInfo, sb);
        RoomMsg.text = sb.ToString();
    }

    //把聊天内容添加到sb，stringBuilder
    void AddMsgInfo(msgInfo info ,StringBuilder sb)
    {
        sb.Append(info.RoleName);
        sb.Append(" 说:");
        sb.Append(info.Conent);
        sb.Append("\t");
        
        System.DateTime startTime = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        // SendTime is read as milliseconds added to the 1970-01-01 epoch after it is moved to
        // local time; for example, 60000 gives one minute past that local epoch.
        System.DateTime dt = startTime.AddMilliseconds(info.SendTime);
        //时间转化成str
        string timeStr = dt.ToString("yyyy-MM-dd HH:mm:ss");
        sb.Append(timeStr);
        sb.Append("\n");
    }

    void QueryUserToServer()
    {
        if(QueryUser.text == "")
            return;
        // The old result is cleared first, so a stale answer is not shown while the reply is
        // pending.
        Info.text = "";
        C2L_GetRoleInfoReq req = new C2L_GetRoleInfoReq();
        req.RoleName = QueryUser.text;
        TcpMgr.Instance.loginServer.SendProToMsg((int)Cmd.C2L_GetRoleInfoReq, req);
        QueryUser.text = "";
    }

    void QueryMsgToServer()
    {
        if(QueryMsg.text == "")
            return;
        // Only rooms 1 to 3 reach the server; non-numeric text such as "a" is refused like them.
        int id;
        if (!int.TryParse(QueryMsg.text, out id) || id < 1 || id > 3)
        {
            Info.text = "输入房间号有误";
            return;
        }
        Info.text = "";
        C2L_PopularMsgReq req = new C2L_PopularMsgReq();
        req.RoomID = id;
        TcpMgr.Instance.loginServer.SendProToMsg((int)Cmd.C2L_PopularMsgReq, req);
        QueryMsg.text = "";
    }
    
    public void GetUserInfo(L2C_GetUserInfoRes userInfo)
    {
        Info.text = "";
        StringBuilder sb = new StringBuilder();
        sb.Append("玩家:");
        sb.Append(userInfo.RoleName);
        sb.Append("\n登录时间:");
        
        System.DateTime startTime = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        System.DateTime dt = startTime.AddMilliseconds(userInfo.LoginTime);
        //时间转化成str
        string timeStr = dt.ToString("yyyy-MM-dd HH:mm:ss");
        sb.Append(timeStr);
        sb.Append("\n");

        sb.Append("在线时长:");
        // OnlineTime is divided by 1000 to show seconds, so 65000 prints as 65 s.
        sb.Append(userInfo.OnlineTime / 1000);
        sb.Append(" s\n");

        sb.Append("房号:");
        sb.Append(userInfo.RoomID);
        sb.Append("\n");
        
        Info.text = sb.ToString();
    }

    public void GetMsgInfo(L2C_PopularMsgRes popularMsgRes)
    {
        Info.text = "";
        StringBuilder sb = new StringBuilder();
        
        // Each popular message string takes its own line, in the order the server sent them.
        for(int i = 0;i < popularMsgRes.PopMsg.Count;i++)
        {
            sb.Append(popularMsgRes.PopMsg[i]);
            sb.Append("\n");
        }
        Info.text = sb.ToString();
    }

    public void OnServerErrors(uint val)
    {
        // The uint code is compared with ErrorCode values cast to int. Any code not listed clears
        // Info.
        switch (val)
        {
            case (int)ErrorCode.ERROR_ROLE_EXITE:
                Info.text = "玩家已存在";
                break;
            case (int)ErrorCode.ERROR_ROLE_NAME_REPEAT:
                Info.text = "角色名重复";
                break;
            case (int)ErrorCode.ERROR_ROLE_NOTFIND:
                Info.text = "玩家未找到";
                break;
            default:
                Info.text = "";
                break;
        }
    }
}
