/// <summary>
/// 事件类型ID
/// </summary>
public enum EventID : uint
{ 
    OnLoginConnect = 1,
    OnLoginClose = 2 ,
    OnGateWayConnect = 3,
    GateWayClose=4,
}
