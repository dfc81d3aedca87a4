/// <summary>
/// 服务器返回的错误码, 0 为成功
/// </summary>
public enum ErrorCode : uint
{
    ERROR_ROLE_EXITE = 1,       //角色已存在
    ERROR_ROLE_NAME_REPEAT = 2, //角色名重复
    ERROR_ROLE_NOTFIND = 3,     //角色未找到
}
