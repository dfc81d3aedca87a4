using System;
using System.Collections.Generic;
using Comm;

namespace Net
{
    /// <summary>
    /// 命令号到回调的映射: TcpMgr 注册, TcpConn 收到消息后分发
    /// </summary>
    public static class CmdMapping
    {
        static Dictionary<uint, Action<byte[]>> _handlers = new Dictionary<uint, Action<byte[]>>();

        /// <summary>
        /// A later registration of the same command replaces the earlier handler.
        /// </summary>
        public static void RegisterCmd(uint cmd, Action<byte[]> handler)
        {
            _handlers[cmd] = handler;
        }

        public static bool IsRegister(uint cmd)
        {
            return _handlers.ContainsKey(cmd);
        }

        /// <summary>
        /// 此客户端没有 Lua, 没有命令注册在 Lua 中
        /// </summary>
        public static bool LuaIsRegisterCmd(uint cmd)
        {
            return false;
        }

        /// <summary>
        /// The body is a MsgRes: a non-zero code goes to TcpMgr.OnServerErrors, code 0 hands the
        /// reply message's bytes to the command's handler. A null body is an empty MsgRes.
        /// </summary>
        public static void CallMsgHandler(uint cmd, byte[] data)
        {
            MsgRes res = data == null ? new MsgRes() : MsgRes.Parser.ParseFrom(data);
            if (res.Code != 0)
            {
                TcpMgr.Instance.OnServerErrors(res.Code);
                return;
            }
            Action<byte[]> handler;
            if (_handlers.TryGetValue(cmd, out handler))
            {
                handler(res.Data.ToByteArray());
            }
        }
    }
}
