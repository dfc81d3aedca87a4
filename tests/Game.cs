using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Comm;
using Google.Protobuf;
using Login;
using MsgPro;
using Net;
using UnityAsyncAwaitUtil;
using Xunit.Abstractions;
using Xunit.Sdk;

/// <summary>
/// The game as a player runs it: the login server stand-in, and the example's scene and frames on
/// a main thread of their own, fed typed lines and read through what the example prints. Bob, on
/// a connection of his own, has a role in room 1 and has said "hi all" there.
/// </summary>
public class Game
{
    public readonly int Port = FreePort();
    public readonly Thread Main;
    public readonly OtherPlayer Bob;
    readonly BlockingCollection<string> typed = new BlockingCollection<string>();
    readonly Screen screen = new Screen();

    public Game()
    {
        new LoginServer(Port).Start();
        Bob = new OtherPlayer(Port, "bob");
        Bob.Send(Cmd.C2L_CreateRoleReq, new C2L_CreateRoleReq { Username = "Bob" });
        Bob.Receive(Cmd.L2C_CreateRoleRes);
        Bob.Send(Cmd.C2L_SendMsgReq, new C2L_SendMsgReq { Conent = "hi all" });
        Bob.Receive(Cmd.L2C_SendMsgRes);
        Main = new Thread(() => Program.Run(new Keyboard(typed), screen));
        Main.Start();
        Seen("view: LoginView");
    }

    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Type(params string[] lines)
    {
        foreach (string line in lines)
        {
            typed.Add(line);
        }
    }

    /// <summary>
    /// Waits for the next printed line that starts with the text and returns it; the lines
    /// printed before it are passed over.
    /// </summary>
    public string Seen(string start)
    {
        string line;
        while (screen.Lines.TryTake(out line, 10000))
        {
            if (line.StartsWith(start))
            {
                return line;
            }
        }
        throw new TimeoutException("not printed: " + start);
    }

    /// <summary>
    /// Runs the function on the main thread between two frames.
    /// </summary>
    public T OnMain<T>(Func<T> func)
    {
        Task<T> task = new Task<T>(func);
        SyncContextUtil.UnitySynchronizationContext.Post(_ => task.RunSynchronously(), null);
        return task.Wait(10000) ? task.Result : throw new TimeoutException("the main thread did not run it");
    }

    public void Until(Func<bool> condition)
    {
        for (int tries = 0; !OnMain(condition); tries++)
        {
            if (tries == 500)
            {
                throw new TimeoutException("never came true");
            }
            Thread.Sleep(20);
        }
    }

    class Keyboard : TextReader
    {
        readonly BlockingCollection<string> typed;

        public Keyboard(BlockingCollection<string> typed)
        {
            this.typed = typed;
        }

        public override string ReadLine()
        {
            return typed.Take();
        }
    }

    class Screen : TextWriter
    {
        public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void WriteLine(string value)
        {
            Lines.Add(value);
        }
    }
}

/// <summary>
/// Another player's client, speaking the protocol directly through the client's MsgParse.
/// </summary>
public class OtherPlayer
{
    readonly NetworkStream stream;
    readonly MsgParse parse = new MsgParse();

    public OtherPlayer(int port, string acc)
    {
        stream = new TcpClient("127.0.0.1", port).GetStream();
        stream.ReadTimeout = 10000;
        Send(Cmd.C2L_LoginMsg, new C2L_LoginMsg { Acc = acc });
        Receive(Cmd.L2C_LoginMsg);
    }

    public void Send(Cmd cmd, IMessage msg)
    {
        stream.Write(parse.PackageBuff((uint)cmd, msg.ToByteArray()));
    }

    /// <summary>
    /// The reply message's bytes of the next reply to the command; other replies are passed over.
    /// </summary>
    public byte[] Receive(Cmd cmd)
    {
        RecMsg msg = new RecMsg();
        do
        {
            byte[] packet = new byte[4];
            stream.ReadExactly(packet);
            packet = new byte[BitConverter.ToInt32(packet, 0)];
            stream.ReadExactly(packet);
            parse.ParseMsg(msg, packet);
        } while (msg.Cmd != (uint)cmd);
        return msg.Msgdata == null ? new byte[0] : MsgRes.Parser.ParseFrom(msg.Msgdata).Data.ToByteArray();
    }
}

/// <summary>
/// Runs a class's tests in the order they are written: the game's jobs build on each other.
/// </summary>
public class DeclarationOrder : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
    }
}
