/*
 * Every test shares one Game, built once as the class fixture, and DeclarationOrder runs the tests
 * in the order written, so state carries from one test to the next. LogIn signs alice in,
 * CreateRole gives her the role Ann in room 1, and SwitchRoom moves Ann to room 2, which the later
 * lookups expect. Each test types lines for the scene and waits with Seen for what it prints.
 * Scene objects are read only inside OnMain or Until, and Bob's own connection makes the server
 * produce messages.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Comm;
using Google.Protobuf;
using MsgPro;
using Net;
using Xunit;

/// <summary>
/// Each job as a player does it through the example's scene against the login server stand-in,
/// in order; quitting comes last, since it destroys TcpMgr.
/// </summary>
[TestCaseOrderer("DeclarationOrder", "Tests")]
public class GameTests : IClassFixture<Game>
{
    readonly Game game;

    public GameTests(Game game)
    {
        this.game = game;
    }

    /// <summary>
    /// Only valid after login has built the room object; tests read it inside OnMain, on the main
    /// thread.
    /// </summary>
    static GameView View
    {
        get { return TcpMgr.Instance.gRoomGo.GetComponent<GameView>(); }
    }

    /// <summary>
    /// The continuation after EndOfFrame must run on the thread that runs Program.Run, even though
    /// the await starts on a pool thread.
    /// </summary>
    [Fact]
    public async Task EndOfFrameResumesOnTheMainThread()
    {
        int thread = await Task.Run(async () =>
        {
            await Awaiters.EndOfFrame;
            return Environment.CurrentManagedThreadId;
        });

        Assert.Equal(game.Main.ManagedThreadId, thread);
    }

    /// <summary>
    /// No port has been typed yet, so the first press prints the address error tip.
    /// </summary>
    [Fact]
    public void LogIn()
    {
        game.Type("LoginBtn");
        game.Seen("ShowErroTips: 服务器地址错误");

        // A first try at a port where no server listens is given up when the player logs in again.
        int wrongPort = Game.FreePort();
        game.Type("Port " + wrongPort, "LoginBtn");
        // Waits until the connection to the unused port exists, then keeps it so the end of the
        // test can check it stays down.
        game.Until(() => TcpMgr.Instance.loginServer != null);
        TcpConn abandoned = game.OnMain(() => TcpMgr.Instance.loginServer);

        // Ticks are 100 ns each, so Ticks * 100 is Unix time in nanoseconds.
        long before = (DateTime.UtcNow - DateTime.UnixEpoch).Ticks * 100;
        game.Type("Port " + game.Port, "Acc alice", "LoginBtn");
        string tip = game.Seen("ShowErroTips: 连接服务器成功 服务器时间戳:");
        // "ShowErroTips: " is 14 characters, so searching from index 14 skips its colon and finds
        // the one before the timestamp; the server's time must fall between before and 10 seconds
        // later.
        Assert.InRange(long.Parse(tip.Substring(tip.IndexOf(':', 14) + 1)), before, before + 10_000_000_000);
        game.Seen("view: GameView");
        game.Seen("RoomID: 0");
        Assert.Contains("Bob 说:hi all", game.Seen("RoomMsg: "));

        // "Acc" with no value clears the account, so pressing login again prints the empty-account
        // tip.
        game.Type("Acc", "LoginBtn");
        game.Seen("ShowErroTips: 账号为空");

        // A server now listens on the port the first try used; a retry there would succeed, so the
        // check below shows the connection was given up.
        new LoginServer(wrongPort).Start();
        Thread.Sleep(2500); // past the two seconds after which a failed connect is tried again
        Assert.False(abandoned.IsConnect());
    }

    [Fact]
    public void CreateRole()
    {
        // An empty role name is refused in the scene before anything is sent.
        game.Type("createUser");
        game.Seen("RoomMsg: 角色名是空");

        // Bob already holds that name, so the server's error code is shown as a tip and its text
        // in Info.
        game.Type("userName Bob", "createUser");
        game.Seen("ShowErroTips: 服务器返回错误码" + (uint)ErrorCode.ERROR_ROLE_NAME_REPEAT);
        game.Seen("Info: 角色名重复");

        game.Type("userName Ann", "createUser");
        game.Seen("RoomID: 1");
        Assert.Contains("Bob 说:hi all", game.Seen("RoomMsg: "));
        // The role-creation panel is hidden once a role exists.
        Assert.False(game.OnMain(() => View.createUserObj.activeSelf));
    }

    [Fact]
    public void SendMessage()
    {
        // The first press finds the box empty; setting the box prints its contents.
        game.Type("SendMsgBtn", "SendMsg hello");
        game.Seen("SendMsg: hello");
        // This press sends "hello", and the box is printed empty afterwards.
        game.Type("SendMsgBtn");
        game.Seen("SendMsg: ");

        // Each room line is "name 说:content", a tab and the send time as yyyy-MM-dd HH:mm:ss, in
        // the order sent.
        Assert.Matches(@"^RoomMsg: Bob 说:hi all\t.*\nAnn 说:hello\t\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\n$", game.Seen("RoomMsg: "));
        // The empty box sent nothing: Bob's next message in the room is "hello".
        Assert.Equal("hello", L2C_SendMsgRes.Parser.ParseFrom(game.Bob.Receive(Cmd.L2C_SendMsgRes)).MsgInfo.Conent);
    }

    [Fact]
    public void SwitchRoom()
    {
        // Bob moves and speaks in room 2 first; waiting for his reply makes sure the message is
        // stored before Ann switches.
        game.Bob.Send(Cmd.C2L_SwitchRoomReq, new C2L_SwitchRoomReq { RoomID = 2 });
        game.Bob.Send(Cmd.C2L_SendMsgReq, new C2L_SendMsgReq { Conent = "in room 2" });
        game.Bob.Receive(Cmd.L2C_SendMsgRes);

        game.Type("room2");
        game.Seen("RoomID: 2");
        Assert.StartsWith("RoomMsg: Bob 说:in room 2\t", game.Seen("RoomMsg: "));
        // The three room toggles share a group, so only room2 stays on.
        Assert.Equal(new[] { false, true, false }, game.OnMain(() => new[] { View.room1.isOn, View.room2.isOn, View.room3.isOn }));
    }

    [Fact]
    public void LookUpPlayer()
    {
        // Ann is in room 2 since SwitchRoom, and her online time is given in whole seconds.
        game.Type("QueryUser Ann", "QueryUserBtn");
        Assert.Matches(@"^Info: 玩家:Ann\n登录时间:\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\n在线时长:\d+ s\n房号:2\n$", game.Seen("Info: 玩家"));

        game.Type("QueryUser Nobody", "QueryUserBtn");
        game.Seen("Info: 玩家未找到");

        // An afternoon login time in the machine's own zone shows on the 24-hour clock.
        long afternoon = (long)(new DateTime(2026, 12, 13, 15, 4, 5) - DateTime.UnixEpoch.ToLocalTime()).TotalMilliseconds;
        // Calls GetUserInfo directly with a fixed login time, so the check does not depend on when
        // the test runs.
        string info = game.OnMain(() =>
        {
            View.GetUserInfo(new L2C_GetUserInfoRes { RoleName = "Ann", LoginTime = afternoon });
            return View.Info.text;
        });
        Assert.Contains("登录时间:2026-12-13 15:04:05\n", info);
    }

    [Fact]
    public void PopularMessages()
    {
        // Room 1's popular messages are listed one per line, each followed by a newline.
        game.Type("QueryMsg 1", "QueryMsgBtn");
        Assert.Equal("Info: hi all\nhello\n", game.Seen("Info: h"));

        game.Type("QueryMsg 4", "QueryMsgBtn");
        game.Seen("Info: 输入房间号有误");
    }

    [Fact]
    public void GatewayOpensAndCloses()
    {
        // ConnectGateWay must be called on the main thread; Until then waits for the connect to
        // finish.
        TcpConn gateway = game.OnMain(() => TcpMgr.Instance.ConnectGateWay("127.0.0.1", game.Port));
        game.Until(() => gateway.IsConnect());

        game.OnMain(() => { TcpMgr.Instance.CloseGateWay(); return 0; });
        Thread.Sleep(2500); // past the two seconds after which a lost connection comes back
        Assert.False(gateway.IsConnect());
    }

    [Fact]
    public void TcpConnSendsAsyncAndDisconnects()
    {
        // A connection made off the main thread; replies to it still reach the scene's Info text.
        TcpConn conn = new TcpConn("127.0.0.1", game.Port, ConnectServerType.GateWay);
        conn.CreateSocketAndConnect();
        game.Until(() => conn.IsConnect());

        conn.SendAsyncByCmd((uint)Cmd.C2L_GetRoleInfoReq, new C2L_GetRoleInfoReq { RoleName = "Bob" }.ToByteArray());
        Assert.EndsWith("房号:2\n", game.Seen("Info: 玩家:Bob"));
        // PackageOne builds the packet that SendAsyncByCmd would otherwise build from the command
        // and body.
        conn.SendAsync(conn.PackageOne((uint)Cmd.C2L_GetRoleInfoReq, new C2L_GetRoleInfoReq { RoleName = "Nobody" }.ToByteArray()));
        game.Seen("Info: 玩家未找到");

        conn.DoDisconnect();
        Assert.False(conn.IsConnect());
    }

    [Fact]
    public void ReConnectsOnceTheServerIsUp()
    {
        int port = Game.FreePort();
        TcpConn conn = new TcpConn("127.0.0.1", port, ConnectServerType.GateWay);
        conn.CreateSocketAndConnect();
        Thread.Sleep(500);
        Assert.False(conn.IsConnect());

        new LoginServer(port).Start();
        game.Until(() => conn.IsConnect());
    }

    [Fact]
    public void ServerLogicSendsAndReleases()
    {
        // A second Connect replaces tcp and closes the first connection.
        ServerLogic logic = new ServerLogic();
        logic.SetIpAndPt("127.0.0.1", game.Port, ConnectServerType.GateWay);
        logic.Connect();
        game.Until(() => logic.IsConnect());
        TcpConn first = logic.tcp;
        logic.Connect();
        game.Until(() => logic.IsConnect());
        Assert.False(first.IsConnect());

        logic.SendMsg((uint)Cmd.C2L_GetRoleInfoReq, new C2L_GetRoleInfoReq { RoleName = "Ann" }.ToByteArray());
        game.Seen("Info: 玩家:Ann");
        // Room 2 holds only Bob's "in room 2", so that is its whole popular list.
        logic.SendMsgByBuf(logic.PackageOne((uint)Cmd.C2L_PopularMsgReq, new C2L_PopularMsgReq { RoomID = 2 }.ToByteArray()));
        Assert.Equal("Info: in room 2\n", game.Seen("Info: in"));

        logic.DestroySelf();
        Assert.False(logic.IsConnect());
    }

    [Fact]
    public void ReadsPastAnUnknownCommandAndASplitLength()
    {
        // The test acts as the server itself, so it controls exactly how the bytes arrive.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        TcpConn conn = new TcpConn("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, ConnectServerType.GateWay);
        conn.CreateSocketAndConnect();
        TcpClient server = listener.AcceptTcpClient();
        server.NoDelay = true;
        NetworkStream stream = server.GetStream();
        MsgParse parse = new MsgParse();

        // Command 999 has no handler; the reader must skip it and go on. Each packet goes out
        // after its 4-byte length, as OtherPlayer.Receive reads it.
        byte[] unknown = parse.PackageBuff(999, null);
        stream.Write(BitConverter.GetBytes(unknown.Length));
        stream.Write(unknown);
        byte[] reply = parse.PackageBuff((uint)Cmd.L2C_GetUserInfoRes, new MsgRes { Data = new L2C_GetUserInfoRes { RoleName = "Eve" }.ToByteString() }.ToByteArray());
        byte[] length = BitConverter.GetBytes(reply.Length);
        // With NoDelay and the pause, the length arrives in two halves, which the reader must join
        // before it reads the body.
        stream.Write(length, 0, 2);
        Thread.Sleep(200);
        stream.Write(length, 2, 2);
        stream.Write(reply);

        game.Seen("Info: 玩家:Eve");
        conn.ReleaseTcp();
        listener.Stop();
    }

    [Fact]
    public void QuitReleasesTheConnectionsAndTcpMgr()
    {
        // Captured first, since TcpMgr.Instance is null once the game has quit.
        TcpConn login = game.OnMain(() => TcpMgr.Instance.loginServer);
        game.Type("quit");

        // Typing quit ends Program.Run, so the main thread finishes.
        Assert.True(game.Main.Join(10000));
        Assert.Null(TcpMgr.Instance);
        Assert.False(login.IsConnect());
    }
}
