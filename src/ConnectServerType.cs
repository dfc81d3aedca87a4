/// <summary>
/// 连接服务器类型
/// </summary>
public enum ConnectServerType
{
    None = 0,
    Login = 1,
    GateWay = 2,
}
