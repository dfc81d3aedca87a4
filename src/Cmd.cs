/// <summary>
/// Each C2L request is even and its L2C reply is the next odd value.
/// </summary>
public enum Cmd:uint{
    //C--L 长连接
    C2L_LoginConnectAck = 500 , //C to L进行连接注册
    L2C_LoginConnectAck = 501 , //L to C
    C2L_LoginMsg        = 502 , //登录
    L2C_LoginMsg        = 503 ,
    C2L_CreateRoleReq   = 504 , //创建角色
    L2C_CreateRoleRes   = 505 , //返回创建角色结果
 
    C2L_SendMsgReq      = 600,
    L2C_SendMsgRes      = 601,

    C2L_GetRoomMsgListReq = 602, //获取房间历史数据
    L2C_GetRoomMsgListRes = 603, 

    C2L_GetRoleInfoReq  = 604, //查看某个用户的信息
    L2C_GetUserInfoRes  = 605,

    C2L_PopularMsgReq   = 606, //哔哔哔
    L2C_PopularMsgRes   = 607,

    C2L_SwitchRoomReq = 608, //切换房间
    L2C_SwitchRoomRes = 609,
}
