// A stand-in for the game's login server, which is not part of this client: a console program
// that listens on 127.0.0.1:PORT and keeps accounts, roles and room messages in memory. It speaks
// the client's protocol with the client's own message classes and Net.MsgParse.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Comm;
using Google.Protobuf;
using Login;
using MsgPro;
using Net;

public class LoginServer
{
    class Role
    {
        public long RoleID;
        public string Name;
        public int RoomID;
        public long LoginTime;
    }

    class Conn
    {
        public NetworkStream Stream;
        public MsgParse Parse = new MsgParse();
        public string Acc;
        public int RoomID;
    }

    readonly TcpListener listener;
    readonly object gate = new object();
    readonly List<Conn> conns = new List<Conn>();
    readonly Dictionary<string, Role> accounts = new Dictionary<string, Role>(); // null: no role yet
    readonly Dictionary<int, List<msgInfo>> rooms = new Dictionary<int, List<msgInfo>>();
    long lastRoleID;

    public static void Main(string[] args)
    {
        new LoginServer(int.Parse(args[0])).Start();
        Console.WriteLine("login server on 127.0.0.1:" + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public LoginServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
    }

    public void Start()
    {
        listener.Start();
        Thread accept = new Thread(() =>
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        });
        accept.IsBackground = true;
        accept.Start();
    }

    /// <summary>
    /// A request is one packet whose first 4 bytes count the whole packet.
    /// </summary>
    void Serve(TcpClient client)
    {
        Conn conn = new Conn { Stream = client.GetStream() };
        lock (gate)
        {
            conns.Add(conn);
        }
        try
        {
            byte[] head = new byte[4];
            while (true)
            {
                conn.Stream.ReadExactly(head);
                byte[] packet = new byte[BitConverter.ToInt32(head, 0)];
                head.CopyTo(packet, 0);
                conn.Stream.ReadExactly(packet, 4, packet.Length - 4);
                RecMsg req = new RecMsg();
                conn.Parse.ParseMsg(req, packet);
                lock (gate)
                {
                    Handle(conn, (Cmd)req.Cmd, req.Msgdata ?? new byte[0]);
                }
            }
        }
        catch (IOException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            // A closed connection leaves its room.
            lock (gate)
            {
                conns.Remove(conn);
            }
            client.Close();
        }
    }

    void Handle(Conn conn, Cmd cmd, byte[] body)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        Role role = conn.Acc == null ? null : accounts[conn.Acc];
        switch (cmd)
        {
            case Cmd.C2L_LoginConnectAck:
                long unixNano = (DateTime.UtcNow - DateTime.UnixEpoch).Ticks * 100;
                Reply(conn, Cmd.L2C_LoginConnectAck, new L2C_LoginConnectAck { UnixNano = unixNano });
                break;
            case Cmd.C2L_LoginMsg:
                conn.Acc = C2L_LoginMsg.Parser.ParseFrom(body).Acc;
                accounts.TryGetValue(conn.Acc, out role);
                accounts[conn.Acc] = role;
                L2C_LoginMsg login = new L2C_LoginMsg();
                if (role != null)
                {
                    role.LoginTime = now;
                    login.RoleID = role.RoleID;
                    login.RoleName = role.Name;
                    login.RoomID = role.RoomID;
                }
                conn.RoomID = login.RoomID;
                Reply(conn, Cmd.L2C_LoginMsg, login);
                break;
            case Cmd.C2L_CreateRoleReq:
                string name = C2L_CreateRoleReq.Parser.ParseFrom(body).Username;
                if (role != null)
                {
                    Error(conn, Cmd.L2C_CreateRoleRes, ErrorCode.ERROR_ROLE_EXITE);
                }
                else if (FindRole(name) != null)
                {
                    Error(conn, Cmd.L2C_CreateRoleRes, ErrorCode.ERROR_ROLE_NAME_REPEAT);
                }
                else
                {
                    role = new Role { RoleID = ++lastRoleID, Name = name, RoomID = 1, LoginTime = now };
                    accounts[conn.Acc] = role;
                    conn.RoomID = role.RoomID;
                    Reply(conn, Cmd.L2C_CreateRoleRes, new L2C_CreateRoleRes { RoleID = role.RoleID, RoleName = name, RoomID = role.RoomID });
                }
                break;
            case Cmd.C2L_SendMsgReq:
                msgInfo info = new msgInfo
                {
                    Conent = C2L_SendMsgReq.Parser.ParseFrom(body).Conent,
                    RoleName = role == null ? "" : role.Name,
                    RoomID = conn.RoomID,
                    SendTime = now,
                };
                Room(conn.RoomID).Add(info);
                foreach (Conn other in conns.Where(c => c.RoomID == conn.RoomID))
                {
                    Reply(other, Cmd.L2C_SendMsgRes, new L2C_SendMsgRes { MsgInfo = info });
                }
                break;
            case Cmd.C2L_GetRoomMsgListReq:
                L2C_GetRoomMsgListRes list = new L2C_GetRoomMsgListRes { RoomID = C2L_GetRoomMsgListReq.Parser.ParseFrom(body).RoomID };
                list.Msgs.Add(NewestFirst(list.RoomID));
                Reply(conn, Cmd.L2C_GetRoomMsgListRes, list);
                break;
            case Cmd.C2L_GetRoleInfoReq:
                Role found = FindRole(C2L_GetRoleInfoReq.Parser.ParseFrom(body).RoleName);
                if (found == null)
                {
                    Error(conn, Cmd.L2C_GetUserInfoRes, ErrorCode.ERROR_ROLE_NOTFIND);
                    break;
                }
                Reply(conn, Cmd.L2C_GetUserInfoRes, new L2C_GetUserInfoRes
                {
                    RoleName = found.Name,
                    LoginTime = found.LoginTime,
                    OnlineTime = now - found.LoginTime,
                    RoomID = found.RoomID,
                });
                break;
            case Cmd.C2L_PopularMsgReq:
                // The contents of the last ten minutes, most frequent first, each once.
                L2C_PopularMsgRes popular = new L2C_PopularMsgRes();
                popular.PopMsg.Add(Room(C2L_PopularMsgReq.Parser.ParseFrom(body).RoomID)
                    .Where(m => m.SendTime > now - 10 * 60 * 1000)
                    .GroupBy(m => m.Conent)
                    .OrderByDescending(g => g.Count())
                    .Select(g => g.Key));
                Reply(conn, Cmd.L2C_PopularMsgRes, popular);
                break;
            case Cmd.C2L_SwitchRoomReq:
                conn.RoomID = C2L_SwitchRoomReq.Parser.ParseFrom(body).RoomID;
                if (role != null)
                {
                    role.RoomID = conn.RoomID;
                }
                L2C_SwitchRoomRes switched = new L2C_SwitchRoomRes { RoomID = conn.RoomID };
                switched.Msgs.Add(NewestFirst(conn.RoomID));
                Reply(conn, Cmd.L2C_SwitchRoomRes, switched);
                break;
        }
    }

    Role FindRole(string name)
    {
        return accounts.Values.FirstOrDefault(r => r != null && r.Name == name);
    }

    List<msgInfo> Room(int roomID)
    {
        if (!rooms.ContainsKey(roomID))
        {
            rooms[roomID] = new List<msgInfo>();
        }
        return rooms[roomID];
    }

    IEnumerable<msgInfo> NewestFirst(int roomID)
    {
        return Enumerable.Reverse(Room(roomID));
    }

    void Reply(Conn conn, Cmd cmd, IMessage msg)
    {
        Send(conn, cmd, new MsgRes { Data = msg.ToByteString() });
    }

    void Error(Conn conn, Cmd cmd, ErrorCode code)
    {
        Send(conn, cmd, new MsgRes { Code = (uint)code });
    }

    /// <summary>
    /// A reply is a 4-byte length, then a packet of that many bytes; its body is a MsgRes.
    /// </summary>
    void Send(Conn conn, Cmd cmd, MsgRes res)
    {
        byte[] packet = conn.Parse.PackageBuff((uint)cmd, res.ToByteArray());
        try
        {
            conn.Stream.Write(BitConverter.GetBytes(packet.Length));
            conn.Stream.Write(packet);
        }
        catch (IOException)
        {
            // The peer has gone; its own thread removes the connection.
        }
    }
}
