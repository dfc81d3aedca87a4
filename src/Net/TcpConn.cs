/*
 * Maintains one client TCP connection to a Login or GateWay server, chosen by ConnectServerType,
 * and reconnects after failures with a 2-second pause. Once connected, two thread-pool loops run:
 * OnReceive reads 4-byte length-prefixed packets, has MsgParse fill a pooled RecMsg, and defers
 * dispatch through CmdMapping to a frame end; OnSendDataToSocket writes buffers queued by SendMsg,
 * SendProToMsg and SendMsgByBuf. SendAsyncByCmd and SendAsync write directly through pooled
 * SocketAsyncEventArgs instead. All threads share _isClose and _isQuit: SetCloseFlag stops both
 * loops and raises the close event through TcpMgr, and ReleaseTcp sets _isQuit so that no further
 * reconnect happens. CreateSocketAndConnect starts the connection.
 */
using UnityEngine;
using System.Net;
using System.Net.Sockets;
using System;
using System.Threading;
using Google.Protobuf;
using System.Threading.Tasks;

namespace Net
{
    public class TcpConn
    {
        /// <summary>
        /// 1024*1024*1024 bytes, that is 1 GiB; requested as the socket send and receive buffer
        /// size, and used as the upper bound for an incoming body length and an outgoing packet
        /// length.
        /// </summary>
        public const int TCP_PACKET_MAX = 1024 * 1024 * 1024;
        /// <summary>
        /// tcp消息长度 
        /// </summary>
        public static ushort MSG_LEN_SIZE = 4;
        public static ushort DATA_LEN_SIZE = 4; //data_len内存大小
        public const int TCP_PACKET_MIN = 9;

        string ip;
        int port;
        IPAddress ipaddr;
        IPEndPoint endPoint;

        Socket _client;
        MsgParse msgParse;
        /// <summary>
        /// Starts true, so CanDoSocketIo and every send method refuse work until
        /// _noticeConnectEvent clears it after a successful connect.
        /// </summary>
        bool _isClose = true;
        /// <summary>
        /// Set once by ReleaseTcp and never cleared; after that ReConnect returns at once and
        /// CanDoSocketIo stays false.
        /// </summary>
        private bool _isQuit = false;
        ConnectServerType _serverType;
        /// <summary>
        /// TCP 链接成功事件ID
        /// </summary>
        EventID connectEvent;
        /// <summary>
        /// TCP链接断开事件ID
        /// </summary>
        EventID closeEvent;

        /// <summary>
        /// A buffer passed to this queue belongs to it from then on: the send thread returns each
        /// buffer it writes to BytePool.
        /// </summary>
        SendQueueService m_SendQueue ; //发送
        /// <summary>
        /// connEventArg is a field initializer, so it already exists when SetIpAndPort assigns its
        /// RemoteEndPoint; the same args object is reused for every reconnect.
        /// </summary>
        public TcpConn(string ip, int port, ConnectServerType serverType)
        {     
            _serverType = serverType;
            SetEventByConnectServerType();
            SetIpAndPort(ip, port);
            msgParse = new MsgParse();
            m_SendQueue = new SendQueueService();

            connEventArg.Completed += onConnectCallBack; 
        }
    
        void SetIpAndPort (string ip, int port)
        {
            this.ip = ip;
            this.port = port;
          
            // IPAddress.Parse accepts only a literal address; a host name throws FormatException
            // out of the constructor.
            ipaddr = IPAddress.Parse(ip);
            endPoint = new IPEndPoint(ipaddr, port); 
            connEventArg.RemoteEndPoint = endPoint;
        }
        /// <summary>
        /// 根据ConnectServer 类型 设置 连接成功和 失败时的事件
        /// </summary>
        void SetEventByConnectServerType()
        {
            // For ConnectServerType.None neither case matches, so both event ids stay 0, a value
            // no EventID member has.
            switch (_serverType)
            {
                case ConnectServerType.Login:
                    connectEvent = EventID.OnLoginConnect;
                    closeEvent = EventID.OnLoginClose;
                    break;
                case ConnectServerType.GateWay:
                    connectEvent = EventID.OnGateWayConnect;
                    closeEvent = EventID.GateWayClose;
                    break;
            }
        }

        public void CreateSocketAndConnect()
        {
            try
            {
                // Any failure here is only logged; ConnectAsync runs anyway, and its own catch
                // starts a reconnect if connecting throws.
                _client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
                _client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, TCP_PACKET_MAX);
                _client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, TCP_PACKET_MAX);
            }
            catch (Exception ex)
            {
                Debug.LogWarning(ex.ToString());
            }

            ConnectAsync();
        }

        SocketAsyncEventArgs connEventArg = new SocketAsyncEventArgs();
        private void ConnectAsync ()
        {            
            try
            {
                // A connect that completes at once raises no Completed event.
                if (!_client.ConnectAsync(connEventArg))
                    onConnectCallBack(_client, connEventArg);
                Debug.Log(string.Format("开始连接 {0}:{1}", ip, port));
            }
            catch (Exception ex)
            {
                Debug.LogWarning(ex.ToString());
                ReConnect();
            }
        }


        void onConnectCallBack(object sender, SocketAsyncEventArgs eventArgs)
        {
            try
            {
                // Each failure path retries through ReConnect, which blocks this callback thread
                // for 2 seconds before it connects again.
                if (eventArgs.SocketError != SocketError.Success)
                {
                    Debug.LogWarning(string.Format("onConnectCallBack 连接失败 错误码{0} ", eventArgs.SocketError.ToString()));
                    ReConnect();
                    return;
                }
                // The async method runs synchronously up to its first await, so _isClose is
                // already false when the two worker loops are queued and their first CanDoSocketIo
                // check passes; the connect event itself fires later.
                _noticeConnectEvent();
                Debug.Log(string.Format("连接{0}:{1} 成功 ", ip, port));
                //开始线程异步接收消息和发送消息
                ThreadPool.QueueUserWorkItem(new WaitCallback(OnReceive));
                ThreadPool.QueueUserWorkItem(new WaitCallback(OnSendDataToSocket));
            }catch(SocketException e)
            {
                Debug.Log("onConnectCallBack erro " + e.ToString());
                ReConnect();
            }
        }

        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="state"></param>
        void OnReceive (object state)
        {
          
            try
            {
                while (true)
                { 
                    // Checked once per packet, so a close from another thread stops this loop at
                    // the next packet boundary.
                    if(!CanDoSocketIo())
                    {
                        return;
                    }

                 
                    //先接受4个字节的长度
                    byte[] headbuf = BytePool.GetBytesBylen(MSG_LEN_SIZE);
                    int msglen = 0; 

                    msglen = _client.Receive(headbuf, SocketFlags.None);
                    // The length can arrive split across segments; read until all four bytes are in.
                    int headlen = msglen;
                    while (headlen > 0 && msglen < MSG_LEN_SIZE)
                    {
                        // Example: if the first Receive returned 1 byte, this asks for the 3
                        // missing bytes at offset 1; a return of 0 ends the loop with msglen still
                        // below 4.
                        headlen = _client.Receive(headbuf, msglen, MSG_LEN_SIZE - msglen, SocketFlags.None);
                        msglen += headlen;
                    }

                    // This case is the peer closing before any header byte arrived.
                    if (msglen <= 0) //如果是0 说明client 关闭了
                    {
                        CloseSocket();
                        break;
                    }
                    if (msglen != MSG_LEN_SIZE)
                    {
                        CloseSocket();
                        Debug.LogWarning("接收消息体长度有问题" + msglen);
                        break;
                    }
                
                  
                    // BitConverter reads in host byte order; the value counts only the body after
                    // the header. Example: a header that decodes to 20 makes the loop below read
                    // exactly 20 more bytes.
                    int totalLength = BitConverter.ToInt32(headbuf, 0); //接收消息包体长度 
                   
                    if (totalLength < msgParse.GetMinLen())
                    {
                        Debug.LogWarning( string.Format(  "收到消息长度{0}过短" , totalLength));
                        CloseSocket();
                        break;
                    }
                    if (totalLength > TCP_PACKET_MAX)
                    {
                        Debug.LogWarning(string.Format("收到消息长度{0}过长", totalLength));
                        CloseSocket();
                        break;
                    }

                    //回收资源
                    BytePool.ReclaimObject(headbuf);

                    byte[] revbuff = BytePool.GetBytesBylen(totalLength);

                    msglen = 0;

                    //一次接收可能不会返回包体全部大小，循环接受多次
                    int orilen = totalLength;
                    int rectolen = 0;
                    do
                    {
                        // Each call writes at offset rectolen and asks for the remaining count.
                        // Example: with a 100-byte body and a first return of 60, rectolen becomes
                        // 60 and 40 remain, so the next call fills offset 60 with up to 40 bytes.
                        msglen= _client.Receive(revbuff, rectolen, totalLength, SocketFlags.None);
                        if (msglen <= 0)
                        {
                            Debug.LogWarning("Receive接收后面的消息为0");
                            CloseSocket();
                        
                            return;
                        }

                        rectolen += msglen;

                        totalLength = totalLength - msglen; //本次收到了多少包体内容
                    } while (totalLength > 0 && orilen!= rectolen);

                    RecMsg reMsg = SafeObjectPool<RecMsg>.CreateObject();
                    msgParse.ParseMsg(reMsg, revbuff);

                    // A command with no handler is dropped and the next message is read.
                    if (!CmdIsValid(reMsg))
                    {
                        SafeObjectPool<RecMsg>.ReclaimObject(reMsg);
                        continue;
                    }
                  
                    // The call is not awaited: the handler runs at a later frame end while this
                    // loop goes on to the next packet, so reMsg must not be used here after the
                    // call.
                    onReceiveMsg(reMsg);
                }
            }
            catch(Exception e)
            {
                Debug.Log("Receive ==" + e.ToString());
                // Closing the socket on purpose also ends a pending receive with an error.
                if (!_isClose)
                    ReConnect();
            }
        }

        /// <summary>
        /// Handlers receive only Cmd and Msgdata; reMsg goes back to the pool right after the
        /// handler returns.
        /// </summary>
        private async Task onReceiveMsg(RecMsg reMsg)
        {
            //等待帧结束再回调
            await Awaiters.EndOfFrame;

            Debug.Log( string.Format( "收到 命令{0} Bytes= {1} ",   reMsg.Cmd , GameUtil.GetBufString( reMsg.Msgdata )));
            CmdMapping.CallMsgHandler(reMsg.Cmd, reMsg.Msgdata);
            //回收reMsg资源
            SafeObjectPool<RecMsg>.ReclaimObject(reMsg);
        }

        bool CmdIsValid(RecMsg reMsg)
        { 
            if (reMsg == null)
            {
                Debug.LogError("Receive 解析数据为null");
                return false ;
            }
            // A command passes if it is registered either on the C# side or on the Lua side.
            if(!CmdMapping.IsRegister(reMsg.Cmd)  && !CmdMapping.LuaIsRegisterCmd(reMsg.Cmd))
            {
                Debug.LogError(string.Format(" 命令: {0} 未注册" , reMsg.Cmd.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 重新连接
        /// </summary>
        public void ReConnect()
        { 
            if (_isQuit) return;

            // CloseSocket raises the close event only if the connection was still marked open, so
            // a retry after a failed connect adds no close notification.
            CloseSocket(); 
            //等待2s重新连接
            Thread.Sleep(2000);
            // Released while waiting: it does not connect again.
            if (_isQuit) return;
            CreateSocketAndConnect();
        }
        /// <summary>
        /// 发送消息
        /// </summary>       
        private void OnSendDataToSocket(object state)
        {
            try
            {
                Debug.Log("开启发送线程");
                while (true)
                {
                    //等待发送队列中有消息            
                    m_SendQueue.SendEventWait();
                    // On close, SetCloseFlag's SendEvent call lets this loop run, and it then
                    // exits here.
                    if (!CanDoSocketIo() )
                    {
                        Debug.Log("关闭发送线程");
                        m_SendQueue.ResetSendEventWait();
                        break;
                    }

                    byte[] buf;
                    if (m_SendQueue.TryDeSendQueue(out buf))
                    {
                        // A dequeued null buffer also ends the thread.
                        if (buf == null)
                        {
                            Debug.Log("SendBuftoSocket thread end=====================================================");
                            m_SendQueue.ResetSendEventWait();
                            break;
                        }
                        Debug.Log( "开始发送数据 ----------------");
                        // After the blocking write the buffer goes back to BytePool, so a caller
                        // must not reuse a buffer once it has been queued.
                        _client.Send(buf);
                        //回收
                        BytePool.ReclaimObject(buf);
                    }
                    //重置状态
                    m_SendQueue.ResetSendEventWait();
                }
            }
            catch (Exception e)
            {
                Debug.Log("SendSocket ==" + e.ToString());
                // A send failure closes the socket without starting a reconnect from this thread.
                CloseSocket();
            }
        }
       
        private async Task _noticeCloseEvent()
        {
            //等待帧结束再进行消息回调
            await Awaiters.EndOfFrame;
            // closeEvent is passed to TcpMgr as a uint only after the frame-end wait.
            MonoSingleton<TcpMgr>.Instance.OnSyncEvent((uint)closeEvent);
        }

        private async Task _noticeConnectEvent()
        {  
            //连接成功设置标记 开启发送
            _isClose = false;
            //等待帧结束再进行消息回调
            await Awaiters.EndOfFrame;
            MonoSingleton<TcpMgr>.Instance.OnSyncEvent((uint)connectEvent);
        }

        /// <summary>
        /// Serializes the protobuf message, then takes the same queued path as SendMsg.
        /// </summary>
        public void SendProToMsg(uint cmd, IMessage msg)
        {
            byte[] databuf = msg.ToByteArray();
            Debug.Log("SendProToMsg ===" + GameUtil.GetBufString(databuf));
            SendMsg(cmd, databuf);
        }

        /// <summary>
        /// 只负责投递
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        public void SendMsg(uint cmd, byte[] data)
        {
            //投递消息
            if (!CanDoSocketIo())
            {
                Debug.LogError("SendMsgByBuf连接关闭了还在发");
                return;
            }

            // The length check below applies to the packed result from MsgParse.PackageBuff, not
            // to the raw data.
            byte[] nolocksendbuf = PackageOne(cmd, data);
            if (nolocksendbuf == null)
            {
                Debug.LogError("MsgEnqueueByCmd 消息为空");
                return;
            }
            if (nolocksendbuf.Length > TCP_PACKET_MAX)
            {
                Debug.LogWarning( string.Format( "消息主命令{0}  长度{1} 超过最大长度{2}" , cmd , nolocksendbuf.Length , TCP_PACKET_MAX ) );
                return;
            }
            Debug.Log("投递消息到发送线程 ===" + GameUtil.GetBufString( nolocksendbuf ));
            // Returns as soon as the buffer is queued; the write itself happens on the send
            // thread.
            m_SendQueue.EnSendQueueAndSet(nolocksendbuf); 
        }

        /// <summary>
        /// 判断当前是否能收发数据
        /// </summary>
        /// <returns></returns>
        bool CanDoSocketIo()
        {
            //主动关闭了连接
            if (_isClose|| _isQuit )
            {
                return false;
            }
            //_client是null或者连接断开了
            if (_client == null  || !_client.Connected)
                return false; 
            return true;
        }
        /// <summary>
        /// 获取当前链接关闭状态标识
        /// </summary>
        /// <returns></returns>
        public  bool IsConnect()
        { 
            // Unlike CanDoSocketIo, this does not check _isQuit.
            if(_client == null || !_client.Connected || _isClose)
            {
                return false;
            }
            return true;
        } 
        /// <summary>
        /// Takes a buffer that is already packed and queues it without adding framing.
        /// </summary>
        public void SendMsgByBuf(byte[] msgbuf)
        {
            //投递消息
            if (!CanDoSocketIo())
            {
                Debug.LogError("SendMsgByBuf连接关闭了还在发");
                return;
            }
            if (msgbuf == null)
            {
                Debug.LogError("MsgEnqueueByBuf 消息为空");
                return;
            }
            if (msgbuf.Length > TCP_PACKET_MAX)
            {
                Debug.LogWarning(string.Format("消息 长度{0} 超过最大长度{1}",  msgbuf.Length, TCP_PACKET_MAX)); 
                return;
            }
            m_SendQueue.EnSendQueueAndSet(msgbuf);
        }

        //打包一个包   
        public byte[] PackageOne(uint cmd, byte[] data)
        {
            return msgParse.PackageBuff(cmd, data);
        }


        /// <summary>
        /// 异步发送
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        public void SendAsyncByCmd(uint cmd, byte[] data)
        {
            //投递消息
            if (!CanDoSocketIo())
            {
                Debug.LogError("SendAsyncByCmd连接关闭了还在发");
                return;
            }

            // Unlike SendMsg, this skips the send queue and thread and writes at once through
            // SendAsync; a null packing result is dropped without a log.
            byte[] sendbuf = msgParse.PackageBuff(cmd,data);
            if (sendbuf == null )
                return;
            if (sendbuf.Length > TCP_PACKET_MAX)
            {
                Debug.LogWarning(string.Format("消息 命令{0}  长度{1} 超过最大长度{2}", cmd, sendbuf.Length, TCP_PACKET_MAX)); 
                return;
            }
            if (_client == null)
            {
                return;
            }

            SendAsync(sendbuf);
        }

        public void SendAsync (byte[] data)
        {
            if (!CanDoSocketIo()||data == null)
            {
                Debug.LogError("SendAsync连接关闭了还在发");
                return;
            }
            if (data.Length > TCP_PACKET_MAX)
            {
                Debug.LogWarning(string.Format("消息 长度{0} 超过最大长度{1}", data.Length, TCP_PACKET_MAX));
                return;
            }

            //创建异步 事件参数对象
            SocketAsyncEventArgs args = SafeObjectPool<SocketAsyncEventArgs>.CreateObject();
            // The handler is attached here and detached in SendAsyncCompleted before the args go
            // back to the pool, so reused args never carry two handlers.
            args.Completed += SendAsyncCompleted;
            args.SetBuffer(data, 0, data.Length);
            _client.SendAsync(args);
        }

        private void SendAsyncCompleted(object sender, SocketAsyncEventArgs eventArgs)
        {
            if (eventArgs.SocketError != SocketError.Success)
            {
                Debug.LogWarningFormat("发送buf {0}   错误 {1} ", eventArgs.Buffer , eventArgs.SocketError);
            }
            eventArgs.Completed -= SendAsyncCompleted;
            SafeObjectPool<SocketAsyncEventArgs>.ReclaimObject(eventArgs);
        }

        public void DoDisconnect()
        {
            // Does nothing if already closed; otherwise it sets the close flag first, so the
            // worker loops stop before the socket is shut down.
            if (_isClose) return;
            try
            {
                SetCloseFlag();
                Debug.Log("DoDisconnect-----------------------");
                if (_client != null)
                {
                    _client.Shutdown(SocketShutdown.Both);
                    // Disconnect(true) leaves _client set and reusable, while CloseSocket closes
                    // it and sets it to null.
                    _client.Disconnect(true);
                }
            }
            catch (Exception e)
            {
                Debug.Log("DoDisconnect " + e.ToString());
            }
        }

        /// <summary>
        /// 关闭客户端
        /// </summary>
        public void CloseSocket()
        {
            try
            {
                // A socket that never connected, or whose peer dropped it, is closed too.
                if (!_isClose)
                    SetCloseFlag();
                if (_client != null)
                {

                    Debug.Log("CloseSocket");
                    // Shutdown throws on a socket that is not connected, hence the check.
                    if (_client.Connected)
                        _client.Shutdown(SocketShutdown.Both);


                    _client.Close();

                    // With _client null, CanDoSocketIo and IsConnect return false until
                    // CreateSocketAndConnect makes a new socket.
                    _client = null;
                }
               
            }
            catch(Exception e)
            {
                Debug.Log("Close err:" + e.ToString());
            }
        }

        /// <summary>
        /// 资源释放 在游戏退出时
        /// </summary>
        public void ReleaseTcp ()
        { 
            if (_isQuit) return;

            // Set before CloseSocket, so the receive thread's error path and any ReConnect already
            // waiting stop instead of connecting again.
            _isQuit = true;

            // With the handler detached, a connect still pending completes without running
            // onConnectCallBack.
            connEventArg.Completed -= onConnectCallBack;

            //关闭socket
            CloseSocket(); 
            // These pools are reached through the type, so clearing them affects every TcpConn.
            SafeObjectPool<RecMsg>.Clear();
            SafeObjectPool<SocketAsyncEventArgs>.Clear();
        }

        /// <summary>
        /// 设置关闭标识 通知两个发送和接受线程结束
        /// </summary>
        void  SetCloseFlag()
        { 
            _isClose = true;
            // Drops unsent buffers, then SendEvent lets the send thread run, see the closed state
            // and exit.
            m_SendQueue.ClearSendQueue();
            //通知发送结束
            m_SendQueue.SendEvent();
            // Not awaited; TcpMgr gets the close event after a frame end.
            _noticeCloseEvent();
        }
    }
}
