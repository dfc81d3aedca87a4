/*
 * Hands packed byte buffers to a send thread. Producers call EnSendQueueAndSet, which enqueues the
 * buffer and signals a ManualResetEvent. The send thread blocks in SendEventWait while the queue
 * is empty, drains it with TryDeSendQueue, then calls ResetSendEventWait, which clears the signal
 * only if nothing is left. A manual-reset event stays signaled until it is reset, so a signal sent
 * before the wait is not lost. Release drains the queue and disposes the event.
 */
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

namespace Net
{
    public class SendQueueService
    {
        private ManualResetEvent sendEvent = new ManualResetEvent(false);
        private ConcurrentQueue<byte[]> SendConcurrentQueue = new ConcurrentQueue<byte[]>();


        /// <summary>
        /// 进入队列并且唤醒发送线程
        /// </summary>
        /// <param name="msgbuf"></param>
        public void EnSendQueueAndSet(byte[] msgbuf)
        {
            SendConcurrentQueue.Enqueue(msgbuf);
            // The enqueue happens before the signal, so a thread that wakes up finds the data
            // already queued.
            sendEvent.Set();
        }
        /// <summary>
        /// 通知事件
        /// </summary>
        public void SendEvent()
        {
            sendEvent.Set();
        }
        /// <summary>
        /// 从stcp中取出
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool TryDeSendQueue(out byte[] data)
        {
            return SendConcurrentQueue.TryDequeue(out data);
        }
        /// <summary>
        /// 发送线程等待
        /// </summary>
        public void SendEventWait()
        {
            //发送线程堵塞
            if (SendConcurrentQueue.IsEmpty)
            {
                //+发送线程休眠，等待发送数据
                Debug.Log("SendEventWait  等待发送数据到来");
                // If the event is already signaled, WaitOne returns at once instead of blocking.
                sendEvent.WaitOne();
                Debug.Log("发送线程唤醒");
            }
        }
        public void ResetSendEventWait()
        {
            //接收线程堵塞
            if (SendConcurrentQueue.IsEmpty)
            {
                // The event is reset only when the queue is empty, so any data still pending keeps
                // it signaled.
                sendEvent.Reset();
            }
        }
        public void ClearSendQueue()
        {
            byte[] data;
            while (SendConcurrentQueue.TryDequeue(out data))
            {

            }
        }

        public void Release()
        {
            ClearSendQueue();
            // After Dispose, any call that uses the event throws ObjectDisposedException.
            sendEvent.Dispose();
        }
    }
}
